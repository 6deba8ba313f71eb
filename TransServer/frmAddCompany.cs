/*
 * A dialog for entering a new company's details. The OK handler checks that the current user is
 * the admin user and that both name fields are filled. It then copies the trimmed field values
 * into a model.Company and sends it through Global.netEngine.AddCompany. On success it closes with
 * DialogResult.OK. On failure it stays open so the user can retry.
 */
namespace TransServer
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using TransServer;

    public class frmAddCompany : Form
    {
        public int UserId = -1;
        public model.User ViewUser = new model.User();
        private Button btnCancel;
        private Button btnOk;
        private Container components = null;
        private TextBox edtAddress;
        private TextBox edtBankAccountName;
        private TextBox edtBankAccountNumber;
        private TextBox edtBankName;
        private TextBox edtEmail;
        private TextBox edtFax;
        private TextBox edtName;
        private TextBox edtPhone;
        private TextBox edtRemark;
        private TextBox edtShortName;
        private TextBox edtWebAddress;
        private TextBox edtZip;
        private GroupBox groupBox1;
        private Label lblAddress;
        private Label lblBankAccountName;
        private Label lblBankAccountNumber;
        private Label lblBankName;
        private Label lblEMail;
        private Label lblFax;
        private Label lblName;
        private Label lblPhone;
        private Label lblRemark;
        private Label lblShortName;
        private Label lblZip;
        private Label lnlWeb;
        private Panel pnlMain;

        public frmAddCompany()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// components is disposed only on explicit disposal and only if a container was created;
        /// base.Dispose then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SuspendLayout is paired with a ResumeLayout at the end, so the many location and
        /// size changes are laid out once rather than after every assignment.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new Panel();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.groupBox1 = new GroupBox();
            this.lblRemark = new Label();
            this.edtRemark = new TextBox();
            this.edtBankAccountNumber = new TextBox();
            this.lblBankAccountNumber = new Label();
            this.edtBankAccountName = new TextBox();
            this.lblBankAccountName = new Label();
            this.lblFax = new Label();
            this.edtBankName = new TextBox();
            this.lblBankName = new Label();
            this.lnlWeb = new Label();
            this.edtWebAddress = new TextBox();
            this.lblEMail = new Label();
            this.edtFax = new TextBox();
            this.edtEmail = new TextBox();
            this.edtPhone = new TextBox();
            this.lblPhone = new Label();
            this.edtZip = new TextBox();
            this.lblZip = new Label();
            this.lblAddress = new Label();
            this.edtAddress = new TextBox();
            this.edtShortName = new TextBox();
            this.edtName = new TextBox();
            this.lblShortName = new Label();
            this.lblName = new Label();
            this.pnlMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.edtBankAccountNumber);
            this.pnlMain.Controls.Add(this.lnlWeb);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.edtWebAddress);
            this.pnlMain.Controls.Add(this.lblBankAccountNumber);
            this.pnlMain.Controls.Add(this.edtBankName);
            this.pnlMain.Controls.Add(this.edtBankAccountName);
            this.pnlMain.Controls.Add(this.lblBankName);
            this.pnlMain.Controls.Add(this.lblBankAccountName);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(0x1fd, 0x1a9);
            this.pnlMain.TabIndex = 0;
            this.btnOk.FlatStyle = FlatStyle.Popup;
            this.btnOk.Location = new Point(0x108, 380);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x4b, 0x17);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.FlatStyle = FlatStyle.Popup;
            this.btnCancel.Location = new Point(0x17d, 380);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.groupBox1.Controls.Add(this.lblRemark);
            this.groupBox1.Controls.Add(this.edtRemark);
            this.groupBox1.Controls.Add(this.lblFax);
            this.groupBox1.Controls.Add(this.lblEMail);
            this.groupBox1.Controls.Add(this.edtFax);
            this.groupBox1.Controls.Add(this.edtEmail);
            this.groupBox1.Controls.Add(this.edtPhone);
            this.groupBox1.Controls.Add(this.lblPhone);
            this.groupBox1.Controls.Add(this.edtZip);
            this.groupBox1.Controls.Add(this.lblZip);
            this.groupBox1.Controls.Add(this.lblAddress);
            this.groupBox1.Controls.Add(this.edtAddress);
            this.groupBox1.Controls.Add(this.edtShortName);
            this.groupBox1.Controls.Add(this.edtName);
            this.groupBox1.Controls.Add(this.lblShortName);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Location = new Point(0x11, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x1cf, 0x163);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.lblRemark.Location = new Point(0x1c, 0x115);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new Size(0x37, 0x17);
            this.lblRemark.TabIndex = 0x2c;
            this.lblRemark.Text = "备注";
            this.lblRemark.TextAlign = ContentAlignment.MiddleRight;
            this.edtRemark.BackColor = Color.White;
            this.edtRemark.Location = new Point(90, 0x113);
            this.edtRemark.MaxLength = 0x3e8;
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.ScrollBars = ScrollBars.Vertical;
            this.edtRemark.Size = new Size(0x15f, 0x3d);
            this.edtRemark.TabIndex = 12;
            this.edtBankAccountNumber.Location = new Point(0x6f, 0x22a);
            this.edtBankAccountNumber.MaxLength = 0xff;
            this.edtBankAccountNumber.Name = "edtBankAccountNumber";
            this.edtBankAccountNumber.Size = new Size(350, 0x15);
            this.edtBankAccountNumber.TabIndex = 11;
            this.lblBankAccountNumber.Location = new Point(0x2f, 0x22f);
            this.lblBankAccountNumber.Name = "lblBankAccountNumber";
            this.lblBankAccountNumber.Size = new Size(0x38, 15);
            this.lblBankAccountNumber.TabIndex = 0x2a;
            this.lblBankAccountNumber.Text = "开户帐号";
            this.lblBankAccountNumber.TextAlign = ContentAlignment.MiddleRight;
            this.edtBankAccountName.Location = new Point(0x6f, 0x209);
            this.edtBankAccountName.MaxLength = 0xff;
            this.edtBankAccountName.Name = "edtBankAccountName";
            this.edtBankAccountName.Size = new Size(350, 0x15);
            this.edtBankAccountName.TabIndex = 10;
            this.lblBankAccountName.Location = new Point(0x2e, 0x20d);
            this.lblBankAccountName.Name = "lblBankAccountName";
            this.lblBankAccountName.Size = new Size(0x38, 15);
            this.lblBankAccountName.TabIndex = 40;
            this.lblBankAccountName.Text = "开户名";
            this.lblBankAccountName.TextAlign = ContentAlignment.MiddleRight;
            this.lblFax.Location = new Point(0xe9, 0xa7);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new Size(0x37, 0x17);
            this.lblFax.TabIndex = 0x26;
            this.lblFax.Text = "传真";
            this.lblFax.TextAlign = ContentAlignment.MiddleRight;
            this.edtBankName.Location = new Point(0x6f, 0x1e8);
            this.edtBankName.MaxLength = 0xff;
            this.edtBankName.Name = "edtBankName";
            this.edtBankName.Size = new Size(350, 0x15);
            this.edtBankName.TabIndex = 9;
            this.edtBankName.TextChanged += new EventHandler(this.edtBankName_TextChanged);
            this.lblBankName.Location = new Point(0x2e, 0x1ec);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new Size(0x38, 15);
            this.lblBankName.TabIndex = 0x25;
            this.lblBankName.Text = "开户银行";
            this.lblBankName.TextAlign = ContentAlignment.MiddleRight;
            this.lnlWeb.Location = new Point(0x34, 0x1cb);
            this.lnlWeb.Name = "lnlWeb";
            this.lnlWeb.Size = new Size(0x37, 0x17);
            this.lnlWeb.TabIndex = 0x19;
            this.lnlWeb.Text = "主页";
            this.lnlWeb.TextAlign = ContentAlignment.MiddleRight;
            this.edtWebAddress.BackColor = Color.White;
            this.edtWebAddress.Location = new Point(0x6f, 0x1cd);
            this.edtWebAddress.MaxLength = 0xff;
            this.edtWebAddress.Name = "edtWebAddress";
            this.edtWebAddress.Size = new Size(350, 0x15);
            this.edtWebAddress.TabIndex = 8;
            this.lblEMail.Location = new Point(0x1a, 0xef);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new Size(0x37, 0x17);
            this.lblEMail.TabIndex = 0x17;
            this.lblEMail.Text = "E-Mail";
            this.lblEMail.TextAlign = ContentAlignment.MiddleRight;
            this.edtFax.BackColor = Color.White;
            this.edtFax.Location = new Point(0x125, 0xa6);
            this.edtFax.MaxLength = 0xff;
            this.edtFax.Name = "edtFax";
            this.edtFax.Size = new Size(0x92, 0x15);
            this.edtFax.TabIndex = 5;
            this.edtEmail.BackColor = Color.White;
            this.edtEmail.Location = new Point(90, 0xee);
            this.edtEmail.MaxLength = 0xff;
            this.edtEmail.Name = "edtEmail";
            this.edtEmail.Size = new Size(350, 0x15);
            this.edtEmail.TabIndex = 7;
            this.edtPhone.BackColor = Color.White;
            this.edtPhone.Location = new Point(90, 0xc9);
            this.edtPhone.MaxLength = 0xff;
            this.edtPhone.Name = "edtPhone";
            this.edtPhone.Size = new Size(350, 0x15);
            this.edtPhone.TabIndex = 6;
            this.lblPhone.Location = new Point(0x19, 0xc9);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new Size(0x38, 0x17);
            this.lblPhone.TabIndex = 0x10;
            this.lblPhone.Text = "联系电话";
            this.lblPhone.TextAlign = ContentAlignment.MiddleRight;
            this.edtZip.BackColor = Color.White;
            this.edtZip.Location = new Point(90, 0xa6);
            this.edtZip.MaxLength = 0xff;
            this.edtZip.Name = "edtZip";
            this.edtZip.Size = new Size(0x86, 0x15);
            this.edtZip.TabIndex = 4;
            this.lblZip.Location = new Point(0x23, 0xa6);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new Size(0x2e, 0x17);
            this.lblZip.TabIndex = 14;
            this.lblZip.Text = "邮编";
            this.lblZip.TextAlign = ContentAlignment.MiddleRight;
            this.lblAddress.Location = new Point(0x1b, 0x68);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new Size(0x37, 0x17);
            this.lblAddress.TabIndex = 13;
            this.lblAddress.Text = "单位地址";
            this.lblAddress.TextAlign = ContentAlignment.MiddleRight;
            this.edtAddress.BackColor = Color.White;
            this.edtAddress.Location = new Point(90, 0x67);
            this.edtAddress.MaxLength = 0xff;
            this.edtAddress.Multiline = true;
            this.edtAddress.Name = "edtAddress";
            this.edtAddress.Size = new Size(350, 50);
            this.edtAddress.TabIndex = 3;
            this.edtShortName.BackColor = Color.White;
            this.edtShortName.Location = new Point(90, 0x1a);
            this.edtShortName.MaxLength = 50;
            this.edtShortName.Name = "edtShortName";
            this.edtShortName.Size = new Size(350, 0x15);
            this.edtShortName.TabIndex = 2;
            this.edtName.BackColor = Color.White;
            this.edtName.Location = new Point(90, 0x42);
            this.edtName.MaxLength = 0xff;
            this.edtName.Name = "edtName";
            this.edtName.Size = new Size(350, 0x15);
            this.edtName.TabIndex = 1;
            this.lblShortName.Location = new Point(0x1b, 0x1a);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Size = new Size(0x37, 0x17);
            this.lblShortName.TabIndex = 1;
            this.lblShortName.Text = "公司简称";
            this.lblShortName.TextAlign = ContentAlignment.MiddleRight;
            this.lblName.Location = new Point(0x1b, 0x42);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(0x36, 0x17);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "公司全称";
            this.lblName.TextAlign = ContentAlignment.MiddleRight;
            base.AutoScaleBaseSize = new Size(6, 14);
            this.ClientSize = new Size(0x1fd, 0x1a9);
            base.Controls.Add(this.pnlMain);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "frmAddCompany";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "增加公司信息";
            base.Load += new EventHandler(this.frmCompany_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Close without setting DialogResult makes a modal ShowDialog caller receive Cancel, and
        /// nothing is sent.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// The checks run in a fixed order and only the first failure is reported. The user check
        /// ignores case, so "Admin" passes. Trimming makes whitespace-only input count as empty: "
        /// " trims to length 0 and is rejected.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (Global.UserName.ToLower() != "admin")
            {
                MessageBox.Show("信息只能由Admin用户填写！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (this.edtShortName.Text.Trim().Length < 1)
            {
                MessageBox.Show("简称必须填写，请输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (this.edtName.Text.Trim().Length < 1)
            {
                MessageBox.Show("名称必须填写，请输入！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                model.Company company = new model.Company();
                company.name = this.edtName.Text.Trim();
                company.shortName = this.edtShortName.Text.Trim();
                company.address = this.edtAddress.Text.Trim();
                company.zip = this.edtZip.Text.Trim();
                company.fax = this.edtFax.Text.Trim();
                company.phone = this.edtPhone.Text.Trim();
                company.email = this.edtEmail.Text.Trim();
                company.remark = this.edtRemark.Text.Trim();
                // The user name is stored as entered, not lower-cased as in the permission check.
                company.addUser = Global.UserName;
                // When this returns false, the form stays open with its fields intact, so the user
                // can correct them and press OK again.
                bool flag = Global.netEngine.AddCompany(company);
                if (!flag)
                {
                    MessageBox.Show("增加失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("增加成功。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Setting DialogResult before Close lets a ShowDialog caller tell a successful
                    // add from a cancel.
                    base.DialogResult = DialogResult.OK;
                    base.Close();
                }
            }
        }

        private void edtBankName_TextChanged(object sender, EventArgs e)
        {
        }

        private void frmCompany_Load(object sender, EventArgs e)
        {
        }
    }
}
