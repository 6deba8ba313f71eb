/*
 * Declares, as private fields of the main window, the Windows Forms controls and components it is
 * made of. These include a tool bar, a status bar, a main menu and context menus with their items,
 * and a TreeView with panels and splitters. Tab pages hold list views, buttons, text boxes, combo
 * boxes and date pickers, and there are image lists, a timer and a folder dialog. No field has an
 * initializer, so each is null until it is created and attached to a parent. Declaration order
 * never sets layout, tab, column or menu order; the order of insertion into each collection does.
 */
using System.ComponentModel;
using System.Windows.Forms;






using System.Web;
using System.Web.Services.Protocols;


using System.Threading;

namespace TransServer
{
	/// <summary>
	/// 管理器主窗口
	/// </summary>
	public partial class frmProjectManager : System.Windows.Forms.Form
	{
		#region 控件声明
        /// <summary>
        /// A StatusBar shows its Panels collection, such as the two StatusBarPanel fields below,
        /// only while ShowPanels is true. With ShowPanels false it shows its own Text instead, and
        /// text set on any panel stays invisible.
        /// </summary>
        private System.Windows.Forms.StatusBar sbMain;

		private System.Windows.Forms.ToolBarButton btnAdd;
		private System.Windows.Forms.ToolBarButton btnModify;
		private System.Windows.Forms.ToolBarButton btnExit;

		private System.Windows.Forms.ToolBarButton sp0;
		
		private System.Windows.Forms.ToolBarButton sp1;
		private System.Windows.Forms.ToolBarButton sp2;
		
		private System.Windows.Forms.ToolBarButton sp3;
		private System.Windows.Forms.ToolBarButton sp5;

		/// <summary>
		/// Tool bar icons are picked by position. A ToolBarButton's ImageIndex points into the
		/// ImageList assigned to the ToolBar. Inserting or removing an image shifts the icon of
		/// every button whose index lies after it. An index past the end of the list shows no image
		/// at all.
		/// </summary>
		private System.Windows.Forms.ImageList ToolBarImgLst;

		/// <summary>
		/// A ToolBarButton raises no click event of its own. Every press reaches this bar's
		/// ButtonClick, whose ToolBarButtonClickEventArgs.Button holds the button that was pressed.
		/// A handler therefore tells buttons apart by comparing that value with these fields, and
		/// renaming or removing a button field means updating that comparison too.
		/// </summary>
		private System.Windows.Forms.ToolBar tBarMain;
		
		/// <summary>
		/// A StatusBarPanel with AutoSize set to Spring shares the width left over by the other
		/// panels, while one with AutoSize None keeps its fixed Width even when the window is
		/// narrowed.
		/// </summary>
		private System.Windows.Forms.StatusBarPanel statusBarPanel1;

		private System.Windows.Forms.StatusBarPanel statusBarPanel2;

		#region user add
        /// <summary>
        /// A Container disposes every component it holds when it is disposed itself. A component
        /// such as an ImageList or Timer is held here only if it is constructed with this container
        /// or added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
		private MenuItem menuItem2;
		private MenuItem menuItem4;
		private MenuItem menuItem6;
		private MenuItem pmiProDatabase;

		/// <summary>
		/// A MenuItem's place in its menu is its Index in the parent's MenuItems collection. An
		/// item whose Text is a single hyphen is drawn as a separator line rather than as a command
		/// and raises no useful Click.
		/// </summary>
		private MenuItem miAdd;
		private MenuItem miModify;
		private MenuItem miDelete;
		private Panel pnlInfo;
		
		
		private ToolBarButton sp23;

		private MenuItem miView;
		
		

		

