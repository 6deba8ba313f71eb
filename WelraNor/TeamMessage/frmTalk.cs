using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;
using System.Threading;

using model;
using NetEngine;
using TransServer;

namespace WelraNor.TeamMessage {
	/// <summary>
	/// Talk window for one user or a comma-separated group in XUserName. It shows and logs
	/// messages, sends text with a font and colour tag, and starts transfers for single-user talks
	/// only.
	/// </summary>
	public class frmTalk : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuItem pmiCtrlEnter;
		private System.Windows.Forms.MenuItem spmiEnter;
		private System.Windows.Forms.MenuItem pmiEnter;
		private System.Windows.Forms.ContextMenu pmSetup;
		private System.Windows.Forms.Timer timerNoteNewMsg;
		private System.Windows.Forms.ContextMenu pmMsgBox;
		private System.Windows.Forms.MenuItem pmiSelAll;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem pmiCopyToClb;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem pmiTransFile;
		private System.Windows.Forms.MenuItem pmiTopTransFile;
		private System.Windows.Forms.ContextMenu pmTop;
		private System.Windows.Forms.ContextMenu pmBoxSend;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.MenuItem pmiSendCopy;
		private System.Windows.Forms.MenuItem pmiSendPaste;
		private System.Windows.Forms.MenuItem pmiSentCut;
		private System.Windows.Forms.MenuItem pmiSendSelAll;
		private System.Windows.Forms.MenuItem pmiSendUndo;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Panel pnlLeft;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Panel pnlMid;
		private System.Windows.Forms.PictureBox picLeftMain;
		private System.Windows.Forms.Panel pnlBodyleft;
		private System.Windows.Forms.Panel pnlBodyMain;
		private System.Windows.Forms.Panel pnlBody;
		private System.Windows.Forms.Panel pnlMsgTop;
		private System.Windows.Forms.RichTextBox boxMsgs;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.RichTextBox boxSend;
		private System.Windows.Forms.Panel pnlSend;
		private System.Windows.Forms.Panel pnlSend2;
		private System.Windows.Forms.PictureBox picSetup;
		private MyXPButton.MyXPButton btnSend;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label lblSendMsgCutKey;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlTopRight;
		private System.Windows.Forms.Label lblSetXUser;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.CheckBox chbxCloseFormAfterSendMsg;
		private System.Windows.Forms.PictureBox picSwitch;
		private System.Windows.Forms.PictureBox imgSend1;
		private System.Windows.Forms.PictureBox imgSend2;
		private System.Windows.Forms.PictureBox picMessageHistory;
		private System.Windows.Forms.PictureBox picSendImage;
		private System.Windows.Forms.PictureBox picTransFile;
		private System.Windows.Forms.PictureBox picColor;
		private System.Windows.Forms.PictureBox picFont;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.FontDialog fontDialog1;
		//--------------------------------------
		public int WM_SETNEWMESSAGE = 0x401;						//处理新消息的通知消息
		//--------------------------------------
		public frmTeamMessage ParrentForm = null;					//父窗口
		public model.Message NewMessage = null;						//新消息
        public frmMessageHistoryLetter MessageHistoryForm = new frmMessageHistoryLetter();
		public bool IsSentMsgByEnter = Global.IsSentMsgByEnter;		//Enter键发送
		public bool IsHasNewMessage = true;							//是否有新消息
		//--------------------------------------
        public Color FontColor = Color.Black;
        public float FontSize = 9.0f;
        public string FontName = "";
        public bool IsFontChanged = false;
        //--------------------------------------
        public string XUserName {
			get {
				return _xUserName;
			}
			set {
				SetXUserName(value);
			}
		}
		private string _xUserName = "";

