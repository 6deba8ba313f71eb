using System;
using System.Drawing;
using System.Security.Permissions;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using TransServer;

namespace WelraNor.TeamMessage
{
	/// <summary>
	/// frmTalk 的摘要说明。
	/// </summary>
	public class frmTalk0 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Panel panel6;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pnlSend;
		private System.Windows.Forms.RichTextBox boxSend;
		private System.Windows.Forms.Panel pnlSend2;
		private MyXPButton.MyXPButton btnSend;
		private System.Windows.Forms.RichTextBox boxMsgs;
		private MyXPButton.MyXPButton btnHistory;
		private MyXPButton.MyXPButton btnSetup;
		private System.Windows.Forms.GroupBox groupBottom;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlTopRight;
		private System.Windows.Forms.MenuItem pmiCtrlEnter;
		private System.Windows.Forms.MenuItem spmiEnter;
		private System.Windows.Forms.MenuItem pmiEnter;
		private System.Windows.Forms.CheckBox chbxCloseFormAfterSendMsg;
		private System.Windows.Forms.ContextMenu pmSetup;
		private System.Windows.Forms.Label lblSendMsgCutKey;
		private System.Windows.Forms.Timer timerNoteNewMsg;
		private MyXPButton.MyXPButton btnAddUser;
		private System.Windows.Forms.Label lblSetXUser;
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

		private String _xUserName = "";

		public String XUserName
		{
			get { return _xUserName; }
			set { SetXUserName(value); }
		}

		public int WM_SETNEWMESSAGE = 1025;

		public frmTeamMessage ParrentForm = null;
		public model.Message NewMessage = null;
		public frmMessageHistoryLetter MessageHistoryForm = new frmMessageHistoryLetter();
		public bool IsSentMsgByEnter = Global.IsSentMsgByEnter;
		public bool IsHasNewMessage = true;