		/// <summary>
		/// Docked panels are laid out in the order of their parent's Controls collection. A panel
		/// docked with Fill takes only the space that its edge-docked siblings leave. Adding a Fill
		/// panel in the wrong order can therefore hide it behind a sibling instead of filling the
		/// gap.
		/// </summary>
		private Panel pnlBody;
		private Panel pnlLeft;
		/// <summary>
		/// A classic Splitter resizes the control docked to the same edge that sits just before it
		/// in the z-order. The relative add order of a splitter and its neighbouring panels
		/// therefore decides which panel a drag changes. MinSize and MinExtra bound how far the
		/// splitter can move.
		/// </summary>
		private Splitter splitter1;
		private Panel pnBodyMain;
        private Panel pnlBodyMailTop;
		private MenuItem miSpi6;
		private MenuItem miAddUserGroup;
		private MenuItem miDeleteUserGroup;
		private MenuItem misDeleteUserGroup;
		private MenuItem miModifyUserGroup;
		private MenuItem misModifyUserGroup;
		private ToolBarButton sp4;
		private ImageList imglistNav;
		/// <summary>
		/// A ContextMenu opens on right-click only when it is assigned to a control's ContextMenu
		/// property. Otherwise it appears through an explicit Show call, given a control and a
		/// point in that control's client coordinates, or as the DropDownMenu of a ToolBarButton.
		/// </summary>
		private ContextMenu pmGroup;
		private Panel pnlDetail;
		private Splitter splitter2;
		private Panel pnlLv;
		/// <summary>
		/// In Details view, a ListViewItem's Text fills the first column and its SubItems fill the
		/// later columns by index. The subitems added for each row must follow the order of the
		/// Columns collection. An item with fewer subitems than there are columns leaves the
		/// remaining cells blank.
		/// </summary>
		private ListView LV;
		private ColumnHeader colName;
		private ColumnHeader colSourceLanguage;
		private ColumnHeader colTargetLanguage;
		private ColumnHeader colType;
		private ColumnHeader colState;
		private ListView listView2;
		private ListView LVProUser;
		private ColumnHeader columnHeader13;
		private ColumnHeader columnHeader14;
		private ColumnHeader columnHeader15;
		private ColumnHeader columnHeader16;
		private ColumnHeader columnHeader17;
		private ColumnHeader columnHeader18;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private ColumnHeader columnHeader5;
		private ColumnHeader columnHeader6;
		private ColumnHeader columnHeader28;
		private ContextMenu pmlv;
		/// <summary>
		/// A ListView draws item icons from SmallImageList or LargeImageList depending on its View.
		/// An ImageIndex of -1 shows no icon. An ImageList scales every added image to its
		/// ImageSize, so a 32 by 32 picture placed in a 16 by 16 list is shrunk.
		/// </summary>
		private ImageList imglistlv;
		private ImageList imageUser;
		private ImageList imageState;
		private ToolBarButton btnAbout;
		private MenuItem miProDatabase;
		private ToolBarButton sp233;
		private MenuItem miClose;
		private MenuItem miUnClose;
		private MenuItem miStop;
		private MenuItem miUnStop;
		private MenuItem spiClose;
		private ContextMenu pmProMark;
		private MenuItem pmiAddProMark;
		private ContextMenu pmProTask;
		private MenuItem pmiAddTask;
		private ContextMenu pmProMember;
		private MenuItem pmiAddTask1;
		private MenuItem menuItem1;
		private MenuItem spmiModifyProMark;
		private MenuItem pmiModifyProMark;
		private MenuItem spmiDeleteProMark;
		private MenuItem pmiDeleteProMark;
		private MenuItem pmiDeleteTask;
		private MenuItem menuItem3;
		private MenuItem menuItem7;
		private MenuItem pmiSetMember;
		private MenuItem pmiDeleteMember;
		private ColumnHeader colBeginDate;
		private ColumnHeader colEndDate;
		private ToolBarButton btnProStatic;
		private ToolBarButton sp6;
		private ContextMenu pmStatic;
		private MenuItem menuItem9;
		private Panel pnlleftBottom;
        /// <summary>
        /// SelectedNode is null while no node is selected and after the selected node has been
        /// removed, so any code reading it has to handle null. A TreeNode's Tag can carry any
        /// object alongside the Text it displays.
        /// </summary>
        private TreeView tvNav;
		private Splitter splitterNav;
		private Panel pnlLeftBody;
		private Panel pnlLeftBottomleftNap;
		private Panel pnlLeftBottomBody;
		private GroupBox gbxLeftBottom;
		private Label lblUser;
		private Label lblDay;
		private Label lblToday;
		private Label lblNowUser;
		private Label lblWeek;
		private MenuItem menuItem5;
		private MenuItem spiRefresh;
		private MenuItem miRefresh;
		private MenuItem miRefreshGroup;
		private ContextMenu pmProProgress;
		private MenuItem pmiSetupProgress;
		private MenuItem spmiRefreshProgress;
		private MenuItem pmiRefreshProgress;
		private MenuItem spmiRefreshProMark;
		private MenuItem pmiRefreshProMark;
		private MenuItem spmiRefreshTask;
		private MenuItem pmiRefreshTask;
		private MenuItem spmiRefreshProMember;
		private MenuItem pmiRefreshProMember;
		private MenuItem spmiTaskSendMail;
		private MenuItem pmiTaskAddDoc;
		private MenuItem pmiTaskGetDoc;
		private MenuItem menuItem11;
		private ContextMenu pmProGetDoc;
		private MenuItem menuItem17;
		private MenuItem pmiProGetDocRefresh;
		private MenuItem pmiProGetDocGet;
		private ContextMenu pmProSourceFile;
		private MenuItem pmiProSourceFileAdd;
		private MenuItem menuItem12;
		private MenuItem pmiProSourceFileDowm;
		private MenuItem menuItem13;
		private MenuItem pmiProSourceFileDelete;
		private MenuItem menuItem14;
		private MenuItem pmiProSourceFileRefresh;
		private MenuItem menuItem15;
		private MenuItem pmiViewUserAllProMark;
		private MenuItem menuItem16;
		private MenuItem menuItem18;
		private ToolBarButton btnUserManager;
		private ToolBarButton tobtnDBManager;
		private ToolBarButton btnClosePro;
		private ToolBarButton btnNewGroup;
		private ToolBarButton sp7;
		private ToolBarButton btnWorkFlow;
		private ContextMenu pmWorkFlow;
		private MenuItem pmiManagerTogether;
		private MenuItem menuItem20;
		private MenuItem pmiManagerProject;
		private MenuItem menuItem22;
		private MenuItem pmiTranslatorWork;
		private MenuItem menuItem24;
		private MenuItem pmiManagerBasic;
		private MenuItem menuItem19;
		private MenuItem pmiWorkFlowSystem;
		private System.Windows.Forms.Button btnProGroup;
		private Dev4Arabs.OfficeMenus officeMenus1;
		/// <summary>
		/// A MainMenu appears only after it is assigned to the form's Menu property. Its top-level
		/// MenuItems form the menu bar from left to right in collection order.
		/// </summary>
		private MainMenu mainMenu1;
		private MenuItem menuItem30;
		private MenuItem menuItem110;
		private MenuItem menuItem33;
		private MenuItem menuItem120;
		private MenuItem menuItem116;
		private MenuItem menuItem114;
		private MenuItem menuItem54;
		private MenuItem menuItem62;
		private MenuItem menuItem50;
		private MenuItem menuItem123;
		private MenuItem menuItem67;
		private MenuItem menuItem127;
		private MenuItem menuItem91;
		private MenuItem menuItem92;
		private MenuItem menuItem140;
		private MenuItem menuItem138;
		private MenuItem menuItem108;
		private MenuItem menuItem130;
		private MenuItem menuItem27;
		private MenuItem menuItem40;
		private MenuItem menuItem42;
		private MenuItem menuItem23;
		private MenuItem menuItem44;
		private MenuItem menuItem53;
		private MenuItem menuItem56;
		private MenuItem menuItem68;
		private MenuItem menuItem71;
		private MenuItem menuItem73;
		private MenuItem menuItem75;
		private MenuItem menuItem77;
		private MenuItem menuItem79;
		private MenuItem menuItem82;
		private MenuItem menuItem84;
		/// <summary>
		/// A parent MenuItem raises Popup just before its submenu opens, so Enabled and Checked
		/// states of the child items can be set there. A child item whose Enabled is false does not
		/// raise Click.
		/// </summary>
		private MenuItem mmiFile;
		private MenuItem mmiProFile;
		private MenuItem mmiGetFile;
		private MenuItem mmiExit;
		private MenuItem mmiUser;
		private MenuItem mmiProject;
		private MenuItem mmiView;
		private MenuItem mmiDatabase;
		private MenuItem mmiMessage;
		private MenuItem mmiSystem;
		private MenuItem mmiReport;
		private MenuItem mmiWorkFlow;
		private MenuItem mmiHelp;
		private MenuItem mmiChangePassword;
		private MenuItem menuItem87;
		private MenuItem mmiUserManager;
		private MenuItem mmiAddUser;
		private MenuItem mmiUserRight;
		private MenuItem mmiStaticUserWork;
		private MenuItem mmiOnlineUser;
		private MenuItem mmiAddProject;
		private MenuItem mmiModifyProject;
		private MenuItem mmiDelectProject;
		private MenuItem mmiCloseProject;
		private MenuItem mmiAddProGroup;
		private MenuItem mmiModifyProGroup;
		private MenuItem mmiDeleteProGroup;
		private MenuItem mmiRefreshProInfo;
		private MenuItem mmiViewProManagerWorkflow;
		private MenuItem mmiProBasic;
		private MenuItem mmiProMember;
		private MenuItem mmiProTask;
		private MenuItem mmiProDatabase;
		private MenuItem mmiProState;
		private MenuItem mmiProFileManager;
		private MenuItem mmiProGetFile;
		private MenuItem mmiProMark;
		private MenuItem mmiProEvent;
		private MenuItem mmiProFeedback;
		private MenuItem mmiProSummary;
		private MenuItem mmiDBManager;
		private MenuItem mmiDictManager;
		private MenuItem mmiTermManager;
		private MenuItem mmiMemManager;
		private MenuItem mmiTQRight;
		private MenuItem mmiSendSysMessage;
		private MenuItem mmiViewOnlineUser;
		private MenuItem mmiStaticSetup;
		private MenuItem mmiCompanyInfo;
		private MenuItem mmiStaticProInfo;
		private MenuItem mmiStaticByWorkInfo;
		private MenuItem mmiStaticByLan;
		private MenuItem mmiStaticUserWorks;
		private MenuItem mmiWorkFlowTogether;
		private MenuItem mmiWorkFlowProject;
		private MenuItem mmiWorkFlowTranslator;
		private MenuItem mmiWorkFlowSystem;
		private MenuItem mmiHelpIndex;
		private MenuItem mmiSuport;
		private MenuItem mmiAbout;
		private MenuItem mmiStopProject;
		private MenuItem mmiUnCloseProject;
		private MenuItem mmiUnStopProject;
		private MenuItem smmiClose;
		private ToolBarButton btnHelp;
		private ToolBarButton sphelp;
		private ColumnHeader colId;

