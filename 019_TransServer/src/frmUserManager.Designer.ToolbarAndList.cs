/*
 * Builds a Windows Forms window with a toolbar of order filters, a statistics drop-down menu, and
 * a customer list with its context menu and query panel above it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms; 
using System.Threading; 
using System.Web.Services;
using System.Net.Mail; 
using System.Net.Mime; 
using System.Security.Permissions;
using System.Security.Principal;

using local2=LocalService.WebReference2;

namespace TransServer
{
	/// <summary>
	/// frmUserManager 的摘要说明。
	/// </summary>
	public partial class frmUserManager : System.Windows.Forms.Form
	{
		/// <summary>
		/// All controls are created first and layout is suspended on the containers; the toolbar,
		/// status bar, list and query panel are then configured before the Part2–Part5 calls
		/// continue.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserManager));
			this.tBarMain = new System.Windows.Forms.ToolBar();
			this.btnPayment = new System.Windows.Forms.ToolBarButton();
			this.spPayment = new System.Windows.Forms.ToolBarButton();
			this.spTranslatorPayment = new System.Windows.Forms.ToolBarButton();
			this.btnTranslatorPayment = new System.Windows.Forms.ToolBarButton();
			this.sp0 = new System.Windows.Forms.ToolBarButton();
			this.btnAdd = new System.Windows.Forms.ToolBarButton();
			this.sp1 = new System.Windows.Forms.ToolBarButton();
			this.btnModify = new System.Windows.Forms.ToolBarButton();
			this.sp2 = new System.Windows.Forms.ToolBarButton();
			this.btnDelete = new System.Windows.Forms.ToolBarButton();
			this.sp23 = new System.Windows.Forms.ToolBarButton();
			this.btnView = new System.Windows.Forms.ToolBarButton();
			this.sp3 = new System.Windows.Forms.ToolBarButton();
			this.tobtnNewGroup = new System.Windows.Forms.ToolBarButton();
			this.sp4 = new System.Windows.Forms.ToolBarButton();
			this.btnProject = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.btnAddProject = new System.Windows.Forms.ToolBarButton();
			this.btnAddProject2 = new System.Windows.Forms.ToolBarButton();
			this.sp5 = new System.Windows.Forms.ToolBarButton();
			this.btnModifyProject = new System.Windows.Forms.ToolBarButton();
			this.sp6 = new System.Windows.Forms.ToolBarButton();
			this.btnOnlineUser = new System.Windows.Forms.ToolBarButton();
			this.btnViewProject = new System.Windows.Forms.ToolBarButton();
			this.sp7 = new System.Windows.Forms.ToolBarButton();
			this.btnCustomerStatic = new System.Windows.Forms.ToolBarButton();
			this.pmStatic = new System.Windows.Forms.ContextMenu();
			this.pmiPaymentStatic = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.pmiTPaymentStatic = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.pmiProPaymentStatic = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.pmiProjectsStatic = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.pmiSalesStatic = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.pmiCustPayStatic = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.pmiCustDevStatic = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.pmiTranslatorStatic = new System.Windows.Forms.MenuItem();
			this.sp8 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton2 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton3 = new System.Windows.Forms.ToolBarButton();
			this.btnExit = new System.Windows.Forms.ToolBarButton();
			this.ToolBarImgLst = new System.Windows.Forms.ImageList(this.components);
			this.sbMain = new System.Windows.Forms.StatusBar();
			this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
			this.pnlBody = new System.Windows.Forms.Panel();
			this.pnlBodyMain = new System.Windows.Forms.Panel();
			this.pnlLv = new System.Windows.Forms.Panel();
			this.pnlLvBody = new System.Windows.Forms.Panel();
			this.plnlvMainBody = new System.Windows.Forms.Panel();
			this.LV = new System.Windows.Forms.ListView();
			this.colId = new System.Windows.Forms.ColumnHeader();
			this.colName = new System.Windows.Forms.ColumnHeader();
			this.colContacterName = new System.Windows.Forms.ColumnHeader();
			this.colPhone = new System.Windows.Forms.ColumnHeader();
			this.colEMail = new System.Windows.Forms.ColumnHeader();
			this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader49 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader50 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader51 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader52 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader62 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader63 = new System.Windows.Forms.ColumnHeader();
			this.pmlvUser = new System.Windows.Forms.ContextMenu();
			this.miAdd = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.miModify = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.miDelete = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.miView = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.pmiWorkStatic = new System.Windows.Forms.MenuItem();
			this.spmiMarkStatc = new System.Windows.Forms.MenuItem();
			this.miRefreshUser = new System.Windows.Forms.MenuItem();
			this.imglistlvUser = new System.Windows.Forms.ImageList(this.components);
			this.pnlLVTopQuery = new System.Windows.Forms.Panel();
			this.edtManagerS = new System.Windows.Forms.ComboBox();
			this.chbxDate = new System.Windows.Forms.CheckBox();
			this.label11 = new System.Windows.Forms.Label();
			this.edtEndTime = new System.Windows.Forms.DateTimePicker();
			this.edtBeginTime = new System.Windows.Forms.DateTimePicker();
			this.edtCity = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.edtTypes = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.edtDomainS = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.edtNameS = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.btnQueryCancel = new System.Windows.Forms.Button();
			this.btnProQuery = new System.Windows.Forms.Button();
			this.edtIncludeText = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.edtIdS = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.lblProQuery = new System.Windows.Forms.Label();
			this.splitterDetail = new System.Windows.Forms.Splitter();
			this.pnlDetail = new System.Windows.Forms.Panel();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageBasic = new System.Windows.Forms.TabPage();
			this.pnlBasic = new System.Windows.Forms.Panel();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.edtShortName = new System.Windows.Forms.TextBox();
			this.lblShortName = new System.Windows.Forms.Label();
			this.edtFax = new System.Windows.Forms.TextBox();
			this.lblFax = new System.Windows.Forms.Label();
			this.edtWeb = new System.Windows.Forms.TextBox();
			this.lblWeb = new System.Windows.Forms.Label();
			this.edtMobile = new System.Windows.Forms.TextBox();
			this.lblMoble = new System.Windows.Forms.Label();
			this.cbxArea = new System.Windows.Forms.ComboBox();
			this.lblArea = new System.Windows.Forms.Label();
			this.edtContacterTitle = new System.Windows.Forms.TextBox();
			this.lblContacterTitle = new System.Windows.Forms.Label();
			this.edtId = new System.Windows.Forms.TextBox();
			this.lblId = new System.Windows.Forms.Label();
			this.edtInfo = new System.Windows.Forms.TextBox();
			this.lblInfo = new System.Windows.Forms.Label();
			this.lblEMail = new System.Windows.Forms.Label();
			this.edtEMail = new System.Windows.Forms.TextBox();
			this.lnlRemark = new System.Windows.Forms.Label();
			this.edtRemark = new System.Windows.Forms.TextBox();
			this.edtPhone = new System.Windows.Forms.TextBox();
			this.lblPhone = new System.Windows.Forms.Label();
			this.edtZip = new System.Windows.Forms.TextBox();
			this.lblZip = new System.Windows.Forms.Label();
			this.lblAddress = new System.Windows.Forms.Label();
			this.cbxTypes = new System.Windows.Forms.ComboBox();
			this.lblTypes = new System.Windows.Forms.Label();
			this.edtAddress = new System.Windows.Forms.TextBox();
			this.edtContacter = new System.Windows.Forms.TextBox();
			this.lblContacter = new System.Windows.Forms.Label();
			this.edtName = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.btnModifyCustomer = new System.Windows.Forms.Button();
			this.btnNewCustomer = new System.Windows.Forms.Button();
			this.tabPageContacter = new System.Windows.Forms.TabPage();
			this.pnlTaskBody = new System.Windows.Forms.Panel();
			this.pnlTaskList = new System.Windows.Forms.Panel();
			this.lvContacter = new System.Windows.Forms.ListView();
			this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader34 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader36 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader37 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader38 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.panel17 = new System.Windows.Forms.Panel();
			this.btnContacterDelete = new System.Windows.Forms.Button();
			this.btnContacterModify = new System.Windows.Forms.Button();
			this.btnContacterView = new System.Windows.Forms.Button();
			this.btnContacterAdd = new System.Windows.Forms.Button();
			this.btnContacterRefresh = new System.Windows.Forms.Button();
			this.pnlTaskBottom = new System.Windows.Forms.Panel();
			this.tabPageProject = new System.Windows.Forms.TabPage();
			this.pnlProjectBody = new System.Windows.Forms.Panel();
			this.pnlProjectListBody = new System.Windows.Forms.Panel();
			this.pnlProjectList = new System.Windows.Forms.Panel();
			this.lvProjectList = new System.Windows.Forms.ListView();
			this.columnHeader74 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader68 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader108 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader84 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader109 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader100 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader103 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader75 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader65 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader83 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader101 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader102 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader85 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader81 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader76 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader82 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader66 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader77 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader79 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader80 = new System.Windows.Forms.ColumnHeader();
			this.splitterProjectAndDetail = new System.Windows.Forms.Splitter();
			this.pnlProjectListBottom = new System.Windows.Forms.Panel();
			this.tabControl3 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.lblPaidTotalPrice = new System.Windows.Forms.Label();
			this.lblTotalPrice = new System.Windows.Forms.Label();
			this.btnPay1 = new System.Windows.Forms.Button();
			this.label32 = new System.Windows.Forms.Label();
			this.btnPayAndPiaoFalse = new System.Windows.Forms.Button();
			this.btnPayAndPiaoTrue = new System.Windows.Forms.Button();
			this.label22 = new System.Windows.Forms.Label();
			this.btnPiaoFalse = new System.Windows.Forms.Button();
			this.btnPiaoTrue = new System.Windows.Forms.Button();
			this.btnPayFalse = new System.Windows.Forms.Button();
			this.btnPayTrue = new System.Windows.Forms.Button();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPageProBasic = new System.Windows.Forms.TabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblProReq = new System.Windows.Forms.Label();
			this.edtProReq = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lblEndDate = new System.Windows.Forms.Label();
			this.lblCreateDate = new System.Windows.Forms.Label();
			this.lblPreEndTime = new System.Windows.Forms.Label();
			this.edtProEndTime = new System.Windows.Forms.DateTimePicker();
			this.lblProBeginTime = new System.Windows.Forms.Label();
			this.edtProBeginTime = new System.Windows.Forms.DateTimePicker();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblWorkCount = new System.Windows.Forms.Label();
			this.edtWorkCount = new System.Windows.Forms.TextBox();
			this.edtDomain = new System.Windows.Forms.TextBox();
			this.lblDomain = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.cbxTargetLan = new System.Windows.Forms.ComboBox();
			this.cbxSourceLan = new System.Windows.Forms.ComboBox();
			this.lblSourceLan = new System.Windows.Forms.Label();
			this.lblTargetLan = new System.Windows.Forms.Label();
			this.edtCode = new System.Windows.Forms.TextBox();
			this.lblDesc = new System.Windows.Forms.Label();
			this.edtProName = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.tabPageProDoc = new System.Windows.Forms.TabPage();
			this.tabControlProFile = new System.Windows.Forms.TabControl();
			this.tabPageProSourceFile = new System.Windows.Forms.TabPage();
			this.panel15 = new System.Windows.Forms.Panel();
			this.btnProSourceFileDown = new System.Windows.Forms.Button();
			this.btnProSourceFileDelete = new System.Windows.Forms.Button();
			this.btnSourceFileAdd = new System.Windows.Forms.Button();
			this.btnProSourceFileFresh = new System.Windows.Forms.Button();
			this.lvProSourceFileList = new System.Windows.Forms.ListView();
			this.columnHeader46 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader47 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader48 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader53 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
			this.panel20 = new System.Windows.Forms.Panel();
			this.panel23 = new System.Windows.Forms.Panel();
			this.tabPageProSampleFile = new System.Windows.Forms.TabPage();
			this.panel44 = new System.Windows.Forms.Panel();
			this.btnProSampleFileDown = new System.Windows.Forms.Button();
			this.btnProSampleFileDelete = new System.Windows.Forms.Button();
			this.btnProSampleFileAdd = new System.Windows.Forms.Button();
			this.btnProSampleFileFresh = new System.Windows.Forms.Button();
			this.lvProSampleFileList = new System.Windows.Forms.ListView();
			this.columnHeader96 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader97 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader98 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader99 = new System.Windows.Forms.ColumnHeader();
			this.panel45 = new System.Windows.Forms.Panel();
			this.panel46 = new System.Windows.Forms.Panel();
			this.tabPageProTargetFile = new System.Windows.Forms.TabPage();
			this.panel26 = new System.Windows.Forms.Panel();
			this.btnProTargrtFileDown = new System.Windows.Forms.Button();
			this.btnProTargrtFileDelete = new System.Windows.Forms.Button();
			this.btnProTargrtFileAdd = new System.Windows.Forms.Button();
			this.btnProTargrtFileFresh = new System.Windows.Forms.Button();
			this.lvProTargetFileList = new System.Windows.Forms.ListView();
			this.columnHeader54 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader55 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader56 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader61 = new System.Windows.Forms.ColumnHeader();
			this.panel36 = new System.Windows.Forms.Panel();
			this.panel37 = new System.Windows.Forms.Panel();
			this.tabPageProDoubleFile = new System.Windows.Forms.TabPage();
			this.panel41 = new System.Windows.Forms.Panel();
			this.btnProDoubleFileDown = new System.Windows.Forms.Button();
			this.btnProDoubleFileDelete = new System.Windows.Forms.Button();
			this.btnProDoubleFileAdd = new System.Windows.Forms.Button();
			this.btnProDoubleFileFresh = new System.Windows.Forms.Button();
			this.lvProDoubleFileList = new System.Windows.Forms.ListView();
			this.columnHeader64 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader67 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader94 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader95 = new System.Windows.Forms.ColumnHeader();
			this.panel42 = new System.Windows.Forms.Panel();
			this.panel43 = new System.Windows.Forms.Panel();
			this.tabPageProToCustomerFile = new System.Windows.Forms.TabPage();
			this.panel50 = new System.Windows.Forms.Panel();
			this.btnToCustomerFileDown = new System.Windows.Forms.Button();
			this.btnToCustomerFileDelete = new System.Windows.Forms.Button();
			this.btnToCustomerFileAdd = new System.Windows.Forms.Button();
			this.btnToCustomerFileFresh = new System.Windows.Forms.Button();
			this.lvProToCustomerFileList = new System.Windows.Forms.ListView();
			this.columnHeader104 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader105 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader106 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader107 = new System.Windows.Forms.ColumnHeader();
			this.panel51 = new System.Windows.Forms.Panel();
			this.panel52 = new System.Windows.Forms.Panel();
			this.tabPageProOtherFile = new System.Windows.Forms.TabPage();
			this.panel59 = new System.Windows.Forms.Panel();
			this.btnProOtherFileDown = new System.Windows.Forms.Button();
			this.btnProOtherFileDelete = new System.Windows.Forms.Button();
			this.btnProOtherFileAdd = new System.Windows.Forms.Button();
			this.btnProOtherFileFresh = new System.Windows.Forms.Button();
			this.lvProOtherFileList = new System.Windows.Forms.ListView();
			this.columnHeader116 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader117 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader118 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader119 = new System.Windows.Forms.ColumnHeader();
			this.panel60 = new System.Windows.Forms.Panel();
			this.panel61 = new System.Windows.Forms.Panel();
			this.tabPageProMember = new System.Windows.Forms.TabPage();
			this.button1 = new System.Windows.Forms.Button();
			this.btnAddUser = new System.Windows.Forms.Button();
			this.pnlProUserMid = new System.Windows.Forms.Panel();
			this.pnlMemberBody = new System.Windows.Forms.Panel();
			this.lvProMember = new System.Windows.Forms.ListView();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
			this.imageUser = new System.Windows.Forms.ImageList(this.components);
			this.panel3 = new System.Windows.Forms.Panel();
			this.tabPageProState = new System.Windows.Forms.TabPage();
			this.lvProState = new System.Windows.Forms.ListView();
			this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader39 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader40 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader41 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader42 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader43 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader44 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader45 = new System.Windows.Forms.ColumnHeader();
			this.tabPageProEvent = new System.Windows.Forms.TabPage();
			this.pnlEventBody = new System.Windows.Forms.Panel();
			this.pnlEventList = new System.Windows.Forms.Panel();
			this.lvProEvent = new System.Windows.Forms.ListView();
			this.columnHeader133 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader134 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader135 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader136 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader137 = new System.Windows.Forms.ColumnHeader();
			this.pnlEventRight = new System.Windows.Forms.Panel();
			this.button31 = new System.Windows.Forms.Button();
			this.button32 = new System.Windows.Forms.Button();
			this.button33 = new System.Windows.Forms.Button();
			this.button34 = new System.Windows.Forms.Button();
			this.button35 = new System.Windows.Forms.Button();
			this.panel65 = new System.Windows.Forms.Panel();
			this.panel66 = new System.Windows.Forms.Panel();
			this.tabPageProFeedBack = new System.Windows.Forms.TabPage();
			this.panel67 = new System.Windows.Forms.Panel();
			this.lvProFeedback = new System.Windows.Forms.ListView();
			this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
			this.panel70 = new System.Windows.Forms.Panel();
			this.panel71 = new System.Windows.Forms.Panel();
			this.tabPageProSummary = new System.Windows.Forms.TabPage();
			this.panel72 = new System.Windows.Forms.Panel();
			this.panel73 = new System.Windows.Forms.Panel();
			this.lvProSummary = new System.Windows.Forms.ListView();
			this.columnHeader144 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader145 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader146 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader147 = new System.Windows.Forms.ColumnHeader();
			this.panel74 = new System.Windows.Forms.Panel();
			this.button41 = new System.Windows.Forms.Button();
			this.button42 = new System.Windows.Forms.Button();
			this.button43 = new System.Windows.Forms.Button();
			this.button44 = new System.Windows.Forms.Button();
			this.button45 = new System.Windows.Forms.Button();
			this.panel75 = new System.Windows.Forms.Panel();
			this.panel76 = new System.Windows.Forms.Panel();
			this.pnlProjectRight = new System.Windows.Forms.Panel();
			this.pnlPageInfo = new System.Windows.Forms.Panel();
			this.lblNowPageIndex = new System.Windows.Forms.Label();
			this.lblPagesCount = new System.Windows.Forms.Label();
			this.lblNowPageCount = new System.Windows.Forms.Label();
			this.lblProRecordCount = new System.Windows.Forms.Label();
			this.btnProPageNext = new System.Windows.Forms.Button();
			this.btnProPagePrev = new System.Windows.Forms.Button();
			this.btnPayInfo = new System.Windows.Forms.Button();
			this.btnDeSel = new System.Windows.Forms.Button();
			this.btnProFeedBack = new System.Windows.Forms.Button();
			this.btnNotAll = new System.Windows.Forms.Button();
			this.btnAll = new System.Windows.Forms.Button();
			this.btnProAdd2 = new System.Windows.Forms.Button();
			this.btnProView = new System.Windows.Forms.Button();
			this.btnProModify = new System.Windows.Forms.Button();
			this.btnProDelete = new System.Windows.Forms.Button();
			this.btnProAdd = new System.Windows.Forms.Button();
			this.btnProRefresh = new System.Windows.Forms.Button();
			this.pnlProjectTop = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.btnSelCustomer = new System.Windows.Forms.Button();
			this.edtPaymentNoS = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.btnPageSet = new System.Windows.Forms.Button();
			this.label34 = new System.Windows.Forms.Label();
			this.edtOrderType = new System.Windows.Forms.ComboBox();
			this.edtInVoiceType = new System.Windows.Forms.ComboBox();
			this.label33 = new System.Windows.Forms.Label();
			this.edtPiaoS = new System.Windows.Forms.ComboBox();
			this.label28 = new System.Windows.Forms.Label();
			this.edtPayS = new System.Windows.Forms.ComboBox();
			this.label25 = new System.Windows.Forms.Label();
			this.edtProCustomerManagerS = new System.Windows.Forms.ComboBox();
			this.label31 = new System.Windows.Forms.Label();
			this.chbxProEndDate = new System.Windows.Forms.CheckBox();
			this.dateTimePicker22 = new System.Windows.Forms.DateTimePicker();
			this.dateTimePicker21 = new System.Windows.Forms.DateTimePicker();
			this.label30 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.edtProTypeS = new System.Windows.Forms.ComboBox();
			this.edtCustomerS = new System.Windows.Forms.ComboBox();
			this.lblCustomer = new System.Windows.Forms.Label();
			this.chbxProDate = new System.Windows.Forms.CheckBox();
			this.label12 = new System.Windows.Forms.Label();
			this.dateTimePicker12 = new System.Windows.Forms.DateTimePicker();
			this.dateTimePicker11 = new System.Windows.Forms.DateTimePicker();
			this.edtProStateS = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.btnProS_Cancel = new System.Windows.Forms.Button();
			this.btnProS = new System.Windows.Forms.Button();
			this.edtProNameS = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.edtProCodeS = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.edtProDomainS = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.edtProSourceLanS = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.edtProTargetLanS = new System.Windows.Forms.ComboBox();
			this.panel19 = new System.Windows.Forms.Panel();
			this.tabPageFile = new System.Windows.Forms.TabPage();
			this.tabControlCustomerFile = new System.Windows.Forms.TabControl();
			this.tabPageCustomerFile = new System.Windows.Forms.TabPage();
			this.panel30 = new System.Windows.Forms.Panel();
			this.btnCustomerFileDown = new System.Windows.Forms.Button();
			this.btnCustomerFileDelete = new System.Windows.Forms.Button();
			this.btnCustomerFileAdd = new System.Windows.Forms.Button();
			this.btnCustomerFileFresh = new System.Windows.Forms.Button();
			this.lvCustomerFileList = new System.Windows.Forms.ListView();
			this.columnHeader86 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader87 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader88 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader89 = new System.Windows.Forms.ColumnHeader();
			this.panel31 = new System.Windows.Forms.Panel();
			this.panel32 = new System.Windows.Forms.Panel();
			this.tabPageCustomerContractFile = new System.Windows.Forms.TabPage();
			this.panel33 = new System.Windows.Forms.Panel();
			this.btnCustomerContractFileDown = new System.Windows.Forms.Button();
			this.btnCustomerContractFileDelete = new System.Windows.Forms.Button();
			this.btnCustomerContractFileAdd = new System.Windows.Forms.Button();
			this.btnCustomerContractFileRefresh = new System.Windows.Forms.Button();
			this.lvContractFileList = new System.Windows.Forms.ListView();
			this.columnHeader90 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader91 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader92 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader93 = new System.Windows.Forms.ColumnHeader();
			this.panel34 = new System.Windows.Forms.Panel();
			this.panel35 = new System.Windows.Forms.Panel();
			this.tabPageCustomerOtherFile = new System.Windows.Forms.TabPage();
			this.panel16 = new System.Windows.Forms.Panel();
			this.btnCustomerOtherFileDown = new System.Windows.Forms.Button();
			this.btnCustomerOtherFileDelete = new System.Windows.Forms.Button();
			this.btnCustomerOtherFileAdd = new System.Windows.Forms.Button();
			this.btnCustomerOtherFileRefresh = new System.Windows.Forms.Button();
			this.lvCustomerOtherFileList = new System.Windows.Forms.ListView();
			this.columnHeader57 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader58 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader59 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader60 = new System.Windows.Forms.ColumnHeader();
			this.panel13 = new System.Windows.Forms.Panel();
			this.panel10 = new System.Windows.Forms.Panel();
			this.tabPageFeedback = new System.Windows.Forms.TabPage();
			this.pnlFeedbackBody = new System.Windows.Forms.Panel();
			this.pnlFeedbackList = new System.Windows.Forms.Panel();
			this.lvProFeedbackList = new System.Windows.Forms.ListView();
			this.columnHeader69 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader70 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader71 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader72 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader73 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader78 = new System.Windows.Forms.ColumnHeader();
			this.pnlFeedbackRight = new System.Windows.Forms.Panel();
			this.btnProFeedbackView = new System.Windows.Forms.Button();
			this.btnProFeedbackModify = new System.Windows.Forms.Button();
			this.btnProFeedbackDelete = new System.Windows.Forms.Button();
			this.btnProFeedbackAdd = new System.Windows.Forms.Button();
			this.btnProFeedbackRefresh = new System.Windows.Forms.Button();
			this.panel21 = new System.Windows.Forms.Panel();
			this.panel22 = new System.Windows.Forms.Panel();
			this.tabPageRecord = new System.Windows.Forms.TabPage();
			this.pnlRecord = new System.Windows.Forms.Panel();
			this.pnlrecordbody = new System.Windows.Forms.Panel();
			this.pnlrecordlist = new System.Windows.Forms.Panel();
			this.lvrecord = new System.Windows.Forms.ListView();
			this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
			this.pnlrecordright = new System.Windows.Forms.Panel();
			this.btnRecordMark = new System.Windows.Forms.Button();
			this.btnRecordView = new System.Windows.Forms.Button();
			this.btnRecordEdit = new System.Windows.Forms.Button();
			this.btnRecordDelete = new System.Windows.Forms.Button();
			this.btnRecordAdd = new System.Windows.Forms.Button();
			this.btnRecordRefresh = new System.Windows.Forms.Button();
			this.pnlRecordTop = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.edtRecordCName = new System.Windows.Forms.ComboBox();
			this.chbxRecordDate = new System.Windows.Forms.CheckBox();
			this.label21 = new System.Windows.Forms.Label();
			this.dateTimePicker42 = new System.Windows.Forms.DateTimePicker();
			this.dateTimePicker41 = new System.Windows.Forms.DateTimePicker();
			this.edtRecordMarkState = new System.Windows.Forms.ComboBox();
			this.label23 = new System.Windows.Forms.Label();
			this.edtRecordType = new System.Windows.Forms.ComboBox();
			this.label24 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.btnRecordS_Cancel = new System.Windows.Forms.Button();
			this.btnRecordS = new System.Windows.Forms.Button();
			this.edtRecordClude = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.pnlBodyMailTop = new System.Windows.Forms.Panel();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.pnlLeft = new System.Windows.Forms.Panel();
			this.splitterNav = new System.Windows.Forms.Splitter();
			this.pnlNavTree = new System.Windows.Forms.Panel();
			this.tvNav = new System.Windows.Forms.TreeView();
			this.pmUserGroup = new System.Windows.Forms.ContextMenu();
			this.miAddUserGroup = new System.Windows.Forms.MenuItem();
			this.misModifyUserGroup = new System.Windows.Forms.MenuItem();
			this.miDeleteUserGroup = new System.Windows.Forms.MenuItem();
			this.misDeleteUserGroup = new System.Windows.Forms.MenuItem();
			this.miModifyUserGroup = new System.Windows.Forms.MenuItem();
			this.miRefreshUserGroup = new System.Windows.Forms.MenuItem();
			this.spmiRefreshUserGroup = new System.Windows.Forms.MenuItem();
			this.imglistNav = new System.Windows.Forms.ImageList(this.components);
			this.pnlleftBottom = new System.Windows.Forms.Panel();
			this.pnlLeftBottomBody = new System.Windows.Forms.Panel();
			this.gbxLeftBottom = new System.Windows.Forms.GroupBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblUser = new System.Windows.Forms.Label();
			this.lblNowUser = new System.Windows.Forms.Label();
			this.chbxOnlyMy = new System.Windows.Forms.CheckBox();
			this.lblWeek = new System.Windows.Forms.Label();
			this.lblDay = new System.Windows.Forms.Label();
			this.lblToday = new System.Windows.Forms.Label();
			this.pnlLeftBottomleftNap = new System.Windows.Forms.Panel();
			this.pnlInfo = new System.Windows.Forms.Panel();
			this.timerInit = new System.Windows.Forms.Timer(this.components);
			this.columnHeader143 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader142 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader141 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader140 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader139 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader138 = new System.Windows.Forms.ColumnHeader();
			this.listView9 = new System.Windows.Forms.ListView();
			this.panel68 = new System.Windows.Forms.Panel();
			this.button36 = new System.Windows.Forms.Button();
			this.button37 = new System.Windows.Forms.Button();
			this.button38 = new System.Windows.Forms.Button();
			this.button39 = new System.Windows.Forms.Button();
			this.button40 = new System.Windows.Forms.Button();
			this.panel69 = new System.Windows.Forms.Panel();
			this.btnDispachFile = new System.Windows.Forms.Button();
			this.btnTask = new System.Windows.Forms.Button();
			this.btnMemberDelete = new System.Windows.Forms.Button();
			this.btnMemberAdd = new System.Windows.Forms.Button();
			this.btnMemberSave = new System.Windows.Forms.Button();
			this.colTypes = new System.Windows.Forms.ColumnHeader();
			this.colSex = new System.Windows.Forms.ColumnHeader();
			this.colTrueName = new System.Windows.Forms.ColumnHeader();
			this.colUserName = new System.Windows.Forms.ColumnHeader();
			this.lvMember = new System.Windows.Forms.ListView();
			this.ppnlMemberBodyTop = new System.Windows.Forms.Panel();
			this.lblMemberNote = new System.Windows.Forms.Label();
			this.pnlMemberBodyBottom = new System.Windows.Forms.Panel();
			this.imglistlv = new System.Windows.Forms.ImageList(this.components);
			this.dlgFile = new System.Windows.Forms.SaveFileDialog();
			this.timerCheckPayment = new System.Windows.Forms.Timer(this.components);
			this.lblNoPaidTotalPrice = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
			this.pnlBody.SuspendLayout();
			this.pnlBodyMain.SuspendLayout();
			this.pnlLv.SuspendLayout();
			this.pnlLvBody.SuspendLayout();
			this.plnlvMainBody.SuspendLayout();
			this.pnlLVTopQuery.SuspendLayout();
			this.pnlDetail.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPageBasic.SuspendLayout();
			this.pnlBasic.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabPageContacter.SuspendLayout();
			this.pnlTaskBody.SuspendLayout();
			this.pnlTaskList.SuspendLayout();
			this.panel17.SuspendLayout();
			this.tabPageProject.SuspendLayout();
			this.pnlProjectBody.SuspendLayout();
			this.pnlProjectListBody.SuspendLayout();
			this.pnlProjectList.SuspendLayout();
			this.pnlProjectListBottom.SuspendLayout();
			this.tabControl3.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPageProBasic.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tabPageProDoc.SuspendLayout();
			this.tabControlProFile.SuspendLayout();
			this.tabPageProSourceFile.SuspendLayout();
			this.panel15.SuspendLayout();
			this.tabPageProSampleFile.SuspendLayout();
			this.panel44.SuspendLayout();
			this.tabPageProTargetFile.SuspendLayout();
			this.panel26.SuspendLayout();
			this.tabPageProDoubleFile.SuspendLayout();
			this.panel41.SuspendLayout();
			this.tabPageProToCustomerFile.SuspendLayout();
			this.panel50.SuspendLayout();
			this.tabPageProOtherFile.SuspendLayout();
			this.panel59.SuspendLayout();
			this.tabPageProMember.SuspendLayout();
			this.pnlMemberBody.SuspendLayout();
			this.tabPageProState.SuspendLayout();
			this.tabPageProEvent.SuspendLayout();
			this.pnlEventBody.SuspendLayout();
			this.pnlEventList.SuspendLayout();
			this.pnlEventRight.SuspendLayout();
			this.tabPageProFeedBack.SuspendLayout();
			this.panel67.SuspendLayout();
			this.tabPageProSummary.SuspendLayout();
			this.panel72.SuspendLayout();
			this.panel73.SuspendLayout();
			this.panel74.SuspendLayout();
			this.pnlProjectRight.SuspendLayout();
			this.pnlPageInfo.SuspendLayout();
			this.pnlProjectTop.SuspendLayout();
			this.panel4.SuspendLayout();
			this.tabPageFile.SuspendLayout();
			this.tabControlCustomerFile.SuspendLayout();
			this.tabPageCustomerFile.SuspendLayout();
			this.panel30.SuspendLayout();
			this.tabPageCustomerContractFile.SuspendLayout();
			this.panel33.SuspendLayout();
			this.tabPageCustomerOtherFile.SuspendLayout();
			this.panel16.SuspendLayout();
			this.tabPageFeedback.SuspendLayout();
			this.pnlFeedbackBody.SuspendLayout();
			this.pnlFeedbackList.SuspendLayout();
			this.pnlFeedbackRight.SuspendLayout();
			this.tabPageRecord.SuspendLayout();
			this.pnlRecord.SuspendLayout();
			this.pnlrecordbody.SuspendLayout();
			this.pnlrecordlist.SuspendLayout();
			this.pnlrecordright.SuspendLayout();
			this.pnlRecordTop.SuspendLayout();
			this.panel5.SuspendLayout();
			this.pnlLeft.SuspendLayout();
			this.pnlNavTree.SuspendLayout();
			this.pnlleftBottom.SuspendLayout();
			this.pnlLeftBottomBody.SuspendLayout();
			this.gbxLeftBottom.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tBarMain
			// 
			this.tBarMain.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tBarMain.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.btnPayment,
																						this.spPayment,
																						this.spTranslatorPayment,
																						this.btnTranslatorPayment,
																						this.sp0,
																						this.btnAdd,
																						this.sp1,
																						this.btnModify,
																						this.sp2,
																						this.btnDelete,
																						this.sp23,
																						this.btnView,
																						this.sp3,
																						this.tobtnNewGroup,
																						this.sp4,
																						this.btnProject,
																						this.toolBarButton1,
																						this.btnAddProject,
																						this.btnAddProject2,
																						this.sp5,
																						this.btnModifyProject,
																						this.sp6,
																						this.btnOnlineUser,
																						this.btnViewProject,
																						this.sp7,
																						this.btnCustomerStatic,
																						this.sp8,
																						this.toolBarButton2,
																						this.toolBarButton3,
																						this.btnExit});
			this.tBarMain.DropDownArrows = true;
			this.tBarMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.tBarMain.ImageList = this.ToolBarImgLst;
			this.tBarMain.Location = new System.Drawing.Point(0, 0);
			this.tBarMain.Name = "tBarMain";
			this.tBarMain.ShowToolTips = true;
			this.tBarMain.Size = new System.Drawing.Size(1199, 50);
			this.tBarMain.TabIndex = 2;
			this.tBarMain.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tBarMain_ButtonClick);
			// 
			// btnPayment
			// 
			this.btnPayment.ImageIndex = 11;
			this.btnPayment.Name = "btnPayment";
			this.btnPayment.Tag = "payment";
			this.btnPayment.Text = "  发票处理  ";
			// 
			// spPayment
			// 
			this.spPayment.Name = "spPayment";
			this.spPayment.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.spPayment.Visible = false;
			// 
			// spTranslatorPayment
			// 
			this.spTranslatorPayment.Name = "spTranslatorPayment";
			this.spTranslatorPayment.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnTranslatorPayment
			// 
			this.btnTranslatorPayment.ImageIndex = 10;
			this.btnTranslatorPayment.Name = "btnTranslatorPayment";
			this.btnTranslatorPayment.Tag = "translatorpayment";
			this.btnTranslatorPayment.Text = "译费支付处理";
			// 
			// sp0
			// 
			this.sp0.Name = "sp0";
			this.sp0.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnAdd
			// 
			this.btnAdd.ImageIndex = 16;
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Tag = "add";
			this.btnAdd.Text = "未回款订单";
			// 
			// sp1
			// 
			this.sp1.Name = "sp1";
			this.sp1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnModify
			// 
			this.btnModify.ImageIndex = 10;
			this.btnModify.Name = "btnModify";
			this.btnModify.Tag = "modify";
			this.btnModify.Text = "已回款订单";
			// 
			// sp2
			// 
			this.sp2.Name = "sp2";
			this.sp2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnDelete
			// 
			this.btnDelete.ImageIndex = 2;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Tag = "delete";
			this.btnDelete.Text = "未开票订单";
			// 
			// sp23
			// 
			this.sp23.Name = "sp23";
			this.sp23.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnView
			// 
			this.btnView.ImageIndex = 17;
			this.btnView.Name = "btnView";
			this.btnView.Tag = "view";
			this.btnView.Text = "已开票订单";
			// 
			// sp3
			// 
			this.sp3.Name = "sp3";
			this.sp3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.sp3.Visible = false;
			// 
			// tobtnNewGroup
			// 
			this.tobtnNewGroup.ImageIndex = 4;
			this.tobtnNewGroup.Name = "tobtnNewGroup";
			this.tobtnNewGroup.Tag = "newgroup";
			this.tobtnNewGroup.Text = "新建客户组";
			this.tobtnNewGroup.Visible = false;
			// 
			// sp4
			// 
			this.sp4.Name = "sp4";
			this.sp4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnProject
			// 
			this.btnProject.ImageIndex = 14;
			this.btnProject.Name = "btnProject";
			this.btnProject.Tag = "all";
			this.btnProject.Text = "全部订单";
			// 
			// toolBarButton1
			// 
			this.toolBarButton1.Name = "toolBarButton1";
			this.toolBarButton1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.toolBarButton1.Visible = false;
			// 
			// btnAddProject
			// 
			this.btnAddProject.ImageIndex = 8;
			this.btnAddProject.Name = "btnAddProject";
			this.btnAddProject.Tag = "publicuser";
			this.btnAddProject.Text = "新建笔译订单";
			this.btnAddProject.Visible = false;
			// 
			// btnAddProject2
			// 
			this.btnAddProject2.ImageIndex = 7;
			this.btnAddProject2.Name = "btnAddProject2";
			this.btnAddProject2.Text = "新建口译订单";
			this.btnAddProject2.Visible = false;
			// 
			// sp5
			// 
			this.sp5.Name = "sp5";
			this.sp5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.sp5.Visible = false;
			// 
			// btnModifyProject
			// 
			this.btnModifyProject.ImageIndex = 5;
			this.btnModifyProject.Name = "btnModifyProject";
			this.btnModifyProject.Tag = "right";
			this.btnModifyProject.Text = "编辑订单项目";
			this.btnModifyProject.Visible = false;
			// 
			// sp6
			// 
			this.sp6.Name = "sp6";
			this.sp6.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnOnlineUser
			// 
			this.btnOnlineUser.ImageIndex = 9;
			this.btnOnlineUser.Name = "btnOnlineUser";
			this.btnOnlineUser.Tag = "onlineuser";
			this.btnOnlineUser.Text = "编辑订单项目";
			this.btnOnlineUser.Visible = false;
			// 
			// btnViewProject
			// 
			this.btnViewProject.ImageIndex = 13;
			this.btnViewProject.Name = "btnViewProject";
			this.btnViewProject.Tag = "markstatic";
			this.btnViewProject.Text = "订单详细信息";
			// 
			// sp7
			// 
			this.sp7.Name = "sp7";
			this.sp7.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnCustomerStatic
			// 
			this.btnCustomerStatic.DropDownMenu = this.pmStatic;
			this.btnCustomerStatic.ImageIndex = 15;
			this.btnCustomerStatic.Name = "btnCustomerStatic";
			this.btnCustomerStatic.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.btnCustomerStatic.Tag = "workstatic";
			this.btnCustomerStatic.Text = "统计与报表.";
			// 
			// pmStatic
			// 
			this.pmStatic.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.pmiPaymentStatic,
																					this.menuItem1,
																					this.pmiTPaymentStatic,
																					this.menuItem10,
																					this.pmiProPaymentStatic,
																					this.menuItem11,
																					this.pmiCustPayStatic,
																					this.menuItem5,
																					this.pmiTranslatorStatic,
																					this.menuItem7,
																					this.pmiSalesStatic,
																					this.menuItem3,
																					this.pmiCustDevStatic,
																					this.menuItem9,
																					this.pmiProjectsStatic});
			// 
			// pmiPaymentStatic
			// 
			this.pmiPaymentStatic.Index = 0;
			this.pmiPaymentStatic.Text = "发票申请统计";
			this.pmiPaymentStatic.Click += new System.EventHandler(this.pmiPaymentStatic_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 1;
			this.menuItem1.Text = "-";
			// 
			// pmiTPaymentStatic
			// 
			this.pmiTPaymentStatic.Index = 2;
			this.pmiTPaymentStatic.Text = "译费申请统计";
			this.pmiTPaymentStatic.Click += new System.EventHandler(this.pmiTPaymentStatic_Click);
			// 
			// menuItem10
			// 
			this.menuItem10.Index = 3;
			this.menuItem10.Text = "-";
			// 
			// pmiProPaymentStatic
			// 
			this.pmiProPaymentStatic.Index = 4;
			this.pmiProPaymentStatic.Text = "项目成本统计";
			this.pmiProPaymentStatic.Click += new System.EventHandler(this.pmiProPaymentStatic_Click);
			// 
			// menuItem11
			// 
			this.menuItem11.Index = 5;
			this.menuItem11.Text = "-";
			// 
			// pmiProjectsStatic
			// 
			this.pmiProjectsStatic.Index = 14;
			this.pmiProjectsStatic.Text = "项目总况明细表";
			this.pmiProjectsStatic.Click += new System.EventHandler(this.pmiProjectsStatic_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 7;
			this.menuItem5.Text = "-";
			// 
			// pmiSalesStatic
			// 
			this.pmiSalesStatic.Index = 10;
			this.pmiSalesStatic.Text = "销售业绩明细表";
			this.pmiSalesStatic.Click += new System.EventHandler(this.pmiSalesStatic_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 9;
			this.menuItem7.Text = "-";
			// 
			// pmiCustPayStatic
			// 
			this.pmiCustPayStatic.Index = 6;
			this.pmiCustPayStatic.Text = "客户费用统计表";
			this.pmiCustPayStatic.Click += new System.EventHandler(this.pmiCustPayStatic_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 11;
			this.menuItem3.Text = "-";
			// 
			// pmiCustDevStatic
			// 
			this.pmiCustDevStatic.Index = 12;
			this.pmiCustDevStatic.Text = "客户开发情况表";
			this.pmiCustDevStatic.Visible = false;
			this.pmiCustDevStatic.Click += new System.EventHandler(this.pmiCustDevStatic_Click);
			// 
			// menuItem9
			// 
			this.menuItem9.Index = 13;
			this.menuItem9.Text = "-";
			this.menuItem9.Visible = false;
			// 
			// pmiTranslatorStatic
			// 
			this.pmiTranslatorStatic.Index = 8;
			this.pmiTranslatorStatic.Text = "译员费用统计表";
			this.pmiTranslatorStatic.Click += new System.EventHandler(this.pmiTranslatorStatic_Click);
			// 
			// sp8
			// 
			this.sp8.Name = "sp8";
			this.sp8.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// toolBarButton2
			// 
			this.toolBarButton2.ImageIndex = 12;
			this.toolBarButton2.Name = "toolBarButton2";
			this.toolBarButton2.Tag = "export";
			this.toolBarButton2.Text = "导出订单";
			this.toolBarButton2.Visible = false;
			// 
			// toolBarButton3
			// 
			this.toolBarButton3.Name = "toolBarButton3";
			this.toolBarButton3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.toolBarButton3.Visible = false;
			// 
			// btnExit
			// 
			this.btnExit.ImageIndex = 6;
			this.btnExit.Name = "btnExit";
			this.btnExit.Tag = "exit";
			this.btnExit.Text = " 退出";
			// 
			// ToolBarImgLst
			// 
			this.ToolBarImgLst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ToolBarImgLst.ImageStream")));
			this.ToolBarImgLst.TransparentColor = System.Drawing.Color.Transparent;
			this.ToolBarImgLst.Images.SetKeyName(0, "");
			this.ToolBarImgLst.Images.SetKeyName(1, "");
			this.ToolBarImgLst.Images.SetKeyName(2, "");
			this.ToolBarImgLst.Images.SetKeyName(3, "");
			this.ToolBarImgLst.Images.SetKeyName(4, "");
			this.ToolBarImgLst.Images.SetKeyName(5, "");
			this.ToolBarImgLst.Images.SetKeyName(6, "");
			this.ToolBarImgLst.Images.SetKeyName(7, "");
			this.ToolBarImgLst.Images.SetKeyName(8, "");
			this.ToolBarImgLst.Images.SetKeyName(9, "");
			this.ToolBarImgLst.Images.SetKeyName(10, "");
			this.ToolBarImgLst.Images.SetKeyName(11, "");
			this.ToolBarImgLst.Images.SetKeyName(12, "9.png");
			this.ToolBarImgLst.Images.SetKeyName(13, "报表.ico");
			this.ToolBarImgLst.Images.SetKeyName(14, "报表类.ico");
			this.ToolBarImgLst.Images.SetKeyName(15, "统计.ICO");
			this.ToolBarImgLst.Images.SetKeyName(16, "news_info.gif");
			this.ToolBarImgLst.Images.SetKeyName(17, "allow.gif");
			this.ToolBarImgLst.Images.SetKeyName(18, "allow.gif");
			// 
			// sbMain
			// 
			this.sbMain.Location = new System.Drawing.Point(0, 543);
			this.sbMain.Name = "sbMain";
			this.sbMain.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																					  this.statusBarPanel1,
																					  this.statusBarPanel2});
			this.sbMain.ShowPanels = true;
			this.sbMain.Size = new System.Drawing.Size(1199, 24);
			this.sbMain.TabIndex = 3;
			// 
			// statusBarPanel1
			// 
			this.statusBarPanel1.Name = "statusBarPanel1";
			this.statusBarPanel1.Text = "  ";
			this.statusBarPanel1.Width = 200;
			// 
			// statusBarPanel2
			// 
			this.statusBarPanel2.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.statusBarPanel2.Name = "statusBarPanel2";
			this.statusBarPanel2.Width = 982;
			// 
			// pnlBody
			// 
			this.pnlBody.Controls.Add(this.pnlBodyMain);
			this.pnlBody.Controls.Add(this.splitter1);
			this.pnlBody.Controls.Add(this.pnlLeft);
			this.pnlBody.Controls.Add(this.pnlInfo);
			this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlBody.Location = new System.Drawing.Point(0, 50);
			this.pnlBody.Name = "pnlBody";
			this.pnlBody.Size = new System.Drawing.Size(1199, 493);
			this.pnlBody.TabIndex = 4;
			// 
			// pnlBodyMain
			// 
			this.pnlBodyMain.BackColor = System.Drawing.Color.Lavender;
			this.pnlBodyMain.Controls.Add(this.pnlLv);
			this.pnlBodyMain.Controls.Add(this.splitterDetail);
			this.pnlBodyMain.Controls.Add(this.pnlDetail);
			this.pnlBodyMain.Controls.Add(this.pnlBodyMailTop);
			this.pnlBodyMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlBodyMain.Location = new System.Drawing.Point(203, 10);
			this.pnlBodyMain.Name = "pnlBodyMain";
			this.pnlBodyMain.Size = new System.Drawing.Size(996, 483);
			this.pnlBodyMain.TabIndex = 4;
			// 
			// pnlLv
			// 
			this.pnlLv.Controls.Add(this.pnlLvBody);
			this.pnlLv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlLv.Location = new System.Drawing.Point(0, 2);
			this.pnlLv.Name = "pnlLv";
			this.pnlLv.Size = new System.Drawing.Size(996, 158);
			this.pnlLv.TabIndex = 8;
			// 
			// pnlLvBody
			// 
			this.pnlLvBody.Controls.Add(this.plnlvMainBody);
			this.pnlLvBody.Controls.Add(this.pnlLVTopQuery);
			this.pnlLvBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlLvBody.Location = new System.Drawing.Point(0, 0);
			this.pnlLvBody.Name = "pnlLvBody";
			this.pnlLvBody.Size = new System.Drawing.Size(996, 158);
			this.pnlLvBody.TabIndex = 5;
			// 
			// plnlvMainBody
			// 
			this.plnlvMainBody.Controls.Add(this.LV);
			this.plnlvMainBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.plnlvMainBody.Location = new System.Drawing.Point(0, 66);
			this.plnlvMainBody.Name = "plnlvMainBody";
			this.plnlvMainBody.Size = new System.Drawing.Size(996, 92);
			this.plnlvMainBody.TabIndex = 8;
			// 
			// LV
			// 
			this.LV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																				 this.colId,
																				 this.colName,
																				 this.colContacterName,
																				 this.colPhone,
																				 this.colEMail,
																				 this.columnHeader27,
																				 this.columnHeader28,
																				 this.columnHeader49,
																				 this.columnHeader50,
																				 this.columnHeader51,
																				 this.columnHeader52,
																				 this.columnHeader62,
																				 this.columnHeader63});
			this.LV.ContextMenu = this.pmlvUser;
			this.LV.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LV.FullRowSelect = true;
			this.LV.GridLines = true;
			this.LV.Location = new System.Drawing.Point(0, 0);
			this.LV.MultiSelect = false;
			this.LV.Name = "LV";
			this.LV.Size = new System.Drawing.Size(996, 92);
			this.LV.StateImageList = this.imglistlvUser;
			this.LV.TabIndex = 4;
			this.LV.UseCompatibleStateImageBehavior = false;
			this.LV.View = System.Windows.Forms.View.Details;
			this.LV.SelectedIndexChanged += new System.EventHandler(this.LV_SelectedIndexChanged_1);
			this.LV.DoubleClick += new System.EventHandler(this.LV_DoubleClick_1);
			this.LV.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.LV_ColumnClick);
			// 
			// colId
			// 
			this.colId.Text = "客户编号";
			this.colId.Width = 70;
			// 
			// colName
			// 
			this.colName.Text = "客户名称";
			this.colName.Width = 183;
			// 
			// colContacterName
			// 
			this.colContacterName.Text = "联系人";
			this.colContacterName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colContacterName.Width = 80;
			// 
			// colPhone
			// 
			this.colPhone.Text = "联系电话";
			this.colPhone.Width = 120;
			// 
			// colEMail
			// 
			this.colEMail.Text = "E-Mail";
			this.colEMail.Width = 120;
			// 
			// columnHeader27
			// 
			this.columnHeader27.Text = "传真";
			this.columnHeader27.Width = 80;
			// 
			// columnHeader28
			// 
			this.columnHeader28.Text = "行业";
			this.columnHeader28.Width = 80;
			// 
			// columnHeader49
			// 
			this.columnHeader49.Text = "所在城市";
			this.columnHeader49.Width = 80;
			// 
			// columnHeader50
			// 
			this.columnHeader50.Text = "客户类别";
			this.columnHeader50.Width = 80;
			// 
			// columnHeader51
			// 
			this.columnHeader51.Text = "合作状态";
			this.columnHeader51.Width = 80;
			// 
			// columnHeader52
			// 
			this.columnHeader52.Text = "销售员";
			this.columnHeader52.Width = 80;
			// 
			// columnHeader62
			// 
			this.columnHeader62.Text = "录入时间";
			this.columnHeader62.Width = 80;
			// 
			// columnHeader63
			// 
			this.columnHeader63.Text = "备注";
			this.columnHeader63.Width = 80;
			// 
			// pmlvUser
			// 
			this.pmlvUser.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.miAdd,
																					this.menuItem2,
																					this.miModify,
																					this.menuItem4,
																					this.miDelete,
																					this.menuItem6,
																					this.miView,
																					this.menuItem8,
																					this.pmiWorkStatic,
																					this.spmiMarkStatc,
																					this.miRefreshUser});
			this.pmlvUser.Popup += new System.EventHandler(this.contextMenu1_Popup);
			// 
			// miAdd
			// 
			this.miAdd.Index = 0;
			this.miAdd.Text = "新建客户";
			this.miAdd.Click += new System.EventHandler(this.miAdd_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 1;
			this.menuItem2.Text = "-";
			// 
			// miModify
			// 
			this.miModify.Index = 2;
			this.miModify.Text = "修改客户";
			this.miModify.Click += new System.EventHandler(this.miModify_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 3;
			this.menuItem4.Text = "-";
			// 
			// miDelete
			// 
			this.miDelete.Index = 4;
			this.miDelete.Text = "删除客户";
			this.miDelete.Click += new System.EventHandler(this.miDelete_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 5;
			this.menuItem6.Text = "-";
			// 
			// miView
			// 
			this.miView.DefaultItem = true;
			this.miView.Index = 6;
			this.miView.Text = "查看客户信息";
			this.miView.Click += new System.EventHandler(this.miView_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Index = 7;
			this.menuItem8.Text = "-";
			// 
			// pmiWorkStatic
			// 
			this.pmiWorkStatic.Index = 8;
			this.pmiWorkStatic.Text = "统计与结算";
			this.pmiWorkStatic.Click += new System.EventHandler(this.pmiWorkStatic_Click);
			// 
			// spmiMarkStatc
			// 
			this.spmiMarkStatc.Index = 9;
			this.spmiMarkStatc.Text = "-";
			// 
			// miRefreshUser
			// 
			this.miRefreshUser.Index = 10;
			this.miRefreshUser.Text = "刷新";
			this.miRefreshUser.Click += new System.EventHandler(this.miRefresh_Click);
			// 
			// imglistlvUser
			// 
			this.imglistlvUser.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglistlvUser.ImageStream")));
			this.imglistlvUser.TransparentColor = System.Drawing.Color.Transparent;
			this.imglistlvUser.Images.SetKeyName(0, "");
			this.imglistlvUser.Images.SetKeyName(1, "");
			this.imglistlvUser.Images.SetKeyName(2, "");
			this.imglistlvUser.Images.SetKeyName(3, "");
			// 
			// pnlLVTopQuery
			// 
			this.pnlLVTopQuery.BackColor = System.Drawing.Color.AliceBlue;
			this.pnlLVTopQuery.Controls.Add(this.edtManagerS);
			this.pnlLVTopQuery.Controls.Add(this.chbxDate);
			this.pnlLVTopQuery.Controls.Add(this.label11);
			this.pnlLVTopQuery.Controls.Add(this.edtEndTime);
			this.pnlLVTopQuery.Controls.Add(this.edtBeginTime);
			this.pnlLVTopQuery.Controls.Add(this.edtCity);
			this.pnlLVTopQuery.Controls.Add(this.label10);
			this.pnlLVTopQuery.Controls.Add(this.edtTypes);
			this.pnlLVTopQuery.Controls.Add(this.label9);
			this.pnlLVTopQuery.Controls.Add(this.edtDomainS);
			this.pnlLVTopQuery.Controls.Add(this.label8);
			this.pnlLVTopQuery.Controls.Add(this.label5);
			this.pnlLVTopQuery.Controls.Add(this.edtNameS);
			this.pnlLVTopQuery.Controls.Add(this.label4);
			this.pnlLVTopQuery.Controls.Add(this.btnQueryCancel);
			this.pnlLVTopQuery.Controls.Add(this.btnProQuery);
			this.pnlLVTopQuery.Controls.Add(this.edtIncludeText);
			this.pnlLVTopQuery.Controls.Add(this.label7);
			this.pnlLVTopQuery.Controls.Add(this.edtIdS);
			this.pnlLVTopQuery.Controls.Add(this.label6);
			this.pnlLVTopQuery.Controls.Add(this.lblProQuery);
			this.pnlLVTopQuery.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlLVTopQuery.Location = new System.Drawing.Point(0, 0);
			this.pnlLVTopQuery.Name = "pnlLVTopQuery";
			this.pnlLVTopQuery.Size = new System.Drawing.Size(996, 66);
			this.pnlLVTopQuery.TabIndex = 7;
			// 
			// edtManagerS
			// 
			this.edtManagerS.Location = new System.Drawing.Point(426, 37);
			this.edtManagerS.Name = "edtManagerS";
			this.edtManagerS.Size = new System.Drawing.Size(90, 20);
			this.edtManagerS.TabIndex = 61;
			// 
			// chbxDate
			// 
			this.chbxDate.Location = new System.Drawing.Point(520, 37);
			this.chbxDate.Name = "chbxDate";
			this.chbxDate.Size = new System.Drawing.Size(79, 24);
			this.chbxDate.TabIndex = 60;
			this.chbxDate.Text = "录入时间";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(706, 42);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(17, 12);
			this.label11.TabIndex = 59;
			this.label11.Text = "至";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// edtEndTime
			// 
			this.edtEndTime.CustomFormat = "yyyy年MM月dd日 23:59:59";
			this.edtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.edtEndTime.Location = new System.Drawing.Point(723, 39);
			this.edtEndTime.Name = "edtEndTime";
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
		}
    }
}
