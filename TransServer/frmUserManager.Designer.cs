namespace TransServer
{
    public partial class frmUserManager : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserManager));
            this.tBarMain = new System.Windows.Forms.ToolBar();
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
            this.btnAddProjectB = new System.Windows.Forms.ToolBarButton();
            this.sp5 = new System.Windows.Forms.ToolBarButton();
            this.btnModifyProject = new System.Windows.Forms.ToolBarButton();
            this.sp6 = new System.Windows.Forms.ToolBarButton();
            this.btnOnlineUser = new System.Windows.Forms.ToolBarButton();
            this.btnViewProject = new System.Windows.Forms.ToolBarButton();
            this.sp7 = new System.Windows.Forms.ToolBarButton();
            this.btnPayment = new System.Windows.Forms.ToolBarButton();
            this.pmPayment = new System.Windows.Forms.ContextMenu();
            this.miAddPayMent = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.miPaymentManage = new System.Windows.Forms.MenuItem();
            this.sp78 = new System.Windows.Forms.ToolBarButton();
            this.btnCustomerStatic = new System.Windows.Forms.ToolBarButton();
            this.pmStatic = new System.Windows.Forms.ContextMenu();
            this.pmiWorkCountStaticByCustomer = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.pmiWorkCountStaticByDomain = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.pmiWorkCountStaticByLanguage = new System.Windows.Forms.MenuItem();
            this.menuItem12 = new System.Windows.Forms.MenuItem();
            this.pmiProjectCountStaticByCustomer = new System.Windows.Forms.MenuItem();
            this.menuItem13 = new System.Windows.Forms.MenuItem();
            this.pmiProjectCountStaticByDomain = new System.Windows.Forms.MenuItem();
            this.menuItem14 = new System.Windows.Forms.MenuItem();
            this.pmiProjectCountStaticByLanguage = new System.Windows.Forms.MenuItem();
            this.menuItem15 = new System.Windows.Forms.MenuItem();
            this.pmiWorkCountStaticByPrice = new System.Windows.Forms.MenuItem();
            this.menuItem16 = new System.Windows.Forms.MenuItem();
            this.pmiCustDevStatic = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.pmiSalesStatic = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.pmiCustPayStatic = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.pmiProjectPriceStatic = new System.Windows.Forms.MenuItem();
            this.sp8 = new System.Windows.Forms.ToolBarButton();
            this.toolsendmail = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton4 = new System.Windows.Forms.ToolBarButton();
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
            this.columnHeader100 = new System.Windows.Forms.ColumnHeader();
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
            this.edtExStringJ = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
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
            this.columnHeader75 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader101 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader68 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader65 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader77 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader66 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader82 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader76 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader102 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader103 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader108 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader79 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader80 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader81 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader83 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader109 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader110 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader84 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader85 = new System.Windows.Forms.ColumnHeader();
            this.splitterProjectAndDetail = new System.Windows.Forms.Splitter();
            this.pnlProjectListBottom = new System.Windows.Forms.Panel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPageProBasic = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.edtExStringF = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.lblProReq = new System.Windows.Forms.Label();
            this.edtProReq = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblPingG4 = new System.Windows.Forms.Label();
            this.lblPingG3 = new System.Windows.Forms.Label();
            this.edtPingG4 = new System.Windows.Forms.ComboBox();
            this.edtPingG3 = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.edtPingG2 = new System.Windows.Forms.ComboBox();
            this.edtProEndTime = new System.Windows.Forms.DateTimePicker();
            this.label35 = new System.Windows.Forms.Label();
            this.edtProBeginTime = new System.Windows.Forms.DateTimePicker();
            this.edtPingG1 = new System.Windows.Forms.ComboBox();
            this.lblProBeginTime = new System.Windows.Forms.Label();
            this.edtServiceType = new System.Windows.Forms.TextBox();
            this.lblPreEndTime = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lblCreateDate = new System.Windows.Forms.Label();
            this.edtDesc = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblWorkCount = new System.Windows.Forms.Label();
            this.edtWorkCount = new System.Windows.Forms.TextBox();
            this.edtDomain = new System.Windows.Forms.TextBox();
            this.lblDomain = new System.Windows.Forms.Label();
            this.cbxTargetLan = new System.Windows.Forms.ComboBox();
            this.cbxSourceLan = new System.Windows.Forms.ComboBox();
            this.lblSourceLan = new System.Windows.Forms.Label();
            this.lblTargetLan = new System.Windows.Forms.Label();
            this.edtCode = new System.Windows.Forms.TextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.edtProName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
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
            this.pnlPageBtn = new System.Windows.Forms.Panel();
            this.btnProPageNext = new System.Windows.Forms.Button();
            this.btnProPagePrev = new System.Windows.Forms.Button();
            this.btnProSendAgreement = new System.Windows.Forms.Button();
            this.btnProDisablePay = new System.Windows.Forms.Button();
            this.btnProEnablePay = new System.Windows.Forms.Button();
            this.btnPayInfo = new System.Windows.Forms.Button();
            this.btnProFeedBack = new System.Windows.Forms.Button();
            this.btnProAdd2 = new System.Windows.Forms.Button();
            this.btnProView = new System.Windows.Forms.Button();
            this.btnProModify = new System.Windows.Forms.Button();
            this.btnProDelete = new System.Windows.Forms.Button();
            this.btnProAdd = new System.Windows.Forms.Button();
            this.btnProRefresh = new System.Windows.Forms.Button();
            this.pnlProjectTop = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnSelCustomer = new System.Windows.Forms.Button();
            this.btnPageSet = new System.Windows.Forms.Button();
            this.edtEnablePayS = new System.Windows.Forms.ComboBox();
            this.edtPiaoS = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.edtPayS = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.chbxProEndDate = new System.Windows.Forms.CheckBox();
            this.dateTimePicker22 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker21 = new System.Windows.Forms.DateTimePicker();
            this.label30 = new System.Windows.Forms.Label();
            this.edtProTargetLanS = new System.Windows.Forms.ComboBox();
            this.edtProSourceLanS = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.edtProDomainS = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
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
            this.edtProCustomerManagerS = new System.Windows.Forms.ComboBox();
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
            this.button2 = new System.Windows.Forms.Button();
            this.cbxStateS = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.columnHeader111 = new System.Windows.Forms.ColumnHeader();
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
            this.pnlPageBtn.SuspendLayout();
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
            this.btnAddProjectB,
            this.sp5,
            this.btnModifyProject,
            this.sp6,
            this.btnOnlineUser,
            this.btnViewProject,
            this.sp7,
            this.btnPayment,
            this.sp78,
            this.btnCustomerStatic,
            this.sp8,
            this.toolsendmail,
            this.toolBarButton4,
            this.toolBarButton2,
            this.toolBarButton3,
            this.btnExit});
            this.tBarMain.DropDownArrows = true;
            this.tBarMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tBarMain.ImageList = this.ToolBarImgLst;
            this.tBarMain.Location = new System.Drawing.Point(0, 0);
            this.tBarMain.Name = "tBarMain";
            this.tBarMain.ShowToolTips = true;
            this.tBarMain.Size = new System.Drawing.Size(1121, 50);
            this.tBarMain.TabIndex = 2;
            this.tBarMain.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tBarMain_ButtonClick);
            // 
            // sp0
            // 
            this.sp0.Name = "sp0";
            this.sp0.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // btnAdd
            // 
            this.btnAdd.ImageIndex = 0;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Tag = "add";
            this.btnAdd.Text = "新建客户档案";
            // 
            // sp1
            // 
            this.sp1.Name = "sp1";
            this.sp1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // btnModify
            // 
            this.btnModify.ImageIndex = 1;
            this.btnModify.Name = "btnModify";
            this.btnModify.Tag = "modify";
            this.btnModify.Text = "修改客户信息";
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
            this.btnDelete.Text = "删除客户";
            // 
            // sp23
            // 
            this.sp23.Name = "sp23";
            this.sp23.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.sp23.Visible = false;
            // 
            // btnView
            // 
            this.btnView.ImageIndex = 3;
            this.btnView.Name = "btnView";
            this.btnView.Tag = "view";
            this.btnView.Text = "查看客户信息";
            this.btnView.Visible = false;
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
            this.sp4.Visible = false;
            // 
            // btnProject
            // 
            this.btnProject.ImageIndex = 3;
            this.btnProject.Name = "btnProject";
            this.btnProject.Tag = "project";
            this.btnProject.Text = "管理全部订单";
            this.btnProject.Visible = false;
            // 
            // toolBarButton1
            // 
            this.toolBarButton1.Name = "toolBarButton1";
            this.toolBarButton1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // btnAddProject
            // 
            this.btnAddProject.ImageIndex = 8;
            this.btnAddProject.Name = "btnAddProject";
            this.btnAddProject.Tag = "publicuser";
            this.btnAddProject.Text = "新建笔译订单";
            // 
            // btnAddProject2
            // 
            this.btnAddProject2.ImageIndex = 7;
            this.btnAddProject2.Name = "btnAddProject2";
            this.btnAddProject2.Text = "新建口译订单";
            // 
            // btnAddProjectB
            // 
            this.btnAddProjectB.ImageIndex = 14;
            this.btnAddProjectB.Name = "btnAddProjectB";
            this.btnAddProjectB.Text = "批量创建订单";
            // 
            // sp5
            // 
            this.sp5.Name = "sp5";
            this.sp5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // btnModifyProject
            // 
            this.btnModifyProject.ImageIndex = 5;
            this.btnModifyProject.Name = "btnModifyProject";
            this.btnModifyProject.Tag = "right";
            this.btnModifyProject.Text = "编辑订单项目";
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
            this.btnViewProject.ImageIndex = 10;
            this.btnViewProject.Name = "btnViewProject";
            this.btnViewProject.Tag = "markstatic";
            this.btnViewProject.Text = "订单详细信息";
            // 
            // sp7
            // 
            this.sp7.Name = "sp7";
            this.sp7.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // btnPayment
            // 
            this.btnPayment.DropDownMenu = this.pmPayment;
            this.btnPayment.ImageIndex = 11;
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
            this.btnPayment.Tag = "payment";
            this.btnPayment.Text = "发票处理   .";
            // 
            // pmPayment
            // 
            this.pmPayment.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miAddPayMent,
            this.menuItem5,
            this.miPaymentManage});
            // 
            // miAddPayMent
            // 
            this.miAddPayMent.Index = 0;
            this.miAddPayMent.Text = "订单发票申请";
            this.miAddPayMent.Click += new System.EventHandler(this.miAddPayMent_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 1;
            this.menuItem5.Text = "-";
            // 
            // miPaymentManage
            // 
            this.miPaymentManage.Index = 2;
            this.miPaymentManage.Text = "查看申请记录";
            this.miPaymentManage.Click += new System.EventHandler(this.miPaymentManage_Click);
            // 
            // sp78
            // 
            this.sp78.Name = "sp78";
            this.sp78.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // btnCustomerStatic
            // 
            this.btnCustomerStatic.DropDownMenu = this.pmStatic;
            this.btnCustomerStatic.ImageIndex = 13;
            this.btnCustomerStatic.Name = "btnCustomerStatic";
            this.btnCustomerStatic.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
            this.btnCustomerStatic.Tag = "workstatic";
            this.btnCustomerStatic.Text = "统计与分析.";
            // 
            // pmStatic
            // 
            this.pmStatic.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.pmiWorkCountStaticByCustomer,
            this.menuItem9,
            this.pmiWorkCountStaticByDomain,
            this.menuItem11,
            this.pmiWorkCountStaticByLanguage,
            this.menuItem12,
            this.pmiProjectCountStaticByCustomer,
            this.menuItem13,
            this.pmiProjectCountStaticByDomain,
            this.menuItem14,
            this.pmiProjectCountStaticByLanguage,
            this.menuItem15,
            this.pmiWorkCountStaticByPrice,
            this.menuItem16,
            this.pmiCustPayStatic,
            this.menuItem7,
            this.pmiSalesStatic,
            this.menuItem1,
            this.pmiCustDevStatic,
            this.menuItem3,
            this.pmiProjectPriceStatic});
            // 
            // pmiWorkCountStaticByCustomer
            // 
            this.pmiWorkCountStaticByCustomer.Index = 0;
            this.pmiWorkCountStaticByCustomer.Text = "工作量统计(按客户)";
            this.pmiWorkCountStaticByCustomer.Visible = false;
            this.pmiWorkCountStaticByCustomer.Click += new System.EventHandler(this.pmiWorkCountStaticByCustomer_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.Index = 1;
            this.menuItem9.Text = "-";
            this.menuItem9.Visible = false;
            // 
            // pmiWorkCountStaticByDomain
            // 
            this.pmiWorkCountStaticByDomain.Index = 2;
            this.pmiWorkCountStaticByDomain.Text = "工作量统计(按专业)";
            this.pmiWorkCountStaticByDomain.Visible = false;
            this.pmiWorkCountStaticByDomain.Click += new System.EventHandler(this.pmiWorkCountStaticByDomain_Click);
            // 
            // menuItem11
            // 
            this.menuItem11.Index = 3;
            this.menuItem11.Text = "-";
            this.menuItem11.Visible = false;
            // 
            // pmiWorkCountStaticByLanguage
            // 
            this.pmiWorkCountStaticByLanguage.Index = 4;
            this.pmiWorkCountStaticByLanguage.Text = "工作量统计(按语种)";
            this.pmiWorkCountStaticByLanguage.Visible = false;
            this.pmiWorkCountStaticByLanguage.Click += new System.EventHandler(this.pmiWorkCountStaticByLanguage_Click);
            // 
            // menuItem12
            // 
            this.menuItem12.Index = 5;
            this.menuItem12.Text = "-";
            this.menuItem12.Visible = false;
            // 
            // pmiProjectCountStaticByCustomer
            // 
            this.pmiProjectCountStaticByCustomer.Index = 6;
            this.pmiProjectCountStaticByCustomer.Text = "订单量统计(按客户)";
            this.pmiProjectCountStaticByCustomer.Visible = false;
            this.pmiProjectCountStaticByCustomer.Click += new System.EventHandler(this.pmiProjectCountStaticByCustomer_Click);
            // 
            // menuItem13
            // 
            this.menuItem13.Index = 7;
            this.menuItem13.Text = "-";
            this.menuItem13.Visible = false;
            // 
            // pmiProjectCountStaticByDomain
            // 
            this.pmiProjectCountStaticByDomain.Index = 8;
            this.pmiProjectCountStaticByDomain.Text = "订单量统计(按专业)";
            this.pmiProjectCountStaticByDomain.Visible = false;
            this.pmiProjectCountStaticByDomain.Click += new System.EventHandler(this.pmiProjectCountStaticByDomain_Click);
            // 
            // menuItem14
            // 
            this.menuItem14.Index = 9;
            this.menuItem14.Text = "-";
            this.menuItem14.Visible = false;
            // 
            // pmiProjectCountStaticByLanguage
            // 
            this.pmiProjectCountStaticByLanguage.Index = 10;
            this.pmiProjectCountStaticByLanguage.Text = "订单量统计(按语种)";
            this.pmiProjectCountStaticByLanguage.Visible = false;
            this.pmiProjectCountStaticByLanguage.Click += new System.EventHandler(this.pmiProjectCountStaticByLanguage_Click);
            // 
            // menuItem15
            // 
            this.menuItem15.Index = 11;
            this.menuItem15.Text = "-";
            this.menuItem15.Visible = false;
            // 
            // pmiWorkCountStaticByPrice
            // 
            this.pmiWorkCountStaticByPrice.Index = 12;
            this.pmiWorkCountStaticByPrice.Text = "价格区间文字量统计";
            this.pmiWorkCountStaticByPrice.Visible = false;
            this.pmiWorkCountStaticByPrice.Click += new System.EventHandler(this.pmiWorkCountStaticByPrice_Click);
            // 
            // menuItem16
            // 
            this.menuItem16.Index = 13;
            this.menuItem16.Text = "-";
            this.menuItem16.Visible = false;
            // 
            // pmiCustDevStatic
            // 
            this.pmiCustDevStatic.Index = 18;
            this.pmiCustDevStatic.Text = "客户开发情况表";
            this.pmiCustDevStatic.Click += new System.EventHandler(this.pmiCustDevStatic_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 19;
            this.menuItem3.Text = "-";
            // 
            // pmiSalesStatic
            // 
            this.pmiSalesStatic.Index = 16;
            this.pmiSalesStatic.Text = "销售业绩明细表";
            this.pmiSalesStatic.Click += new System.EventHandler(this.pmiSalesStatic_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 15;
            this.menuItem7.Text = "-";
            // 
            // pmiCustPayStatic
            // 
            this.pmiCustPayStatic.Index = 14;
            this.pmiCustPayStatic.Text = "客户费用统计表";
            this.pmiCustPayStatic.Click += new System.EventHandler(this.pmiCustPayStatic_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 17;
            this.menuItem1.Text = "-";
            // 
            // pmiProjectPriceStatic
            // 
            this.pmiProjectPriceStatic.Index = 20;
            this.pmiProjectPriceStatic.Text = "订单盈利分析";
            this.pmiProjectPriceStatic.Click += new System.EventHandler(this.pmiProjectPriceStatic_Click);
            // 
            // sp8
            // 
            this.sp8.Name = "sp8";
            this.sp8.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // toolsendmail
            // 
            this.toolsendmail.ImageIndex = 15;
            this.toolsendmail.Name = "toolsendmail";
            this.toolsendmail.Tag = "sendmail";
            this.toolsendmail.Text = "发送项目确认表";
            // 
            // toolBarButton4
            // 
            this.toolBarButton4.Name = "toolBarButton4";
            this.toolBarButton4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.toolBarButton4.Visible = false;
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
            this.ToolBarImgLst.Images.SetKeyName(13, "统计.ICO");
            this.ToolBarImgLst.Images.SetKeyName(14, "报表类.ico");
            this.ToolBarImgLst.Images.SetKeyName(15, "notread.gif");
            // 
            // sbMain
            // 
            this.sbMain.Location = new System.Drawing.Point(0, 585);
            this.sbMain.Name = "sbMain";
            this.sbMain.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBarPanel1,
            this.statusBarPanel2});
            this.sbMain.ShowPanels = true;
            this.sbMain.Size = new System.Drawing.Size(1121, 24);
            this.sbMain.TabIndex = 3;
            this.sbMain.Text = "sbMain";
            // 
            // statusBarPanel1
            // 
            this.statusBarPanel1.Name = "statusBarPanel1";
            this.statusBarPanel1.Text = "  共有0个用户";
            this.statusBarPanel1.Width = 220;
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.statusBarPanel2.Name = "statusBarPanel2";
            this.statusBarPanel2.Width = 884;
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
            this.pnlBody.Size = new System.Drawing.Size(1121, 535);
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
            this.pnlBodyMain.Size = new System.Drawing.Size(918, 525);
            this.pnlBodyMain.TabIndex = 4;
            // 
            // pnlLv
            // 
            this.pnlLv.Controls.Add(this.pnlLvBody);
            this.pnlLv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLv.Location = new System.Drawing.Point(0, 2);
            this.pnlLv.Name = "pnlLv";
            this.pnlLv.Size = new System.Drawing.Size(918, 200);
            this.pnlLv.TabIndex = 8;
            // 
            // pnlLvBody
            // 
            this.pnlLvBody.Controls.Add(this.plnlvMainBody);
            this.pnlLvBody.Controls.Add(this.pnlLVTopQuery);
            this.pnlLvBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLvBody.Location = new System.Drawing.Point(0, 0);
            this.pnlLvBody.Name = "pnlLvBody";
            this.pnlLvBody.Size = new System.Drawing.Size(918, 200);
            this.pnlLvBody.TabIndex = 5;
            // 
            // plnlvMainBody
            // 
            this.plnlvMainBody.Controls.Add(this.LV);
            this.plnlvMainBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plnlvMainBody.Location = new System.Drawing.Point(0, 66);
            this.plnlvMainBody.Name = "plnlvMainBody";
            this.plnlvMainBody.Size = new System.Drawing.Size(918, 134);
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
            this.columnHeader100,
            this.columnHeader51,
            this.columnHeader52,
            this.columnHeader62,
            this.columnHeader63});
            this.LV.ContextMenu = this.pmlvUser;
            this.LV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LV.FullRowSelect = true;
            this.LV.GridLines = true;
            this.LV.Location = new System.Drawing.Point(0, 0);
            this.LV.MultiSelect = false;
            this.LV.Name = "LV";
            this.LV.Size = new System.Drawing.Size(918, 134);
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
            this.colId.Text = "      客户编号";
            this.colId.Width = 20;
            // 
            // colName
            // 
            this.colName.Text = "客户名称";
            this.colName.Width = 150;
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
            this.colEMail.Width = 130;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "传真";
            this.columnHeader27.Width = 0;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "行业";
            this.columnHeader28.Width = 80;
            // 
            // columnHeader49
            // 
            this.columnHeader49.Text = "地址";
            this.columnHeader49.Width = 140;
            // 
            // columnHeader50
            // 
            this.columnHeader50.Text = "客户类别";
            this.columnHeader50.Width = 75;
            // 
            // columnHeader100
            // 
            this.columnHeader100.Text = "总体评价";
            this.columnHeader100.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader100.Width = 0;
            // 
            // columnHeader51
            // 
            this.columnHeader51.Text = "合作状态";
            this.columnHeader51.Width = 80;
            // 
            // columnHeader52
            // 
            this.columnHeader52.Text = "管理员";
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
            this.columnHeader63.Width = 150;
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
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