        private Panel panel43;
        private Panel pnlLVTopQuery;
        private Label lblProQuery;
        private Label label6;
        /// <summary>
        /// A TextBox yields only a string, so a numeric id typed here has to be parsed.
        /// int.TryParse returns false for empty or non-numeric text such as "abc", where int.Parse
        /// would throw FormatException.
        /// </summary>
        private TextBox edtProId;
        private Label label7;
        private TextBox edtIncludeText;
        private Button btnProQuery;
        private Panel pnlLVBody;
        private Button btnQueryCancel;
        private MenuItem menuItem21;
        private MenuItem mmiStaticUserWorks2;
        private MenuItem pmiStaticUserWork2;
        private MenuItem mmiStaticByWorkInfo2;
        private MenuItem mmiStaticProInfo2;
        private MenuItem pmiProInfoStatic2;
        private MenuItem pmiProStaticByUserWork2;
        /// <summary>
        /// A TabPage cannot be hidden by setting Visible; its tab disappears only when the page is
        /// removed from TabPages. Adding the page back with Add puts it at the end, so restoring
        /// its old position needs Insert with the earlier index.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPageBasic;
        private Panel panel1;
        private Button btnViewProject;
        private Button btnMangerWorkFlow;
        private Button btnNewProject;
        private Button btnBasicSave;
        private GroupBox groupBox1;
        private Label lblRequirement;
        private TextBox edtRequirement;
        private Label lblCreateUser;
        private Label lblCreateDate;
        private Label lblPreEndTime;
        /// <summary>
        /// A DateTimePicker always holds a DateTime in Value and cannot be blank. Assigning a value
        /// below MinDate or above MaxDate throws ArgumentOutOfRangeException. DateTime.MinValue
        /// lies below the default MinDate, so a stored date that may carry that value needs a check
        /// before it is put here.
        /// </summary>
        private DateTimePicker edtProEndTime;
        private Label lblProBeginTime;
        private DateTimePicker edtProBeginTime;
        private TextBox edtInfo;
        private Label lblInfo;
        private Label lblWorkCount;
        /// <summary>
        /// Holds free text, so any work count taken from it must be parsed. Both the empty string
        /// and values outside the target range need handling: int.Parse of "3000000000" throws
        /// OverflowException because it exceeds Int32.MaxValue.
        /// </summary>
        private TextBox edtWorkCount;
        private TextBox edtDomain;
        private Label lblDomain;
        private Label lnlRemark;
        private TextBox edtRemark;
        /// <summary>
        /// With the default DropDown style, a ComboBox accepts typed text. Text can then differ
        /// from every item, in which case SelectedIndex is -1 and SelectedItem is null.
        /// </summary>
        private ComboBox cbxTargetLan;
        private ComboBox cbxSourceLan;
        private Label lblSourceLan;
        private Label lblTargetLan;
        private TextBox edtDesc;
        private Label lblDesc;
        private TextBox edtName;
        private Label lblName;
        private TabPage tabPageFile;
        /// <summary>
        /// The tab pages from tabPageProSourceFile through tabPageProOtherFile each declare the
        /// same group of fields: a panel, four buttons, a ListView with four column headers, and
        /// two more panels. Keeping the pages alike means repeating any column or button change on
        /// each of them.
        /// </summary>
        private TabControl tabControlProFile;
        private TabPage tabPageProSourceFile;
        private Panel pnlProSourceFile;
        private Button btnSourceFileDown;
        private Button btnSourceFileDelete;
        private Button btnSourceFileAdd;
        private Button btnSourceFileRefresh;
        /// <summary>
        /// Setting Sorting on a ListView compares only the item Text of the first column. Ordering
        /// by a later column, such as a size where text order puts "100" before "9", needs a
        /// ListViewItemSorter that parses the values before comparing them.
        /// </summary>
        private ListView lvSourceFileList;
        private ColumnHeader colNo;
        private ColumnHeader colDocName;
        private ColumnHeader colDocSize;
        private ColumnHeader colAddDate;
        private Panel panel7;
        private Panel panel6;
        private TabPage tabPageProSampleFile;
        private Panel panel30;
        private Button btnSampleFileDown;
        private Button btnSampleFileDelete;
        private Button btnSampleFileAdd;
        private Button btnSampleFileRefresh;
        private ListView lvSampleFileList;
        private ColumnHeader columnHeader86;
        private ColumnHeader columnHeader87;
        private ColumnHeader columnHeader88;
        private ColumnHeader columnHeader89;
        private Panel panel31;
        private Panel panel32;
        private TabPage tabPageProPublicFile;
        private Panel panel15;
        private Button btnPublicFileDown;
        private Button btnPublicFileDelete;
        private Button btnPublicFileAdd;
        private Button btnPublicFileRefresh;
        private ListView lvPublicFileList;
        private ColumnHeader columnHeader53;
        private ColumnHeader columnHeader54;
        private ColumnHeader columnHeader55;
        private ColumnHeader columnHeader56;
        private Panel panel12;
        private Panel panel9;
        private TabPage tabPageProTargetFile;
        private Panel panel14;
        private Button btnTargetFileDown;
        private Button btnTargetFileDelete;
        private Button btnTargetFileAdd;
        private Button btnTargetFileRefresh;
        private ListView lvTargetFileList;
        private ColumnHeader columnHeader49;
        private ColumnHeader columnHeader50;
        private ColumnHeader columnHeader51;
        private ColumnHeader columnHeader52;
        private Panel panel11;
        private Panel panel8;
        private TabPage tabPageProMidFile;
        private Panel panel20;
        private Button btnMidFileDown;
        private Button btnMidFileDelete;
        private Button btnMidFileAdd;
        private Button btnMidFileRefresh;
        private ListView lvMidFileList;
        private ColumnHeader columnHeader41;
        private ColumnHeader columnHeader46;
        private ColumnHeader columnHeader80;
        private ColumnHeader columnHeader81;
        private Panel panel23;
        private Panel panel26;
        private TabPage tabPageProDoubleFile;
        private Panel panel27;
        private Button btnDoubleFileDown;
        private Button btnDoubleFileDelete;
        private Button btnDoubleFileAdd;
        private Button btnDoubleFileRefresh;
        private ListView lvDoubleFileList;
        private ColumnHeader columnHeader82;
        private ColumnHeader columnHeader83;
        private ColumnHeader columnHeader84;
        private ColumnHeader columnHeader85;
        private Panel panel28;
        private Panel panel29;
        private TabPage tabPageProContractFile;
        private Panel panel33;
        private Button btnContractFileDown;
        private Button btnContractFileDelete;
        private Button btnContractFileAdd;
        private Button btnContractFileRefresh;
        private ListView lvContractFileList;
        private ColumnHeader columnHeader90;
        private ColumnHeader columnHeader91;
        private ColumnHeader columnHeader92;
        private ColumnHeader columnHeader93;
        private Panel panel34;
        private Panel panel35;
        private TabPage tabPageProToCustomerFile;
        private Panel panel36;
        private Button btnToCustomerFileDown;
        private Button btnToCustomerFileDelete;
        private Button btnToCustomerFileAdd;
        private Button btnToCustomerFileRefresh;
        private ListView lvToCustomerFileList;
        private ColumnHeader columnHeader94;
        private ColumnHeader columnHeader95;
        private ColumnHeader columnHeader96;
        private ColumnHeader columnHeader97;
        private Panel panel37;
        private Panel panel38;
        private TabPage tabPageProNoTypeFile;
        private Panel panel39;
        private Button btnNoTypeFileDown;
        private Button btnNoTypeFileDelete;
        private Button btnNoTypeFileAdd;
        private Button btnNoTypeFileRefresh;
        private ListView lvNoTypeFileList;
        private ColumnHeader columnHeader98;
        private ColumnHeader columnHeader99;
        private ColumnHeader columnHeader100;
        private ColumnHeader columnHeader101;
        private Panel panel40;
        private Panel panel41;
        private TabPage tabPageProOtherFile;
        private Panel panel16;
        private Button btnOtherFileDown;
        private Button btnOtherFileDelete;
        private Button btnOtherFileAdd;
        private Button btnOtherFileRefresh;
        private ListView lvOtherFileList;
        private ColumnHeader columnHeader57;
        private ColumnHeader columnHeader58;
        private ColumnHeader columnHeader59;
        private ColumnHeader columnHeader60;
        private Panel panel13;
        private Panel panel10;
        private TabPage tabPageMember;
        private Button btnOnlineUser;
        private Button btnAddUser;
        private Button btnUserMnager;
        private Panel pnlProUserMid;
        private Button btnDispachFile;
        private Button btnTask;
        private Button btnMemberDelete;
        private Button btnMemberAdd;
        private Button btnMemberSave;
        private Panel pnlMemberBody;
        private ListView lvMember;
        private ColumnHeader colUserName;
        private ColumnHeader colTrueName;
        private ColumnHeader colSex;
        private ColumnHeader colTypes;
        private Panel ppnlMemberBodyTop;
        private Panel pnlMemberBodyBottom;
        private Label lblMemberNote;
        private TabPage tabPageTask;
        private Panel pnlTaskBody;
        private Panel pnlTaskList;
        /// <summary>
        /// SelectedItems is empty when no row is selected, so SelectedItems[0] then throws
        /// ArgumentOutOfRangeException; checking Count first avoids this. With MultiSelect on,
        /// index 0 is only one of possibly several selected rows.
        /// </summary>
        private ListView lvTask;
        private ColumnHeader columnHeader31;
        private ColumnHeader columnHeader32;
        private ColumnHeader columnHeader34;
        private ColumnHeader colProStateBeginDate;
        private ColumnHeader colProStateEndDate;
        private ColumnHeader colProStateWorkCount;
        private ColumnHeader colProStateRemark;
        private Panel panel17;
        private Button btnTaskSendEMail;
        private Button btnTaskAddFile;
        private Button btnTaskDelete;
        private Button btnTaskGetFile;
        private Button btnTaskAdd;
        private Button btnTaskRefresh;
        private Panel pnlTaskBottom;
        private Label label4;
        private TabPage tabPageDatabase;
        private Panel panel3;
        private TabControl tabControlNetDB;
        private TabPage tabPageNetDict;
        private Button btnMemManager1;
        private Button btnTermManager1;
        private Button btnDictManager1;
        private Panel pnlDictBottom;
        private Label label1;
        private TabPage tabPageNetTerm;
        private Button btnMemManager2;
        private Button btnTermManager2;
        private Button btnDictManager2;
        private Panel pnlTermBottom;
        private Label label3;
        private TabPage tabPageNetMem;
        private Button btnMemManager3;
        private Button btnTermManager3;
        private Button btnDictManager3;
        private Panel panel5;
        private Label label2;
        private TabPage tabPageState;
        private ListView lvState;
        private ColumnHeader columnHeader29;
        private ColumnHeader columnHeader7;
        private ColumnHeader colProStateState;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader30;
        private TabPage tabPageGetDoc;
        private Panel panel2;
        private Panel pnlGetDoc;
        private Panel pnlGetDocList;
        private Button btnGetDocRefresh;
        private Button btnGetDocGet;
        private ListView lvGetDoc;
        private ColumnHeader columnHeader61;
        private ColumnHeader columnHeader62;
        private ColumnHeader columnHeader63;
        private ColumnHeader columnHeader67;
        private Panel panel42;
        private Panel panel4;
        private Label label5;
        private TabPage tabPageMark;
        private Panel pnlProMarkMain;
        private Panel pnlMarkList;
        private ListView lvMark;
        private ColumnHeader columnHeader39;
        private ColumnHeader columnHeader40;
        private ColumnHeader columnHeader48;
        private ColumnHeader columnHeader42;
        private ColumnHeader columnHeader43;
        private ColumnHeader columnHeader44;
        private ColumnHeader columnHeader45;
        private ColumnHeader columnHeader47;
        private ColumnHeader columnHeader33;
        private Panel pnlMarkRight;
        private Button btnMarkModify;
        private Button btnMarkDelete;
        private Button btnMarkAdd;
        private Button btnMarkRefresh;
        private TabPage tabPageOther;
        private TabControl tabControlOther;
        private TabPage tabPageEvent;
        private Panel pnlEventBody;
        private Panel pnlEventList;
        private ListView lvProEventList;
        private ColumnHeader columnHeader64;
        private ColumnHeader columnHeader68;
        private ColumnHeader columnHeader65;
        private ColumnHeader columnHeader66;
        private ColumnHeader columnHeader77;
        private Panel pnlEventRight;
        private Button btnProEventView;
        private Button btnProEventModify;
        private Button btnProEventDelete;
        private Button btnProEventAdd;
        private Button btnProEventRefresh;
        private Panel panel18;
        private Panel panel19;
        private TabPage tabPageFeedback;
        private Panel pnlFeedbackBody;
        private Panel pnlFeedbackList;
        private ListView lvProFeedbackList;
        private ColumnHeader columnHeader69;
        private ColumnHeader columnHeader70;
        private ColumnHeader columnHeader71;
        private ColumnHeader columnHeader72;
        private ColumnHeader columnHeader73;
        private ColumnHeader columnHeader78;
        private Panel pnlFeedbackRight;
        private Button btnProFeedbackView;
        private Button btnProFeedbackModify;
        private Button btnProFeedbackDelete;
        private Button btnProFeedbackAdd;
        private Button btnProFeedbackRefresh;
        private Panel panel21;
        private Panel panel22;
        private TabPage tabPageSummary;
        private Panel pnlSummaryBody;
        private Panel pnlSummaryList;
        private ListView lvProSummaryList;
        private ColumnHeader columnHeader75;
        private ColumnHeader columnHeader74;
        private ColumnHeader columnHeader76;
        private ColumnHeader columnHeader79;
        private Panel pnlSummaryRight;
        private Button btnProSummaryView;
        private Button btnProSummaryModify;
        private Button btnProSummaryDelete;
        private Button btnProSummaryAdd;
        private Button btnProSummaryRefresh;
        private Panel panel24;
        private Panel panel25;
		private MenuItem pmiTaskSendMail;
		private MenuItem spmiTaskSendSMS;
		private MenuItem pmiTaskSendSMS;
		private MenuItem menuItem31;
		private MenuItem spmiTaskCheck;
		private MenuItem pmiTaskCheck;
		private MenuItem mmiStaticByProfit;
        private MenuItem spmmiStaticByProfit;
		private MenuItem pmiProStaticByProvit;
		private ToolBarButton btnProMember;
		private ToolBarButton btnProTask;
		private ToolBarButton btnProState;
		private ToolBarButton spn2;
		private ToolBarButton btnProGetDoc;
		private ToolBarButton spn1;
		private MenuItem spmiTaskViewUser;
		private MenuItem pmiTaskViewUser;
		private ToolBarButton tbtnViewProject;
		private ToolBarButton toolBarButton1;
		private Panel pnlDictList;
		private TabControl tabControl3;
		private TabPage tabPage3;
		private Button btnDictSelect;
		private Button btnNetDictSave1;
		private Button btnDictAutoSearch;
		/// <summary>
		/// When CheckBoxes is true, CheckedItems lists the ticked rows independently of
		/// SelectedItems. A command acting on ticked entries and one acting on highlighted entries
		/// therefore read different collections and can see different rows.
		/// </summary>
		private ListView lvNetDict;
		private ColumnHeader columnHeader19;
		private ColumnHeader columnHeader20;
		private ColumnHeader columnHeader21;
		private ColumnHeader columnHeader102;
		private Button btnDictCancelSearch;
		private TextBox edtDictSearch;
		private Button btnDictSearch;
		private Button btnNetDictSelAll;
		private Button btnNetDictUnSelAll;
		private TabPage tabPage4;
		private Label label8;
		private Button btnNetDictDelete;
		private ListView lvNetDict2;
		private ColumnHeader columnHeader109;
		private ColumnHeader columnHeader110;
		private ColumnHeader columnHeader111;
		private ColumnHeader columnHeader112;
		private Button btnNetDictMain;
		private Button btnNetDictSave;
		private Button btnNetDictManager;
		/// <summary>
		/// Checked gives a plain bool. CheckState has a third value, Indeterminate, which can be
		/// reached only when ThreeState is true; in that state Checked also reports true.
		/// </summary>
		private CheckBox chbxIsCanUseAllNetDict;
		private TabControl tabControl2;
		private TabPage tabPage1;
		private ListView lvNetTerm;
		private ColumnHeader columnHeader22;
		private ColumnHeader columnHeader23;
		private ColumnHeader columnHeader24;
		private ColumnHeader columnHeader103;
		private Button btnTermSelect;
		private Button btnNetTermSave1;
		private Button btnTermAutoSearch;
		private Button btnTermCancelSearch;
		private Button btnTermSearch;
		private TextBox edtTermSearch;
		private Button btnNetTermSelAll;
		private Button btnNetTermUnSelAll;
		private TabPage tabPage2;
		private Label label9;
		private ListView lvNetTerm2;
		private ColumnHeader columnHeader105;
		private ColumnHeader columnHeader106;
		private ColumnHeader columnHeader107;
		private ColumnHeader columnHeader108;
		private Button btnNetTermDelete;
		private Button btnNetTermMain;
		private Button btnNetTermSave;
		private Button btnNetTermManager;
		private Panel pnlMenList;
		private TabControl tabControl4;
		private TabPage tabPage5;
		private ListView lvNetMem;
		private ColumnHeader columnHeader25;
		private ColumnHeader columnHeader26;
		private ColumnHeader columnHeader27;
		private ColumnHeader columnHeader104;
		private Button btnNetMemSave1;
		private Button btnMemSelect;
		private Button btnMemCancelSearch;
		private Button btnMemAutoSearch;
		private Button btnMemSearch;
		private TextBox edtMemSearch;
		private Button btnNetMemSelAll;
		private Button btnNetMemUnSelAll;
		private TabPage tabPage6;
		private Label label10;
		private ListView lvNetMem2;
		private ColumnHeader columnHeader113;
		private ColumnHeader columnHeader114;
		private ColumnHeader columnHeader115;
		private ColumnHeader columnHeader116;
		private Button btnNetMemDelete;
		private Button btnNetMemMain;
		private Button btnNetMemSave;
		private Button btnNetMemManager;
		private CheckBox chbxIsCanUseAllNetMem;
        private ColumnHeader colCustmer;
        private ColumnHeader colCustmerUser;
        
