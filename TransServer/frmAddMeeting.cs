namespace TransServer
{
    using CfgEngine;
    using model;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmAddMeeting : Form
    {
        private Button btnCalcTotalPrice;
        private Button btnCancel;
        private Button btnCopyPrice;
        private Button btnMore;
        private Button btnOk;
        private ComboBox cbxCustomer;
        private ComboBox cbxCustomerManager;
        private Label cbxPayRemark;
        private ComboBox cbxPayState;
        private ComboBox cbxPriceUnit;
        private ComboBox cbxProjectManager;
        private ComboBox cbxProType;
        private ComboBox cbxSourceLan;
        private ComboBox cbxTargetLan;
        private Container components = null;
        private DateTimePicker dateTimePicker1PayDate;
        private TextBox edtBeginDate;
        private TextBox edtCalcTotalPrice;
        private TextBox edtCode;
        private TextBox edtCount;
        private TextBox edtCustomerContacter;
        private ComboBox edtDifficulty;
        private TextBox edtDays;
        private TextBox edtDesc;
        private ComboBox edtDomain;
        private ComboBox edtExStringC;
        private ComboBox edtExStringD;
        private ComboBox edtExStringE;
        private ComboBox edtExStringF;
        private ComboBox edtExStringG;
        private ComboBox edtExStringH;
        private TextBox edtInfo;
        private TextBox edtMeetingLan;
        private TextBox edtMeetingName;
        private TextBox edtPaid;
        private TextBox edtPayDate;
        private TextBox edtPayRemark;
        private TextBox edtPlace;
        private TextBox edtPrice;
        private DateTimePicker edtProBeginTime;
        private DateTimePicker edtProEndTime;
        private TextBox edtProEndTime_;
        private TextBox edtRemark;
        private TextBox edtRequirement;
        private TextBox edtTotalPrice;
        private TextBox edtTotalPriceNew;
        private TextBox edtWorkCount0;
        private GroupBox groupBox1;
        private Label label1;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label2;
        private Label label20;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label lblAddUser;
        private Label lblBeginNote;
        private Label lblCalcTotalPrice;
        private Label lblCode;
        private Label lblCustomer;
        private Label lblCustomerContacter;
        private Label lblCustomerManager;
        private Label lblDesc;
        private Label lblDifficulty;
        private Label lblDomain;
        private Label lblEndNote;
        private Label lblInfo;
        private Label lblName;
        private Label lblPaid;
        private Label lblPayDate;
        private Label lblPayDateStyle;
        private Label lblPayDateStyle2;
        private Label lblPayState;
        private Label lblPreEndTime;
        private Label lblPrice;
        private Label lblPriceUnit;
        private Label lblProBeginTime;
        private Label lblProType;
        private Label lblRequirement;
        private Label lblSourceLan;
        private Label lblTargetLan;
        private Label lblTotalPrice;
        private Label lblWorkCount;
        private Label lblWorkCount0Unit;
        private Label lblWorkCountUnit;
        private Label lnlRemark;
        public model.Meeting obj = null;
        private Panel pnlCustomerManager;
        private Panel pnlMain;
        private Panel pnlProjectManager;
        private TextBox userRemark;
        public bool IsModify = false;
        public bool IsView = false;
        public event AddHandle AddFinished;

        public event ModifyHandle ModifyFinished;

        public frmAddMeeting()
        {
            this.InitializeComponent();
        }

        private void btnCalcTotalPrice_Click(object sender, EventArgs e)
        {
            this.CalcTotalPrice();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void btnCopyPrice_Click(object sender, EventArgs e)
        {
            this.edtTotalPriceNew.Text = this.edtCalcTotalPrice.Text;
        }

        /// <summary>
        /// Each click toggles the form between its taller and its default height. Any height below
        /// the taller one counts as collapsed.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            if (base.Height < 0x2ab)
            {
                base.Height = 0x2ab;
            }
            else
            {
                base.Height = 0x247;
            }
        }

        /// <summary>
        /// Builds the order from the fields and raises exactly one event: AddFinished for a new
        /// order, ModifyFinished when IsModify is set. The event fires before DialogResult is set
        /// and the form closes, so handlers run while the dialog is still open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            model.Meeting meeting = new model.Meeting();
            // -1 marks an order that has not been stored yet.
            meeting.id = -1;
            // When editing, the fields are written into the same instance held in obj, not into a
            // copy. That instance is what the event carries.
            if (this.IsModify)
            {
                meeting = this.obj;
            }
            meeting.beginDate = this.edtBeginDate.Text;
            meeting.meetingPlace = this.edtPlace.Text.Trim();
            meeting.meetingName = this.edtMeetingName.Text.Trim();
            meeting.meetingLan = this.edtMeetingLan.Text;
            meeting.endDate = this.edtProEndTime_.Text;
            // A number that fails to parse is skipped silently. The field keeps its earlier value:
            // the stored value when editing, the default for a new order.
            try
            {
                meeting.transCount = int.Parse(this.edtCount.Text.Trim());
            }
            catch
            {
            }
            try
            {
                meeting.price = float.Parse(this.edtPrice.Text.Trim());
            }
            catch
            {
            }
            meeting.priceUnit = this.cbxPriceUnit.Text;
            try
            {
                meeting.days = float.Parse(this.edtDays.Text.Trim());
            }
            catch
            {
            }
            try
            {
                meeting.calcTotalPrice = float.Parse(this.edtCalcTotalPrice.Text.Trim());
            }
            catch
            {
            }
            try
            {
                meeting.totalPrice = float.Parse(this.edtTotalPriceNew.Text.Trim());
            }
            catch
            {
            }
            meeting.desc = this.edtRequirement.Text.Trim();
            try
            {
                meeting.exStringA = this.cbxProType.Text.Trim();
            }
            catch
            {
            }
            meeting.remark = this.edtRemark.Text.Trim();
            meeting.exInfo = this.edtInfo.Text.Trim();
            // Stored as the source and target language ids joined by a dash. With the defaults
            // chosen on load this gives "1-2".
            meeting.exStringE = Share.GetSelectLanId(this.cbxSourceLan) + "-" + Share.GetSelectLanId(this.cbxTargetLan);
            if (!this.IsModify)
            {
                if (this.AddFinished != null)
                {
                    this.AddFinished(this, new AddEventArgs(meeting));
                }
            }
            else if (this.ModifyFinished != null)
            {
                this.ModifyFinished(this, new ModifyEventArgs(meeting));
            }
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        /// <summary>
        /// Fills two totals from the unit price. The subtotal uses the estimated work count and is
        /// rounded to whole units. The total uses edtCount and keeps two decimals. Either box is
        /// cleared if its price is not a number or its count not an integer.
        /// </summary>
        private void CacTotalPrice()
        {
            try
            {
                float num = float.Parse(this.edtPrice.Text.Trim());
                int num2 = int.Parse(this.edtWorkCount0.Text.Trim());
                float num3 = num * num2;
                // A unit containing 字, or no unit at all, is priced per thousand. For example,
                // price 80 with count 5000 gives 400000 / 1000 = 400.
                if ((this.cbxPriceUnit.Text.IndexOf("字") >= 0) || (this.cbxPriceUnit.Text == ""))
                {
                    num3 /= 1000f;
                }
                this.edtCalcTotalPrice.Text = num3.ToString("f0");
            }
            catch
            {
                this.edtCalcTotalPrice.Text = "";
            }
            try
            {
                float num4 = float.Parse(this.edtPrice.Text.Trim());
                int num5 = int.Parse(this.edtCount.Text.Trim());
                float num6 = num4 * num5;
                if ((this.cbxPriceUnit.Text.IndexOf("字") >= 0) || (this.cbxPriceUnit.Text == ""))
                {
                    num6 /= 1000f;
                }
                this.edtTotalPrice.Text = num6.ToString("f2");
            }
            catch
            {
                this.edtTotalPrice.Text = "";
            }
        }

        /// <summary>
        /// Subtotal = interpreters × unit price × days. For example, 2 × 1500 × 0.5 = 1500.00. The
        /// interpreter count must be a whole number, while price and days may be fractional. Any
        /// input that fails to parse shows "0" rather than an empty box.
        /// </summary>
        private void CalcTotalPrice()
        {
            try
            {
                int count = int.Parse(this.edtCount.Text.Trim());
                float price = float.Parse(this.edtPrice.Text.Trim());
                float days = float.Parse(this.edtDays.Text.Trim());
                this.edtCalcTotalPrice.Text = (count * price * days).ToString("f2");
            }
            catch
            {
                this.edtCalcTotalPrice.Text = "0";
            }
        }

        private void cbxPriceUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dateTimePicker1PayDate_CloseUp(object sender, EventArgs e)
        {
        }

        private void dateTimePicker1PayDate_ValueChanged(object sender, EventArgs e)
        {
            // The pay date keeps only the date part, even though the picker shows a time as well.
            this.edtPayDate.Text = this.dateTimePicker1PayDate.Value.ToString("yyyy-MM-dd");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void edtCalcTotalPrice_TextChanged(object sender, EventArgs e)
        {
        }

        private void edtDays_TextChanged(object sender, EventArgs e)
        {
            this.CalcTotalPrice();
        }

        private void edtPrice_TextChanged(object sender, EventArgs e)
        {
            this.CalcTotalPrice();
        }

        private void edtProBeginTime_ValueChanged(object sender, EventArgs e)
        {
            this.edtBeginDate.Text = this.edtProBeginTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private void edtProEndTime_ValueChanged(object sender, EventArgs e)
        {
            this.edtProEndTime_.Text = this.edtProEndTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private void edtRequirement_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only warns. Empty text is accepted without a message, and the value is not stored
        /// anywhere here.
        /// </summary>
        private void edtTotalPrice_TextChanged(object sender, EventArgs e)
        {
            float num = 0f;
            string text = this.edtTotalPrice.Text.Trim();
            if (text.Length > 0)
            {
                try
                {
                    num = float.Parse(text);
                }
                catch
                {
                    MessageBox.Show("总价必须是数值，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// The estimated work count feeds the per-thousand calculation in CacTotalPrice.
        /// Interpreters, price and days use CalcTotalPrice instead.
        /// </summary>
        private void edtWorkCount0_TextChanged(object sender, EventArgs e)
        {
            this.CacTotalPrice();
        }

        private void edtWorkCount_TextChanged(object sender, EventArgs e)
        {
            this.CalcTotalPrice();
        }

        private void frmAddProject_Load(object sender, EventArgs e)
        {
            Share.GetEdtSettingValue("口译类型", this.cbxProType);
            this.cbxProType.SelectedIndex = 0;
            this.cbxPriceUnit.SelectedIndex = 0;
            // "1=1" matches every row. If any project exists, the code is the highest project id
            // plus one. Otherwise the code comes from the engine's configured start value.
            if (Global.netProEngine.GetProjectCountByCondition("1=1") > 0)
            {
                this.edtCode.Text = (Global.netProEngine.GetMaxProjectId() + 1).ToString();
            }
            else
            {
                this.edtCode.Text = Global.netEngine.GetEntityIdStart("Project");
            }
            this.edtMeetingName.Text = "会议" + this.edtCode.Text;
            model.Language[] languages = Global.Languages;
            Share.AddLanguagesToComboBox(languages, this.cbxSourceLan, true);
            Share.AddLanguagesToComboBox(languages, this.cbxTargetLan, true);
            Share.SelectLanguageItemByLanId(this.cbxSourceLan, 1);
            Share.SelectLanguageItemByLanId(this.cbxTargetLan, 2);
            // The default meeting runs three days from now, from 09:00 to 18:00. The string is
            // built first and then parsed back, so the time of day is exactly those hours.
            DateTime now = DateTime.Now;
            now = now.AddDays(3.0);
            string beginTime = now.ToString("yyyy-MM-dd 09:00:00");
            // A picker raises ValueChanged only when its value actually changes. The text boxes
            // are therefore also set directly below.
            this.edtProBeginTime.Value = DateTime.Parse(beginTime);
            now = DateTime.Now;
            now = now.AddDays(3.0);
            string endTime = now.ToString("yyyy-MM-dd 18:00:00");
            this.edtProEndTime.Value = DateTime.Parse(endTime);
            this.edtBeginDate.Text = beginTime;
            this.edtProEndTime_.Text = endTime;
            // When editing or viewing, the stored order replaces the defaults set above.
            if (this.obj != null)
            {
                this.edtMeetingName.Text = this.obj.meetingName;
                this.edtBeginDate.Text = this.obj.beginDate;
                this.edtProEndTime.Text = this.obj.endDate;
                this.cbxProType.Text = this.obj.exStringA;
                this.edtPlace.Text = this.obj.meetingPlace;
                this.edtMeetingLan.Text = this.obj.meetingLan;
                this.edtCount.Text = this.obj.transCount.ToString();
                Share.SelectItemByName(this.cbxPriceUnit, this.obj.priceUnit);
                this.edtPrice.Text = this.obj.price.ToString("f2");
                this.edtDays.Text = this.obj.days.ToString();
                this.edtCalcTotalPrice.Text = this.obj.calcTotalPrice.ToString("f2");
                this.edtTotalPriceNew.Text = this.obj.totalPrice.ToString("f2");
                this.edtRequirement.Text = this.obj.desc;
                this.edtRemark.Text = this.obj.remark;
                this.edtInfo.Text = this.obj.exInfo;
                try
                {
                    string[] lanIds = this.obj.exStringE.Split('-');
                    Share.SelectLanguageItemByLanId(this.cbxSourceLan, int.Parse(lanIds[0]));
                    Share.SelectLanguageItemByLanId(this.cbxTargetLan, int.Parse(lanIds[1]));
                }
                catch
                {
                }
            }
            // In view mode the OK button is hidden, so neither event can be raised and the dialog
            // only closes through Cancel.
            if (this.IsView)
            {
                this.btnOk.Visible = false;
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        private void InitializeComponent()
        {
            this.pnlMain = new Panel();
            this.userRemark = new TextBox();
            this.label3 = new Label();
            this.lblCustomerContacter = new Label();
            this.dateTimePicker1PayDate = new DateTimePicker();
            this.lblWorkCount0Unit = new Label();
            this.edtWorkCount0 = new TextBox();
            this.label16 = new Label();
            this.label9 = new Label();
            this.edtCustomerContacter = new TextBox();
            this.lnlRemark = new Label();
            this.edtTotalPrice = new TextBox();
            this.lblTotalPrice = new Label();
            this.lblPayDateStyle2 = new Label();
            this.edtPayRemark = new TextBox();
            this.edtDifficulty = new ComboBox();
            this.cbxPayRemark = new Label();
            this.lblPayDateStyle = new Label();
            this.edtExStringH = new ComboBox();
            this.edtExStringG = new ComboBox();
            this.label12 = new Label();
            this.edtPayDate = new TextBox();
            this.label10 = new Label();
            this.label13 = new Label();
            this.lblPayDate = new Label();
            this.lblPaid = new Label();
            this.edtPaid = new TextBox();
            this.edtExStringF = new ComboBox();
            this.cbxPayState = new ComboBox();
            this.label11 = new Label();
            this.lblPayState = new Label();
            this.edtExStringD = new ComboBox();
            this.btnMore = new Button();
            this.label4 = new Label();
            this.edtExStringE = new ComboBox();
            this.groupBox1 = new GroupBox();
            this.btnCopyPrice = new Button();
            this.label19 = new Label();
            this.edtTotalPriceNew = new TextBox();
            this.btnCalcTotalPrice = new Button();
            this.label15 = new Label();
            this.label18 = new Label();
            this.edtDays = new TextBox();
            this.edtRemark = new TextBox();
            this.label5 = new Label();
            this.edtPlace = new TextBox();
            this.label1 = new Label();
            this.cbxPriceUnit = new ComboBox();
            this.label14 = new Label();
            this.label2 = new Label();
            this.edtBeginDate = new TextBox();
            this.lblRequirement = new Label();
            this.edtRequirement = new TextBox();
            this.label7 = new Label();
            this.lblCalcTotalPrice = new Label();
            this.edtCalcTotalPrice = new TextBox();
            this.lblPriceUnit = new Label();
            this.lblPrice = new Label();
            this.edtPrice = new TextBox();
            this.lblWorkCountUnit = new Label();
            this.lblBeginNote = new Label();
            this.lblProBeginTime = new Label();
            this.edtProBeginTime = new DateTimePicker();
            this.lblWorkCount = new Label();
            this.edtCount = new TextBox();
            this.cbxSourceLan = new ComboBox();
            this.lblSourceLan = new Label();
            this.edtMeetingName = new TextBox();
            this.lblName = new Label();
            this.edtProEndTime = new DateTimePicker();
            this.edtProEndTime_ = new TextBox();
            this.lblPreEndTime = new Label();
            this.lblTargetLan = new Label();
            this.cbxTargetLan = new ComboBox();
            this.cbxProType = new ComboBox();
            this.label6 = new Label();
            this.btnCancel = new Button();
            this.edtExStringC = new ComboBox();
            this.lblDifficulty = new Label();
            this.btnOk = new Button();
            this.pnlProjectManager = new Panel();
            this.cbxProjectManager = new ComboBox();
            this.lblAddUser = new Label();
            this.label17 = new Label();
            this.label8 = new Label();
            this.edtDesc = new TextBox();
            this.lblDesc = new Label();
            this.edtInfo = new TextBox();
            this.lblInfo = new Label();
            this.edtDomain = new ComboBox();
            this.lblProType = new Label();
            this.pnlCustomerManager = new Panel();
            this.cbxCustomerManager = new ComboBox();
            this.lblCustomerManager = new Label();
            this.cbxCustomer = new ComboBox();
            this.lblCustomer = new Label();
            this.lblCode = new Label();
            this.edtCode = new TextBox();
            this.lblEndNote = new Label();
            this.lblDomain = new Label();
            this.label20 = new Label();
            this.edtMeetingLan = new TextBox();
            this.pnlMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlProjectManager.SuspendLayout();
            this.pnlCustomerManager.SuspendLayout();
            base.SuspendLayout();
            this.pnlMain.Controls.Add(this.userRemark);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.lblCustomerContacter);
            this.pnlMain.Controls.Add(this.dateTimePicker1PayDate);
            this.pnlMain.Controls.Add(this.lblWorkCount0Unit);
            this.pnlMain.Controls.Add(this.edtWorkCount0);
            this.pnlMain.Controls.Add(this.label16);
            this.pnlMain.Controls.Add(this.label9);
            this.pnlMain.Controls.Add(this.edtCustomerContacter);
            this.pnlMain.Controls.Add(this.lnlRemark);
            this.pnlMain.Controls.Add(this.edtTotalPrice);
            this.pnlMain.Controls.Add(this.lblTotalPrice);
            this.pnlMain.Controls.Add(this.lblPayDateStyle2);
            this.pnlMain.Controls.Add(this.edtPayRemark);
            this.pnlMain.Controls.Add(this.edtDifficulty);
            this.pnlMain.Controls.Add(this.cbxPayRemark);
            this.pnlMain.Controls.Add(this.lblPayDateStyle);
            this.pnlMain.Controls.Add(this.edtExStringH);
            this.pnlMain.Controls.Add(this.edtExStringG);
            this.pnlMain.Controls.Add(this.label12);
            this.pnlMain.Controls.Add(this.edtPayDate);
            this.pnlMain.Controls.Add(this.label10);
            this.pnlMain.Controls.Add(this.label13);
            this.pnlMain.Controls.Add(this.lblPayDate);
            this.pnlMain.Controls.Add(this.lblPaid);
            this.pnlMain.Controls.Add(this.edtPaid);
            this.pnlMain.Controls.Add(this.edtExStringF);
            this.pnlMain.Controls.Add(this.cbxPayState);
            this.pnlMain.Controls.Add(this.label11);
            this.pnlMain.Controls.Add(this.cbxSourceLan);
            this.pnlMain.Controls.Add(this.lblPayState);
            this.pnlMain.Controls.Add(this.edtExStringD);
            this.pnlMain.Controls.Add(this.btnMore);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.edtExStringE);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.label6);
            this.pnlMain.Controls.Add(this.lblTargetLan);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.cbxTargetLan);
            this.pnlMain.Controls.Add(this.edtExStringC);
            this.pnlMain.Controls.Add(this.lblDifficulty);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Controls.Add(this.pnlProjectManager);
            this.pnlMain.Controls.Add(this.label8);
            this.pnlMain.Controls.Add(this.edtDesc);
            this.pnlMain.Controls.Add(this.lblDesc);
            this.pnlMain.Controls.Add(this.edtInfo);
            this.pnlMain.Controls.Add(this.lblInfo);
            this.pnlMain.Controls.Add(this.edtDomain);
            this.pnlMain.Controls.Add(this.lblProType);
            this.pnlMain.Controls.Add(this.pnlCustomerManager);
            this.pnlMain.Controls.Add(this.cbxCustomer);
            this.pnlMain.Controls.Add(this.lblCustomer);
            this.pnlMain.Controls.Add(this.lblCode);
            this.pnlMain.Controls.Add(this.edtCode);
            this.pnlMain.Controls.Add(this.lblEndNote);
            this.pnlMain.Controls.Add(this.lblDomain);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(0x212, 0x1d4);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Paint += new PaintEventHandler(this.pnlMain_Paint);
            this.userRemark.Location = new Point(0x25f, 0xce);
            this.userRemark.MaxLength = 50;
            this.userRemark.Name = "userRemark";
            this.userRemark.Size = new Size(0xf2, 0x15);
            this.userRemark.TabIndex = 100;
            this.userRemark.Text = "译员备注（译员等级和数量）";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x137, 0x23c);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x1d, 12);
            this.label3.TabIndex = 0x43;
            this.label3.Text = "(元)";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            this.lblCustomerContacter.Location = new Point(0x297, 0x167);
            this.lblCustomerContacter.Name = "lblCustomerContacter";
            this.lblCustomerContacter.Size = new Size(0x37, 0x17);
            this.lblCustomerContacter.TabIndex = 0x45;
            this.lblCustomerContacter.Text = "联系人";
            this.lblCustomerContacter.TextAlign = ContentAlignment.MiddleRight;
            this.dateTimePicker1PayDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker1PayDate.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker1PayDate.Location = new Point(0x1fc, 0x239);
            this.dateTimePicker1PayDate.Name = "dateTimePicker1PayDate";
            this.dateTimePicker1PayDate.Size = new Size(0x11, 0x15);
            this.dateTimePicker1PayDate.TabIndex = 0x42;
            this.dateTimePicker1PayDate.Value = new DateTime(0x7d7, 11, 5, 0x16, 50, 0, 0);
            this.dateTimePicker1PayDate.ValueChanged += new EventHandler(this.dateTimePicker1PayDate_ValueChanged);
            this.dateTimePicker1PayDate.CloseUp += new EventHandler(this.dateTimePicker1PayDate_CloseUp);
            this.lblWorkCount0Unit.AutoSize = true;
            this.lblWorkCount0Unit.Location = new Point(650, 0x1ac);
            this.lblWorkCount0Unit.Name = "lblWorkCount0Unit";
            this.lblWorkCount0Unit.Size = new Size(0x29, 12);
            this.lblWorkCount0Unit.TabIndex = 0x58;
            this.lblWorkCount0Unit.Text = "(字数)";
            this.lblWorkCount0Unit.TextAlign = ContentAlignment.MiddleRight;
            this.edtWorkCount0.Location = new Point(0x2fe, 0x1a7);
            this.edtWorkCount0.MaxLength = 10;
            this.edtWorkCount0.Name = "edtWorkCount0";
            this.edtWorkCount0.Size = new Size(0x5e, 0x15);
            this.edtWorkCount0.TabIndex = 0x56;
            this.edtWorkCount0.TextChanged += new EventHandler(this.edtWorkCount0_TextChanged);
            this.label16.Location = new Point(0x2ac, 0x1a7);
            this.label16.Name = "label16";
            this.label16.Size = new Size(0x4c, 0x17);
            this.label16.TabIndex = 0x57;
            this.label16.Text = "预估工作量";
            this.label16.TextAlign = ContentAlignment.MiddleRight;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(0xef, 500);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x53, 12);
            this.label9.TabIndex = 0x37;
            this.label9.Text = "(元,实际金额)";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
            this.edtCustomerContacter.Location = new Point(0x2d2, 0x167);
            this.edtCustomerContacter.MaxLength = 5;
            this.edtCustomerContacter.Name = "edtCustomerContacter";
            this.edtCustomerContacter.Size = new Size(0x51, 0x15);
            this.edtCustomerContacter.TabIndex = 0x44;
            this.lnlRemark.Location = new Point(0x21, 520);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new Size(0x52, 0x17);
            this.lnlRemark.TabIndex = 0x19;
            this.lnlRemark.Text = "备注信息";
            this.lnlRemark.TextAlign = ContentAlignment.MiddleRight;
            this.edtTotalPrice.BackColor = Color.White;
            this.edtTotalPrice.Location = new Point(0x95, 0x1f1);
            this.edtTotalPrice.MaxLength = 20;
            this.edtTotalPrice.Name = "edtTotalPrice";
            this.edtTotalPrice.Size = new Size(0x4c, 0x15);
            this.edtTotalPrice.TabIndex = 0x35;
            this.edtTotalPrice.TextChanged += new EventHandler(this.edtTotalPrice_TextChanged);
            this.lblTotalPrice.Location = new Point(0x58, 0x1ef);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new Size(0x37, 0x17);
            this.lblTotalPrice.TabIndex = 0x36;
            this.lblTotalPrice.Text = "费用";
            this.lblTotalPrice.TextAlign = ContentAlignment.MiddleRight;
            this.lblPayDateStyle2.AutoSize = true;
            this.lblPayDateStyle2.Location = new Point(0x1c7, 0x26a);
            this.lblPayDateStyle2.Name = "lblPayDateStyle2";
            this.lblPayDateStyle2.Size = new Size(0x4d, 12);
            this.lblPayDateStyle2.TabIndex = 0x41;
            this.lblPayDateStyle2.Text = "(2009-09-28)";
            this.lblPayDateStyle2.TextAlign = ContentAlignment.MiddleRight;
            this.edtPayRemark.Location = new Point(0x67, 0x25d);
            this.edtPayRemark.MaxLength = 0x3e8;
            this.edtPayRemark.Multiline = true;
            this.edtPayRemark.Name = "edtPayRemark";
            this.edtPayRemark.ScrollBars = ScrollBars.Vertical;
            this.edtPayRemark.Size = new Size(0x159, 0x26);
            this.edtPayRemark.TabIndex = 0x40;
            ComboBox.ObjectCollection items = this.edtDifficulty.Items;
            object[] objArray = new object[6];
            objArray[0] = "";
            objArray[1] = "一级";
            objArray[2] = "二级";
            objArray[3] = "三级";
            objArray[4] = "四级";
            objArray[5] = "五级";
            items.AddRange(objArray);
            this.edtDifficulty.Location = new Point(0x2d2, 330);
            this.edtDifficulty.Name = "edtDifficulty";
            this.edtDifficulty.Size = new Size(0x7f, 20);
            this.edtDifficulty.TabIndex = 0x38;
            this.edtDifficulty.Visible = false;
            this.cbxPayRemark.Location = new Point(0x27, 0x25a);
            this.cbxPayRemark.Name = "cbxPayRemark";
            this.cbxPayRemark.Size = new Size(0x38, 0x17);
            this.cbxPayRemark.TabIndex = 0x3f;
            this.cbxPayRemark.Text = "支付说明";
            this.cbxPayRemark.TextAlign = ContentAlignment.MiddleRight;
            this.lblPayDateStyle.AutoSize = true;
            this.lblPayDateStyle.Location = new Point(0x1c4, 0x258);
            this.lblPayDateStyle.Name = "lblPayDateStyle";
            this.lblPayDateStyle.Size = new Size(0x59, 12);
            this.lblPayDateStyle.TabIndex = 0x3e;
            this.lblPayDateStyle.Text = "(支付日期格式)";
            this.lblPayDateStyle.TextAlign = ContentAlignment.MiddleRight;
            this.edtExStringH.Items.AddRange(new object[] { "", "纯文字", "图表", "综合", "其它（根据要求填写）" });
            this.edtExStringH.Location = new Point(0x29a, 0x17e);
            this.edtExStringH.Name = "edtExStringH";
            this.edtExStringH.Size = new Size(370, 20);
            this.edtExStringH.TabIndex = 0x51;
            this.edtExStringG.Items.AddRange(new object[] { "", "字数", "字符数（不计空格）", "中朝", "页数", "份数" });
            this.edtExStringG.Location = new Point(0x393, 0x153);
            this.edtExStringG.Name = "edtExStringG";
            this.edtExStringG.Size = new Size(120, 20);
            this.edtExStringG.TabIndex = 0x53;
            this.label12.Location = new Point(0x257, 380);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x37, 0x17);
            this.label12.TabIndex = 80;
            this.label12.Text = "排版要求";
            this.label12.TextAlign = ContentAlignment.MiddleRight;
            this.edtPayDate.Location = new Point(0x199, 0x239);
            this.edtPayDate.MaxLength = 50;
            this.edtPayDate.Name = "edtPayDate";
            this.edtPayDate.Size = new Size(0x5e, 0x15);
            this.edtPayDate.TabIndex = 0x3d;
            this.label10.Location = new Point(0x259, 0x138);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x37, 0x17);
            this.label10.TabIndex = 0x4c;
            this.label10.Text = "回稿格式";
            this.label10.TextAlign = ContentAlignment.MiddleRight;
            this.label13.Location = new Point(0x332, 0x152);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x58, 0x17);
            this.label13.TabIndex = 0x52;
            this.label13.Text = "字数统计方式";
            this.label13.TextAlign = ContentAlignment.MiddleRight;
            this.lblPayDate.Location = new Point(0x158, 570);
            this.lblPayDate.Name = "lblPayDate";
            this.lblPayDate.Size = new Size(0x3f, 0x17);
            this.lblPayDate.TabIndex = 0x3c;
            this.lblPayDate.Text = "支付日期";
            this.lblPayDate.TextAlign = ContentAlignment.MiddleRight;
            this.lblPaid.Location = new Point(160, 0x238);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Size = new Size(0x48, 0x17);
            this.lblPaid.TabIndex = 0x39;
            this.lblPaid.Text = "已支付金额";
            this.lblPaid.TextAlign = ContentAlignment.MiddleRight;
            this.edtPaid.Location = new Point(0xef, 0x238);
            this.edtPaid.MaxLength = 20;
            this.edtPaid.Name = "edtPaid";
            this.edtPaid.Size = new Size(0x47, 0x15);
            this.edtPaid.TabIndex = 0x38;
            this.edtPaid.Text = "0.00";
            this.edtExStringF.Items.AddRange(new object[] { "", "双语对照", "单语提交" });
            this.edtExStringF.Location = new Point(0x29a, 0x150);
            this.edtExStringF.Name = "edtExStringF";
            this.edtExStringF.Size = new Size(0x92, 20);
            this.edtExStringF.TabIndex = 0x4f;
            this.cbxPayState.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxPayState.Items.AddRange(new object[] { "", "未支付", "部分支付", "已全部支付" });
            this.cbxPayState.Location = new Point(0x48, 0x237);
            this.cbxPayState.Name = "cbxPayState";
            this.cbxPayState.Size = new Size(0x58, 20);
            this.cbxPayState.TabIndex = 11;
            this.label11.Location = new Point(0x23a, 0x14f);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x57, 0x17);
            this.label11.TabIndex = 0x4e;
            this.label11.Text = "译文格式要求";
            this.label11.TextAlign = ContentAlignment.MiddleRight;
            this.lblPayState.Location = new Point(14, 0x237);
            this.lblPayState.Name = "lblPayState";
            this.lblPayState.Size = new Size(0x38, 0x17);
            this.lblPayState.TabIndex = 12;
            this.lblPayState.Text = "支付情况";
            this.lblPayState.TextAlign = ContentAlignment.MiddleRight;
            this.edtExStringD.Items.AddRange(new object[] { 
                "", "txt", "rtf", "doc", "docx", "xls", "xlsx", "ppt", "pptx", "html", 
                "pdf", "jpg", "cad"
             });
            this.edtExStringD.Location = new Point(0x29a, 0x134);
            this.edtExStringD.Name = "edtExStringD";
            this.edtExStringD.Size = new Size(0x92, 20);
            this.edtExStringD.TabIndex = 0x4d;
            this.btnMore.FlatStyle = FlatStyle.System;
            this.btnMore.Location = new Point(0x25f, 0x213);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new Size(80, 0x17);
            this.btnMore.TabIndex = 4;
            this.btnMore.Text = "更多...";
            this.btnMore.Click += new EventHandler(this.btnMore_Click);
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x2bb, 0x91);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0xa1, 12);
            this.label4.TabIndex = 0x47;
            this.label4.Text = "（选择订单所属的客户名称）";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            this.edtExStringE.Items.AddRange(new object[] { "", "网站", "出版物", "内参", "广宣", "投标文件", "其它（自定义）" });
            this.edtExStringE.Location = new Point(0x393, 0x136);
            this.edtExStringE.Name = "edtExStringE";
            this.edtExStringE.Size = new Size(0x79, 20);
            this.edtExStringE.TabIndex = 0x49;
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.edtMeetingLan);
            this.groupBox1.Controls.Add(this.btnCopyPrice);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.edtTotalPriceNew);
            this.groupBox1.Controls.Add(this.btnCalcTotalPrice);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.edtDays);
            this.groupBox1.Controls.Add(this.edtRemark);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.edtPlace);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbxPriceUnit);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.edtBeginDate);
            this.groupBox1.Controls.Add(this.lblRequirement);
            this.groupBox1.Controls.Add(this.edtRequirement);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lblCalcTotalPrice);
            this.groupBox1.Controls.Add(this.edtCalcTotalPrice);
            this.groupBox1.Controls.Add(this.lblPriceUnit);
            this.groupBox1.Controls.Add(this.lblPrice);
            this.groupBox1.Controls.Add(this.edtPrice);
            this.groupBox1.Controls.Add(this.lblWorkCountUnit);
            this.groupBox1.Controls.Add(this.lblBeginNote);
            this.groupBox1.Controls.Add(this.lblProBeginTime);
            this.groupBox1.Controls.Add(this.edtProBeginTime);
            this.groupBox1.Controls.Add(this.lblWorkCount);
            this.groupBox1.Controls.Add(this.edtCount);
            this.groupBox1.Controls.Add(this.lblSourceLan);
            this.groupBox1.Controls.Add(this.edtMeetingName);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.edtProEndTime);
            this.groupBox1.Controls.Add(this.edtProEndTime_);
            this.groupBox1.Controls.Add(this.lblPreEndTime);
            this.groupBox1.Controls.Add(this.cbxProType);
            this.groupBox1.Location = new Point(0x16, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x1e3, 0x191);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new EventHandler(this.groupBox1_Enter);
            this.btnCopyPrice.Location = new Point(0x106, 0x11d);
            this.btnCopyPrice.Name = "btnCopyPrice";
            this.btnCopyPrice.Size = new Size(0x1a, 0x17);
            this.btnCopyPrice.TabIndex = 0x63;
            this.btnCopyPrice.Text = "->";
            this.btnCopyPrice.Click += new EventHandler(this.btnCopyPrice_Click);
            this.label19.Location = new Point(290, 0x11d);
            this.label19.Name = "label19";
            this.label19.Size = new Size(0x37, 0x17);
            this.label19.TabIndex = 98;
            this.label19.Text = "实际金额";
            this.label19.TextAlign = ContentAlignment.MiddleRight;
            this.edtTotalPriceNew.BackColor = Color.White;
            this.edtTotalPriceNew.Location = new Point(350, 0x11f);
            this.edtTotalPriceNew.MaxLength = 20;
            this.edtTotalPriceNew.Name = "edtTotalPriceNew";
            this.edtTotalPriceNew.Size = new Size(0x51, 0x15);
            this.edtTotalPriceNew.TabIndex = 0x61;
            this.btnCalcTotalPrice.Location = new Point(192, 0x11d);
            this.btnCalcTotalPrice.Name = "btnCalcTotalPrice";
            this.btnCalcTotalPrice.Size = new Size(0x44, 0x17);
            this.btnCalcTotalPrice.TabIndex = 0x60;
            this.btnCalcTotalPrice.Text = "立即计算";
            this.btnCalcTotalPrice.Click += new EventHandler(this.btnCalcTotalPrice_Click);
            this.label15.AutoSize = true;
            this.label15.Location = new Point(0xc1, 250);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0xfb, 12);
            this.label15.TabIndex = 0x5f;
            this.label15.Text = "(天为单位，实际结算天数，半天可填写0.5天)";
            this.label15.TextAlign = ContentAlignment.MiddleRight;
            this.label18.Location = new Point(0x16, 0xf7);
            this.label18.Name = "label18";
            this.label18.Size = new Size(0x49, 0x17);
            this.label18.TabIndex = 0x5e;
            this.label18.Text = "天数";
            this.label18.TextAlign = ContentAlignment.MiddleRight;
            this.edtDays.Location = new Point(0x6a, 0xf6);
            this.edtDays.MaxLength = 10;
            this.edtDays.Name = "edtDays";
            this.edtDays.Size = new Size(0x51, 0x15);
            this.edtDays.TabIndex = 0x5d;
            this.edtDays.TextChanged += new EventHandler(this.edtDays_TextChanged);
            this.edtRemark.Location = new Point(0xdb, 0xb2);
            this.edtRemark.MaxLength = 0x3e8;
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.ScrollBars = ScrollBars.Vertical;
            this.edtRemark.Size = new Size(0xf4, 0x17);
            this.edtRemark.TabIndex = 13;
            this.edtRemark.Text = "译员备注（译员等级和数量）";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x145, 0x79);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x65, 12);
            this.label5.TabIndex = 0x5c;
            this.label5.Text = "（填写会议地点）";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            this.edtPlace.Location = new Point(0x6a, 0x74);
            this.edtPlace.MaxLength = 0xff;
            this.edtPlace.Name = "edtPlace";
            this.edtPlace.Size = new Size(0xd7, 0x15);
            this.edtPlace.TabIndex = 90;
            this.label1.Location = new Point(0x2b, 0x73);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x38, 0x17);
            this.label1.TabIndex = 0x5b;
            this.label1.Text = "会议地点";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            this.cbxPriceUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxPriceUnit.Items.AddRange(new object[] { "天", "半天" });
            this.cbxPriceUnit.Location = new Point(0x69, 0xd1);
            this.cbxPriceUnit.Name = "cbxPriceUnit";
            this.cbxPriceUnit.Size = new Size(0x8e, 20);
            this.cbxPriceUnit.TabIndex = 0x55;
            this.cbxPriceUnit.SelectedIndexChanged += new EventHandler(this.cbxPriceUnit_SelectedIndexChanged);
            this.label14.Location = new Point(5, 0xd0);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x58, 0x17);
            this.label14.TabIndex = 0x54;
            this.label14.Text = "结算单位";
            this.label14.TextAlign = ContentAlignment.MiddleRight;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x14a, 0x19);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x65, 12);
            this.label2.TabIndex = 70;
            this.label2.Text = "（填写会议名称）";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            this.edtBeginDate.Location = new Point(0x6a, 0x33);
            this.edtBeginDate.MaxLength = 20;
            this.edtBeginDate.Name = "edtBeginDate";
            this.edtBeginDate.Size = new Size(0xc3, 0x15);
            this.edtBeginDate.TabIndex = 0x43;
            this.lblRequirement.Location = new Point(0x12, 0x13f);
            this.lblRequirement.Name = "lblRequirement";
            this.lblRequirement.Size = new Size(0x4d, 0x26);
            this.lblRequirement.TabIndex = 0x2c;
            this.lblRequirement.Text = "其它要求\r\n或说明";
            this.lblRequirement.TextAlign = ContentAlignment.MiddleRight;
            this.edtRequirement.Location = new Point(0x6a, 0x142);
            this.edtRequirement.MaxLength = 0x3e8;
            this.edtRequirement.Multiline = true;
            this.edtRequirement.Name = "edtRequirement";
            this.edtRequirement.ScrollBars = ScrollBars.Vertical;
            this.edtRequirement.Size = new Size(0x15d, 0x3f);
            this.edtRequirement.TabIndex = 0x2b;
            this.edtRequirement.TextChanged += new EventHandler(this.edtRequirement_TextChanged);
            this.label7.AutoSize = true;
            this.label7.Location = new Point(0x1b0, 0x123);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x1d, 12);
            this.label7.TabIndex = 0x34;
            this.label7.Text = "(元)";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            this.lblCalcTotalPrice.Location = new Point(40, 0x11a);
            this.lblCalcTotalPrice.Name = "lblCalcTotalPrice";
            this.lblCalcTotalPrice.Size = new Size(0x37, 0x17);
            this.lblCalcTotalPrice.TabIndex = 0x33;
            this.lblCalcTotalPrice.Text = "费用小计";
            this.lblCalcTotalPrice.TextAlign = ContentAlignment.MiddleRight;
            this.edtCalcTotalPrice.BackColor = Color.White;
            this.edtCalcTotalPrice.Location = new Point(0x69, 0x11c);
            this.edtCalcTotalPrice.MaxLength = 20;
            this.edtCalcTotalPrice.Name = "edtCalcTotalPrice";
            this.edtCalcTotalPrice.ReadOnly = true;
            this.edtCalcTotalPrice.Size = new Size(0x51, 0x15);
            this.edtCalcTotalPrice.TabIndex = 50;
            this.edtCalcTotalPrice.TextChanged += new EventHandler(this.edtCalcTotalPrice_TextChanged);
            this.lblPriceUnit.AutoSize = true;
            this.lblPriceUnit.Location = new Point(0x18c, 0xd6);
            this.lblPriceUnit.Name = "lblPriceUnit";
            this.lblPriceUnit.Size = new Size(0x2f, 12);
            this.lblPriceUnit.TabIndex = 0x31;
            this.lblPriceUnit.Text = "(人/天)";
            this.lblPriceUnit.TextAlign = ContentAlignment.MiddleRight;
            this.lblPrice.Location = new Point(0x107, 0xd0);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new Size(0x37, 0x17);
            this.lblPrice.TabIndex = 0x30;
            this.lblPrice.Text = "单价";
            this.lblPrice.TextAlign = ContentAlignment.MiddleRight;
            this.edtPrice.Location = new Point(0x146, 210);
            this.edtPrice.MaxLength = 5;
            this.edtPrice.Name = "edtPrice";
            this.edtPrice.Size = new Size(0x43, 0x15);
            this.edtPrice.TabIndex = 0x2f;
            this.edtPrice.TextChanged += new EventHandler(this.edtPrice_TextChanged);
            this.lblWorkCountUnit.AutoSize = true;
            this.lblWorkCountUnit.Location = new Point(0xb5, 0xb4);
            this.lblWorkCountUnit.Name = "lblWorkCountUnit";
            this.lblWorkCountUnit.Size = new Size(0x1d, 12);
            this.lblWorkCountUnit.TabIndex = 40;
            this.lblWorkCountUnit.Text = "(人)";
            this.lblWorkCountUnit.TextAlign = ContentAlignment.MiddleRight;
            this.lblBeginNote.AutoSize = true;
            this.lblBeginNote.Location = new Point(0x14a, 0x38);
            this.lblBeginNote.Name = "lblBeginNote";
            this.lblBeginNote.Size = new Size(0x4d, 12);
            this.lblBeginNote.TabIndex = 0x26;
            this.lblBeginNote.Text = "（开始时间）";
            this.lblBeginNote.TextAlign = ContentAlignment.MiddleRight;
            this.lblProBeginTime.AutoSize = true;
            this.lblProBeginTime.Location = new Point(0x2f, 0x38);
            this.lblProBeginTime.Name = "lblProBeginTime";
            this.lblProBeginTime.Size = new Size(0x35, 12);
            this.lblProBeginTime.TabIndex = 0x23;
            this.lblProBeginTime.Text = "会议时间";
            this.lblProBeginTime.TextAlign = ContentAlignment.MiddleRight;
            this.edtProBeginTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtProBeginTime.Format = DateTimePickerFormat.Custom;
            this.edtProBeginTime.Location = new Point(0x12f, 0x33);
            this.edtProBeginTime.Name = "edtProBeginTime";
            this.edtProBeginTime.Size = new Size(0x15, 0x15);
            this.edtProBeginTime.TabIndex = 0x22;
            this.edtProBeginTime.Value = new DateTime(0x7d7, 11, 5, 0x16, 50, 0, 0);
            this.edtProBeginTime.ValueChanged += new EventHandler(this.edtProBeginTime_ValueChanged);
            this.lblWorkCount.Location = new Point(0x15, 0xb0);
            this.lblWorkCount.Name = "lblWorkCount";
            this.lblWorkCount.Size = new Size(0x49, 0x17);
            this.lblWorkCount.TabIndex = 0x1f;
            this.lblWorkCount.Text = "译员人数";
            this.lblWorkCount.TextAlign = ContentAlignment.MiddleRight;
            this.edtCount.Location = new Point(0x6b, 0xb1);
            this.edtCount.MaxLength = 10;
            this.edtCount.Name = "edtCount";
            this.edtCount.Size = new Size(0x45, 0x15);
            this.edtCount.TabIndex = 9;
            this.edtCount.TextChanged += new EventHandler(this.edtWorkCount_TextChanged);
            this.cbxSourceLan.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxSourceLan.Location = new Point(0x23c, 0x42);
            this.cbxSourceLan.Name = "cbxSourceLan";
            this.cbxSourceLan.Size = new Size(0x6e, 20);
            this.cbxSourceLan.TabIndex = 2;
            this.lblSourceLan.Location = new Point(40, 0x92);
            this.lblSourceLan.Name = "lblSourceLan";
            this.lblSourceLan.Size = new Size(0x38, 0x17);
            this.lblSourceLan.TabIndex = 10;
            this.lblSourceLan.Text = "语言";
            this.lblSourceLan.TextAlign = ContentAlignment.MiddleRight;
            this.edtMeetingName.Location = new Point(0x6a, 0x14);
            this.edtMeetingName.MaxLength = 50;
            this.edtMeetingName.Name = "edtMeetingName";
            this.edtMeetingName.Size = new Size(0xd6, 0x15);
            this.edtMeetingName.TabIndex = 1;
            this.lblName.Location = new Point(0x24, 0x15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(60, 0x17);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "会议";
            this.lblName.TextAlign = ContentAlignment.MiddleRight;
            this.edtProEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtProEndTime.Format = DateTimePickerFormat.Custom;
            this.edtProEndTime.Location = new Point(0x130, 0x53);
            this.edtProEndTime.Name = "edtProEndTime";
            this.edtProEndTime.Size = new Size(20, 0x15);
            this.edtProEndTime.TabIndex = 0x25;
            this.edtProEndTime.ValueChanged += new EventHandler(this.edtProEndTime_ValueChanged);
            this.edtProEndTime_.Location = new Point(0x6a, 0x53);
            this.edtProEndTime_.MaxLength = 20;
            this.edtProEndTime_.Name = "edtProEndTime_";
            this.edtProEndTime_.Size = new Size(0xc2, 0x15);
            this.edtProEndTime_.TabIndex = 0x42;
            this.lblPreEndTime.AutoSize = true;
            this.lblPreEndTime.Location = new Point(0x150, 0x57);
            this.lblPreEndTime.Name = "lblPreEndTime";
            this.lblPreEndTime.Size = new Size(0x41, 12);
            this.lblPreEndTime.TabIndex = 0x24;
            this.lblPreEndTime.Text = "(结束时间)";
            this.lblPreEndTime.TextAlign = ContentAlignment.MiddleRight;
            this.lblPreEndTime.Click += new EventHandler(this.lblPreEndTime_Click);
            this.lblTargetLan.Location = new Point(0x2ab, 0x41);
            this.lblTargetLan.Name = "lblTargetLan";
            this.lblTargetLan.Size = new Size(0x1b, 0x18);
            this.lblTargetLan.TabIndex = 8;
            this.lblTargetLan.Text = "-->";
            this.lblTargetLan.TextAlign = ContentAlignment.MiddleRight;
            this.cbxTargetLan.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxTargetLan.Location = new Point(0x2c8, 0x42);
            this.cbxTargetLan.Name = "cbxTargetLan";
            this.cbxTargetLan.Size = new Size(0x71, 20);
            this.cbxTargetLan.TabIndex = 6;
            this.cbxProType.Items.AddRange(new object[] { "", "同传口译", "交传口译", "陪同口译", "其它" });
            this.cbxProType.Location = new Point(0x171, 150);
            this.cbxProType.Name = "cbxProType";
            this.cbxProType.Size = new Size(0x5e, 20);
            this.cbxProType.TabIndex = 0x3b;
            this.label6.Location = new Point(0x353, 0x136);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x37, 0x17);
            this.label6.TabIndex = 0x48;
            this.label6.Text = "译文用途";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.Location = new Point(0x18f, 0x1af);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 0x17);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.edtExStringC.Items.AddRange(new object[] { 
                "", "txt", "rtf", "doc", "docx", "xls", "xlsx", "ppt", "pptx", "html", 
                "pdf", "jpg", "cad"
             });
            this.edtExStringC.Location = new Point(0x29a, 0x11a);
            this.edtExStringC.Name = "edtExStringC";
            this.edtExStringC.Size = new Size(0x93, 20);
            this.edtExStringC.TabIndex = 0x4b;
            this.lblDifficulty.Location = new Point(0x295, 0x150);
            this.lblDifficulty.Name = "lblDifficulty";
            this.lblDifficulty.Size = new Size(0x37, 0x17);
            this.lblDifficulty.TabIndex = 0x2e;
            this.lblDifficulty.Text = "项目难度";
            this.lblDifficulty.TextAlign = ContentAlignment.MiddleRight;
            this.lblDifficulty.Visible = false;
            this.btnOk.Location = new Point(0x11b, 0x1af);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x54, 0x17);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.pnlProjectManager.Controls.Add(this.cbxProjectManager);
            this.pnlProjectManager.Controls.Add(this.lblAddUser);
            this.pnlProjectManager.Controls.Add(this.label17);
            this.pnlProjectManager.Location = new Point(0x249, 0x1e7);
            this.pnlProjectManager.Name = "pnlProjectManager";
            this.pnlProjectManager.Size = new Size(0xda, 0x20);
            this.pnlProjectManager.TabIndex = 12;
            this.cbxProjectManager.BackColor = Color.White;
            this.cbxProjectManager.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxProjectManager.Location = new Point(0x62, 6);
            this.cbxProjectManager.Name = "cbxProjectManager";
            this.cbxProjectManager.Size = new Size(0x71, 20);
            this.cbxProjectManager.TabIndex = 12;
            this.lblAddUser.Location = new Point(1, 6);
            this.lblAddUser.Name = "lblAddUser";
            this.lblAddUser.Size = new Size(0x58, 0x17);
            this.lblAddUser.TabIndex = 11;
            this.lblAddUser.Text = "项目经理";
            this.lblAddUser.TextAlign = ContentAlignment.MiddleRight;
            this.label17.AutoSize = true;
            this.label17.Location = new Point(0x57, 11);
            this.label17.Name = "label17";
            this.label17.Size = new Size(0xf5, 12);
            this.label17.TabIndex = 0x59;
            this.label17.Text = "（注：如果不指定，订单将被传至项目总控）";
            this.label17.TextAlign = ContentAlignment.MiddleLeft;
            this.label8.Location = new Point(0x259, 0x11a);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x37, 0x17);
            this.label8.TabIndex = 0x4a;
            this.label8.Text = "原稿格式";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            this.edtDesc.Location = new Point(0x297, 0x103);
            this.edtDesc.MaxLength = 0xff;
            this.edtDesc.Name = "edtDesc";
            this.edtDesc.Size = new Size(0x158, 0x15);
            this.edtDesc.TabIndex = 5;
            this.lblDesc.Location = new Point(0x257, 0x103);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new Size(0x38, 0x17);
            this.lblDesc.TabIndex = 6;
            this.lblDesc.Text = "项目简述";
            this.lblDesc.TextAlign = ContentAlignment.MiddleRight;
            this.edtInfo.Location = new Point(0x297, 0x198);
            this.edtInfo.MaxLength = 500;
            this.edtInfo.Name = "edtInfo";
            this.edtInfo.Size = new Size(0x158, 0x15);
            this.edtInfo.TabIndex = 0x20;
            this.lblInfo.Location = new Point(0x258, 410);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(0x38, 15);
            this.lblInfo.TabIndex = 0x21;
            this.lblInfo.Text = "扩展信息";
            this.lblInfo.TextAlign = ContentAlignment.MiddleRight;
            this.edtDomain.Items.AddRange(new object[] { 
                "", "金融", "法律", "体育", "机械", "医疗", "生物", "医药", "化工", "IT", 
                "文化", "旅游", "农业", "副业", "能源", "矿产", "工程", "汽车", "新闻", "航空", 
                "其它（自定义）"
             });
            this.edtDomain.Location = new Point(0x393, 0x11a);
            this.edtDomain.Name = "edtDomain";
            this.edtDomain.Size = new Size(0x79, 20);
            this.edtDomain.TabIndex = 0x39;
            this.lblProType.Location = new Point(0x308, 0x4d);
            this.lblProType.Name = "lblProType";
            this.lblProType.Size = new Size(0x37, 0x17);
            this.lblProType.TabIndex = 0x3a;
            this.lblProType.Text = "服务类型";
            this.lblProType.TextAlign = ContentAlignment.MiddleRight;
            this.pnlCustomerManager.Controls.Add(this.cbxCustomerManager);
            this.pnlCustomerManager.Controls.Add(this.lblCustomerManager);
            this.pnlCustomerManager.Location = new Point(0x25a, 0x1c1);
            this.pnlCustomerManager.Name = "pnlCustomerManager";
            this.pnlCustomerManager.Size = new Size(0xb2, 0x20);
            this.pnlCustomerManager.TabIndex = 13;
            this.cbxCustomerManager.BackColor = Color.White;
            this.cbxCustomerManager.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxCustomerManager.Location = new Point(80, 7);
            this.cbxCustomerManager.Name = "cbxCustomerManager";
            this.cbxCustomerManager.Size = new Size(0x5d, 20);
            this.cbxCustomerManager.TabIndex = 12;
            this.lblCustomerManager.Location = new Point(3, 8);
            this.lblCustomerManager.Name = "lblCustomerManager";
            this.lblCustomerManager.Size = new Size(0x48, 0x17);
            this.lblCustomerManager.TabIndex = 11;
            this.lblCustomerManager.Text = "客户管理员";
            this.lblCustomerManager.TextAlign = ContentAlignment.MiddleRight;
            this.cbxCustomer.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxCustomer.Location = new Point(0x28c, 0x7a);
            this.cbxCustomer.Name = "cbxCustomer";
            this.cbxCustomer.Size = new Size(220, 20);
            this.cbxCustomer.TabIndex = 0x29;
            this.lblCustomer.Location = new Point(680, 100);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new Size(0x3f, 0x18);
            this.lblCustomer.TabIndex = 0x2a;
            this.lblCustomer.Text = "客户";
            this.lblCustomer.TextAlign = ContentAlignment.MiddleRight;
            this.lblCode.Location = new Point(650, 9);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new Size(0x36, 0x17);
            this.lblCode.TabIndex = 1;
            this.lblCode.Text = "编号";
            this.lblCode.TextAlign = ContentAlignment.MiddleRight;
            this.edtCode.BackColor = Color.White;
            this.edtCode.Location = new Point(710, 9);
            this.edtCode.MaxLength = 50;
            this.edtCode.Name = "edtCode";
            this.edtCode.ReadOnly = true;
            this.edtCode.Size = new Size(0xdd, 0x15);
            this.edtCode.TabIndex = 1;
            this.lblEndNote.AutoSize = true;
            this.lblEndNote.Location = new Point(0x331, 0xb0);
            this.lblEndNote.Name = "lblEndNote";
            this.lblEndNote.Size = new Size(0x89, 12);
            this.lblEndNote.TabIndex = 0x27;
            this.lblEndNote.Text = "（交稿时间、结束时间）";
            this.lblEndNote.TextAlign = ContentAlignment.MiddleRight;
            this.lblDomain.Location = new Point(850, 0x11b);
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Size = new Size(0x37, 0x17);
            this.lblDomain.TabIndex = 0x1c;
            this.lblDomain.Text = "专业领域";
            this.lblDomain.TextAlign = ContentAlignment.MiddleRight;
            this.label20.Location = new Point(0x144, 0x93);
            this.label20.Name = "label20";
            this.label20.Size = new Size(0x2d, 0x17);
            this.label20.TabIndex = 0x67;
            this.label20.Text = "类型";
            this.label20.TextAlign = ContentAlignment.MiddleRight;
            this.edtMeetingLan.Location = new Point(0x6c, 0x93);
            this.edtMeetingLan.MaxLength = 0xff;
            this.edtMeetingLan.Name = "edtMeetingLan";
            this.edtMeetingLan.Size = new Size(0xd5, 0x15);
            this.edtMeetingLan.TabIndex = 0x66;
            base.AutoScaleBaseSize = new Size(6, 14);
            this.ClientSize = new Size(0x212, 0x1d4);
            base.Controls.Add(this.pnlMain);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "frmAddMeeting";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "会议";
            base.Load += new EventHandler(this.frmAddProject_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlProjectManager.ResumeLayout(false);
            this.pnlProjectManager.PerformLayout();
            this.pnlCustomerManager.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void lblPreEndTime_Click(object sender, EventArgs e)
        {
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Carries the order that the dialog built for AddFinished.
        /// </summary>
        public class AddEventArgs : EventArgs
        {
            private model.Meeting _meeting;

            public AddEventArgs(model.Meeting meeting)
            {
                this._meeting = meeting;
            }

            public model.Meeting meeting
            {
                get
                {
                    return this._meeting;
                }
            }
        }

        public delegate void AddHandle(object sender, frmAddMeeting.AddEventArgs e);

        /// <summary>
        /// Carries the edited order for ModifyFinished. When editing, this is the same instance
        /// that was assigned to obj.
        /// </summary>
        public class ModifyEventArgs : EventArgs
        {
            private model.Meeting _meeting;

            public ModifyEventArgs(model.Meeting meeting)
            {
                this._meeting = meeting;
            }

            public model.Meeting meeting
            {
                get
                {
                    return this._meeting;
                }
            }
        }

        public delegate void ModifyHandle(object sender, frmAddMeeting.ModifyEventArgs e);
    }
}
