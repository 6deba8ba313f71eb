/*
 * Collects a new contact for one customer in a fixed-size dialog and saves it through
 * Global.netCustomerEngine. The caller sets CustomerId before showing the form and may subscribe
 * to AddFinished. Pressing OK validates the name and owner, checks that the name is not already
 * used for that customer, takes an id from the engine and adds the record. On success, AddFinished
 * subscribers receive the saved CustomerContacter and the form closes with DialogResult.OK; each
 * failure shows a message and leaves the dialog open.
 */
namespace TransServer
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using model;

    public class frmAddCustomerContacter : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Owning customer; -1 means not set, and btnOk_Click refuses to save while it is still -1.
        /// </summary>
        public int CustomerId = -1;
        private Button btnCancel;
        private Button btnOk;
        private GroupBox groupBox1;
        private Label lblAddress;
        private Label lblContacter;
        private Label lblContacterTitle;
        private Label lblEMail;
        private Label lblFax;
        private Label lblInfo;
        private Label lblInfoEx;
        private Label lblMoble;
        private Label lblOrgName;
        private Label lblPhone;
        private Label lblWeb;
        private Label lblZip;
        private Label lnlRemark;
        /// <summary>
        /// Backing delegate for AddFinished; it stays null while nobody subscribes.
        /// </summary>
        private AddHandle addFinishedHandler = null;
        private Panel pnlMain;
        private TextBox edtAddress;
        private TextBox edtContacterName;
        private TextBox edtContacterTitle;
        private TextBox edtEMail;
        private TextBox edtFax;
        private TextBox edtInfo;
        private TextBox edtMobile;
        private TextBox edtOrgName;
        private TextBox edtPhone;
        private TextBox edtRemark;
        private TextBox edtWeb;
        private TextBox edtZip;
        public int TypesId = 0;

        public event AddHandle AddFinished
        {
            // Synchronized accessors lock on this form instance, so concurrent subscribe and
            // unsubscribe calls run one at a time.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.addFinishedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.addFinishedHandler -= value;
            }
        }

        public frmAddCustomerContacter()
        {
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Checks run in this order and stop at the first failure with a warning, keeping the
        /// dialog open: empty trimmed name, unset CustomerId, duplicate name for this customer,
        /// then a failed add.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            CustomerContacter contacter = new CustomerContacter();
            contacter.trueName = this.edtContacterName.Text.Trim();
            // Trimming first means a name made only of spaces counts as empty.
            if (contacter.trueName.Length < 1)
            {
                MessageBox.Show("联系人不能为空！请输入。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                contacter.customerId = this.CustomerId;
                if (contacter.customerId == -1)
                {
                    MessageBox.Show("未指定属于客户，请检查。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    contacter.title = this.edtContacterTitle.Text.Trim();
                    contacter.orgName = this.edtOrgName.Text.Trim();
                    contacter.phone = this.edtPhone.Text.Trim();
                    contacter.mobile = this.edtMobile.Text.Trim();
                    contacter.email = this.edtEMail.Text.Trim();
                    contacter.fax = this.edtFax.Text.Trim();
                    contacter.remark = this.edtRemark.Text.Trim();
                    contacter.exInfo = this.edtInfo.Text.Trim();
                    // name is copied from trueName, and the duplicate check queries name, not
                    // trueName.
                    contacter.name = contacter.trueName;
                    contacter.addUser = Global.UserName;
                    // Single quotes are doubled so the name stays inside the SQL string literal.
                    // For example, O'Neil with customer 7 gives name='O''Neil' and customerId =7.
                    string condition = string.Format("name='{0}' and customerId ={1}", contacter.name.Replace("'", "''"), contacter.customerId);
                    int customerContacterCountByCondition = Global.netCustomerEngine.GetCustomerContacterCountByCondition(condition);
                    if (customerContacterCountByCondition > 0)
                    {
                        MessageBox.Show("联系人重复！请检查。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        // The id is fetched from the engine just before the add and assigned
                        // exactly as GetMaxCustomerContacterId returns it.
                        contacter.id = Global.netCustomerEngine.GetMaxCustomerContacterId();
                        bool flag = Global.netCustomerEngine.AddCustomerContacter(contacter);
                        if (!flag)
                        {
                            MessageBox.Show("增加失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            if (this.addFinishedHandler != null)
                            {
                                // Subscribers are notified before the success message and Close,
                                // so a listener can use the saved contact while the dialog is
                                // still open.
                                this.addFinishedHandler(this, new AddEventArgs(contacter));
                            }
                            MessageBox.Show("联系人增加成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Setting DialogResult lets a caller of ShowDialog tell a completed
                            // save from Cancel.
                            base.DialogResult = DialogResult.OK;
                            base.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Disposes designer-owned components only on explicit disposal, then lets Form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmAddUser_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the layout: all inputs sit in groupBox1 inside a panel docked to fill the client
        /// area, and only the two buttons get click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new Panel();
            this.groupBox1 = new GroupBox();
            this.edtOrgName = new TextBox();
            this.lblOrgName = new Label();
            this.lblInfoEx = new Label();
            this.edtFax = new TextBox();
            this.lblFax = new Label();
            this.edtWeb = new TextBox();
            this.lblWeb = new Label();
            this.edtMobile = new TextBox();
            this.lblMoble = new Label();
            this.edtContacterTitle = new TextBox();
            this.lblContacterTitle = new Label();
            this.edtInfo = new TextBox();
            this.lblInfo = new Label();
            this.lblEMail = new Label();
            this.edtEMail = new TextBox();
            this.lnlRemark = new Label();
            this.edtRemark = new TextBox();
            this.edtPhone = new TextBox();
            this.lblPhone = new Label();
            this.edtZip = new TextBox();
            this.lblZip = new Label();
            this.lblAddress = new Label();
            this.edtAddress = new TextBox();
            this.edtContacterName = new TextBox();
            this.lblContacter = new Label();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.pnlMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(0x1db, 0x1a5);
            this.pnlMain.TabIndex = 0;
            this.groupBox1.Controls.Add(this.edtOrgName);
            this.groupBox1.Controls.Add(this.lblOrgName);
            this.groupBox1.Controls.Add(this.lblInfoEx);
            this.groupBox1.Controls.Add(this.edtFax);
            this.groupBox1.Controls.Add(this.lblFax);
            this.groupBox1.Controls.Add(this.edtWeb);
            this.groupBox1.Controls.Add(this.lblWeb);
            this.groupBox1.Controls.Add(this.edtMobile);
            this.groupBox1.Controls.Add(this.lblMoble);
            this.groupBox1.Controls.Add(this.edtContacterTitle);
            this.groupBox1.Controls.Add(this.lblContacterTitle);
            this.groupBox1.Controls.Add(this.edtInfo);
            this.groupBox1.Controls.Add(this.lblInfo);
            this.groupBox1.Controls.Add(this.lblEMail);
            this.groupBox1.Controls.Add(this.edtEMail);
            this.groupBox1.Controls.Add(this.lnlRemark);
            this.groupBox1.Controls.Add(this.edtRemark);
            this.groupBox1.Controls.Add(this.edtPhone);
            this.groupBox1.Controls.Add(this.lblPhone);
            this.groupBox1.Controls.Add(this.edtZip);
            this.groupBox1.Controls.Add(this.lblZip);
            this.groupBox1.Controls.Add(this.lblAddress);
            this.groupBox1.Controls.Add(this.edtAddress);
            this.groupBox1.Controls.Add(this.edtContacterName);
            this.groupBox1.Controls.Add(this.lblContacter);
            this.groupBox1.Location = new Point(11, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(440, 0x15a);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.edtOrgName.Location = new Point(0x53, 0x4a);
            this.edtOrgName.MaxLength = 50;
            this.edtOrgName.Name = "edtOrgName";
            this.edtOrgName.Size = new Size(0x150, 0x15);
            this.edtOrgName.TabIndex = 0x36;
            this.lblOrgName.Location = new Point(0x16, 0x4a);
            this.lblOrgName.Name = "lblOrgName";
            this.lblOrgName.Size = new Size(0x36, 0x17);
            this.lblOrgName.TabIndex = 0x37;
            this.lblOrgName.Text = "所在部门";
            this.lblOrgName.TextAlign = ContentAlignment.MiddleRight;
            this.lblInfoEx.Location = new Point(0x13f, 0xeb);
            this.lblInfoEx.Name = "lblInfoEx";
            this.lblInfoEx.Size = new Size(0x67, 0x17);
            this.lblInfoEx.TabIndex = 0x35;
            this.lblInfoEx.Text = "（如QQ、MSN等）";
            this.lblInfoEx.TextAlign = ContentAlignment.MiddleLeft;
            this.edtFax.Location = new Point(0x52, 0xc6);
            this.edtFax.MaxLength = 50;
            this.edtFax.Name = "edtFax";
            this.edtFax.Size = new Size(0x84, 0x15);
            this.edtFax.TabIndex = 0x11;
            this.lblFax.Location = new Point(0x13, 0xca);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new Size(0x38, 15);
            this.lblFax.TabIndex = 50;
            this.lblFax.Text = "传真";
            this.lblFax.TextAlign = ContentAlignment.MiddleRight;
            this.edtWeb.Location = new Point(0x61, 0x189);
            this.edtWeb.MaxLength = 50;
            this.edtWeb.Name = "edtWeb";
            this.edtWeb.Size = new Size(0x150, 0x15);
            this.edtWeb.TabIndex = 8;
            this.lblWeb.Location = new Point(0x23, 0x18a);
            this.lblWeb.Name = "lblWeb";
            this.lblWeb.Size = new Size(0x37, 0x17);
            this.lblWeb.TabIndex = 0x30;
            this.lblWeb.Text = "网址";
            this.lblWeb.TextAlign = ContentAlignment.MiddleRight;
            this.edtMobile.Location = new Point(0x12b, 0x71);
            this.edtMobile.MaxLength = 50;
            this.edtMobile.Name = "edtMobile";
            this.edtMobile.Size = new Size(120, 0x15);
            this.edtMobile.TabIndex = 15;
            this.lblMoble.Location = new Point(0xed, 0x76);
            this.lblMoble.Name = "lblMoble";
            this.lblMoble.Size = new Size(0x38, 15);
            this.lblMoble.TabIndex = 0x2e;
            this.lblMoble.Text = "移动电话";
            this.lblMoble.TextAlign = ContentAlignment.MiddleRight;
            this.edtContacterTitle.Location = new Point(0x12b, 0x1d);
            this.edtContacterTitle.MaxLength = 20;
            this.edtContacterTitle.Name = "edtContacterTitle";
            this.edtContacterTitle.Size = new Size(120, 0x15);
            this.edtContacterTitle.TabIndex = 10;
            this.lblContacterTitle.Location = new Point(0xe3, 30);
            this.lblContacterTitle.Name = "lblContacterTitle";
            this.lblContacterTitle.Size = new Size(0x40, 0x17);
            this.lblContacterTitle.TabIndex = 0x2a;
            this.lblContacterTitle.Text = "职务/称谓";
            this.lblContacterTitle.TextAlign = ContentAlignment.MiddleRight;
            this.edtInfo.Location = new Point(0x52, 0xeb);
            this.edtInfo.MaxLength = 500;
            this.edtInfo.Name = "edtInfo";
            this.edtInfo.Size = new Size(0xde, 0x15);
            this.edtInfo.TabIndex = 0x15;
            this.lblInfo.Location = new Point(0, 0xf0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(0x4a, 15);
            this.lblInfo.TabIndex = 0x21;
            this.lblInfo.Text = "通讯工具";
            this.lblInfo.TextAlign = ContentAlignment.MiddleRight;
            this.lblEMail.Location = new Point(20, 0x9d);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new Size(0x37, 0x17);
            this.lblEMail.TabIndex = 0x1f;
            this.lblEMail.Text = "E-Mail";
            this.lblEMail.TextAlign = ContentAlignment.MiddleRight;
            this.edtEMail.Location = new Point(0x53, 0x9d);
            this.edtEMail.MaxLength = 50;
            this.edtEMail.Name = "edtEMail";
            this.edtEMail.Size = new Size(0x150, 0x15);
            this.edtEMail.TabIndex = 0x10;
            this.lnlRemark.Location = new Point(0x20, 0x111);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new Size(40, 0x17);
            this.lnlRemark.TabIndex = 0x19;
            this.lnlRemark.Text = "备注";
            this.lnlRemark.TextAlign = ContentAlignment.MiddleRight;
            this.edtRemark.Location = new Point(0x51, 0x113);
            this.edtRemark.MaxLength = 500;
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.ScrollBars = ScrollBars.Vertical;
            this.edtRemark.Size = new Size(0x150, 0x35);
            this.edtRemark.TabIndex = 20;
            this.edtPhone.Location = new Point(0x53, 0x71);
            this.edtPhone.MaxLength = 100;
            this.edtPhone.Name = "edtPhone";
            this.edtPhone.Size = new Size(0x88, 0x15);
            this.edtPhone.TabIndex = 12;
            this.lblPhone.Location = new Point(0x13, 0x75);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new Size(0x38, 15);
            this.lblPhone.TabIndex = 0x10;
            this.lblPhone.Text = "座机电话";
            this.lblPhone.TextAlign = ContentAlignment.MiddleRight;
            this.edtZip.Location = new Point(0x61, 0x16d);
            this.edtZip.MaxLength = 20;
            this.edtZip.Name = "edtZip";
            this.edtZip.Size = new Size(0x88, 0x15);
            this.edtZip.TabIndex = 7;
            this.lblZip.Location = new Point(0x2a, 0x16e);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new Size(0x2e, 0x17);
            this.lblZip.TabIndex = 14;
            this.lblZip.Text = "邮编";
            this.lblZip.TextAlign = ContentAlignment.MiddleRight;
            this.lblAddress.Location = new Point(0x22, 0x1a4);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new Size(0x37, 0x17);
            this.lblAddress.TabIndex = 13;
            this.lblAddress.Text = "客户地址";
            this.lblAddress.TextAlign = ContentAlignment.MiddleRight;
            this.edtAddress.Location = new Point(0x63, 0x1a4);
            this.edtAddress.MaxLength = 0xff;
            this.edtAddress.Multiline = true;
            this.edtAddress.Name = "edtAddress";
            this.edtAddress.ScrollBars = ScrollBars.Vertical;
            this.edtAddress.Size = new Size(0x150, 40);
            this.edtAddress.TabIndex = 6;
            this.edtContacterName.Location = new Point(0x53, 30);
            this.edtContacterName.MaxLength = 20;
            this.edtContacterName.Name = "edtContacterName";
            this.edtContacterName.Size = new Size(0x88, 0x15);
            this.edtContacterName.TabIndex = 9;
            this.lblContacter.Location = new Point(0x13, 30);
            this.lblContacter.Name = "lblContacter";
            this.lblContacter.Size = new Size(0x38, 0x17);
            this.lblContacter.TabIndex = 6;
            this.lblContacter.Text = "联系人";
            this.lblContacter.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.FlatStyle = FlatStyle.Popup;
            this.btnCancel.Location = new Point(350, 0x17b);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOk.FlatStyle = FlatStyle.Popup;
            this.btnOk.Location = new Point(0xe5, 0x17b);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x4b, 0x17);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.AutoScaleBaseSize = new Size(6, 14);
            base.ClientSize = new Size(0x1db, 0x1a5);
            base.Controls.Add(this.pnlMain);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "frmAddCustomerContacter";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "增加客户联系人";
            base.Load += new EventHandler(this.frmAddUser_Load);
            this.pnlMain.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Signature that AddFinished handlers must match.
        /// </summary>
        public delegate void AddHandle(object sender, AddEventArgs e);

        /// <summary>
        /// Carries the contact that was just saved to AddFinished handlers; it cannot be changed
        /// after construction.
        /// </summary>
        public class AddEventArgs : EventArgs
        {
            private CustomerContacter _obj;

            public AddEventArgs(CustomerContacter obj)
            {
                this._obj = obj;
            }

            public CustomerContacter obj
            {
                get
                {
                    return this._obj;
                }
            }
        }
    }
}