		public frmTalk0()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region 组件设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTalk0));
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.boxMsgs = new System.Windows.Forms.RichTextBox();
			this.pmMsgBox = new System.Windows.Forms.ContextMenu();
			this.pmiSelAll = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.pmiCopyToClb = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.pmiTransFile = new System.Windows.Forms.MenuItem();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panel4 = new System.Windows.Forms.Panel();
			this.boxSend = new System.Windows.Forms.RichTextBox();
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
			this.pnlSend = new System.Windows.Forms.Panel();
			this.pnlSend2 = new System.Windows.Forms.Panel();
			this.btnSend = new MyXPButton.MyXPButton();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.groupBottom = new System.Windows.Forms.GroupBox();
			this.btnSetup = new MyXPButton.MyXPButton();
			this.btnHistory = new MyXPButton.MyXPButton();
			this.chbxCloseFormAfterSendMsg = new System.Windows.Forms.CheckBox();
			this.lblSendMsgCutKey = new System.Windows.Forms.Label();
			this.pmSetup = new System.Windows.Forms.ContextMenu();
			this.pmiCtrlEnter = new System.Windows.Forms.MenuItem();
			this.spmiEnter = new System.Windows.Forms.MenuItem();
			this.pmiEnter = new System.Windows.Forms.MenuItem();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.btnAddUser = new MyXPButton.MyXPButton();
			this.pnlTopRight = new System.Windows.Forms.Panel();
			this.lblSetXUser = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblName = new System.Windows.Forms.Label();
			this.pmTop = new System.Windows.Forms.ContextMenu();
			this.pmiTopTransFile = new System.Windows.Forms.MenuItem();
			this.timerNoteNewMsg = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel4.SuspendLayout();
			this.pnlSend.SuspendLayout();
			this.pnlSend2.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel3.SuspendLayout();
			this.groupBottom.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.pnlTopRight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.panel6);
			this.panel1.Controls.Add(this.splitter1);
			this.panel1.Controls.Add(this.panel4);
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Controls.Add(this.pnlTop);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(436, 346);
			this.panel1.TabIndex = 1;
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.boxMsgs);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel6.Location = new System.Drawing.Point(0, 32);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(436, 175);
			this.panel6.TabIndex = 4;
			// 
			// boxMsgs
			// 
			this.boxMsgs.BackColor = System.Drawing.Color.White;
			this.boxMsgs.ContextMenu = this.pmMsgBox;
			this.boxMsgs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.boxMsgs.Location = new System.Drawing.Point(0, 0);
			this.boxMsgs.Name = "boxMsgs";
			this.boxMsgs.ReadOnly = true;
			this.boxMsgs.Size = new System.Drawing.Size(436, 175);
			this.boxMsgs.TabIndex = 0;
			this.boxMsgs.Text = "";
			this.boxMsgs.MouseMove += new System.Windows.Forms.MouseEventHandler(this.boxMsgs_MouseMove);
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
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter1.Location = new System.Drawing.Point(0, 207);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(436, 3);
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
			this.panel4.Location = new System.Drawing.Point(0, 210);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(436, 88);
			this.panel4.TabIndex = 0;
			// 
			// boxSend
			// 
			this.boxSend.ContextMenu = this.pmBoxSend;
			this.boxSend.Dock = System.Windows.Forms.DockStyle.Fill;
			this.boxSend.Location = new System.Drawing.Point(0, 24);
			this.boxSend.MaxLength = 2048;
			this.boxSend.Name = "boxSend";
			this.boxSend.Size = new System.Drawing.Size(332, 64);
			this.boxSend.TabIndex = 0;
			this.boxSend.Text = "";
			this.boxSend.MouseMove += new System.Windows.Forms.MouseEventHandler(this.boxSend_MouseMove);
			this.boxSend.TextChanged += new System.EventHandler(this.boxSend_TextChanged);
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
			// pnlSend
			// 
			this.pnlSend.Controls.Add(this.pnlSend2);
			this.pnlSend.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlSend.Location = new System.Drawing.Point(332, 24);
			this.pnlSend.Name = "pnlSend";
			this.pnlSend.Size = new System.Drawing.Size(104, 64);
			this.pnlSend.TabIndex = 1;
			// 
			// pnlSend2
			// 
			this.pnlSend2.Controls.Add(this.btnSend);
			this.pnlSend2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSend2.Location = new System.Drawing.Point(0, 0);
			this.pnlSend2.Name = "pnlSend2";
			this.pnlSend2.Size = new System.Drawing.Size(104, 64);
			this.pnlSend2.TabIndex = 0;
			// 
			// btnSend
			// 
			this.btnSend.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.btnSend.BtnShape = MyXPButton.emunType.BtnShape.Rectangle;
			this.btnSend.BtnStyle = MyXPButton.emunType.XPStyle.Normal;
			this.btnSend.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnSend.Location = new System.Drawing.Point(13, 8);
			this.btnSend.Name = "btnSend";
			this.btnSend.Size = new System.Drawing.Size(72, 48);
			this.btnSend.TabIndex = 2;
			this.btnSend.Text = "发送";
			this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
			// 
			// panel5
			// 
			this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
			this.panel5.Controls.Add(this.label2);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Location = new System.Drawing.Point(0, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(436, 24);
			this.panel5.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(6, 7);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 0;
			this.label2.Text = "消息内容";
			// 
			// panel3
			// 
			this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
			this.panel3.Controls.Add(this.groupBottom);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(0, 298);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(436, 48);
			this.panel3.TabIndex = 1;
			// 
			// groupBottom
			// 
			this.groupBottom.BackColor = System.Drawing.Color.Transparent;
			this.groupBottom.Controls.Add(this.btnSetup);
			this.groupBottom.Controls.Add(this.btnHistory);
			this.groupBottom.Controls.Add(this.chbxCloseFormAfterSendMsg);
			this.groupBottom.Controls.Add(this.lblSendMsgCutKey);
			this.groupBottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBottom.Location = new System.Drawing.Point(0, 0);
			this.groupBottom.Name = "groupBottom";
			this.groupBottom.Size = new System.Drawing.Size(436, 48);
			this.groupBottom.TabIndex = 0;
			this.groupBottom.TabStop = false;
			// 
			// btnSetup
			// 
			this.btnSetup.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.btnSetup.BtnShape = MyXPButton.emunType.BtnShape.Rectangle;
			this.btnSetup.BtnStyle = MyXPButton.emunType.XPStyle.Normal;
			this.btnSetup.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnSetup.Location = new System.Drawing.Point(116, 15);
			this.btnSetup.Name = "btnSetup";
			this.btnSetup.Size = new System.Drawing.Size(63, 24);
			this.btnSetup.TabIndex = 11;
			this.btnSetup.Text = "设置";
			this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
			// 
			// btnHistory
			// 
			this.btnHistory.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.btnHistory.BtnShape = MyXPButton.emunType.BtnShape.Rectangle;
			this.btnHistory.BtnStyle = MyXPButton.emunType.XPStyle.Normal;
			this.btnHistory.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnHistory.Location = new System.Drawing.Point(11, 15);
			this.btnHistory.Name = "btnHistory";
			this.btnHistory.Size = new System.Drawing.Size(78, 24);
			this.btnHistory.TabIndex = 8;
			this.btnHistory.Text = "消息记录";
			this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
			// 
			// chbxCloseFormAfterSendMsg
			// 
			this.chbxCloseFormAfterSendMsg.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.chbxCloseFormAfterSendMsg.Location = new System.Drawing.Point(361, 17);
			this.chbxCloseFormAfterSendMsg.Name = "chbxCloseFormAfterSendMsg";
			this.chbxCloseFormAfterSendMsg.Size = new System.Drawing.Size(95, 24);
			this.chbxCloseFormAfterSendMsg.TabIndex = 7;
			this.chbxCloseFormAfterSendMsg.Text = "发送后关闭";
			this.chbxCloseFormAfterSendMsg.CheckedChanged += new System.EventHandler(this.chbxCloseFormAfterSendMsg_CheckedChanged);
			// 
			// lblSendMsgCutKey
			// 
			this.lblSendMsgCutKey.AutoSize = true;
			this.lblSendMsgCutKey.BackColor = System.Drawing.Color.Transparent;
			this.lblSendMsgCutKey.ContextMenu = this.pmSetup;
			this.lblSendMsgCutKey.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lblSendMsgCutKey.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblSendMsgCutKey.Location = new System.Drawing.Point(192, 21);
			this.lblSendMsgCutKey.Name = "lblSendMsgCutKey";
			this.lblSendMsgCutKey.Size = new System.Drawing.Size(133, 14);
			this.lblSendMsgCutKey.TabIndex = 6;
			this.lblSendMsgCutKey.Text = "Ctrl+Enter发送消息";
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
			// pnlTop
			// 
			this.pnlTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTop.BackgroundImage")));
			this.pnlTop.Controls.Add(this.btnAddUser);
			this.pnlTop.Controls.Add(this.pnlTopRight);
			this.pnlTop.Controls.Add(this.pictureBox1);
			this.pnlTop.Controls.Add(this.lblName);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(436, 32);
			this.pnlTop.TabIndex = 3;
			// 
			// btnAddUser
			// 
			this.btnAddUser.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.btnAddUser.BtnShape = MyXPButton.emunType.BtnShape.Rectangle;
			this.btnAddUser.BtnStyle = MyXPButton.emunType.XPStyle.Normal;
			this.btnAddUser.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnAddUser.Location = new System.Drawing.Point(248, 4);
			this.btnAddUser.Name = "btnAddUser";
			this.btnAddUser.Size = new System.Drawing.Size(88, 24);
			this.btnAddUser.TabIndex = 13;
			this.btnAddUser.Text = "设置对话对象";
			this.btnAddUser.Visible = false;
			this.btnAddUser.Click += new System.EventHandler(this.btnAddUser_Click);
			// 
			// pnlTopRight
			// 
			this.pnlTopRight.BackColor = System.Drawing.Color.Transparent;
			this.pnlTopRight.Controls.Add(this.lblSetXUser);
			this.pnlTopRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlTopRight.Location = new System.Drawing.Point(324, 0);
			this.pnlTopRight.Name = "pnlTopRight";
			this.pnlTopRight.Size = new System.Drawing.Size(112, 32);
			this.pnlTopRight.TabIndex = 2;
			// 
			// lblSetXUser
			// 
			this.lblSetXUser.AutoSize = true;
			this.lblSetXUser.BackColor = System.Drawing.Color.Transparent;
			this.lblSetXUser.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblSetXUser.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblSetXUser.Location = new System.Drawing.Point(18, 12);
			this.lblSetXUser.Name = "lblSetXUser";
			this.lblSetXUser.Size = new System.Drawing.Size(77, 12);
			this.lblSetXUser.TabIndex = 4;
			this.lblSetXUser.Text = "设置多人对话";
			this.lblSetXUser.Click += new System.EventHandler(this.btnAddUser_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(3, 6);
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
			this.lblName.Location = new System.Drawing.Point(28, 11);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(137, 12);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "对话对象 示例用户 (在线)";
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
			// frmTalk0
			// 
			this.AllowDrop = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(436, 346);
			this.Controls.Add(this.panel1);
			this.KeyPreview = true;
			this.Name = "frmTalk0";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "对话中";
			this.Load += new System.EventHandler(this.frmMessage_Load);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.frmTalk_DragEnter);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.frmTalk_DragDrop);
			this.Closed += new System.EventHandler(this.frmTalk_Closed);
			this.LocationChanged += new System.EventHandler(this.frmTalk_LocationChanged);
			this.SizeChanged += new System.EventHandler(this.frmTalk_SizeChanged);
			this.Activated += new System.EventHandler(this.frmTalk_Activated);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTalk_KeyDown);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmTalk_MouseDown);
			this.panel1.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.pnlSend.ResumeLayout(false);
			this.pnlSend2.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.groupBottom.ResumeLayout(false);
			this.groupBottom.PerformLayout();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlTopRight.ResumeLayout(false);
			this.pnlTopRight.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Requests full trust from every caller. The posted message carries no data: the message
		/// to show must already be stored in NewMessage before it is sent. Exceptions are swallowed
		/// so that base.WndProc still runs for every message.
		/// </summary>
		[PermissionSet(SecurityAction.Demand, Name="FullTrust")]
		protected override void WndProc(ref Message m) 
		{
			try
			{
				if (m.Msg == WM_SETNEWMESSAGE)
				{
					if (NewMessage != null)
					{
						// Logs the message and shows it in both this window and the history form.
						// NewMessage is not cleared, so posting again repeats the same message.
						SetMessage(NewMessage, true);
					}
				}
			}catch{}

			base.WndProc(ref m); 
		}

		private void frmMessage_Load(object sender, System.EventArgs e)
		{
			// The history form is kept alive for the whole chat. It is only allowed to close in
			// frmTalk_Closed, which sets IsCanClose back to true first.
			MessageHistoryForm.IsCanClose = false;
			MessageHistoryForm.ShowInTaskbar = false;
			chbxCloseFormAfterSendMsg.Checked = Global.IsCloseFormAfterSentMsg;

			boxSend.Focus();
			// Replaces the 2048 limit set in the designer with the configured limit.
			boxSend.MaxLength = Global.MessageMaxWord;
			FreshSendMsgCutKey();
		}

		public void FreshSendMsgCutKey()
		{
			// Copies the global choice into this window. Other open chat windows keep their old
			// value until they call this too.
			IsSentMsgByEnter = Global.IsSentMsgByEnter;

			if (IsSentMsgByEnter)
			{
				lblSendMsgCutKey.Text = "Enter键发送消息";
			}
			else
			{
				lblSendMsgCutKey.Text = "Ctrl+Enter发送消息";
			}
		}

		public void SetXUserName(String xUserName)
		{
			xUserName = xUserName.Trim();
			_xUserName = xUserName;

			// XUserName is a comma-separated list of names. More than one entry switches the
			// window to group mode.
			String[] uns = xUserName.Split(',');
			String trueName = xUserName;
			if (uns.Length > 1)
			{
				trueName = Global.GetUserTrueNamesByNames(uns);
				this.Text = "与多人对话中";
			}
			else
			{
				trueName = Global.GetUserTrueNameByName(xUserName);
				this.Text = String.Format("与{0}对话中", trueName);
			}
			lblName.Text = String.Format("对话对象 ({0})", trueName);

			MessageHistoryForm.XUserName = xUserName;
			try
			{
				// A failure to load the history is ignored, so the chat still opens without past
				// logs.
				MessageHistoryForm.LoadMessageLogs(Global.UserName, xUserName);
			}
			catch{}
		}

		public void SetMessage(model.Message msg, bool isShowMsg)
		{
			// The message is always written to the log. isShowMsg only controls whether it also
			// appears on screen.
			model.MessageLog mlog = Share.MessageToMessageLog(msg);

			Global.msgLogEngine.AddMessageLog(mlog);
			if (isShowMsg)
			{
				AddMessageLog(mlog);
				MessageHistoryForm.AddMessageLog(mlog);
			}
		}

		public void AddMessage(model.Message msg)
		{
			model.MessageLog mlog = Share.MessageToMessageLog(msg);

			AddMessageLog(mlog);
		}


		public void AddMessageLog(model.MessageLog msglog)
		{
			if (msglog != null)
			{
				// Moves the caret to the end before setting SelectionColor, so the color applies
				// to the text appended next and not to earlier text.
				boxMsgs.Select(boxMsgs.Text.Length, 0);

				if (msglog.fromUser.Trim().ToLower() == Global.UserName.ToLower())
				{
					boxMsgs.SelectionColor = Global.SelfMsgColor;
				}
				else
				{
					boxMsgs.SelectionColor = Global.OtherMsgColor;
				}

				String text = msglog.fromUserName + " (" + msglog.createDate + ")" + "\r\n";
				boxMsgs.AppendText(text);

				boxMsgs.SelectionColor = Global.MsgContentColor;
				// Types 2 entries get their own color and a leading space.
				if (msglog.types == 2)
				{
					boxMsgs.SelectionColor = Global.FileMsgContentColor;
				}

				boxMsgs.Select(boxMsgs.Text.Length, 0);

				String contentText = msglog.content + "\r\n\r\n";
				if (msglog.types == 2)
				{
					contentText = " " + msglog.content + "\r\n\r\n";
				}
					
				boxMsgs.AppendText(contentText);

				}
			

			// These steps also run when msglog is null. The view scrolls to the newest text and
			// focus goes back to boxSend so typing can continue.
			boxMsgs.Select(boxMsgs.Text.Length, 0);
			boxMsgs.Focus();

			boxMsgs.SelectionStart = boxMsgs.Text.Length;
		    boxMsgs.ScrollToCaret();
			boxSend.Focus();
		}

		public void LoadMessageLogs(String userName, int types, int top)
		{
			LoadMessageLogs(userName, XUserName, types, top);
		}

		public void LoadMessageLogs(String userName, String xUserName, int types, int top)
		{
			// Fetches the latest top logs of this talk (system ones only for type 0) and shows at
			// most the first four returned.
			model.MessageLog[] mlogs = Global.msgLogEngine.GetMessageLogsByUser(userName, xUserName, types == 0, top);
			if (mlogs.Length > 0)
			{
				for (int i = 0; i < mlogs.Length && i < 4; i++)
				{
					AddMessageLog(mlogs[i]);
				}
			}
		}

		public void SetHistoryFormPos()
		{
			// Keeps the history form attached just below this window, with the same left edge and
			// width.
			MessageHistoryForm.Top  = this.Top + this.Height;
			MessageHistoryForm.Left = this.Left;
			MessageHistoryForm.Width= this.Width;
		}

		/// <summary>
		/// Returns true only if every listed name is online. A single offline name fails the whole
		/// list.
		/// </summary>
		public bool IsUsersOnline(String userNames)
		{
			bool ret = true;

			userNames = userNames.Trim();

			String[] idArr = userNames.Split(',');
			String idStr = "";
			for (int i = 0; i < idArr.Length; i++)
			{
				idStr = idArr[i].Trim();
				if (!this.IsUserOnline(idStr))
				{
					ret = false;
					break;
				}
			}
			return ret;
		}

		public bool IsUserOnline(String userName)
		{
			bool ret = false;

			userName = userName.Trim();

			String[] idArr = Global.OnlineUserNames.Split(',');
			String idStr = "";
			for (int i = 0; i < idArr.Length; i++)
			{
				idStr = idArr[i].Trim();
				// Names are compared trimmed and case-insensitively.
				if (idStr.ToLower() == userName.ToLower())
				{
					ret = true;
					break;
				}
			}
			return ret;
		}


		private void btnSend_Click(object sender, System.EventArgs e)
		{
			this.IsHasNewMessage = false;

			// The online check runs before the empty check, so with an offline partner the "empty"
			// prompt never appears.
			if (!IsUsersOnline(XUserName))
			{
				MessageBox.Show("对话对象离线，不能完成发送！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			String msgContent = boxSend.Text.Trim();
			if (msgContent.Length < 1)
			{
				MessageBox.Show("发送消息内容不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			model.Message msg = new model.Message();
			msg.fromUser = Global.UserName;
			msg.toUser= XUserName;
			msg.types = 1;
			// The untrimmed text is sent. Trimming above is used only for the empty check.
			msg.content = boxSend.Text;

			try
			{
				String[] uns = XUserName.Split(',');
				if (uns.Length > 0)
				{
					int ret = -1;
					for(int i = 0; i < uns.Length; i++)
					{
						// One copy is sent per recipient. The same msg object is reused, and
						// toUser is overwritten on each pass.
						msg.toUser = uns[i].Trim();
						ret = GlobalNetEngines.netEngine.SendMessage(msg);
						if (ret > -1)
						{
							// The message is logged and shown once, with the full recipient list,
							// and only if the first recipient succeeds. Any later success only
							// clears the input.
							if (i == 0)
							{
								msg.toUser= XUserName;
								SetMessage(msg, true);
							}
							boxSend.Clear();
							boxSend.Focus();
						}
					}
				}
			}
			catch
			{
				MessageBox.Show("消息发送失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			if (chbxCloseFormAfterSendMsg.Checked)
			{
				this.Close();
			}
		}


		/// <summary>
		/// This works because KeyPreview is set, so the form sees keys before boxSend does. In
		/// Enter mode, Ctrl+Enter also sends. In Ctrl+Enter mode, a plain Enter goes to boxSend.
		/// </summary>
		private void frmTalk_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			IsHasNewMessage = false;

			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				if (!IsSentMsgByEnter)
				{
					if (e.Control)
					{
						btnSend_Click(null, System.EventArgs.Empty);
						e.Handled = true;
					}
				}
				else
				{
					btnSend_Click(null, System.EventArgs.Empty);
					e.Handled = true;
				}
			}
		}

		private void frmTalk_LocationChanged(object sender, System.EventArgs e)
		{
			SetHistoryFormPos();
		}

		private void frmTalk_SizeChanged(object sender, System.EventArgs e)
		{
			SetHistoryFormPos();
		}

		private void frmTalk_Closed(object sender, System.EventArgs e)
		{
			MessageHistoryForm.IsCanClose = true;
			MessageHistoryForm.Close();

			if (ParrentForm != null)
			{
				try
				{
					// Removal uses the current XUserName. If the partners were changed with
					// btnAddUser, this may differ from the name the window was opened under.
					ParrentForm.RemoveTalkFormByUserName(XUserName);
				}
				catch{}
			}
		}


		private void btnHistory_Click(object sender, System.EventArgs e)
		{
			if (!MessageHistoryForm.Visible)
			{
				MessageHistoryForm.Show();
				SetHistoryFormPos();
			}
			else
			{
				MessageHistoryForm.Hide();
			}
		}

		private void btnSetup_Click(object sender, System.EventArgs e)
		{
			pmSetup.Show(btnSetup, new Point(btnSetup.Width - 2, btnSetup.Height - 5));
		}

		private void pmSetup_Popup(object sender, System.EventArgs e)
		{
			// Keeps exactly one of the two items checked and marked as default.
			pmiCtrlEnter.Checked = !IsSentMsgByEnter;
			pmiCtrlEnter.DefaultItem = !IsSentMsgByEnter;

			pmiEnter.Checked = !pmiCtrlEnter.Checked;
			pmiEnter.DefaultItem = !pmiCtrlEnter.DefaultItem;
		}

		private void pmiCtrlEnter_Click(object sender, System.EventArgs e)
		{
			Global.IsSentMsgByEnter = false;
			FreshSendMsgCutKey();
			try
			{
				// If saving fails, the choice only lasts until the application restarts.
				Global.cfgEngine.SetBoolValue(Global.AppMainConfigFile, "IsSentMsgByEnter", Global.IsSentMsgByEnter);
			}
			catch{}
		}

		private void pmiEnter_Click(object sender, System.EventArgs e)
		{
			Global.IsSentMsgByEnter = true;
			FreshSendMsgCutKey();
			try
			{
				Global.cfgEngine.SetBoolValue(Global.AppMainConfigFile, "IsSentMsgByEnter", Global.IsSentMsgByEnter);
			}
			catch{}
		}

		private void btnAddUser_Click(object sender, System.EventArgs e)
		{
			frmSelectUser f = new frmSelectUser();
			f.SelectedUsers = XUserName;

			if (f.ShowDialog() == DialogResult.OK)
			{
				String selUsers = f.SelectedUsers;
				if (selUsers.Length > 0)
				{
					SetXUserName(selUsers);
				}
			}
		}

		private void timerNoteNewMsg_Tick(object sender, System.EventArgs e)
		{
			// The timer stops during the tick. It is re-enabled in finally, so flashing resumes
			// every 4000 ms even after an exception. IsHasNewMessage starts as true, and any
			// click, key press, mouse move or activation clears it.
			this.timerNoteNewMsg.Enabled = false;
			try
			{
				if (this.IsHasNewMessage)
				{
					OsApi.FlashWindow(this.Handle.ToInt32(), true);
				}
			}
			catch{}
			finally
			{
				this.timerNoteNewMsg.Enabled = true;
			}
		}

		private void frmTalk_Activated(object sender, System.EventArgs e)
		{
			this.IsHasNewMessage = false;
		}

		private void frmTalk_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			IsHasNewMessage = false;
		}

		private void boxMsgs_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			IsHasNewMessage = false;
		}

		private void boxSend_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			IsHasNewMessage = false;
		}

		private void chbxCloseFormAfterSendMsg_CheckedChanged(object sender, System.EventArgs e)
		{
			// This is kept in memory only and is not saved to the configuration here.
			Global.IsCloseFormAfterSentMsg = chbxCloseFormAfterSendMsg.Checked;
		}

		private void pmiSelAll_Click(object sender, System.EventArgs e)
		{
			boxMsgs.SelectAll();
		}

		private void pmiCopyToClb_Click(object sender, System.EventArgs e)
		{
			boxMsgs.Copy();
		}

		private void pmiTransFile_Click(object sender, System.EventArgs e)
		{
			frmTransFile tfile = new frmTransFile();
			tfile.ParrentForm = this.ParrentForm;
			tfile.SetXUserName(XUserName);
			tfile.SetFileType(1);
			tfile.Show();
		}

		private void pmMsgBox_Popup(object sender, System.EventArgs e)
		{
			pmiCopyToClb.Enabled = boxMsgs.SelectedText.Length > 0;
			// File transfer is offered only when there is exactly one partner.
			pmiTransFile.Enabled = XUserName.Split(',').Length == 1;
		}

		private void pmTop_Popup(object sender, System.EventArgs e)
		{
			pmiTopTransFile.Visible = XUserName.Split(',').Length == 1;
		}

		private void pmBoxSend_Popup(object sender, System.EventArgs e)
		{
			pmiSendCopy.Enabled = boxSend.SelectedText.Length > 0;
		}

		private void pmiSentCut_Click(object sender, System.EventArgs e)
		{
			boxSend.Cut();
		}

		private void pmiSendCopy_Click(object sender, System.EventArgs e)
		{
			boxSend.Copy();
		}

		private void pmiSendPaste_Click(object sender, System.EventArgs e)
		{
			boxSend.Paste();
		}

		private void pmiSendSelAll_Click(object sender, System.EventArgs e)
		{
			boxSend.SelectAll();
		}

		private void pmiTopTransFile_Click(object sender, System.EventArgs e)
		{
			frmTransFile tfile = new frmTransFile();
			tfile.ParrentForm = this.ParrentForm;
			tfile.SetXUserName(XUserName);
			tfile.SetFileType(1);
			tfile.Show();
		}

		private void pmiSendUndo_Click(object sender, System.EventArgs e)
		{
			boxSend.Undo();
		}

		private void frmTalk_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Copy;
			else
				e.Effect = DragDropEffects.None;		
		}

		private void frmTalk_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Only the first dropped file is used. Dropping a folder fails the File.Exists check
			// and does nothing.
			String filename = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
			if (File.Exists(filename))
			{
				String toName = this.XUserName;

				if (XUserName.Split(',').Length > 1)
				{
					MessageBox.Show("多人对话时不能发送文件！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}

				if (!IsUsersOnline(XUserName))
				{
					MessageBox.Show("对话对象离线，不能完成发送！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}

				// Dropping a file on a chat with oneself returns without a message.
				bool isSelf = (toName.ToLower() == Global.UserName.ToLower());
				if (isSelf)
				{
					return;
				}

				frmTransFile tfile = new frmTransFile();
				tfile.ParrentForm = this.ParrentForm;
				tfile.SetXUserName(toName);
				tfile.SetXTransFileName(filename);
				tfile.SetFileType(0);
				tfile.Show();

				tfile.BringToFront();
			}
		}

		private void boxSend_TextChanged(object sender, System.EventArgs e)
		{
		}

	}
}