		private MenuItem mmiCustomer;
		private MenuItem mmiAddCustomer;
		private MenuItem smmiAddCustomer;
		private MenuItem mmiCustomerManager;
		private MenuItem menuItem10;
		private MenuItem mmiStaticByCustomer;
		private MenuItem menuItem25;
		private MenuItem pmiProStaticByCustomer;
        private MenuItem menuItem29;
        private MenuItem mmiStaticByProStatic3;
        private MenuItem menuItem28;
        private MenuItem pmiStaticByProStatic3;
        private ColumnHeader colProStateFiles;
        private ColumnHeader columnHeader118;
        private TabPage tabPageProDo;
        private TabControl tabControlProDo;
        private MenuItem menuItem32;
        private MenuItem mmiStaticByProStatic3K;
        private MenuItem menuItem34;
        private MenuItem pmiStaticByProStatic3K;
        /// <summary>
        /// The four pages tabPageR1 to tabPageR4 each declare a panel, two buttons and a ListView
        /// with five column headers. A change to one page's columns has to be repeated on the
        /// others to keep the rows comparable.
        /// </summary>
        private TabPage tabPageR1;
        private TabPage tabPageR2;
        private TabPage tabPageR3;
        private TabPage tabPageR4;
        private Panel panel44;
		private Button btnR1;
		private Button btnF1;
        private ListView listViewR1;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader35;
        private ColumnHeader columnHeader36;
        private ColumnHeader columnHeader37;
        private ColumnHeader columnHeader38;
        private Panel panel45;
        private Panel panel46;
		private Button btnR2;
		private Button btnF2;
        private ListView listViewR2;
        private ColumnHeader columnHeader117;
        private ColumnHeader columnHeader119;
        private ColumnHeader columnHeader120;
        private ColumnHeader columnHeader121;
        private ColumnHeader columnHeader122;
        private Panel panel47;
        private Panel panel48;
		private Button btnR3;
		private Button btnF3;
        private ListView listViewR3;
        private ColumnHeader columnHeader123;
        private ColumnHeader columnHeader124;
        private ColumnHeader columnHeader125;
        private ColumnHeader columnHeader126;
        private ColumnHeader columnHeader127;
        private Panel panel49;
        private Panel panel50;
		private Button btnR4;
		private Button btnF4;
        private ListView listViewR4;
        private ColumnHeader columnHeader128;
        private ColumnHeader columnHeader129;
        private ColumnHeader columnHeader130;
        private ColumnHeader columnHeader131;
        private ColumnHeader columnHeader132;
        private Panel panel51;
        private Button btnTaskSetMembers;
        private Button btnTaskEdit;
        private Button btnTaskMember;
        private ColumnHeader columnHeader133;
        private ColumnHeader columnHeader134;
        private ColumnHeader colProStateTaskName;
        private ColumnHeader colProTaskName;
        private ColumnHeader colProTaskPayState;
        /// <summary>
        /// A ToolBarButton whose Style is DropDownButton shows the ContextMenu set as its
        /// DropDownMenu when its arrow is pressed. With any other Style, the DropDownMenu is never
        /// shown.
        /// </summary>
        private ToolBarButton btnTPayment;
        private ContextMenu pmPayment;
        private MenuItem miAddPayMent;
        private MenuItem menuItem26;
        private MenuItem miPaymentManage;
        private ToolBarButton toolSentMail;
        private ToolBarButton spsendmail2;
        /// <summary>
        /// The type is written with its full namespace because System.Threading is imported next to
        /// System.Windows.Forms and both declare a Timer class, so a bare Timer would not compile.
        /// This timer raises Tick on the UI thread, so handlers may touch controls directly. A Tick
        /// handler running longer than Interval delays the next tick rather than overlapping it.
        /// Setting Interval below 1 throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// With an empty Items collection, SelectedIndex stays -1. Setting SelectedIndex to 0 in
        /// that state throws ArgumentOutOfRangeException, so the list has to be filled before
        /// anything is preselected.
        /// </summary>
        private ComboBox edtCustomerS;
        private Label lblCustomer;
        private ColumnHeader columnHeader135;
        private ColumnHeader columnHeader136;
        private ColumnHeader colProStateCaclTotalPtice;
        private ColumnHeader columnHeader137;
        private Button btnTaskSendAgreement;
        private MenuItem menuItem35;
        private MenuItem pmiProjectDateImportance;
        private MenuItem menuItem37;
        private MenuItem pmiCustomerDayWorkCount;
        private MenuItem menuItem36;
        private MenuItem pmiProjectCostAnalysisStaticByCustomer;
        private MenuItem pmiProjectCostAnalysisStaticByDomain;
        private MenuItem pmiProjectCostAnalysisStaticByLanguage;
        private Button btnSampleFileDownAll;
        /// <summary>
        /// SelectedPath is meaningful only after ShowDialog returns DialogResult.OK. On Cancel it
        /// keeps whatever it held before, so checking the result first keeps a stale path from
        /// being used.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog1;
        private Button btnSourceFileDownAll;
        private Button btnMidFileDownAll;
        private Button btnPublicFileDownAll;
        private Button btnTargetFileDownAll;
        private ComboBox edtProType;
        private Label lblProType;
        private Label label11;
        private TextBox edtDescription;
        /// <summary>
        /// MaxLength, 32767 by default, limits only what the user types into a TextBox. Text
        /// assigned from code can be longer than that limit.
        /// </summary>
        private TextBox edtExStringF;
        private Label label12;
        private MenuItem menuItem38;
        private MenuItem miPaymentStatic;
        private ColumnHeader columnHeader138;
        private MenuItem pmiTaskModifyPayState;
        private MenuItem pmiTaskModifyPayStateToPaid;
        private MenuItem menuItem43;
        private MenuItem pmiTaskModifyPayStateToNotPaid;
        private MenuItem menuItem46;
        private ColumnHeader columnHeader139;
        private TabPage tabPageBid;
        /// <summary>
        /// Filling a large ListView one row at a time repaints it after every Add. Wrapping the
        /// adds in BeginUpdate and EndUpdate, or passing all rows to AddRange, repaints the list
        /// only once.
        /// </summary>
        private ListView lvBid;
        private ColumnHeader columnHeader140;
        private ColumnHeader columnHeader141;
        private ColumnHeader columnHeader143;
        private ColumnHeader columnHeader144;
        private ColumnHeader columnHeader145;
        private ColumnHeader columnHeader146;
        private ColumnHeader columnHeader147;
        private ColumnHeader columnHeader148;
        private ColumnHeader columnHeader149;
        private ColumnHeader columnHeader150;
        private ColumnHeader columnHeader151;
        private Panel panel52;
        private Button btnBidStart;
        private Button btnBidModify;
        private Button btnBidDoc;
        private Button btnBidDelete;
        private Button btnBidAdd;
        private Button btnBidFresh;
        private ColumnHeader columnHeader152;
        private ColumnHeader columnHeader153;
        private ColumnHeader columnHeader142;
        private Button btnBidView;
        private Button btnBidDocB;
        private ToolBarButton sp9;
        private ToolBarButton btnBidWeb;
        private ColumnHeader columnHeader154;
        /// <summary>
        /// Setting Enabled to false on a ToolBarButton greys it out and stops ButtonClick for it.
        /// Setting Visible to false removes it from the bar without changing the ImageIndex of any
        /// other button.
        /// </summary>
        private ToolBarButton spButtonPage;
        private ToolBarButton btnPagePrev;
		private ToolBarButton btnPageNext;
		private Label lblPagesCount;
		private Label label31;
		/// <summary>
		/// Because a DateTimePicker's Value can never be empty, any filter that treats a date range
		/// as optional needs a separate flag. A CheckBox's Checked state can serve as that flag,
		/// with the picker values ignored while it is false.
		/// </summary>
		private CheckBox chbxProEndDate;
		private DateTimePicker dateTimePicker22;
		private DateTimePicker dateTimePicker21;
		private CheckBox chbxProDate;
		private Label label13;
		private DateTimePicker dateTimePicker12;
		private DateTimePicker dateTimePicker11;
		private Panel panel53;
		private Panel panel54;
		private Button btnTaskGetDoc;
		private Button btnTaskSetState;
		private Button btnTaskRefreshState;
		private TextBox edtProName;
		private Label label14;
		/// <summary>
		/// A ColumnHeader Width of -1 sizes the column to its longest item, and -2 sizes it to fit
		/// the header text. Either value is applied when set, so it has to be set again after rows
		/// are added if the column should fit them.
		/// </summary>
		private ColumnHeader columnHeaderDesc;
		#endregion

		

		#endregion
	}
}