	#region 系统窗体生成代码 
		public frmTalk() {
			// Windows 窗体设计器支持所必需的
			InitializeComponent();
		}


		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTalk));
			this.pmMsgBox = new System.Windows.Forms.ContextMenu();
			this.pmiSelAll = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.pmiCopyToClb = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.pmiTransFile = new System.Windows.Forms.MenuItem();
			this.pmBoxSend = new System.Windows.Forms.ContextMenu();
			this.pmiSendUndo = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.pmiSentCut = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.pmiSendCopy = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.pmiSendPaste = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.pmiSendSelAll = new System.Windows.Forms.MenuItem();
			this.pmSetup = new System.Windows.Forms.ContextMenu();
			this.pmiCtrlEnter = new System.Windows.Forms.MenuItem();
			this.spmiEnter = new System.Windows.Forms.MenuItem();
			this.pmiEnter = new System.Windows.Forms.MenuItem();
			this.pmTop = new System.Windows.Forms.ContextMenu();
			this.pmiTopTransFile = new System.Windows.Forms.MenuItem();
			this.timerNoteNewMsg = new System.Windows.Forms.Timer(this.components);
			this.pnlMain = new System.Windows.Forms.Panel();
			this.pnlMid = new System.Windows.Forms.Panel();
			this.pnlBodyMain = new System.Windows.Forms.Panel();
			this.pnlBody = new System.Windows.Forms.Panel();
			this.pnlMsgTop = new System.Windows.Forms.Panel();
			this.boxMsgs = new System.Windows.Forms.RichTextBox();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panel4 = new System.Windows.Forms.Panel();
			this.boxSend = new System.Windows.Forms.RichTextBox();
			this.pnlSend = new System.Windows.Forms.Panel();
			this.pnlSend2 = new System.Windows.Forms.Panel();
			this.picSetup = new System.Windows.Forms.PictureBox();
			this.btnSend = new MyXPButton.MyXPButton();
			this.panel5 = new System.Windows.Forms.Panel();
			this.picMessageHistory = new System.Windows.Forms.PictureBox();
			this.picSendImage = new System.Windows.Forms.PictureBox();
			this.picTransFile = new System.Windows.Forms.PictureBox();
			this.picColor = new System.Windows.Forms.PictureBox();
			this.picFont = new System.Windows.Forms.PictureBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.imgSend2 = new System.Windows.Forms.PictureBox();
			this.imgSend1 = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.chbxCloseFormAfterSendMsg = new System.Windows.Forms.CheckBox();
			this.lblSendMsgCutKey = new System.Windows.Forms.Label();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlTopRight = new System.Windows.Forms.Panel();
			this.lblSetXUser = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblName = new System.Windows.Forms.Label();
			this.pnlBodyleft = new System.Windows.Forms.Panel();
			this.picSwitch = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.pnlLeft = new System.Windows.Forms.Panel();
			this.picLeftMain = new System.Windows.Forms.PictureBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.pnlMain.SuspendLayout();
			this.pnlMid.SuspendLayout();
			this.pnlBodyMain.SuspendLayout();
			this.pnlBody.SuspendLayout();
			this.pnlMsgTop.SuspendLayout();
			this.panel4.SuspendLayout();
			this.pnlSend.SuspendLayout();
			this.pnlSend2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSetup)).BeginInit();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picMessageHistory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picSendImage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picTransFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picFont)).BeginInit();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgSend2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgSend1)).BeginInit();
			this.panel1.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.pnlTopRight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.pnlBodyleft.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSwitch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.pnlLeft.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picLeftMain)).BeginInit();
			this.SuspendLayout();
			// 
			// pmMsgBox
			// 
			this.pmMsgBox.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.pmiSelAll,
				this.menuItem2,
				this.pmiCopyToClb,
				this.menuItem4,
				this.pmiTransFile});
			this.pmMsgBox.Popup += new System.EventHandler(this.pmMsgBox_Popup);
			// 
			// pmiSelAll
			// 
			this.pmiSelAll.Index = 0;
			this.pmiSelAll.Text = "全选";
			this.pmiSelAll.Click += new System.EventHandler(this.pmiSelAll_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 1;
			this.menuItem2.Text = "-";
			// 
			// pmiCopyToClb
			// 
			this.pmiCopyToClb.Index = 2;
			this.pmiCopyToClb.Text = "复制";
			this.pmiCopyToClb.Click += new System.EventHandler(this.pmiCopyToClb_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 3;
			this.menuItem4.Text = "-";
			// 
			// pmiTransFile
			// 
			this.pmiTransFile.Index = 4;
			this.pmiTransFile.Text = "传输文件...";
			this.pmiTransFile.Click += new System.EventHandler(this.pmiTransFile_Click);
			// 
			// pmBoxSend
			// 
			this.pmBoxSend.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.pmiSendUndo,
				this.menuItem5,
				this.pmiSentCut,
				this.menuItem3,
				this.pmiSendCopy,
				this.menuItem6,
				this.pmiSendPaste,
				this.menuItem10,
				this.pmiSendSelAll});
			this.pmBoxSend.Popup += new System.EventHandler(this.pmBoxSend_Popup);
			// 
			// pmiSendUndo
			// 
			this.pmiSendUndo.Index = 0;
			this.pmiSendUndo.Text = "撤消";
			this.pmiSendUndo.Visible = false;
			this.pmiSendUndo.Click += new System.EventHandler(this.pmiSendUndo_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 1;
			this.menuItem5.Text = "-";
			this.menuItem5.Visible = false;
			// 
			// pmiSentCut
			// 
			this.pmiSentCut.Index = 2;
			this.pmiSentCut.Text = "剪切";
			this.pmiSentCut.Click += new System.EventHandler(this.pmiSentCut_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 3;
			this.menuItem3.Text = "-";
			// 
			// pmiSendCopy
			// 
			this.pmiSendCopy.Index = 4;
			this.pmiSendCopy.Text = "复制";
			this.pmiSendCopy.Click += new System.EventHandler(this.pmiSendCopy_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 5;
			this.menuItem6.Text = "-";
			// 
			// pmiSendPaste
			// 
			this.pmiSendPaste.Index = 6;
			this.pmiSendPaste.Text = "粘贴";
			this.pmiSendPaste.Click += new System.EventHandler(this.pmiSendPaste_Click);
			// 
			// menuItem10
			// 
			this.menuItem10.Index = 7;
			this.menuItem10.Text = "-";
			// 
			// pmiSendSelAll
			// 
			this.pmiSendSelAll.Index = 8;
			this.pmiSendSelAll.Text = "全选";
			this.pmiSendSelAll.Click += new System.EventHandler(this.pmiSendSelAll_Click);
			// 
			// pmSetup
			// 
			this.pmSetup.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.pmiCtrlEnter,
				this.spmiEnter,
				this.pmiEnter});
			this.pmSetup.Popup += new System.EventHandler(this.pmSetup_Popup);
			// 
			// pmiCtrlEnter
			// 
			this.pmiCtrlEnter.Index = 0;
			this.pmiCtrlEnter.Text = "Ctrl+Enter发送消息";
			this.pmiCtrlEnter.Click += new System.EventHandler(this.pmiCtrlEnter_Click);
			// 
			// spmiEnter
			// 
			this.spmiEnter.Index = 1;
			this.spmiEnter.Text = "-";
			// 
			// pmiEnter
			// 
			this.pmiEnter.Index = 2;
			this.pmiEnter.Text = "Enter键发送消息";
			this.pmiEnter.Click += new System.EventHandler(this.pmiEnter_Click);
			// 
			// pmTop
			// 
			this.pmTop.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.pmiTopTransFile});
			this.pmTop.Popup += new System.EventHandler(this.pmTop_Popup);
			// 
			// pmiTopTransFile
			// 
			this.pmiTopTransFile.Index = 0;
			this.pmiTopTransFile.Text = "发送文件...";
			this.pmiTopTransFile.Click += new System.EventHandler(this.pmiTopTransFile_Click);
			// 
			// timerNoteNewMsg
			// 
			this.timerNoteNewMsg.Enabled = true;
			this.timerNoteNewMsg.Interval = 4000;
			this.timerNoteNewMsg.Tick += new System.EventHandler(this.timerNoteNewMsg_Tick);
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.pnlMid);
			this.pnlMain.Controls.Add(this.pnlRight);
			this.pnlMain.Controls.Add(this.pnlLeft);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(540, 386);
			this.pnlMain.TabIndex = 2;
			// 
			// pnlMid
			// 
			this.pnlMid.Controls.Add(this.pnlBodyMain);
			this.pnlMid.Controls.Add(this.pnlBodyleft);
			this.pnlMid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMid.Location = new System.Drawing.Point(120, 0);
			this.pnlMid.Name = "pnlMid";
			this.pnlMid.Size = new System.Drawing.Size(418, 386);
			this.pnlMid.TabIndex = 5;
			// 
			// pnlBodyMain
			// 
			this.pnlBodyMain.Controls.Add(this.pnlBody);
			this.pnlBodyMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlBodyMain.Location = new System.Drawing.Point(16, 0);
			this.pnlBodyMain.Name = "pnlBodyMain";
			this.pnlBodyMain.Size = new System.Drawing.Size(402, 386);
			this.pnlBodyMain.TabIndex = 5;
			// 
			// pnlBody
			// 
			this.pnlBody.Controls.Add(this.pnlMsgTop);
			this.pnlBody.Controls.Add(this.splitter1);
			this.pnlBody.Controls.Add(this.panel4);
			this.pnlBody.Controls.Add(this.panel3);
			this.pnlBody.Controls.Add(this.pnlTop);
			this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlBody.Location = new System.Drawing.Point(0, 0);
			this.pnlBody.Name = "pnlBody";
			this.pnlBody.Size = new System.Drawing.Size(402, 386);
			this.pnlBody.TabIndex = 4;
			// 
			// pnlMsgTop
			// 
			this.pnlMsgTop.Controls.Add(this.boxMsgs);
			this.pnlMsgTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMsgTop.Location = new System.Drawing.Point(0, 48);
			this.pnlMsgTop.Name = "pnlMsgTop";
			this.pnlMsgTop.Size = new System.Drawing.Size(402, 199);
			this.pnlMsgTop.TabIndex = 4;
			// 
			// boxMsgs
			// 
			this.boxMsgs.BackColor = System.Drawing.Color.White;
			this.boxMsgs.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.boxMsgs.ContextMenu = this.pmMsgBox;
			this.boxMsgs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.boxMsgs.Location = new System.Drawing.Point(0, 0);
			this.boxMsgs.Name = "boxMsgs";
			this.boxMsgs.ReadOnly = true;
			this.boxMsgs.Size = new System.Drawing.Size(402, 199);
			this.boxMsgs.TabIndex = 0;
			this.boxMsgs.Text = "";
			this.boxMsgs.TextChanged += new System.EventHandler(this.boxMsgs_TextChanged);
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter1.Location = new System.Drawing.Point(0, 247);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(402, 3);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.White;
			this.panel4.Controls.Add(this.boxSend);
			this.panel4.Controls.Add(this.pnlSend);
			this.panel4.Controls.Add(this.panel5);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel4.Location = new System.Drawing.Point(0, 250);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(402, 88);
			this.panel4.TabIndex = 0;
			// 
			// boxSend
			// 
			this.boxSend.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.boxSend.ContextMenu = this.pmBoxSend;
			this.boxSend.Dock = System.Windows.Forms.DockStyle.Fill;
			this.boxSend.Location = new System.Drawing.Point(0, 24);
			this.boxSend.MaxLength = 2048;
			this.boxSend.Name = "boxSend";
			this.boxSend.Size = new System.Drawing.Size(298, 64);
			this.boxSend.TabIndex = 0;
			this.boxSend.Text = "";
			// 
			// pnlSend
			// 
			this.pnlSend.Controls.Add(this.pnlSend2);
			this.pnlSend.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlSend.Location = new System.Drawing.Point(298, 24);
			this.pnlSend.Name = "pnlSend";
			this.pnlSend.Size = new System.Drawing.Size(104, 64);
			this.pnlSend.TabIndex = 1;
			// 
			// pnlSend2
			// 
			this.pnlSend2.Controls.Add(this.picSetup);
			this.pnlSend2.Controls.Add(this.btnSend);
			this.pnlSend2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSend2.Location = new System.Drawing.Point(0, 0);
			this.pnlSend2.Name = "pnlSend2";
			this.pnlSend2.Size = new System.Drawing.Size(104, 64);
			this.pnlSend2.TabIndex = 0;
			// 
			// picSetup
			// 
			this.picSetup.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picSetup.Image = ((System.Drawing.Image)(resources.GetObject("picSetup.Image")));
			this.picSetup.Location = new System.Drawing.Point(87, 16);
			this.picSetup.Name = "picSetup";
			this.picSetup.Size = new System.Drawing.Size(8, 34);
			this.picSetup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picSetup.TabIndex = 3;
			this.picSetup.TabStop = false;
			this.toolTip1.SetToolTip(this.picSetup, "设置发送快捷键");
			this.picSetup.Click += new System.EventHandler(this.btnSetup_Click);
			// 
			// btnSend
			// 
			this.btnSend.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.btnSend.BtnShape = MyXPButton.emunType.BtnShape.Rectangle;
			this.btnSend.BtnStyle = MyXPButton.emunType.XPStyle.Default;
			this.btnSend.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnSend.Image = ((System.Drawing.Image)(resources.GetObject("btnSend.Image")));
			this.btnSend.Location = new System.Drawing.Point(7, 5);
			this.btnSend.Name = "btnSend";
			this.btnSend.Size = new System.Drawing.Size(73, 51);
			this.btnSend.TabIndex = 2;
			this.btnSend.Text = "发送";
			this.toolTip1.SetToolTip(this.btnSend, "发送消息");
			this.btnSend.MouseLeave += new System.EventHandler(this.btnSend_MouseLeave);
			this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
			this.btnSend.MouseHover += new System.EventHandler(this.btnSend_MouseHover);
			// 
			// panel5
			// 
			this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
			this.panel5.Controls.Add(this.picMessageHistory);
			this.panel5.Controls.Add(this.picSendImage);
			this.panel5.Controls.Add(this.picTransFile);
			this.panel5.Controls.Add(this.picColor);
			this.panel5.Controls.Add(this.picFont);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Location = new System.Drawing.Point(0, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(402, 24);
			this.panel5.TabIndex = 0;
			// 
			// picMessageHistory
			// 
			this.picMessageHistory.BackColor = System.Drawing.Color.Transparent;
			this.picMessageHistory.Image = ((System.Drawing.Image)(resources.GetObject("picMessageHistory.Image")));
			this.picMessageHistory.Location = new System.Drawing.Point(194, 4);
			this.picMessageHistory.Name = "picMessageHistory";
			this.picMessageHistory.Size = new System.Drawing.Size(78, 16);
			this.picMessageHistory.TabIndex = 5;
			this.picMessageHistory.TabStop = false;
			this.toolTip1.SetToolTip(this.picMessageHistory, "查看消息历史记录");
			this.picMessageHistory.Click += new System.EventHandler(this.picMessageHistory_Click);
			// 
			// picSendImage
			// 
			this.picSendImage.BackColor = System.Drawing.Color.Transparent;
			this.picSendImage.Image = ((System.Drawing.Image)(resources.GetObject("picSendImage.Image")));
			this.picSendImage.Location = new System.Drawing.Point(84, 4);
			this.picSendImage.Name = "picSendImage";
			this.picSendImage.Size = new System.Drawing.Size(28, 40);
			this.picSendImage.TabIndex = 4;
			this.picSendImage.TabStop = false;
			this.toolTip1.SetToolTip(this.picSendImage, "发送图片");
			this.picSendImage.Click += new System.EventHandler(this.picSendImage_Click);
			// 
			// picTransFile
			// 
			this.picTransFile.BackColor = System.Drawing.Color.Transparent;
			this.picTransFile.Image = ((System.Drawing.Image)(resources.GetObject("picTransFile.Image")));
			this.picTransFile.Location = new System.Drawing.Point(125, 1);
			this.picTransFile.Name = "picTransFile";
			this.picTransFile.Size = new System.Drawing.Size(51, 40);
			this.picTransFile.TabIndex = 3;
			this.picTransFile.TabStop = false;
			this.toolTip1.SetToolTip(this.picTransFile, "传输文件");
			this.picTransFile.Click += new System.EventHandler(this.picTransFile_Click);
			// 
			// picColor
			// 
			this.picColor.BackColor = System.Drawing.Color.Transparent;
			this.picColor.Image = ((System.Drawing.Image)(resources.GetObject("picColor.Image")));
			this.picColor.Location = new System.Drawing.Point(44, 4);
			this.picColor.Name = "picColor";
			this.picColor.Size = new System.Drawing.Size(28, 40);
			this.picColor.TabIndex = 2;
			this.picColor.TabStop = false;
			this.toolTip1.SetToolTip(this.picColor, "消息颜色");
			this.picColor.Click += new System.EventHandler(this.picColor_Click);
			// 
			// picFont
			// 
			this.picFont.BackColor = System.Drawing.Color.Transparent;
			this.picFont.Image = ((System.Drawing.Image)(resources.GetObject("picFont.Image")));
			this.picFont.Location = new System.Drawing.Point(6, 3);
			this.picFont.Name = "picFont";
			this.picFont.Size = new System.Drawing.Size(26, 40);
			this.picFont.TabIndex = 1;
			this.picFont.TabStop = false;
			this.toolTip1.SetToolTip(this.picFont, "消息字体");
			this.picFont.Click += new System.EventHandler(this.picFont_Click);
			// 
			// panel3
			// 
			this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
			this.panel3.Controls.Add(this.imgSend2);
			this.panel3.Controls.Add(this.imgSend1);
			this.panel3.Controls.Add(this.panel1);
			this.panel3.Controls.Add(this.lblSendMsgCutKey);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(0, 338);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(402, 48);
			this.panel3.TabIndex = 1;
			// 
			// imgSend2
			// 
			this.imgSend2.Image = ((System.Drawing.Image)(resources.GetObject("imgSend2.Image")));
			this.imgSend2.Location = new System.Drawing.Point(248, 8);
			this.imgSend2.Name = "imgSend2";
			this.imgSend2.Size = new System.Drawing.Size(32, 24);
			this.imgSend2.TabIndex = 11;
			this.imgSend2.TabStop = false;
			this.imgSend2.Visible = false;
			// 
			// imgSend1
			// 
			this.imgSend1.Image = ((System.Drawing.Image)(resources.GetObject("imgSend1.Image")));
			this.imgSend1.Location = new System.Drawing.Point(210, 8);
			this.imgSend1.Name = "imgSend1";
			this.imgSend1.Size = new System.Drawing.Size(30, 24);
			this.imgSend1.TabIndex = 10;
			this.imgSend1.TabStop = false;
			this.imgSend1.Visible = false;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.chbxCloseFormAfterSendMsg);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel1.Location = new System.Drawing.Point(290, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(112, 48);
			this.panel1.TabIndex = 9;
			// 
			// chbxCloseFormAfterSendMsg
			// 
			this.chbxCloseFormAfterSendMsg.BackColor = System.Drawing.Color.Transparent;
			this.chbxCloseFormAfterSendMsg.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.chbxCloseFormAfterSendMsg.Location = new System.Drawing.Point(18, 8);
			this.chbxCloseFormAfterSendMsg.Name = "chbxCloseFormAfterSendMsg";
			this.chbxCloseFormAfterSendMsg.Size = new System.Drawing.Size(95, 24);
			this.chbxCloseFormAfterSendMsg.TabIndex = 9;
			this.chbxCloseFormAfterSendMsg.Text = "发送后关闭";
			this.chbxCloseFormAfterSendMsg.UseVisualStyleBackColor = false;
			this.chbxCloseFormAfterSendMsg.CheckedChanged += new System.EventHandler(this.chbxCloseFormAfterSendMsg_CheckedChanged);
			// 
			// lblSendMsgCutKey
			// 
			this.lblSendMsgCutKey.AutoSize = true;
			this.lblSendMsgCutKey.BackColor = System.Drawing.Color.Transparent;
			this.lblSendMsgCutKey.ContextMenu = this.pmSetup;
			this.lblSendMsgCutKey.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblSendMsgCutKey.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblSendMsgCutKey.Location = new System.Drawing.Point(28, 9);
			this.lblSendMsgCutKey.Name = "lblSendMsgCutKey";
			this.lblSendMsgCutKey.Size = new System.Drawing.Size(133, 14);
			this.lblSendMsgCutKey.TabIndex = 7;
			this.lblSendMsgCutKey.Text = "Ctrl+Enter发送消息";
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.pnlTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTop.BackgroundImage")));
			this.pnlTop.Controls.Add(this.pnlTopRight);
			this.pnlTop.Controls.Add(this.pictureBox1);
			this.pnlTop.Controls.Add(this.lblName);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(402, 48);
			this.pnlTop.TabIndex = 3;
			// 
			// pnlTopRight
			// 
			this.pnlTopRight.BackColor = System.Drawing.Color.Transparent;
			this.pnlTopRight.Controls.Add(this.lblSetXUser);
			this.pnlTopRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlTopRight.Location = new System.Drawing.Point(290, 0);
			this.pnlTopRight.Name = "pnlTopRight";
			this.pnlTopRight.Size = new System.Drawing.Size(112, 48);
			this.pnlTopRight.TabIndex = 2;
			// 
			// lblSetXUser
			// 
			this.lblSetXUser.AutoSize = true;
			this.lblSetXUser.BackColor = System.Drawing.Color.Transparent;
			this.lblSetXUser.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblSetXUser.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblSetXUser.Location = new System.Drawing.Point(18, 26);
			this.lblSetXUser.Name = "lblSetXUser";
			this.lblSetXUser.Size = new System.Drawing.Size(77, 12);
			this.lblSetXUser.TabIndex = 4;
			this.lblSetXUser.Text = "设置多人对话";
			this.toolTip1.SetToolTip(this.lblSetXUser, "设置多人对话成员");
			this.lblSetXUser.Click += new System.EventHandler(this.btnAddUser_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(8, 20);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(16, 16);
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.BackColor = System.Drawing.Color.Transparent;
			this.lblName.ContextMenu = this.pmTop;
			this.lblName.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblName.Location = new System.Drawing.Point(34, 25);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(137, 12);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "对话对象 王小明 (在线)";
			// 
			// pnlBodyleft
			// 
			this.pnlBodyleft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBodyleft.BackgroundImage")));
			this.pnlBodyleft.Controls.Add(this.picSwitch);
			this.pnlBodyleft.Controls.Add(this.pictureBox3);
			this.pnlBodyleft.Controls.Add(this.pictureBox2);
			this.pnlBodyleft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlBodyleft.Location = new System.Drawing.Point(0, 0);
			this.pnlBodyleft.Name = "pnlBodyleft";
			this.pnlBodyleft.Size = new System.Drawing.Size(16, 386);
			this.pnlBodyleft.TabIndex = 4;
			// 
			// picSwitch
			// 
			this.picSwitch.BackColor = System.Drawing.Color.Transparent;
			this.picSwitch.Image = ((System.Drawing.Image)(resources.GetObject("picSwitch.Image")));
			this.picSwitch.Location = new System.Drawing.Point(0, 120);
			this.picSwitch.Name = "picSwitch";
			this.picSwitch.Size = new System.Drawing.Size(8, 48);
			this.picSwitch.TabIndex = 4;
			this.picSwitch.TabStop = false;
			this.picSwitch.Click += new System.EventHandler(this.picSwitch_Click);
			// 
			// pictureBox3
			// 
			this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(0, 338);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(16, 48);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox3.TabIndex = 3;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(0, 0);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(16, 48);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 2;
			this.pictureBox2.TabStop = false;
			// 
			// pnlRight
			// 
			this.pnlRight.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.pnlRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlRight.BackgroundImage")));
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(538, 0);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(2, 386);
			this.pnlRight.TabIndex = 4;
			// 
			// pnlLeft
			// 
			this.pnlLeft.Controls.Add(this.picLeftMain);
			this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlLeft.Location = new System.Drawing.Point(0, 0);
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(120, 386);
			this.pnlLeft.TabIndex = 3;
			// 
			// picLeftMain
			// 
			this.picLeftMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picLeftMain.Image = ((System.Drawing.Image)(resources.GetObject("picLeftMain.Image")));
			this.picLeftMain.Location = new System.Drawing.Point(0, 0);
			this.picLeftMain.Name = "picLeftMain";
			this.picLeftMain.Size = new System.Drawing.Size(120, 386);
			this.picLeftMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picLeftMain.TabIndex = 0;
			this.picLeftMain.TabStop = false;
			// 
			// fontDialog1
			// 
			this.fontDialog1.AllowSimulations = false;
			this.fontDialog1.AllowVectorFonts = false;
			this.fontDialog1.AllowVerticalFonts = false;
			this.fontDialog1.FontMustExist = true;
			this.fontDialog1.MaxSize = 20;
			this.fontDialog1.MinSize = 8;
			this.fontDialog1.ScriptsOnly = true;
			// 
			// frmTalk
			// 
			this.AllowDrop = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(540, 386);
			this.Controls.Add(this.pnlMain);
			this.KeyPreview = true;
			this.Name = "frmTalk";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "对话中";
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.frmTalk_DragDrop);
			this.SizeChanged += new System.EventHandler(this.frmTalk_SizeChanged);
			this.Closed += new System.EventHandler(this.frmTalk_Closed);
			this.Activated += new System.EventHandler(this.frmTalk_Activated);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.frmTalk_DragEnter);
			this.LocationChanged += new System.EventHandler(this.frmTalk_LocationChanged);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTalk_KeyDown);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmTalk_MouseDown);
			this.Load += new System.EventHandler(this.frmMessage_Load);
			this.pnlMain.ResumeLayout(false);
			this.pnlMid.ResumeLayout(false);
			this.pnlBodyMain.ResumeLayout(false);
			this.pnlBody.ResumeLayout(false);
			this.pnlMsgTop.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.pnlSend.ResumeLayout(false);
			this.pnlSend2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picSetup)).EndInit();
			this.panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picMessageHistory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picSendImage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picTransFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picFont)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgSend2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgSend1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlTopRight.ResumeLayout(false);
			this.pnlTopRight.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.pnlBodyleft.ResumeLayout(false);
			this.pnlBodyleft.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picSwitch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.pnlLeft.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picLeftMain)).EndInit();
			this.ResumeLayout(false);
		}
	#endregion
		/// <summary>
		/// 处理消息
		/// </summary>
		/// <param name="m"></param>
		[System.Security.Permissions.PermissionSet (System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
		protected override void WndProc(ref System.Windows.Forms.Message m) {
			try {
				// 0x401 is WM_USER + 1. The sender sets NewMessage and then posts this message, so
				// the message is logged and shown on the UI thread. base.WndProc always runs,
				// because any exception here is swallowed.
				if (m.Msg == WM_SETNEWMESSAGE) {
					if (NewMessage != null) {
						this.SetMessage(NewMessage, true);
					}
				} 
			} catch {
			}

			base.WndProc(ref m);
		}
		/// <summary>
		/// 载入窗口事件
		/// </summary>
		private void frmMessage_Load(object sender, System.EventArgs e) {
			//------------------------------------
			this.boxSend.ForeColor = Global.SendMsgFontColor;
			//------------------------------------
			try {
				// An invalid size or name throws here. The designer font is then kept.
				Font font = new Font(Global.SendMsgFontName, Global.SendMsgFontSize);
				if (font != null) {
					boxSend.Font = font;
				}
			} catch {
			}
			//------------------------------------
			MessageHistoryForm.IsCanClose = false;
			MessageHistoryForm.ShowInTaskbar = false;
			//------------------------------------
			this.chbxCloseFormAfterSendMsg.Checked = Global.IsCloseFormAfterSentMsg;
			boxSend.Focus();
			// Replaces the 2048 set in the designer.
			boxSend.MaxLength = Global.MessageMaxWord;
			FreshSendMsgCutKey();
			//------------------------------------
		}

		public void FreshSendMsgCutKey() {
			// This form keeps its own copy of the shortcut setting. Changing
			// Global.IsSentMsgByEnter affects another open talk form only after its
			// FreshSendMsgCutKey runs.
			IsSentMsgByEnter = Global.IsSentMsgByEnter;
			if (IsSentMsgByEnter) {
				this.lblSendMsgCutKey.Text = "Enter键发送消息";
			} else {
				this.lblSendMsgCutKey.Text = "Ctrl+Enter发送消息";
			}
		}

		/// <summary>
		/// 设置交谈人
		/// </summary>
		public void SetXUserName(string xUserName) {
			
			// Trim throws on null. After trimming, a list that splits into more than one part
			// counts as a group talk. For example, "a, b" gives {"a", " b"}, and "a," gives {"a",
			// ""}; both are treated as groups.
			xUserName = xUserName.Trim();
			_xUserName = xUserName;
            string[] arr = xUserName.Split(new char[] { ',' });
			string userid = xUserName;
			if (arr.Length > 1) {
				userid = Global.GetUserTrueNamesByNames(arr);
				this.Text = "与多人对话中";
			} else {
				//如果是一个人
				userid = Global.GetUserTrueNameByName(xUserName);
				this.Text = string.Format("与{0}对话中", userid);
			}
	
			this.lblName.Text = string.Format("对话对象 ({0})", userid);
			// The history form gets the raw list, not the display names.
			this.MessageHistoryForm.XUserName = xUserName;
			try {
				this.MessageHistoryForm.LoadMessageLogs(Global.UserName, xUserName);
			} catch {
			}
		}
		/// <summary>
		/// 发送消息
		/// <param name="msg">
		///		<attribute>
		///			<term>类型:</term>
		///			<description>model.Message</description>
		///		</attribute>
		///		<attribute>
		///			<term>描述:</term>
		///			<description>消息</description>
		///		</attribute>
		/// </param>
		/// <param name="isShowMsg">
		///		<attribute>
		///			<term>类型:</term>
		///			<description>boolean</description>
		///		</attribute>
		///		<attribute>
		///			<term>描述:</term>
		///			<description>是否显示</description>
		///		</attribute>
		/// </param>
		/// </summary>
		public void SetMessage(model.Message msg, bool isShowMsg) {
			//------------------------------------
			model.MessageLog log = Share.MessageToMessageLog(msg);
			//记录消息
			Global.msgLogEngine.AddMessageLog(log);
			//------------------------------------
			if (isShowMsg) {
				AddMessageLog(log);
				this.MessageHistoryForm.AddMessageLog(log);
			}
		}
		/// <summary>
		/// Shows a message without writing it to the log.
		/// </summary>
		public void AddMessage(model.Message msg) {
			model.MessageLog log = Share.MessageToMessageLog(msg);
			AddMessageLog(log);
		}
		/// <summary>
		/// 增加一条消息
		/// </summary>
		public void AddMessageLog(model.MessageLog msglog) {
			// When the box is empty, a blank line is added before the first message.
			if (boxMsgs.Text.Length < 1) {
				boxMsgs.AppendText("\r\n");
			}

			if (msglog != null) {
				//------------------------------------
				boxMsgs.Select(boxMsgs.Text.Length, 0);
				// Own messages are matched case-insensitively. Only fromUser is trimmed.
				if (msglog.fromUser.Trim().ToLower() == Global.UserName.ToLower()) {
					boxMsgs.SelectionColor = Global.SelfMsgColor;
				} else {
					boxMsgs.SelectionColor = Global.OtherMsgColor;
				}
				string userdatetime = msglog.fromUserName + " (" + msglog.createDate +")\r\n";
				boxMsgs.AppendText(userdatetime);
				boxMsgs.SelectionColor = Global.MsgContentColor;
                boxMsgs.SelectionColor = GlobalFace.GetFontColorFromExString(msglog.exString);
                Font font = GlobalFace.GetFontFromExString(msglog.exString);
                if (font != null) {
                    boxMsgs.SelectionFont = font;
                }

				//------------------------------------
				if (msglog.types == 2) {
					boxMsgs.SelectionColor = Global.FileMsgContentColor;
				}
				//------------------------------------
				boxMsgs.Select(boxMsgs.Text.Length, 0);
				// Each entry is a header line ("name (date)") followed by the content and a blank
				// line.
				string msg = msglog.content + "\r\n\r\n";
				if (msglog.types == 2) {
					msg = " " + msglog.content + "\r\n\r\n";
				}
				boxMsgs.AppendText(msg);
			}
			//------------------------------------
			boxMsgs.Select(boxMsgs.Text.Length, 0);
			// Moves the caret to the end and scrolls it into view. Focus then returns to boxSend
			// so typing is not interrupted.
			boxMsgs.Focus();
			boxMsgs.SelectionStart = boxMsgs.Text.Length;
			boxMsgs.ScrollToCaret();
			boxSend.Focus();
		}
		/// <summary>
		/// 按与XUserName用户对话的数量刷新消息记录
		/// </summary>
		public void LoadMessageLogs(string userName, int types, int top) {
			LoadMessageLogs(userName, this.XUserName, types, top);
		}
		/// <summary>
		/// 刷新消息记录
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="xUserName"></param>
        /// <param name="types"></param>
        /// <param name="top"></param>
		public void LoadMessageLogs(string userName, string xUserName, int types, int top) {
			model.MessageLog[] msglogs = Global.msgLogEngine.GetMessageLogsByUser(userName, xUserName, types == 0, top);
			if (msglogs.Length > 0) {
				// At most four logs are shown: with ten results, only indices 0 to 3 are added.
				for (int i = 0; i < msglogs.Length; i++) {
					if (i >= 4) {
						break;
					}
					this.AddMessageLog(msglogs[i]);
				}
			}
		}
		/// <summary>
		/// 设置消息历史记录窗口的位置
		/// </summary>
		public void SetHistoryFormPos() {
			// Keeps the history form directly below this window at the same width. It is called on
			// every move and resize.
			MessageHistoryForm.Top = this.Top + this.Height;
			MessageHistoryForm.Left = this.Left;
			MessageHistoryForm.Width = this.Width;
		}


		/// <summary>
		/// Every name in the list must be online; the loop stops at the first one that is not. An
		/// empty list yields one empty name. That name counts as online only if
		/// Global.OnlineUserNames has an empty entry.
		/// </summary>
		public bool IsUsersOnline(string userNames) {
			bool isOnline = true;

			userNames = userNames.Trim();
            string[] arr = userNames.Split(new char[] { ',' });
			string name = "";
			for (int i = 0; i < arr.Length; i++) {
				name = arr[i].Trim();
				if (!IsUserOnline(name)) {
					isOnline = false;
					break;
				}
			}
			return isOnline;

		}
		public bool IsUserOnline(string userName) {
			bool isOnline = false;
			userName = userName.Trim();

            // The online list is comma separated. Entries are trimmed and compared
            // case-insensitively.
            string[] arr = Global.OnlineUserNames.Split(new char[] { ',' });
			string name = "";
			for (int i = 0; i < arr.Length; i++) {
				name = arr[i].Trim();
				if (name.ToLower() == userName.ToLower()) {
					isOnline = true;
					break;

				}
			}
			return isOnline;
		}


		/// <summary>
		/// 发送消息
		/// </summary>
		private void btnSend_Click(object sender, System.EventArgs e) {
			this.IsHasNewMessage = false;
			if (!IsUsersOnline(this.XUserName)) {
				MessageBox.Show("对话对象离线，不能完成发送！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			//------------------------------------
			string content = boxSend.Text.Trim();
			if (content.Length < 1) {
				MessageBox.Show("发送消息内容不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			} else {
				//------------------------------------
				model.Message msg = new model.Message();
				msg.fromUser = Global.UserName;
				msg.toUser = this.XUserName;
				msg.types = 1;
				// The empty check uses the trimmed text, but the untrimmed text is what gets sent.
				// Whitespace-only input is rejected; surrounding spaces are kept.
				msg.content = boxSend.Text;
                msg.exString = this.GetFontExString();

				// Sends one copy per recipient, each with toUser set to that single name. Only the
				// first recipient's result decides whether the message is logged and shown. It is
				// logged once, with toUser set back to the full comma list.
				try {
					string[] xx  = XUserName.Split(new char[] { ',' });
					if (xx.Length > 0) {
						for (int x = 0; x < xx.Length; x++) {
							msg.toUser = xx[x].Trim();
							// A result of zero or more counts as sent.
							int res = GlobalNetEngines.netEngine.SendMessage(msg);
							if (res > -1) {
								if (x == 0) {
									msg.toUser = this.XUserName;
									SetMessage(msg, true);
								}
								//------------------------------------
								boxSend.Clear();
								boxSend.Focus();
							}
						}
					}
				} catch {
					MessageBox.Show("消息发送失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				//------------------------------------
				if (chbxCloseFormAfterSendMsg.Checked) {
                    this.Close();
                }
			}
		}
		/// <summary>
		/// 在窗体上按键时
		/// </summary>
		private void frmTalk_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			this.IsHasNewMessage = false;
			// With the Enter setting on, any Enter press sends, including Ctrl+Enter. Otherwise
			// only Ctrl+Enter sends. KeyPreview lets the form see these keys before boxSend does.
			if (e.KeyCode == Keys.Return) {
				if (!IsSentMsgByEnter) {
					if (e.Control) {
						this.btnSend_Click(null, EventArgs.Empty);
						e.Handled = true;
					}
				} else {
					this.btnSend_Click(null, EventArgs.Empty);
					e.Handled = true;
				}
				
			}
		}
		private void frmTalk_LocationChanged(object sender, System.EventArgs e) {
			SetHistoryFormPos();
		}
		private void frmTalk_SizeChanged(object sender, System.EventArgs e) {
			SetHistoryFormPos();
		}
		//--------------------------------------
		private void frmTalk_Closed(object sender, System.EventArgs e) {
			// The flag is raised before Close is called. Load set it to false.
			this.MessageHistoryForm.IsCanClose = true;
			this.MessageHistoryForm.Close();
			if (ParrentForm != null) {
				try {
					// The key passed is the current name list. After SetXUserName changes the
					// list, the new list is the key.
					this.ParrentForm.RemoveTalkFormByUserName(this.XUserName);
				} catch {
				}
			}
		}
		//--------------------------------------
		/// <summary>
		/// 显示消息记录窗口
		/// </summary>
		private void btnHistory_Click(object sender, System.EventArgs e) {
			if (MessageHistoryForm.Visible == false) {
				this.MessageHistoryForm.Show();
				SetHistoryFormPos();
			} else {
				MessageHistoryForm.Hide();
			}
		}
		//--------------------------------------
		private void btnSetup_Click(object sender, System.EventArgs e) {
			this.pmSetup.Show(this.picSetup, new Point(picSetup.Width - 1, picSetup.Height - 10));
		}

		private void pmSetup_Popup(object sender, System.EventArgs e) {
			// The two items are mutually exclusive. Both are derived from this form's copy of the
			// setting.
			this.pmiCtrlEnter.Checked = !IsSentMsgByEnter;
			this.pmiCtrlEnter.DefaultItem = !IsSentMsgByEnter;
			this.pmiEnter.Checked = !pmiCtrlEnter.Checked;
			this.pmiEnter.DefaultItem = !pmiCtrlEnter.DefaultItem;
		}

		private void pmiCtrlEnter_Click(object sender, System.EventArgs e) {
			// Global is updated first because FreshSendMsgCutKey reads from it. The value is then
			// saved to the config file; a failed save leaves the in-memory setting in place.
			Global.IsSentMsgByEnter = false;
			FreshSendMsgCutKey();
			try {
				Global.cfgEngine.SetBoolValue(Global.AppMainConfigFile, "IsSentMsgByEnter", Global.IsSentMsgByEnter);
			} catch {
			}
			
		}

		private void pmiEnter_Click(object sender, System.EventArgs e) {
			Global.IsSentMsgByEnter = true;
			FreshSendMsgCutKey();
			try {
				Global.cfgEngine.SetBoolValue(Global.AppMainConfigFile, "IsSentMsgByEnter", Global.IsSentMsgByEnter);
			} catch {
			}

		}

		private void btnAddUser_Click(object sender, System.EventArgs e) {
			frmSelectUser frm = new frmSelectUser();
			frm.SelectedUsers = XUserName;
			if (frm.ShowDialog() == DialogResult.OK) {
                string userids = frm.SelectedUsers;
				if (userids.Length > 0) {
					this.SetXUserName(userids);
				}
			}
		}
		//--------------------------------------
		private void timerNoteNewMsg_Tick(object sender, System.EventArgs e) {
            // The timer is stopped during the tick so a slow call cannot overlap the next tick. It
            // is restarted in finally. While IsHasNewMessage is true the window flashes every 4000
            // ms. The flag starts true, so a new window flashes until the user activates it,
            // clicks, presses a key or sends.
            this.timerNoteNewMsg.Enabled = false;
			try {
				if (IsHasNewMessage) {
					OsApi.FlashWindow(this.Handle.ToInt32(), true);
				}
			} catch {
			} finally {
                this.timerNoteNewMsg.Enabled = true;
			}
		}
		//--------------------------------------
		private void frmTalk_Activated(object sender, System.EventArgs e) {
			this.IsHasNewMessage = false;
		}
		//--------------------------------------
		private void frmTalk_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
			IsHasNewMessage = false;
		}

		private void boxMsgs_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
			IsHasNewMessage = false;
		}

		private void boxSend_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
			IsHasNewMessage = false;
		}


		private void chbxCloseFormAfterSendMsg_CheckedChanged(object sender, System.EventArgs e) {
			Global.IsCloseFormAfterSentMsg = chbxCloseFormAfterSendMsg.Checked;
		}

        #region -----字体-----
        private void Act_SetFont() {
            try {
                try {
                    this.fontDialog1.Font = this.boxSend.Font;
                } catch {
                }
                if (this.fontDialog1.ShowDialog() == DialogResult.OK) {
                    this.IsFontChanged = true;
                    // Only the name and size are kept, so the bold and italic choices made in the
                    // dialog do not reach the send box or Global. GlobalFace still receives the
                    // full font. The dialog limits sizes to 8–20.
                    Font tempFont = new Font(this.fontDialog1.Font.Name, this.fontDialog1.Font.Size);
                    boxSend.Font = tempFont;
                    Global.SendMsgFontName = fontDialog1.Font.Name;
                    Global.SendMsgFontSize = fontDialog1.Font.Size;

                    //------------------------------------
                    try {
                        GlobalFace.SetFontValue("SendMsg", this.fontDialog1.Font);
                    } catch {
                    }
                }
            } catch {
            }
        }

        private void Act_SetColor() {
            try {
                try {
                    this.colorDialog1.Color = this.boxSend.ForeColor;
                } catch {
                }
                if (this.colorDialog1.ShowDialog() == DialogResult.OK) {
                    this.IsFontChanged = true;
                    Global.SendMsgFontColor = this.colorDialog1.Color;
                    boxSend.ForeColor = this.colorDialog1.Color;

                    //------------------------------------
                    try {
                        GlobalFace.SetColorValue("SendMsgFontColor", this.colorDialog1.Color);
                    } catch {
                    }
                }
            } catch {
            }
        }
        #endregion

        private void picTransFile_Click(object sender, System.EventArgs e) {
            Act_TransFile();
        }

        private void Act_SendImage() {
            string[] arr = this.XUserName.Split(new char[] { ',' });
            int n = arr.Length;
            if (n > 1) {
                MessageBox.Show("多人对话时不能发送图片！你可以单独给某人发送。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //------------------------------------
            if (!IsUsersOnline(this.XUserName)) {
                MessageBox.Show("对话对象离线，不能完成发送！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //------------------------------------
            frmTransFile frm = new frmTransFile();
            frm.ParrentForm = this.ParrentForm;
            frm.SetXUserName(this.XUserName);
            frm.SetFileType(2);
            frm.Show();
        }

        private void Act_TransFile() {
            string[] arr = this.XUserName.Split(new char[] { ',' });
            int n = arr.Length;
            if (n > 1) {
                MessageBox.Show("多人对话时不能传输文件！你可以单独给某人传输。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //------------------------------------
			if (!IsUsersOnline(this.XUserName)) {
				MessageBox.Show("对话对象离线，不能完成传输！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			//------------------------------------
			frmTransFile frm = new frmTransFile();
			frm.ParrentForm = this.ParrentForm;
			frm.SetXUserName(this.XUserName);
            frm.SetFileType(1);
			frm.Show();

        }
        private void Act_ViewMessageHistory() {
            string uniqueUserName = this.XUserName;
            // In a group talk, the history is opened for the current user's own name.
            if (this.XUserName.Split(new char[] { ',' }).Length > 1) {
                uniqueUserName = Global.UserName;
            }
            frmMessageHistory frm = new frmMessageHistory();
            frm.SetXUserName(uniqueUserName);
            frm.Show();
        }
        //------------------------------------
        private void pmMsgBox_Popup(object sender, System.EventArgs e) {
            pmiCopyToClb.Enabled = boxMsgs.SelectedText.Length > 0;
            // File transfer is offered only when the talk has a single user.
            pmiTransFile.Enabled = XUserName.Split(new char[] { ',' }).Length == 1;
        }
        private void pmTop_Popup(object sender, System.EventArgs e) {
            pmiTopTransFile.Visible = XUserName.Split(new char[] { ',' }).Length == 1;
        }

        private void pmiSelAll_Click(object sender, System.EventArgs e) {
            boxMsgs.SelectAll();
        }

        private void pmiCopyToClb_Click(object sender, System.EventArgs e) {
            boxMsgs.Copy();
        }
        private void pmiTransFile_Click(object sender, System.EventArgs e) {
            Act_TransFile();
        }
        //------------------------------------
        private void pmBoxSend_Popup(object sender, System.EventArgs e) {
            pmiSendCopy.Enabled = boxSend.SelectedText.Length > 0;
        }

        private void pmiSentCut_Click(object sender, System.EventArgs e) {
            boxSend.Cut();
        }

        private void pmiSendCopy_Click(object sender, System.EventArgs e) {
            boxSend.Copy();
        }

        private void pmiSendPaste_Click(object sender, System.EventArgs e) {
            boxSend.Paste();
        }

        private void pmiSendSelAll_Click(object sender, System.EventArgs e) {
            boxSend.SelectAll();
        }

        /// <summary>
        /// This item is visible only for single-user talks (see pmTop_Popup), so no group check is
        /// made here.
        /// </summary>
        private void pmiTopTransFile_Click(object sender, System.EventArgs e) {
            frmTransFile frm = new frmTransFile();
            frm.ParrentForm = this.ParrentForm;
            frm.SetXUserName(this.XUserName);
            frm.SetFileType(1);
            frm.Show();
        }

        private void pmiSendUndo_Click(object sender, System.EventArgs e) {
            boxSend.Undo();
        }


        private void frmTalk_DragEnter(object sender, System.Windows.Forms.DragEventArgs e) {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        private void frmTalk_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
            // Only the first dropped path is used. Folders fail File.Exists and are ignored.
            string fileNames = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
            if (System.IO.File.Exists(fileNames)) {
                string tempXUserName = this.XUserName;
                string[] arr = this.XUserName.Split(new char[] { ',' });
                int n = arr.Length;
                if (n > 1) {
                    MessageBox.Show("多人对话时不能传输文件！你可以单独给某人传输。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                //------------------------------------
                if (!IsUsersOnline(this.XUserName)) {
                    MessageBox.Show("对话对象离线，不能完成传输！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                //------------------------------------
                bool isMySelf = tempXUserName.ToLower() == Global.UserName.ToLower();
                // Dropping a file on a talk with oneself does nothing and shows no message.
                if (isMySelf) return;
                frmTransFile frm = new frmTransFile();
                frm.ParrentForm = this.ParrentForm;
                frm.SetXUserName(tempXUserName);
                frm.SetXTransFileName(fileNames);
                frm.SetFileType(0);
                frm.Show();
                frm.BringToFront();
            }
        }

        private void btnSetup_Click_1(object sender, System.EventArgs e) {
        }



        private void picSwitch_Click(object sender, System.EventArgs e) {
            this.pnlLeft.Visible = !this.pnlLeft.Visible;
        }

        private void btnSend_MouseHover(object sender, System.EventArgs e) {
            btnSend.Image = imgSend1.Image;
        }

        private void btnSend_MouseLeave(object sender, System.EventArgs e) {
            btnSend.Image = imgSend2.Image;
        }

        private void boxMsgs_TextChanged(object sender, System.EventArgs e) {

        }

        private void picSendImage_Click(object sender, System.EventArgs e) {
            Act_SendImage();
        }

        private void picMessageHistory_Click(object sender, System.EventArgs e) {
            Act_ViewMessageHistory();
        }

        private void picFont_Click(object sender, System.EventArgs e) {
            Act_SetFont();
        }

        private void picColor_Click(object sender, System.EventArgs e) {
            Act_SetColor();
        }

        public string GetFontExString() {
            return GetFontExString(this.boxSend.Font.Name, this.boxSend.Font.Size, this.boxSend.ForeColor);
        }
        /// <summary>
        /// Builds the style tag sent with each message, for example
        /// "FontName=宋体;FontSize=10.5;FontColor=-16777216" for black 10.5 pt text. Black's ToArgb()
        /// is 0xFF000000, which is -16777216 as an int. The size is formatted with the current
        /// culture, so the decimal separator follows the machine's settings.
        /// </summary>
        public string GetFontExString(string fontName, float fontSize, System.Drawing.Color fontColor) {
            string ret = string.Format("FontName={0};FontSize={1};FontColor={2}", fontName, fontSize, fontColor.ToArgb());
            return ret;
        }
	}
}
