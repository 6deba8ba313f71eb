/*
 * Lets an operator choose, for one user and one source-target language pair, which network
 * dictionary, term and memory databases are enabled and which one of each is the main database,
 * and saves that choice as settings. Loading is deferred: the Load handler starts a 10 ms timer,
 * and its first tick runs Act_Load, which fills the language combo boxes, preselects language ids
 * 1 and 2 and calls btnLanOk_Click. That handler fetches the enabled databases for the pair from
 * Global.netDBEngine and reads the user's stored choices from Global.netEngine under keys shaped
 * like UserId_Source-Target_Name. It then fills the three list views, where checked rows are the
 * selected databases and the third column holds either the main marker or the database's
 * language-way text. btnOk_Click validates the lists and writes the same six keys for UserId and
 * for each other id in UserIds.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// frmDatabaseSelect 的摘要说明。
	/// </summary>
	public class frmUserNetDatabaseSelect : System.Windows.Forms.Form
	{
		#region 控件 和 其他变量
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.TabControl tabControlDatabase;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ContextMenu contextMenuDict;
		private System.Windows.Forms.ContextMenu contextMenuTerm;
		private System.Windows.Forms.ContextMenu contextMenuMem;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.MenuItem mnSetMainDict;
		private System.Windows.Forms.MenuItem mnSetMainTerm;
		private System.Windows.Forms.MenuItem mnSetMainMem;
		private System.Windows.Forms.ToolTip tipTool;
		private System.Windows.Forms.TabPage tabPageNet;
		private System.Windows.Forms.TabControl tabControlNetDB;
		private System.Windows.Forms.TabPage tabPageNetDict;
		private System.Windows.Forms.TabPage tabPageNetTerm;
		private System.Windows.Forms.TabPage tabPageNetMem;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.Button btnNetDictSelAll;
		/// <summary>
		/// Checked rows are the selected dictionaries; each row's Tag holds its model.Database, and
		/// the third column holds either the main marker or the row's language-way text.
		/// </summary>
		private System.Windows.Forms.ListView lvNetDict;
		private System.Windows.Forms.Button btnNetTermSelAll;
		private System.Windows.Forms.ListView lvNetTerm;
		private System.Windows.Forms.ListView lvNetMem;
		private System.Windows.Forms.Button btnNetMemSelAll;
		private System.Windows.Forms.Button btnNetDictUnSelAll;
		private System.Windows.Forms.Button btnNetDictMain;
		private System.Windows.Forms.Button btnNetTermUnSelAll;
		private System.Windows.Forms.Button btnNetTermMain;
		private System.Windows.Forms.Button btnNetMemUnSelAll;
		private System.Windows.Forms.Button btnNetMemMain;
		private System.Windows.Forms.GroupBox gbxLanWay;
		private System.Windows.Forms.ComboBox cbxTargetLan;
		private System.Windows.Forms.Label lblTargetLan;
		private System.Windows.Forms.ComboBox cbxSourceLan;
		private System.Windows.Forms.Label lblSourceLan;
		private System.Windows.Forms.Label lblNote;
		private System.Windows.Forms.Button btnLanOk;
		private System.Windows.Forms.CheckBox chbxIsCanUseAllNetDict;
		private System.Windows.Forms.CheckBox chbxIsCanUseAllNetTerm;
		private System.Windows.Forms.CheckBox chbxIsCanUseAllNetMem;
		
		/// <summary>
		/// Id whose settings are read and written; it stays -1 until the caller assigns it, and it
		/// forms the first part of every setting key.
		/// </summary>
		public int UserId=-1;
		public string UserName="";
		/// <summary>
		/// Shown in square brackets in the window title by Act_Load.
		/// </summary>
		public string UserTrueName="";
		/// <summary>
		/// Comma-separated user ids that also receive the saved settings; btnOk_Click skips entries
		/// that fail int.Parse or equal UserId.
		/// </summary>
		public string UserIds="";

		/// <summary>
		/// Databases returned for the current language pair; they start empty, so the Length checks
		/// in GetNetSelectErrorString see no databases before btnLanOk_Click has run.
		/// </summary>
		model.Database[] NetDictDatabases=new model.Database[0];
		model.Database[] NetTermDatabases=new model.Database[0];
		model.Database[] NetMemDatabases=new model.Database[0];
		/// <summary>
		/// Semicolon-separated names of the databases stored as selected; the fill methods split
		/// this on ';' to decide which rows start checked.
		/// </summary>
		string NetSelectedDictEngineNames="Default.did";
		string NetSelectedTermEngineNames="Default.tmd";
		string NetSelectedMemEngineNames="Default.mem";
		/// <summary>
		/// Main database name as read from settings; it is compared with each row name, ignoring
		/// case, to place the main marker.
		/// </summary>
		string NetMainDictEngineName="Default.did";
		string NetMainTermEngineName="Default.tmd";
		string NetMainMemEngineName="Default.mem";
		/// <summary>
		/// When true, the matching fill method checks every database of that kind instead of the
		/// stored list; Act_Load sets all three to false before any list is filled.
		/// </summary>
		bool IsCanUseAllNetDict=false;
		bool IsCanUseAllNetTerm=false;
		bool IsCanUseAllNetMem=false;
		/// <summary>
		/// Language ids of the pair last applied by btnLanOk_Click; -1 means no pair has been
		/// applied, and btnOk_Click refuses to save in that case.
		/// </summary>
		int SourceLan=-1;
		int TargetLan=-1;

		/// <summary>
		/// Text written into the third column to mark the main row. GetMainBaseItem and
		/// GetMainEngineName find the main row by exact equality with this text, so a language-way
		/// string equal to it would also count as main.
		/// </summary>
		private string MainDatabaseString="主库";
		/// <summary>
		/// Defers the data loading from the Load event to a timer tick.
		/// </summary>
		private System.Windows.Forms.Timer timerLoad;
		#endregion

		#region Form1 构造函数和窗体初始化
		public frmUserNetDatabaseSelect()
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
			// The designer components (image list, tooltip, timer) are released only on explicit
			// disposal; the base call runs in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmUserNetDatabaseSelect));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.lblNote = new System.Windows.Forms.Label();
			this.btnLanOk = new System.Windows.Forms.Button();
			this.gbxLanWay = new System.Windows.Forms.GroupBox();
			this.cbxTargetLan = new System.Windows.Forms.ComboBox();
			this.lblTargetLan = new System.Windows.Forms.Label();
			this.cbxSourceLan = new System.Windows.Forms.ComboBox();
			this.lblSourceLan = new System.Windows.Forms.Label();
			this.tabControlDatabase = new System.Windows.Forms.TabControl();
			this.tabPageNet = new System.Windows.Forms.TabPage();
			this.tabControlNetDB = new System.Windows.Forms.TabControl();
			this.tabPageNetDict = new System.Windows.Forms.TabPage();
			this.chbxIsCanUseAllNetDict = new System.Windows.Forms.CheckBox();
			this.btnNetDictUnSelAll = new System.Windows.Forms.Button();
			this.btnNetDictMain = new System.Windows.Forms.Button();
			this.btnNetDictSelAll = new System.Windows.Forms.Button();
			this.lvNetDict = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.tabPageNetTerm = new System.Windows.Forms.TabPage();
			this.chbxIsCanUseAllNetTerm = new System.Windows.Forms.CheckBox();
			this.btnNetTermUnSelAll = new System.Windows.Forms.Button();
			this.btnNetTermMain = new System.Windows.Forms.Button();
			this.btnNetTermSelAll = new System.Windows.Forms.Button();
			this.lvNetTerm = new System.Windows.Forms.ListView();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.tabPageNetMem = new System.Windows.Forms.TabPage();
			this.chbxIsCanUseAllNetMem = new System.Windows.Forms.CheckBox();
			this.btnNetMemUnSelAll = new System.Windows.Forms.Button();
			this.btnNetMemMain = new System.Windows.Forms.Button();
			this.btnNetMemSelAll = new System.Windows.Forms.Button();
			this.lvNetMem = new System.Windows.Forms.ListView();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.contextMenuDict = new System.Windows.Forms.ContextMenu();
			this.mnSetMainDict = new System.Windows.Forms.MenuItem();
			this.contextMenuTerm = new System.Windows.Forms.ContextMenu();
			this.mnSetMainTerm = new System.Windows.Forms.MenuItem();
			this.contextMenuMem = new System.Windows.Forms.ContextMenu();
			this.mnSetMainMem = new System.Windows.Forms.MenuItem();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.tipTool = new System.Windows.Forms.ToolTip(this.components);
			this.timerLoad = new System.Windows.Forms.Timer(this.components);
			this.pnlMain.SuspendLayout();
			this.gbxLanWay.SuspendLayout();
			this.tabControlDatabase.SuspendLayout();
			this.tabPageNet.SuspendLayout();
			this.tabControlNetDB.SuspendLayout();
			this.tabPageNetDict.SuspendLayout();
			this.tabPageNetTerm.SuspendLayout();
			this.tabPageNetMem.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = System.Drawing.SystemColors.Control;
			this.pnlMain.Controls.Add(this.lblNote);
			this.pnlMain.Controls.Add(this.btnLanOk);
			this.pnlMain.Controls.Add(this.gbxLanWay);
			this.pnlMain.Controls.Add(this.tabControlDatabase);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.btnOk);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(490, 399);
			this.pnlMain.TabIndex = 2;
			// 
			// lblNote
			// 
			this.lblNote.Location = new System.Drawing.Point(25, 360);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size(247, 32);
			this.lblNote.TabIndex = 7;
			this.lblNote.Text = "注意：不同语言方向的主库和使用库可以不一样，设置时请先确定语言方向。";
			// 
			// btnLanOk
			// 
			this.btnLanOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnLanOk.Location = new System.Drawing.Point(417, 17);
			this.btnLanOk.Name = "btnLanOk";
			this.btnLanOk.Size = new System.Drawing.Size(52, 47);
			this.btnLanOk.TabIndex = 4;
			this.btnLanOk.Text = "确定";
			this.btnLanOk.Click += new System.EventHandler(this.btnLanOk_Click);
			// 
			// gbxLanWay
			// 
			this.gbxLanWay.Controls.Add(this.cbxTargetLan);
			this.gbxLanWay.Controls.Add(this.lblTargetLan);
			this.gbxLanWay.Controls.Add(this.cbxSourceLan);
			this.gbxLanWay.Controls.Add(this.lblSourceLan);
			this.gbxLanWay.Location = new System.Drawing.Point(17, 9);
			this.gbxLanWay.Name = "gbxLanWay";
			this.gbxLanWay.Size = new System.Drawing.Size(391, 56);
			this.gbxLanWay.TabIndex = 3;
			this.gbxLanWay.TabStop = false;
			this.gbxLanWay.Text = "语言方向";
			// 
			// cbxTargetLan
			// 
			this.cbxTargetLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxTargetLan.Location = new System.Drawing.Point(260, 24);
			this.cbxTargetLan.Name = "cbxTargetLan";
			this.cbxTargetLan.Size = new System.Drawing.Size(117, 20);
			this.cbxTargetLan.TabIndex = 2;
			// 
			// lblTargetLan
			// 
			this.lblTargetLan.Location = new System.Drawing.Point(184, 28);
			this.lblTargetLan.Name = "lblTargetLan";
			this.lblTargetLan.Size = new System.Drawing.Size(71, 15);
			this.lblTargetLan.TabIndex = 22;
			this.lblTargetLan.Text = "目标语言";
			this.lblTargetLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxSourceLan
			// 
			this.cbxSourceLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSourceLan.Location = new System.Drawing.Point(62, 23);
			this.cbxSourceLan.Name = "cbxSourceLan";
			this.cbxSourceLan.Size = new System.Drawing.Size(117, 20);
			this.cbxSourceLan.TabIndex = 1;
			// 
			// lblSourceLan
			// 
			this.lblSourceLan.Location = new System.Drawing.Point(6, 26);
			this.lblSourceLan.Name = "lblSourceLan";
			this.lblSourceLan.Size = new System.Drawing.Size(53, 15);
			this.lblSourceLan.TabIndex = 20;
			this.lblSourceLan.Text = "源语言";
			this.lblSourceLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tabControlDatabase
			// 
			this.tabControlDatabase.Controls.Add(this.tabPageNet);
			this.tabControlDatabase.Location = new System.Drawing.Point(16, 74);
			this.tabControlDatabase.Name = "tabControlDatabase";
			this.tabControlDatabase.SelectedIndex = 0;
			this.tabControlDatabase.Size = new System.Drawing.Size(456, 278);
			this.tabControlDatabase.TabIndex = 0;
			// 
			// tabPageNet
			// 
			this.tabPageNet.Controls.Add(this.tabControlNetDB);
			this.tabPageNet.Location = new System.Drawing.Point(4, 21);
			this.tabPageNet.Name = "tabPageNet";
			this.tabPageNet.Size = new System.Drawing.Size(448, 253);
			this.tabPageNet.TabIndex = 3;
			this.tabPageNet.Text = "设置";
			// 
			// tabControlNetDB
			// 
			this.tabControlNetDB.Controls.Add(this.tabPageNetDict);
			this.tabControlNetDB.Controls.Add(this.tabPageNetTerm);
			this.tabControlNetDB.Controls.Add(this.tabPageNetMem);
			this.tabControlNetDB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlNetDB.Location = new System.Drawing.Point(0, 0);
			this.tabControlNetDB.Name = "tabControlNetDB";
			this.tabControlNetDB.SelectedIndex = 0;
			this.tabControlNetDB.Size = new System.Drawing.Size(448, 253);
			this.tabControlNetDB.TabIndex = 0;
			// 
			// tabPageNetDict
			// 
			this.tabPageNetDict.Controls.Add(this.chbxIsCanUseAllNetDict);
			this.tabPageNetDict.Controls.Add(this.btnNetDictUnSelAll);
			this.tabPageNetDict.Controls.Add(this.btnNetDictMain);
			this.tabPageNetDict.Controls.Add(this.btnNetDictSelAll);
			this.tabPageNetDict.Controls.Add(this.lvNetDict);
			this.tabPageNetDict.Location = new System.Drawing.Point(4, 21);
			this.tabPageNetDict.Name = "tabPageNetDict";
			this.tabPageNetDict.Size = new System.Drawing.Size(440, 228);
			this.tabPageNetDict.TabIndex = 0;
			this.tabPageNetDict.Text = "词库";
			// 
			// chbxIsCanUseAllNetDict
			// 
			this.chbxIsCanUseAllNetDict.Location = new System.Drawing.Point(29, 200);
			this.chbxIsCanUseAllNetDict.Name = "chbxIsCanUseAllNetDict";
			this.chbxIsCanUseAllNetDict.Size = new System.Drawing.Size(195, 24);
			this.chbxIsCanUseAllNetDict.TabIndex = 13;
			this.chbxIsCanUseAllNetDict.Tag = "IsCanUseAllNetDict";
			this.chbxIsCanUseAllNetDict.Text = "允许查询全部词库";
			this.chbxIsCanUseAllNetDict.Visible = false;
			// 
			// btnNetDictUnSelAll
			// 
			this.btnNetDictUnSelAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnNetDictUnSelAll.Location = new System.Drawing.Point(352, 169);
			this.btnNetDictUnSelAll.Name = "btnNetDictUnSelAll";
			this.btnNetDictUnSelAll.Size = new System.Drawing.Size(65, 23);
			this.btnNetDictUnSelAll.TabIndex = 12;
			this.btnNetDictUnSelAll.Text = "全否";
			this.btnNetDictUnSelAll.Click += new System.EventHandler(this.btnNetDictUnSelAll_Click);
			// 
			// btnNetDictMain
			// 
			this.btnNetDictMain.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnNetDictMain.Location = new System.Drawing.Point(352, 32);
			this.btnNetDictMain.Name = "btnNetDictMain";
			this.btnNetDictMain.Size = new System.Drawing.Size(65, 23);
			this.btnNetDictMain.TabIndex = 11;
			this.btnNetDictMain.Text = "主库";
			this.btnNetDictMain.Click += new System.EventHandler(this.btnNetDictMain_Click);
			// 
			// btnNetDictSelAll
			// 
			this.btnNetDictSelAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnNetDictSelAll.Location = new System.Drawing.Point(352, 100);
			this.btnNetDictSelAll.Name = "btnNetDictSelAll";
			this.btnNetDictSelAll.Size = new System.Drawing.Size(65, 23);
			this.btnNetDictSelAll.TabIndex = 10;
			this.btnNetDictSelAll.Text = "全选";
			this.btnNetDictSelAll.Click += new System.EventHandler(this.btnNetDictSelAll_Click);
			// 
			// lvNetDict
			// 
			this.lvNetDict.CheckBoxes = true;
			this.lvNetDict.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						this.columnHeader1,
																						this.columnHeader2,
																						this.columnHeader3});
			this.lvNetDict.FullRowSelect = true;
			this.lvNetDict.Location = new System.Drawing.Point(8, 10);
			this.lvNetDict.MultiSelect = false;
			this.lvNetDict.Name = "lvNetDict";
			this.lvNetDict.Size = new System.Drawing.Size(330, 183);
			this.lvNetDict.TabIndex = 8;
			this.lvNetDict.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "库名称";
			this.columnHeader1.Width = 90;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "说明";
			this.columnHeader2.Width = 130;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "备注";
			this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader3.Width = 96;
			// 
			// tabPageNetTerm
			// 
			this.tabPageNetTerm.Controls.Add(this.chbxIsCanUseAllNetTerm);
			this.tabPageNetTerm.Controls.Add(this.btnNetTermUnSelAll);
			this.tabPageNetTerm.Controls.Add(this.btnNetTermMain);
			this.tabPageNetTerm.Controls.Add(this.btnNetTermSelAll);
			this.tabPageNetTerm.Controls.Add(this.lvNetTerm);
			this.tabPageNetTerm.Location = new System.Drawing.Point(4, 21);
			this.tabPageNetTerm.Name = "tabPageNetTerm";
			this.tabPageNetTerm.Size = new System.Drawing.Size(440, 228);
			this.tabPageNetTerm.TabIndex = 1;
			this.tabPageNetTerm.Text = "术语库";
			// 
			// chbxIsCanUseAllNetTerm
			// 
			this.chbxIsCanUseAllNetTerm.Location = new System.Drawing.Point(33, 200);
			this.chbxIsCanUseAllNetTerm.Name = "chbxIsCanUseAllNetTerm";
			this.chbxIsCanUseAllNetTerm.Size = new System.Drawing.Size(215, 24);
			this.chbxIsCanUseAllNetTerm.TabIndex = 18;
			this.chbxIsCanUseAllNetTerm.Tag = "IsCanUseAllNetTerm";
			this.chbxIsCanUseAllNetTerm.Text = "允许查询全部术语库";
			this.chbxIsCanUseAllNetTerm.Visible = false;
			// 
			// btnNetTermUnSelAll
			// 
			this.btnNetTermUnSelAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnNetTermUnSelAll.Location = new System.Drawing.Point(352, 169);
			this.btnNetTermUnSelAll.Name = "btnNetTermUnSelAll";
			this.btnNetTermUnSelAll.Size = new System.Drawing.Size(65, 23);
			this.btnNetTermUnSelAll.TabIndex = 17;
			this.btnNetTermUnSelAll.Text = "全否";
			this.btnNetTermUnSelAll.Click += new System.EventHandler(this.btnNetTermUnSelAll_Click);
			// 
			// btnNetTermMain
			// 
			this.btnNetTermMain.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnNetTermMain.Location = new System.Drawing.Point(352, 32);
			this.btnNetTermMain.Name = "btnNetTermMain";
			this.btnNetTermMain.Size = new System.Drawing.Size(65, 23);
			this.btnNetTermMain.TabIndex = 16;
			this.btnNetTermMain.Text = "主库";
			this.btnNetTermMain.Click += new System.EventHandler(this.btnNetTermMain_Click);
			// 
			// btnNetTermSelAll
			// 
			this.btnNetTermSelAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnNetTermSelAll.Location = new System.Drawing.Point(352, 100);
			this.btnNetTermSelAll.Name = "btnNetTermSelAll";
			this.btnNetTermSelAll.Size = new System.Drawing.Size(65, 23);
			this.btnNetTermSelAll.TabIndex = 15;
			this.btnNetTermSelAll.Text = "全选";
			this.btnNetTermSelAll.Click += new System.EventHandler(this.btnNetTermSelAll_Click);
			// 
			// lvNetTerm
			// 
			this.lvNetTerm.CheckBoxes = true;
			this.lvNetTerm.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						this.columnHeader4,
																						this.columnHeader5,
																						this.columnHeader6});
			this.lvNetTerm.FullRowSelect = true;
			this.lvNetTerm.Location = new System.Drawing.Point(8, 10);
			this.lvNetTerm.MultiSelect = false;
			this.lvNetTerm.Name = "lvNetTerm";
			this.lvNetTerm.Size = new System.Drawing.Size(330, 183);
			this.lvNetTerm.TabIndex = 13;
			this.lvNetTerm.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "库名称";
			this.columnHeader4.Width = 90;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "说明";
			this.columnHeader5.Width = 130;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "备注";
			this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader6.Width = 96;
			// 
			// tabPageNetMem
			// 
			this.tabPageNetMem.Controls.Add(this.chbxIsCanUseAllNetMem);
			this.tabPageNetMem.Controls.Add(this.btnNetMemUnSelAll);
			this.tabPageNetMem.Controls.Add(this.btnNetMemMain);
			this.tabPageNetMem.Controls.Add(this.btnNetMemSelAll);
			this.tabPageNetMem.Controls.Add(this.lvNetMem);
			this.tabPageNetMem.Location = new System.Drawing.Point(4, 21);
			this.tabPageNetMem.Name = "tabPageNetMem";
			this.tabPageNetMem.Size = new System.Drawing.Size(440, 228);
			this.tabPageNetMem.TabIndex = 2;
			this.tabPageNetMem.Text = "记忆库";
			// 
			// chbxIsCanUseAllNetMem
			// 
			this.chbxIsCanUseAllNetMem.Location = new System.Drawing.Point(41, 200);
			this.chbxIsCanUseAllNetMem.Name = "chbxIsCanUseAllNetMem";
			this.chbxIsCanUseAllNetMem.Size = new System.Drawing.Size(207, 24);
			this.chbxIsCanUseAllNetMem.TabIndex = 18;
			this.chbxIsCanUseAllNetMem.Tag = "IsCanUseAllNetMem";
			this.chbxIsCanUseAllNetMem.Text = "允许查询全部记忆库";
			this.chbxIsCanUseAllNetMem.Visible = false;
			// 
			// btnNetMemUnSelAll
			// 
			this.btnNetMemUnSelAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnNetMemUnSelAll.Location = new System.Drawing.Point(352, 169);
			this.btnNetMemUnSelAll.Name = "btnNetMemUnSelAll";
			this.btnNetMemUnSelAll.Size = new System.Drawing.Size(65, 23);
			this.btnNetMemUnSelAll.TabIndex = 17;
			this.btnNetMemUnSelAll.Text = "全否";
			this.btnNetMemUnSelAll.Click += new System.EventHandler(this.btnNetMemUnSelAll_Click);
			// 
			// btnNetMemMain
			// 
			this.btnNetMemMain.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnNetMemMain.Location = new System.Drawing.Point(352, 32);
			this.btnNetMemMain.Name = "btnNetMemMain";
			this.btnNetMemMain.Size = new System.Drawing.Size(65, 23);
			this.btnNetMemMain.TabIndex = 16;
			this.btnNetMemMain.Text = "主库";
			this.btnNetMemMain.Click += new System.EventHandler(this.btnNetMemMain_Click);
			// 
			// btnNetMemSelAll
			// 
			this.btnNetMemSelAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnNetMemSelAll.Location = new System.Drawing.Point(352, 100);
			this.btnNetMemSelAll.Name = "btnNetMemSelAll";
			this.btnNetMemSelAll.Size = new System.Drawing.Size(65, 23);
			this.btnNetMemSelAll.TabIndex = 15;
			this.btnNetMemSelAll.Text = "全选";
			this.btnNetMemSelAll.Click += new System.EventHandler(this.btnNetMemSelAll_Click);
			// 
			// lvNetMem
			// 
			this.lvNetMem.CheckBoxes = true;
			this.lvNetMem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					   this.columnHeader7,
																					   this.columnHeader8,
																					   this.columnHeader9});
			this.lvNetMem.FullRowSelect = true;
			this.lvNetMem.Location = new System.Drawing.Point(8, 10);
			this.lvNetMem.MultiSelect = false;
			this.lvNetMem.Name = "lvNetMem";
			this.lvNetMem.Size = new System.Drawing.Size(330, 183);
			this.lvNetMem.TabIndex = 13;
			this.lvNetMem.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "库名称";
			this.columnHeader7.Width = 90;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "说明";
			this.columnHeader8.Width = 130;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "备注";
			this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader9.Width = 96;
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(393, 364);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOk.Location = new System.Drawing.Point(294, 364);
			this.btnOk.Name = "btnOk";
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// contextMenuDict
			// 
			this.contextMenuDict.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.mnSetMainDict});
			// 
			// mnSetMainDict
			// 
			this.mnSetMainDict.Index = 0;
			this.mnSetMainDict.Text = "设为主库";
			// 
			// contextMenuTerm
			// 
			this.contextMenuTerm.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.mnSetMainTerm});
			// 
			// mnSetMainTerm
			// 
			this.mnSetMainTerm.Index = 0;
			this.mnSetMainTerm.Text = "设为主库";
			// 
			// contextMenuMem
			// 
			this.contextMenuMem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.mnSetMainMem});
			// 
			// mnSetMainMem
			// 
			this.mnSetMainMem.Index = 0;
			this.mnSetMainMem.Text = "设为主库";
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// timerLoad
			// 
			this.timerLoad.Interval = 10;
			this.timerLoad.Tick += new System.EventHandler(this.timerLoad_Tick);
			// 
			// frmUserNetDatabaseSelect
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(490, 399);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmUserNetDatabaseSelect";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "用户库设置";
			this.Load += new System.EventHandler(this.frmDatabaseSelect_Load);
			this.pnlMain.ResumeLayout(false);
			this.gbxLanWay.ResumeLayout(false);
			this.tabControlDatabase.ResumeLayout(false);
			this.tabPageNet.ResumeLayout(false);
			this.tabControlNetDB.ResumeLayout(false);
			this.tabPageNetDict.ResumeLayout(false);
			this.tabPageNetTerm.ResumeLayout(false);
			this.tabPageNetMem.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Only starts timerLoad. The actual loading runs in Act_Load on the first tick, after Load
		/// has returned and the form can be shown.
		/// </summary>
		private void frmDatabaseSelect_Load(object sender, System.EventArgs e)
		{
			timerLoad.Enabled=true;
		}
		#endregion
		#endregion

		#region 事件响应

		/// <summary>
		/// The timer is switched off first so that its 10 ms interval cannot re-enter this method
		/// while the slow work below pumps messages through Application.DoEvents.
		/// </summary>
		private void Act_Load()
		{
			timerLoad.Enabled=false;
			
            string strInfo = string.Format("用户库设置[{0}]", UserTrueName);
			this.Text = strInfo;
			// Processes pending window messages so the new title can paint before the database
			// queries start.
			Application.DoEvents();

			// The "use all" options are reset and their checkboxes hidden, so the lists always
			// start from the stored selections.
			IsCanUseAllNetDict=false;
			IsCanUseAllNetTerm=false;
			IsCanUseAllNetMem=false;
	
			chbxIsCanUseAllNetDict.Checked=IsCanUseAllNetDict;
			chbxIsCanUseAllNetTerm.Checked=IsCanUseAllNetTerm;
			chbxIsCanUseAllNetMem.Checked=IsCanUseAllNetMem;

			chbxIsCanUseAllNetDict.Visible=false;
			chbxIsCanUseAllNetTerm.Visible=false;
			chbxIsCanUseAllNetMem.Visible=false;
            
			Application.DoEvents();

			// Ends by applying the default language pair, which loads all three lists.
			InitLanguageWay();
		}

		/// <summary>
		/// 确定按钮事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// SourceLan and TargetLan hold the pair last applied with the language button, not
			// what the combo boxes show now, so the saved settings match the pair the lists were
			// loaded for.
			if(SourceLan == -1 || TargetLan == -1)
			{
				MessageBox.Show("必须正确设置语言方向！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			
			
			//读取选择的网络词库
			string selectedNetDictEngineNames=GetSelectedEngineNames(lvNetDict);
			// Main names come from the marker column, not from the checkboxes, so a main row may
			// be unchecked; GetMactchErrorString2 catches that case.
			string mainNetDictEngineName=GetMainEngineName(lvNetDict);
			//读取选择的网络术语库
			string selectedNetTermEngineNames=GetSelectedEngineNames(lvNetTerm);
			string mainNetTermEngineName=GetMainEngineName(lvNetTerm);
			//读取选择的网络记忆库
			string selectedNetMemEngineNames=GetSelectedEngineNames(lvNetMem);
			string mainNetMemEngineName=GetMainEngineName(lvNetMem);


			//检查错误
			string errorStr="";
			//检查网络选择错误
			errorStr=GetNetSelectErrorString(selectedNetDictEngineNames,mainNetDictEngineName,selectedNetTermEngineNames,mainNetTermEngineName,selectedNetMemEngineNames,mainNetMemEngineName);
			// The selection and main checks run first, then the check that each main row is also
			// checked; the first non-empty message aborts without writing anything.
			if(errorStr.Length>0)
			{
				MessageBox.Show(errorStr,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			//检查错误
			errorStr=GetMactchErrorString2();
			if(errorStr.Length>0)
			{
				MessageBox.Show(errorStr,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			
			string strPreKey=string.Format("{0}_",UserId);
			// Example: UserId 7 with languages 1 and 2 gives the prefix 7_1-2_, so the dictionary
			// list is stored under 7_1-2_NetDict. btnLanOk_Click reads the same key format, so
			// both places must change together.
			string strPreKey2=string.Format("{0}_{1}-{2}_",UserId,SourceLan,TargetLan);
			
			//网络库设置
			string theKey1=strPreKey2+"NetDict";
			string theKey2=strPreKey2+"NetTerm";
			string theKey3=strPreKey2+"NetMem";

			string theKey7=strPreKey2+"NetMainDict";
			string theKey8=strPreKey2+"NetMainTerm";
			string theKey9=strPreKey2+"NetMainMem";

			// Writes six values for this user: three semicolon-joined selection lists and three
			// main names. Any of them may be empty when that kind has no databases.
			Global.netEngine.SetSettingValue(theKey1,selectedNetDictEngineNames);
			Global.netEngine.SetSettingValue(theKey2,selectedNetTermEngineNames);
			Global.netEngine.SetSettingValue(theKey3,selectedNetMemEngineNames);
			Global.netEngine.SetSettingValue(theKey7,mainNetDictEngineName);
			Global.netEngine.SetSettingValue(theKey8,mainNetTermEngineName);
			Global.netEngine.SetSettingValue(theKey9,mainNetMemEngineName);
			

			//保存其他用户
			string[] arrUserId=UserIds.Split(',');
			// Copies the same selection to each other id in UserIds under that id's own key
			// prefix.
			for(int i=0;i<arrUserId.Length;i++)
			{
				try
				{
					// Skips the current user, who was written above. A non-numeric or empty entry
					// throws in int.Parse and is skipped by the empty catch, so an empty UserIds
					// copies nothing.
					if(int.Parse(arrUserId[i])==UserId) continue;

					strPreKey2=string.Format("{0}_{1}-{2}_",int.Parse(arrUserId[i]),SourceLan,TargetLan);
					//网络库设置
					theKey1=strPreKey2+"NetDict";
					theKey2=strPreKey2+"NetTerm";
					theKey3=strPreKey2+"NetMem";

					theKey7=strPreKey2+"NetMainDict";
					theKey8=strPreKey2+"NetMainTerm";
					theKey9=strPreKey2+"NetMainMem";

					Global.netEngine.SetSettingValue(theKey1,selectedNetDictEngineNames);	
					Global.netEngine.SetSettingValue(theKey2,selectedNetTermEngineNames);	
					Global.netEngine.SetSettingValue(theKey3,selectedNetMemEngineNames);	
					Global.netEngine.SetSettingValue(theKey7,mainNetDictEngineName);
					Global.netEngine.SetSettingValue(theKey8,mainNetTermEngineName);
					Global.netEngine.SetSettingValue(theKey9,mainNetMemEngineName);
				}
				catch{}
			}
			

			// Tells a ShowDialog caller that the settings were saved.
			this.DialogResult=DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// 取消按钮事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Nothing is written, and any changes made in the lists are discarded.
			this.DialogResult=DialogResult.Cancel;
			this.Close();
		}

		#endregion

		#region 类成员
	
		/// <summary>
		/// 加载网路词库到列表
		/// </summary>
		/// <param name="engines"></param>
		private void AddNetDictEnginesToListView(model.Database[] engines,ListView lv)
		{
			//清空原有数据
			lv.Items.Clear();
			//把设置读出来一个一个判断是否在查找范围内…… …… 

			string supportEngineNameString=this.NetSelectedDictEngineNames;
			// These are working copies, so the empty-value substitutions below leave the fields
			// unchanged.
			string mainEngineName=this.NetMainDictEngineName;

			// An empty stored list becomes the single entry -1, so no row is checked unless a
			// database is literally named -1.
			if(supportEngineNameString.Trim()=="") supportEngineNameString="-1";
			// With "use all" on, every dictionary name is joined into the list (for example X and
			// Y give X;Y), so every row starts checked.
			if(IsCanUseAllNetDict) supportEngineNameString=GetDatabaseNames(NetDictDatabases);
			
			if(mainEngineName.Trim()=="") mainEngineName="Default.did";

			string[] arrSupportEngineName=supportEngineNameString.Split(';');
			string mainBaseName=mainEngineName;

			if(engines.Length>0)
			{
				string aValue="";
				for(int i=0;i<engines.Length;i++)
				{
					model.Database engine=engines[i];
					aValue=engines[i].name;

					lv.Items.Add(aValue);
					// Indexing by i relies on the Clear above: the item just added is always at
					// position i.
					lv.Items[i].Tag=engine;

					string description=engine.Description;
					// The description column is never left blank.
					if(description.Length<1) description="无说明";
					lv.Items[i].SubItems.Add(description);

					// The membership test trims and ignores case, so default.did in the settings
					// checks a row named Default.did.
					if(IsStringInArray(aValue,arrSupportEngineName))
					{
						lv.Items[i].Checked=true;
					}
					else
					{
						lv.Items[i].Checked=false;
					}

					//检查主库
					if(aValue.ToLower()==mainBaseName.ToLower())
					{
						lv.Items[i].SubItems.Add(MainDatabaseString);
					}
					else 
					{
						// The empty third subitem must exist before SetItemLanWayStr runs, because
						// that method writes SubItems[2].
						lv.Items[i].SubItems.Add("");
						//主库外就设置方向
						SetItemLanWayStr(lv.Items[i]);
					}
				}
			}
		}

		/// <summary>
		/// 加载网路术语库到列表
		/// </summary>
		/// <param name="engines"></param>
		private void AddNetTermEnginesToListView(model.Database[] engines,ListView lv)
		{
			//清空原有数据
			lv.Items.Clear();
			//把设置读出来一个一个判断是否在查找范围内…… …… 

			string supportEngineNameString=this.NetSelectedTermEngineNames;
			// Same flow as the dictionary list, with Default.tmd as the fallback main name.
			string mainEngineName=this.NetMainTermEngineName;

			if(supportEngineNameString.Trim()=="") supportEngineNameString="-1";
			// With "use all" on, every term database starts checked.
			if(IsCanUseAllNetTerm) supportEngineNameString=GetDatabaseNames(NetTermDatabases);
			
			if(mainEngineName.Trim()=="") mainEngineName="Default.tmd";

			string[] arrSupportEngineName=supportEngineNameString.Split(';');
			string mainBaseName=mainEngineName;

			if(engines.Length>0)
			{
				string aValue="";
				for(int i=0;i<engines.Length;i++)
				{
					model.Database engine=engines[i];
					aValue=engines[i].name;

					lv.Items.Add(aValue);
					lv.Items[i].Tag=engine;

					string description=engine.Description;
					if(description.Length<1) description="无说明";
					lv.Items[i].SubItems.Add(description);

					if(IsStringInArray(aValue,arrSupportEngineName))
					{
						lv.Items[i].Checked=true;
					}
					else
					{
						lv.Items[i].Checked=false;
					}

					//检查主库
					if(aValue.ToLower()==mainBaseName.ToLower())
					{
						lv.Items[i].SubItems.Add(MainDatabaseString);
					}
					else 
					{
						lv.Items[i].SubItems.Add("");
						//主库外就设置方向
						SetItemLanWayStr(lv.Items[i]);
					}
				}
			}
		}

		/// <summary>
		/// 加载网路记忆库到列表
		/// </summary>
		/// <param name="engines"></param>
		private void AddNetMemEnginesToListView(model.Database[] engines,ListView lv)
		{
			//清空原有数据
			lv.Items.Clear();
			//把设置读出来一个一个判断是否在查找范围内…… …… 

			string supportEngineNameString=this.NetSelectedMemEngineNames;
			// Same flow as the dictionary list, with Default.mem as the fallback main name.
			string mainEngineName=this.NetMainMemEngineName;

			if(supportEngineNameString.Trim()=="") supportEngineNameString="-1";
			// With "use all" on, every memory database starts checked.
			if(IsCanUseAllNetMem) supportEngineNameString=GetDatabaseNames(NetMemDatabases);
			
			if(mainEngineName.Trim()=="") mainEngineName="Default.mem";

			string[] arrSupportEngineName=supportEngineNameString.Split(';');
			string mainBaseName=mainEngineName;

			if(engines.Length>0)
			{
				string aValue="";
				for(int i=0;i<engines.Length;i++)
				{
					model.Database engine=engines[i];
					aValue=engines[i].name;

					lv.Items.Add(aValue);
					lv.Items[i].Tag=engine;

					string description=engine.Description;
					if(description.Length<1) description="无说明";
					lv.Items[i].SubItems.Add(description);

					if(IsStringInArray(aValue,arrSupportEngineName))
					{
						lv.Items[i].Checked=true;
					}
					else
					{
						lv.Items[i].Checked=false;
					}

					//检查主库
					if(aValue.ToLower()==mainBaseName.ToLower())
					{
						lv.Items[i].SubItems.Add(MainDatabaseString);
					}
					else 
					{
						lv.Items[i].SubItems.Add("");
						//主库外就设置方向
						SetItemLanWayStr(lv.Items[i]);
					}
				}
			}
		}

		/// <summary>
		/// 设置词典项的语言方向字符串
		/// </summary>
		/// <param name="item"></param>
		private void SetItemLanWayStr(ListViewItem item)
		{
			// Tag must hold the model.Database set by the fill methods, and the item must already
			// have three subitems. Ids above zero on both sides produce text from
			// Global.GetLanWayString; otherwise the column is emptied, which also erases a main
			// marker.
			if(item==null) return;

			string theWay="";
			model.Database dd=(model.Database)item.Tag;
			if(dd.SourceLanguage>0 && dd.TargetLanguage>0)
			{
				theWay=Global.GetLanWayString(dd.SourceLanguage,dd.TargetLanguage,true);
			}
			item.SubItems[2].Text=theWay;
		}

		/// <summary>
		/// 返回选择的项目的个数
		/// </summary>
		/// <param name="lv"></param>
		/// <returns></returns>
		private int GetSelectedCount(ListView lv)
		{
			// Counts checked rows, not highlighted ones; returns 0 for a null or empty list.
			if(lv == null) return 0;
			if(lv.Items.Count <1) return 0;

			int count=0;
			ListViewItem aItem=null;
			for(int i=0;i<lv.Items.Count;i++)
			{
				aItem=lv.Items[i];
				if(aItem.Checked)
				{
					count++;
				}
			}
			return count;
		}
		
		/// <summary>
		/// 主库设置为 xx 行
		/// </summary>
		/// <param name="lv"></param>
		/// <param name="engineName"></param>
		private void SetMainBaseByEngineName(ListView lv,string engineName)
		{
			// Marks only the first row matching engineName. An unknown name leaves the list
			// without a main row, so callers clear the old marker first with ClearMainBase.
			if(lv == null) return;
			ListViewItem item=GetItemByEngineName(lv,engineName);
			if(item!=null)
			{
				item.SubItems[2].Text=MainDatabaseString;
			}
		}

		/// <summary>
		/// 取得当前选中的项
		/// </summary>
		/// <param name="lv"></param>
		/// <returns></returns>
		private ListViewItem GetSelectedItem(ListView lv)
		{
			// Returns the first highlighted row, or null when nothing is highlighted; MultiSelect
			// is off, so at most one row can be highlighted.
			if(lv == null) return null;
			if(lv.Items.Count <1) return null;

			ListViewItem theItem=null;
			ListViewItem aItem=null;
			for(int i=0;i<lv.Items.Count;i++)
			{
				aItem=lv.Items[i];
				if(aItem.Selected)
				{
					theItem=aItem;
					break;
				}
			}
			return theItem;
		}

		/// <summary>
		/// 取得项目
		/// </summary>
		/// <param name="lv"></param>
		/// <param name="engineName"></param>
		/// <returns></returns>
		private ListViewItem GetItemByEngineName(ListView lv,string engineName)
		{
			// Null or blank names never match; the comparison trims the row text and ignores case.
			if(lv == null || engineName==null) return null;
			if(lv.Items.Count <1) return null;
			engineName=engineName.Trim();
			if(engineName.Length<1) return null;

			ListViewItem theItem=null;
			ListViewItem aItem=null;
			for(int i=0;i<lv.Items.Count;i++)
			{
				aItem=lv.Items[i];
				if(aItem.Text.Trim().ToLower()==engineName.ToLower())
				{
					theItem=aItem;
					break;
				}
			}
			return theItem;
		}

		/// <summary>
		/// 清除主库标记
		/// </summary>
		private void ClearMainBase(ListView lv)
		{
			// Rewrites the third column of each row with its language way, which removes any main
			// marker.
			if(lv == null) return;
			if(lv.Items.Count <1) return;
			ListViewItem aItem=null;
			for(int i=0;i<lv.Items.Count;i++)
			{
				aItem=lv.Items[i];
				SetItemLanWayStr(aItem);
			}
		}

		/// <summary>
		/// 清除主库标记
		/// </summary>
		private void ClearNetDictMainBase(ListView lv)
		{
			// Same effect as ClearMainBase, applied to the list passed in.
			if(lv == null) return;
			if(lv.Items.Count <1) return;
			ListViewItem aItem=null;
			for(int i=0;i<lv.Items.Count;i++)
			{
				aItem=lv.Items[i];
				SetItemLanWayStr(aItem);
			}
		}
		/// <summary>
		/// 清除主库标记
		/// </summary>
		private void ClearNetTermMainBase(ListView lv)
		{
			if(lv == null) return;
			if(lv.Items.Count <1) return;
			ListViewItem aItem=null;
			for(int i=0;i<lv.Items.Count;i++)
			{
				aItem=lv.Items[i];
				SetItemLanWayStr(aItem);
			}
		}

		/// <summary>
		/// 清除主库标记
		/// </summary>
		private void ClearNetMemMainBase(ListView lv)
		{
			if(lv == null) return;
			if(lv.Items.Count <1) return;
			ListViewItem aItem=null;
			for(int i=0;i<lv.Items.Count;i++)
			{
				aItem=lv.Items[i];
				SetItemLanWayStr(aItem);
			}
		}

		/// <summary>
		/// 主词库是否被选择
		/// </summary>
		/// <param name="lv"></param>
		/// <returns></returns>
		private bool IsMainBaseItemSelected(ListView lv)
		{
			ListViewItem mainItem=GetMainBaseItem(lv);
			// A missing marker counts as valid only for a null or empty list. A kind with no
			// databases therefore passes, while a filled list without a main row fails.
			if(mainItem==null) return (lv==null || lv.Items.Count<1);
			bool theCheck=false;
			if(mainItem.Checked)
			{
				theCheck=true;
			}
			return theCheck;
		}
		/// <summary>
		/// 获得主词库项
		/// </summary>
		/// <param name="lv"></param>
		/// <returns></returns>
		private ListViewItem GetMainBaseItem(ListView lv)
		{

			// Finds the first row whose third column equals MainDatabaseString exactly.
			if(lv == null) return null;
			if(lv.Items.Count <1) return null;
			ListViewItem theItem=null;
			ListViewItem aItem=null;
			for(int i=0;i<lv.Items.Count;i++)
			{
				aItem=lv.Items[i];
				string mainString=aItem.SubItems[2].Text;
				if(mainString==MainDatabaseString)
				{
					theItem=aItem;
					break;
				}
			}
			return theItem;
		}

		/// <summary>
		/// 取得引擎名
		/// </summary>
		/// <param name="lv"></param>
		/// <returns></returns>
		private string GetSelectedEngineNames(ListView lv)
		{
			if(lv == null) return "";
			if(lv.Items.Count <1) return "";

			string theStr="";
			ListViewItem aItem=null;
			for(int i=0;i<lv.Items.Count;i++)
			{
				aItem=lv.Items[i];
				if(aItem.Checked)
				{
					// Example: rows A, B and C with A and C checked build ;A;C, and the leading
					// separator is then cut off to give A;C. With nothing checked the result is an
					// empty string.
					theStr=theStr+";"+aItem.Text;
				}
			}
			if(theStr.Length>0)
			{
				theStr=theStr.Substring(1).Trim();
			}
			return theStr;
		}

		private string GetMainEngineName(ListView lv)
		{
			// Returns the trimmed name of the first marked row, or an empty string when no row
			// carries the marker; btnOk_Click stores this as the main name.
			if(lv == null) return "";
			if(lv.Items.Count <1) return "";
			string theStr="";
			ListViewItem aItem=null;
			for(int i=0;i<lv.Items.Count;i++)
			{
				aItem=lv.Items[i];
				string value=aItem.SubItems[2].Text;
				if(value==MainDatabaseString)
				{
					theStr=aItem.Text.Trim();
					break;
				}
			}
			return theStr;
		}

        /// <summary>
        /// 取得字符串
        /// </summary>
        /// <param name="selectedDictEngineNames"></param>
        /// <param name="mainDictEngineName"></param>
        /// <param name="selectedTermEngineNames"></param>
        /// <param name="mainTermEngineName"></param>
        /// <param name="selectedMemEngineNames"></param>
        /// <param name="mainMemEngineName"></param>
        /// <returns></returns>
		private string GetSelectErrorString(string selectedDictEngineNames,string mainDictEngineName,string selectedTermEngineNames,string mainTermEngineName,string selectedMemEngineNames,string mainMemEngineName)
		{
			// Checks the six values in order and returns the first message, or an empty string
			// when all are non-empty. Unlike GetNetSelectErrorString, it does not consider how
			// many databases exist.
			string theString="";

			if(selectedDictEngineNames.Length<1)
			{
				theString="必须选择一个网络词库！请检查。";
			}
			else if(mainDictEngineName.Length<1)
			{
				theString="必须设置一个主网络词库！请检查。";
			}
			else if(selectedTermEngineNames.Length<1)
			{
				theString="必须选择一个网络术语库！请检查。";
			}
			else if(mainTermEngineName.Length<1)
			{
				theString="必须设置一个主网络术语库！请检查。";
			}
			else if(selectedMemEngineNames.Length<1)
			{
				theString="必须选择一个网络记忆库！请检查。";
			}
			else if(mainMemEngineName.Length<1)
			{
				theString="必须设置一个主网络记忆库！请检查。";
			}

			return theString;
		}

        /// <summary>
        /// 取得字符串
        /// </summary>
        /// <param name="selectedDictEngineNames"></param>
        /// <param name="mainDictEngineName"></param>
        /// <param name="selectedTermEngineNames"></param>
        /// <param name="mainTermEngineName"></param>
        /// <param name="selectedMemEngineNames"></param>
        /// <param name="mainMemEngineName"></param>
        /// <returns></returns>
		private string GetNetSelectErrorString(string selectedDictEngineNames,string mainDictEngineName,string selectedTermEngineNames,string mainTermEngineName,string selectedMemEngineNames,string mainMemEngineName)
		{
			// Each kind is checked only when databases of that kind exist for the pair, so a kind
			// with no databases may be saved with empty values.
			string theString="";

			if(NetDictDatabases.Length>0)
			{
				if(selectedDictEngineNames.Length<1)
				{
					theString="必须选择一个词库！请检查。";
				}
				else if(mainDictEngineName.Length<1)
				{
					theString="必须设置一个主词库！请检查。";
				}
			}

			// Later kinds overwrite earlier messages: if both the dictionary and memory checks
			// fail, the memory message is returned.
			if(NetTermDatabases.Length>0)
			{
				if(selectedTermEngineNames.Length<1)
				{
					theString="必须选择一个术语库！请检查。";
				}
				else if(mainTermEngineName.Length<1)
				{
					theString="必须设置一个主术语库！请检查。";
				}
			}
			
			if(NetMemDatabases.Length>0)
			{
				if(selectedMemEngineNames.Length<1)
				{
					theString="必须选择一个记忆库！请检查。";
				}
				else if(mainMemEngineName.Length<1)
				{
					theString="必须设置一个主记忆库！请检查。";
				}
			}
			return theString;
		}


		/// <summary>
		/// 检查匹配错误
		/// </summary>
		/// <returns></returns>
		private string GetMactchErrorString()
		{
			string theString="";

			return theString;
		}

		/// <summary>
		/// 检查匹配错误
		/// </summary>
		/// <returns></returns>
		private string GetMactchErrorString2()
		{
			string theString="";

			// Stops at the first kind whose main row is unchecked; kinds with an empty list pass.
			if(! IsMainBaseItemSelected(lvNetDict))
			{
				theString="主词库必须为选择的词库！请检查。";
			}
			else if(! IsMainBaseItemSelected(lvNetTerm))
			{
				theString="主术语库库必须为选择的术语库！请检查。";
			}
			else if(! IsMainBaseItemSelected(lvNetMem))
			{
				theString="主记忆库必须为选择的记忆库！请检查。";
			}
			
			return theString;
		}


		/// <summary>
		/// 检查应用程序版本是否是最新版本
		/// </summary>
		private string CheckAppVer()
		{
			string theStr="";

			return theStr;
		}

		/// <summary>
		/// 比较字符串是否存在于数组中
		/// </summary>
		/// <param name="str"></param>
		/// <param name="arr"></param>
		/// <returns></returns>
		public static bool IsStringInArray(string str,string[] arr)
		{
			bool theIsIn=false;
			// Null input or an empty array yields false. Both sides are trimmed and lower-cased,
			// so " Abc " matches "abc".
			if(str==null || arr==null) return false;
			if(arr.Length<1) return false;

			for(int i=0;i<arr.Length;i++)
			{
				if(str.Trim().ToLower()==arr[i].Trim().ToLower())
				{
					theIsIn=true;
					break;
				}
			}

			return theIsIn;
		}

		#region
		/// <summary>
		/// 设置菜单是否可用
		/// </summary>
		/// <param name="menu"></param>
		/// <param name="isEnable"></param>
		public void SetMenuEnable(MenuItem menu,bool isEnable)
		{
			if(menu!=null)
			{
				menu.Enabled=isEnable;
			}
		}

		/// <summary>
		/// 设置列表项的选中状态
		/// </summary>
		/// <param name="lv"></param>
		/// <param name="isChecked"></param>
		public void SetListViewAllCheck(ListView lv,bool isChecked)
		{
			// Sets every row's checkbox and leaves the main marker in the third column untouched.
			if(lv == null) return;
			if(lv.Items.Count <1) return;

			for(int i=0;i<lv.Items.Count;i++)
			{
				lv.Items[i].Checked=isChecked;
			}
		}
		#endregion language way

		/// <summary>
		/// 初始化语言方向
		/// </summary>
		private void InitLanguageWay()
		{
			// Both combo boxes are filled from Global.Languages and cleared first, so calling this
			// again does not duplicate entries.
			model.Language[] languages=Global.Languages;
			
			AddLanguagesToComboBox(languages,cbxSourceLan,true);
			AddLanguagesToComboBox(languages,cbxTargetLan,true);

			Application.DoEvents();

			// Preselects language ids 1 and 2. If an id is absent, that box keeps no selection,
			// and btnLanOk_Click below shows the language-direction warning.
			SelectLanguageItemByLanId(cbxSourceLan,1);
			SelectLanguageItemByLanId(cbxTargetLan,2);

			System.Threading.Thread.Sleep(10);

			Application.DoEvents();
			// Applies the preselected pair directly, loading all three lists as if the user had
			// pressed the language button.
			btnLanOk_Click(null,EventArgs.Empty);
		}

		/// <summary>
		/// Always replaces the items; the three-argument overload makes clearing optional. A null
		/// or empty array leaves the box unchanged.
		/// </summary>
		public void AddLanguagesToComboBox(model.Language[] lans,ComboBox cbx)
		{
			if(lans==null || cbx == null) return;
			if(lans.Length <1) return;
			// Each model.Language is displayed by its name member.
			cbx.DisplayMember="name";
			cbx.Items.Clear();
			cbx.Items.AddRange(lans);
		}
		public void AddLanguagesToComboBox(model.Language[] lans,ComboBox cbx,bool bClear)
		{
			if(lans==null || cbx == null) return;
			if(lans.Length <1) return;
			cbx.DisplayMember="name";
			if(bClear)
			{
				cbx.Items.Clear();
			}
			cbx.Items.AddRange(lans);
		}

		/// <summary>
		/// 按语言ID选择语言行
		/// </summary>
		/// <param name="cbx"></param>
		/// <param name="lanId"></param>
		public void SelectLanguageItemByLanId(ComboBox cbx,int lanId)
		{
			// Selects the first item whose id equals lanId; with no match the selection stays as
			// it was. If the first item cannot be cast to model.Language, the search stops.
			if(cbx.Items.Count>0)
			{
				model.Language aLanguage=null;
				for(int i=0;i<cbx.Items.Count;i++)
				{
					try
					{
						aLanguage=(model.Language)cbx.Items[i];
					}
					catch{}
					if(aLanguage==null) return;

					if(aLanguage.id==lanId)
					{
						cbx.SelectedIndex=i;
						break;
					}
				}
			}
		}

		/// <summary>
		/// 取得选择的语言ID
		/// </summary>
		/// <param name="cbx"></param>
		/// <returns></returns>
		public int GetSelectLanId(ComboBox cbx)
		{
			// Returns the id of the selected model.Language, or -1 when the box is empty or
			// nothing is selected.
			int lanId=-1;
			if(cbx.Items.Count>0)
			{
				model.Language aLanguage=null;
				try
				{
					aLanguage=(model.Language)cbx.SelectedItem;
				}
				catch{}
				if(aLanguage != null)
				{
					lanId=aLanguage.id;
				}
			}
			return lanId;
		}

		#endregion

		/// <summary>
		/// 词典－词库删除
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>

		private void btnDictRemove_Click(object sender, System.EventArgs e)
		{
		}

		private void btnDictNew_Click(object sender, System.EventArgs e)
		{
		}

		private void btnTermNew_Click(object sender, System.EventArgs e)
		{
		}

		private void btnNetDictSelAll_Click(object sender, System.EventArgs e)
		{
			SetListViewAllCheck(lvNetDict,true);
		}

		private void btnNetTermSelAll_Click(object sender, System.EventArgs e)
		{
			SetListViewAllCheck(lvNetTerm,true);
		}

		private void btnNetMemSelAll_Click(object sender, System.EventArgs e)
		{
			SetListViewAllCheck(lvNetMem,true);
		}

		private void btnNetMemUnSelAll_Click(object sender, System.EventArgs e)
		{
			SetListViewAllCheck(lvNetMem,false);
		}

		private void btnNetDictUnSelAll_Click(object sender, System.EventArgs e)
		{
			SetListViewAllCheck(lvNetDict,false);
		}

		private void btnNetTermUnSelAll_Click(object sender, System.EventArgs e)
		{
			SetListViewAllCheck(lvNetTerm,false);
		}

		private void btnNetDictMain_Click(object sender, System.EventArgs e)
		{
			// Uses the highlighted row, not the checked ones; with no highlighted row nothing
			// changes. The old marker is cleared before the new one is set, so only one row ends
			// up marked.
			ListViewItem item=GetSelectedItem(lvNetDict);
			if(item!=null)
			{
				ClearMainBase(lvNetDict);
				SetMainBaseByEngineName(lvNetDict,item.Text);
			}
		}

		private void btnNetTermMain_Click(object sender, System.EventArgs e)
		{
			ListViewItem item=GetSelectedItem(lvNetTerm);
			if(item!=null)
			{
				ClearMainBase(lvNetTerm);
				SetMainBaseByEngineName(lvNetTerm,item.Text);
			}
		}

		private void btnNetMemMain_Click(object sender, System.EventArgs e)
		{
			ListViewItem item=GetSelectedItem(lvNetMem);
			if(item!=null)
			{
				ClearMainBase(lvNetMem);
				SetMainBaseByEngineName(lvNetMem,item.Text);
			}
		}

		private void btnLanOk_Click(object sender, System.EventArgs e)
		{
            // Reads both ids first. If either is -1, a warning is shown and the lists and stored
            // fields stay as they were.
            SourceLan = GetSelectLanId(cbxSourceLan);
            TargetLan = GetSelectLanId(cbxTargetLan);

            if(SourceLan == -1 || TargetLan == -1)
			{
				MessageBox.Show("必须正确设置语言方向！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			Application.DoEvents();

			//网络词库处理
			this.NetDictDatabases=Global.netDBEngine.GetAllEnabledDictDatabaseNoExInfo(SourceLan,TargetLan);
			// Example: UserId 7 with pair 1-2 reads key 7_1-2_NetDict, the same key btnOk_Click
			// writes.
			this.NetSelectedDictEngineNames=Global.netEngine.GetSettingValue(string.Format("{0}_{1}-{2}_NetDict",UserId,SourceLan,TargetLan)).Trim();
			this.NetMainDictEngineName=Global.netEngine.GetSettingValue(string.Format("{0}_{1}-{2}_NetMainDict",UserId,SourceLan,TargetLan)).Trim();
			// A stored list shorter than three characters, including an empty one, is replaced by
			// the default dictionary name, so that name starts checked when nothing usable was
			// saved.
			if(NetSelectedDictEngineNames.Length<3)
			{
				NetSelectedDictEngineNames="Default.did";
			}
			// An empty main name falls back to the default dictionary, which then carries the
			// marker if a row with that name exists.
			if(NetMainDictEngineName.Length<1)
			{
				NetMainDictEngineName="Default.did";
			}
			
			// The fields must be set before this call, because the fill method reads them rather
			// than taking them as parameters.
			AddNetDictEnginesToListView(NetDictDatabases,lvNetDict);

            Application.DoEvents();

			//网络术语库处理
			NetTermDatabases=Global.netDBEngine.GetAllEnabledTermDatabaseNoExInfo(SourceLan,TargetLan);
			this.NetSelectedTermEngineNames=Global.netEngine.GetSettingValue(string.Format("{0}_{1}-{2}_NetTerm",UserId,SourceLan,TargetLan)).Trim();
			this.NetMainTermEngineName=Global.netEngine.GetSettingValue(string.Format("{0}_{1}-{2}_NetMainTerm",UserId,SourceLan,TargetLan)).Trim();
			// Same fallback rules as for dictionaries, using Default.tmd.
			if(NetSelectedTermEngineNames.Length<3)
			{
				NetSelectedTermEngineNames="Default.tmd";
			}
			if(NetMainTermEngineName.Length<1)
			{
				NetMainTermEngineName="Default.tmd";
			}

			AddNetTermEnginesToListView(NetTermDatabases,lvNetTerm);

            Application.DoEvents();
			//网络记忆库处理
			NetMemDatabases=Global.netDBEngine.GetAllEnabledMemDatabaseNoExInfo(SourceLan,TargetLan);
			this.NetSelectedMemEngineNames=Global.netEngine.GetSettingValue(string.Format("{0}_{1}-{2}_NetMem",UserId,SourceLan,TargetLan)).Trim();
			this.NetMainMemEngineName=Global.netEngine.GetSettingValue(string.Format("{0}_{1}-{2}_NetMainMem",UserId,SourceLan,TargetLan)).Trim();
			// Same fallback rules as for dictionaries, using Default.mem.
			if(NetSelectedMemEngineNames.Length<3)
			{
				NetSelectedMemEngineNames="Default.mem";
			}
			if(NetMainMemEngineName.Length<1)
			{
				NetMainMemEngineName="Default.mem";
			}

			AddNetMemEnginesToListView(NetMemDatabases,lvNetMem);

            Application.DoEvents();
		}

		/// <summary>
		/// 取得数据库名称
		/// </summary>
		/// <param name="databases"></param>
		/// <returns></returns>
		private string GetDatabaseNames(model.Database[] databases)
		{
			// Joins the names with ';' and no trailing separator, so X, Y and Z give X;Y;Z; null
			// or empty input gives an empty string.
			string theStr="";
			if(databases==null) return theStr;
			if(databases.Length<1) return theStr;
			for(int i=0;i<databases.Length;i++)
			{
				if(i<databases.Length-1)
				{
					theStr+=databases[i].name+";";
				}
				else
				{
					theStr+=databases[i].name;
				}
			}
			return theStr;
		}

		private void timerLoad_Tick(object sender, System.EventArgs e)
		{
			// Act_Load disables the timer at once, so this runs a single time after each Load.
			Act_Load();
		}
	}
}
