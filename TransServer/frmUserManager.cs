/*
 * Declares the private control fields of a Windows Forms form: toolbar buttons, menu items and
 * context menus, panels and splitters, a tree view, many list views with their column headers, tab
 * pages, text boxes, combo boxes, check boxes, date pickers, labels, image lists, a timer and a
 * save-file dialog. None of these declarations gives its field a value, so each one is null until
 * code assigns it. No method or event handler is declared among them, so none of these fields does
 * anything by being declared here.
 */
using System.Windows.Forms;

using LocalService;
using System.Data.SqlClient;
namespace TransServer
{
	public partial class frmUserManager : System.Windows.Forms.Form
	{
		/// <summary>
		/// A ToolBarButton is shown only once it has been added to a ToolBar's Buttons collection,
		/// and its place there, not its place in this list, sets where it appears on the bar.
		/// </summary>
		private System.Windows.Forms.ToolBarButton sp1;
		private System.Windows.Forms.ToolBarButton sp2;
		private System.Windows.Forms.ToolBarButton sp23;
		private System.Windows.Forms.ToolBarButton sp3;
		private System.Windows.Forms.ToolBarButton sp5;
		/// <summary>
		/// A StatusBarPanel is drawn only when its StatusBar has ShowPanels set to true; otherwise
		/// the bar shows only its own Text and every panel is hidden.
		/// </summary>
		private System.Windows.Forms.StatusBarPanel statusBarPanel1;
		private System.Windows.Forms.StatusBarPanel statusBarPanel2;
		private System.Windows.Forms.Panel pnlInfo;
		private System.Windows.Forms.ToolBarButton btnAdd;
		private System.Windows.Forms.ToolBarButton btnModify;
		private System.Windows.Forms.ToolBarButton btnDelete;
		private System.Windows.Forms.ToolBarButton btnView;
		private System.Windows.Forms.ToolBarButton btnExit;
		private System.Windows.Forms.ToolBarButton sp0;
		/// <summary>
		/// Toolbar buttons pick an image by ImageIndex from the ImageList assigned to the ToolBar,
		/// so an index past the end of the list shows no image.
		/// </summary>
		private System.Windows.Forms.ImageList ToolBarImgLst;
		/// <summary>
		/// A ToolBar raises one ButtonClick event for all of its buttons and passes the clicked one
		/// as e.Button. A handler therefore tells buttons apart by comparing e.Button with fields
		/// such as btnAdd by reference, and that only works while each field still holds the same
		/// instance that was added to the bar.
		/// </summary>
		private System.Windows.Forms.ToolBar tBarMain;
		/// <summary>
		/// Typed as the IContainer interface, so any container implementation can be assigned to
		/// it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.StatusBar sbMain;
		/// <summary>
		/// A MenuItem raises Click only while Enabled is true, and one whose Text is a single
		/// hyphen is drawn as a separator line.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem miAdd;
		private System.Windows.Forms.MenuItem miModify;
		private System.Windows.Forms.MenuItem miDelete;
		private System.Windows.Forms.MenuItem miView;
		/// <summary>
		/// The field order here has no effect on layout. Each panel's Dock setting and its position
		/// in its parent's Controls collection decide which docked panel claims an edge first.
		/// </summary>
		private System.Windows.Forms.Panel pnlBody;
		private System.Windows.Forms.Panel pnlLeft;
		/// <summary>
		/// A Splitter resizes the control docked just before it on the same edge. The order in
		/// which the splitter and its neighbour sit in the parent's Controls collection therefore
		/// decides which panel it drags.
		/// </summary>
		private System.Windows.Forms.Splitter splitter1;
		/// <summary>
		/// A TreeView's SelectedNode is null when no node is selected, so code reading it must
		/// handle null.
		/// </summary>
		private System.Windows.Forms.TreeView tvNav;
		private System.Windows.Forms.Panel pnlBodyMailTop;
		/// <summary>
		/// In Details view a ListView shows one column per ColumnHeader in its Columns collection,
		/// and each item's SubItems fill those columns by position. An item with fewer sub-items
		/// than columns leaves the remaining cells blank. SelectedItems is empty, not null, when
		/// nothing is selected.
		/// </summary>
		private System.Windows.Forms.ListView LV;
		/// <summary>
		/// A ContextMenu appears only when it is assigned to a control's ContextMenu property or
		/// shown through its Show method. Its Popup event fires before display, which is the point
		/// at which items can be enabled or disabled to match the current selection.
		/// </summary>
		private System.Windows.Forms.ContextMenu pmUserGroup;
		private System.Windows.Forms.MenuItem miAddUserGroup;
		private System.Windows.Forms.MenuItem miDeleteUserGroup;
		private System.Windows.Forms.MenuItem misDeleteUserGroup;
		private System.Windows.Forms.MenuItem miModifyUserGroup;
		private System.Windows.Forms.MenuItem misModifyUserGroup;
		/// <summary>
		/// A ListView draws its items from SmallImageList in the Details, SmallIcon and List views
		/// and from LargeImageList in the LargeIcon view. An ImageList attached to only one of
		/// these leaves the other views without icons.
		/// </summary>
		private System.Windows.Forms.ImageList imglistlvUser;
		private System.Windows.Forms.ContextMenu pmlvUser;
		private System.Windows.Forms.ToolBarButton tobtnNewGroup;
		private System.Windows.Forms.ToolBarButton sp4;
		/// <summary>
		/// An ImageList stores every image at its single ImageSize, so an image added at another
		/// size is scaled to fit it.
		/// </summary>
		private System.Windows.Forms.ImageList imglistNav;
		private System.Windows.Forms.ToolBarButton sp6;
		private System.Windows.Forms.ToolBarButton sp7;
		private System.Windows.Forms.ToolBarButton btnOnlineUser;
		private System.Windows.Forms.MenuItem pmiWorkStatic;
		private System.Windows.Forms.MenuItem spmiMarkStatc;
		private System.Windows.Forms.ToolBarButton sp8;
		private System.Windows.Forms.MenuItem miRefreshUserGroup;
		private System.Windows.Forms.MenuItem spmiRefreshUserGroup;
		private System.Windows.Forms.MenuItem miRefreshUser;
		/// <summary>
		/// A Windows Forms Timer raises Tick on the UI thread every Interval milliseconds while
		/// Enabled is true. For a single delayed action, the Tick handler must set Enabled to
		/// false, or the tick keeps repeating.
		/// </summary>
		private System.Windows.Forms.Timer timerInit;
		/// <summary>
		/// A ColumnHeader Width of -1 sizes the column to its longest item and -2 sizes it to its
		/// header text. The first column of a ListView is always left-aligned whatever its
		/// TextAlign says.
		/// </summary>
		private System.Windows.Forms.ColumnHeader colName;
		private System.Windows.Forms.ColumnHeader colContacterName;
		private System.Windows.Forms.ColumnHeader colId;
		private System.Windows.Forms.ColumnHeader colPhone;
		private System.Windows.Forms.ColumnHeader colEMail;
		private System.Windows.Forms.Panel pnlleftBottom;
		private System.Windows.Forms.Panel pnlLeftBottomBody;
		private System.Windows.Forms.GroupBox gbxLeftBottom;
		private System.Windows.Forms.Label lblWeek;
		private System.Windows.Forms.Label lblDay;
		private System.Windows.Forms.Label lblToday;
		private System.Windows.Forms.Panel pnlLeftBottomleftNap;
		private System.Windows.Forms.Panel pnlNavTree;
		private System.Windows.Forms.Splitter splitterNav;
		private System.Windows.Forms.Panel pnlBodyMain;
		private System.Windows.Forms.Panel pnlDetail;
		/// <summary>
		/// A TabPage appears only while it is in a TabControl's TabPages collection. Setting a
		/// page's Visible property does not hide its tab, so a page is hidden by removing it from
		/// TabPages and shown again by inserting it back.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPageBasic;
		private System.Windows.Forms.Panel pnlTaskBody;
		private System.Windows.Forms.Panel pnlTaskList;
		private System.Windows.Forms.ListView lvContacter;
		private System.Windows.Forms.Panel panel17;
		private System.Windows.Forms.Button btnContacterDelete;
		private System.Windows.Forms.Button btnContacterModify;
		private System.Windows.Forms.Button btnContacterView;
		private System.Windows.Forms.Button btnContacterAdd;
		private System.Windows.Forms.Button btnContacterRefresh;
		private System.Windows.Forms.Panel pnlTaskBottom;
		private System.Windows.Forms.ListView lvrecord;
		private System.Windows.Forms.TabPage tabPageFile;
		private System.Windows.Forms.Panel panel30;
		private System.Windows.Forms.Panel panel31;
		private System.Windows.Forms.Panel panel32;
		private System.Windows.Forms.Panel panel33;
		private System.Windows.Forms.ListView lvContractFileList;
		private System.Windows.Forms.Panel panel34;
		private System.Windows.Forms.Panel panel35;
		private System.Windows.Forms.Panel panel16;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Panel pnlProjectTop;
		private System.Windows.Forms.Panel panel19;
		private System.Windows.Forms.TabPage tabPageFeedback;
		private System.Windows.Forms.Panel pnlFeedbackBody;
		private System.Windows.Forms.Panel pnlFeedbackList;
		private System.Windows.Forms.ListView lvProFeedbackList;
		private System.Windows.Forms.Panel pnlFeedbackRight;
		private System.Windows.Forms.Button btnProFeedbackView;
		private System.Windows.Forms.Button btnProFeedbackModify;
		private System.Windows.Forms.Button btnProFeedbackDelete;
		private System.Windows.Forms.Button btnProFeedbackAdd;
		private System.Windows.Forms.Button btnProFeedbackRefresh;
		private System.Windows.Forms.Panel panel21;
		private System.Windows.Forms.Panel panel22;
		private System.Windows.Forms.ColumnHeader columnHeader31;
		private System.Windows.Forms.ColumnHeader columnHeader32;
		private System.Windows.Forms.ColumnHeader columnHeader34;
		private System.Windows.Forms.ColumnHeader columnHeader35;
		private System.Windows.Forms.ColumnHeader columnHeader36;
		private System.Windows.Forms.ColumnHeader columnHeader37;
		private System.Windows.Forms.ColumnHeader columnHeader38;
		private System.Windows.Forms.ColumnHeader columnHeader29;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		private System.Windows.Forms.ColumnHeader columnHeader30;
		private System.Windows.Forms.ColumnHeader columnHeader86;
		private System.Windows.Forms.ColumnHeader columnHeader87;
		private System.Windows.Forms.ColumnHeader columnHeader88;
		private System.Windows.Forms.ColumnHeader columnHeader89;
		private System.Windows.Forms.ColumnHeader columnHeader90;
		private System.Windows.Forms.ColumnHeader columnHeader91;
		private System.Windows.Forms.ColumnHeader columnHeader92;
		private System.Windows.Forms.ColumnHeader columnHeader93;
		private System.Windows.Forms.ColumnHeader columnHeader57;
		private System.Windows.Forms.ColumnHeader columnHeader58;
		private System.Windows.Forms.ColumnHeader columnHeader59;
		private System.Windows.Forms.ColumnHeader columnHeader60;
		private System.Windows.Forms.ColumnHeader columnHeader68;
		private System.Windows.Forms.ColumnHeader columnHeader65;
		private System.Windows.Forms.ColumnHeader columnHeader66;
		private System.Windows.Forms.ColumnHeader columnHeader77;
		private System.Windows.Forms.ColumnHeader columnHeader69;
		private System.Windows.Forms.ColumnHeader columnHeader70;
		private System.Windows.Forms.ColumnHeader columnHeader71;
		private System.Windows.Forms.ColumnHeader columnHeader72;
		private System.Windows.Forms.ColumnHeader columnHeader73;
		private System.Windows.Forms.ColumnHeader columnHeader78;
		private System.Windows.Forms.Panel pnlLv;
		private System.Windows.Forms.TabPage tabPageContacter;
		private System.Windows.Forms.TabPage tabPageRecord;
		private System.Windows.Forms.TabPage tabPageProject;
		/// <summary>
		/// A CheckBox raises CheckedChanged both when the user clicks it and when code sets
		/// Checked, so any handler runs in both cases.
		/// </summary>
		private System.Windows.Forms.CheckBox chbxOnlyMy;
		private System.Windows.Forms.Button btnModifyCustomer;
		private System.Windows.Forms.Button btnNewCustomer;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox edtShortName;
		private System.Windows.Forms.Label lblShortName;
		private System.Windows.Forms.TextBox edtFax;
		private System.Windows.Forms.Label lblFax;
		private System.Windows.Forms.TextBox edtWeb;
		private System.Windows.Forms.Label lblWeb;
		private System.Windows.Forms.TextBox edtMobile;
		private System.Windows.Forms.Label lblMoble;
		/// <summary>
		/// A ComboBox's SelectedIndex is -1 when no item is chosen. Unless DropDownStyle is
		/// DropDownList, Text can also hold typed text that matches no entry in Items, so Text and
		/// SelectedItem can disagree.
		/// </summary>
		private System.Windows.Forms.ComboBox cbxArea;
		private System.Windows.Forms.Label lblArea;
		private System.Windows.Forms.TextBox edtContacterTitle;
		private System.Windows.Forms.Label lblContacterTitle;
		private System.Windows.Forms.TextBox edtId;
		private System.Windows.Forms.Label lblId;
		private System.Windows.Forms.TextBox edtInfo;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.Label lblEMail;
		private System.Windows.Forms.TextBox edtEMail;
		private System.Windows.Forms.Label lnlRemark;
		private System.Windows.Forms.TextBox edtRemark;
		private System.Windows.Forms.TextBox edtPhone;
		private System.Windows.Forms.Label lblPhone;
		private System.Windows.Forms.TextBox edtZip;
		private System.Windows.Forms.Label lblZip;
		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.ComboBox cbxTypes;
		private System.Windows.Forms.Label lblTypes;
		private System.Windows.Forms.TextBox edtAddress;
		private System.Windows.Forms.TextBox edtContacter;
		private System.Windows.Forms.Label lblContacter;
		private System.Windows.Forms.TextBox edtName;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Panel pnlBasic;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.Panel pnlProjectBody;
		private System.Windows.Forms.Panel pnlProjectRight;
		private System.Windows.Forms.ListView lvProjectList;
		private System.Windows.Forms.Panel pnlProjectListBody;
		private System.Windows.Forms.Panel pnlProjectListBottom;
		private System.Windows.Forms.Splitter splitterProjectAndDetail;
		private System.Windows.Forms.Panel pnlProjectList;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label lblEndDate;
		private System.Windows.Forms.Label lblCreateDate;
		private System.Windows.Forms.Label lblPreEndTime;
		/// <summary>
		/// A DateTimePicker's Value always holds a date between MinDate and MaxDate and can never
		/// be empty. When ShowCheckBox is true, the picker's own Checked property is what tells
		/// whether a date counts as chosen.
		/// </summary>
		private System.Windows.Forms.DateTimePicker edtProEndTime;
		private System.Windows.Forms.Label lblProBeginTime;
		private System.Windows.Forms.DateTimePicker edtProBeginTime;
		private System.Windows.Forms.TextBox edtDesc;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblWorkCount;
		private System.Windows.Forms.TextBox edtWorkCount;
		private System.Windows.Forms.TextBox edtDomain;
		private System.Windows.Forms.Label lblDomain;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.ComboBox cbxTargetLan;
		private System.Windows.Forms.ComboBox cbxSourceLan;
		private System.Windows.Forms.Label lblSourceLan;
		private System.Windows.Forms.Label lblTargetLan;
		private System.Windows.Forms.TextBox edtCode;
		private System.Windows.Forms.Label lblDesc;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panel15;
		private System.Windows.Forms.Panel panel20;
		private System.Windows.Forms.Panel panel23;
		private System.Windows.Forms.Panel panel26;
		private System.Windows.Forms.Panel panel36;
		private System.Windows.Forms.Panel panel37;
		private System.Windows.Forms.Panel panel41;
		private System.Windows.Forms.Panel panel42;
		private System.Windows.Forms.Panel panel43;
		private System.Windows.Forms.Panel panel44;
		private System.Windows.Forms.Panel panel45;
		private System.Windows.Forms.Panel panel46;
		private System.Windows.Forms.Panel panel50;
		private System.Windows.Forms.Panel panel51;
		private System.Windows.Forms.Panel panel52;
		private System.Windows.Forms.Panel panel59;
		private System.Windows.Forms.Panel panel60;
		private System.Windows.Forms.Panel panel61;
		private System.Windows.Forms.Panel pnlEventBody;
		private System.Windows.Forms.Panel pnlEventList;
		private System.Windows.Forms.Panel pnlEventRight;
		private System.Windows.Forms.Button button31;
		private System.Windows.Forms.Button button32;
		private System.Windows.Forms.Button button33;
		private System.Windows.Forms.Button button34;
		private System.Windows.Forms.Button button35;
		private System.Windows.Forms.Panel panel65;
		private System.Windows.Forms.Panel panel66;
		private System.Windows.Forms.Panel panel72;
		private System.Windows.Forms.Panel panel73;
		private System.Windows.Forms.Panel panel74;
		private System.Windows.Forms.Button button41;
		private System.Windows.Forms.Button button42;
		private System.Windows.Forms.Button button43;
		private System.Windows.Forms.Button button44;
		private System.Windows.Forms.Button button45;
		private System.Windows.Forms.Panel panel75;
		private System.Windows.Forms.Panel panel76;
		private System.Windows.Forms.ColumnHeader columnHeader33;
		private System.Windows.Forms.ColumnHeader columnHeader39;
		private System.Windows.Forms.ColumnHeader columnHeader40;
		private System.Windows.Forms.ColumnHeader columnHeader41;
		private System.Windows.Forms.ColumnHeader columnHeader42;
		private System.Windows.Forms.ColumnHeader columnHeader43;
		private System.Windows.Forms.ColumnHeader columnHeader44;
		private System.Windows.Forms.ColumnHeader columnHeader45;
		private System.Windows.Forms.ColumnHeader columnHeader46;
		private System.Windows.Forms.ColumnHeader columnHeader47;
		private System.Windows.Forms.ColumnHeader columnHeader48;
		private System.Windows.Forms.ColumnHeader columnHeader53;
		private System.Windows.Forms.ColumnHeader columnHeader54;
		private System.Windows.Forms.ColumnHeader columnHeader55;
		private System.Windows.Forms.ColumnHeader columnHeader56;
		private System.Windows.Forms.ColumnHeader columnHeader61;
		private System.Windows.Forms.ColumnHeader columnHeader64;
		private System.Windows.Forms.ColumnHeader columnHeader67;
		private System.Windows.Forms.ColumnHeader columnHeader94;
		private System.Windows.Forms.ColumnHeader columnHeader95;
		private System.Windows.Forms.ColumnHeader columnHeader96;
		private System.Windows.Forms.ColumnHeader columnHeader97;
		private System.Windows.Forms.ColumnHeader columnHeader98;
		private System.Windows.Forms.ColumnHeader columnHeader99;
		private System.Windows.Forms.ColumnHeader columnHeader104;
		private System.Windows.Forms.ColumnHeader columnHeader105;
		private System.Windows.Forms.ColumnHeader columnHeader106;
		private System.Windows.Forms.ColumnHeader columnHeader107;
		private System.Windows.Forms.ColumnHeader columnHeader116;
		private System.Windows.Forms.ColumnHeader columnHeader117;
		private System.Windows.Forms.ColumnHeader columnHeader118;
		private System.Windows.Forms.ColumnHeader columnHeader119;
		private System.Windows.Forms.ColumnHeader columnHeader133;
		private System.Windows.Forms.ColumnHeader columnHeader134;
		private System.Windows.Forms.ColumnHeader columnHeader135;
		private System.Windows.Forms.ColumnHeader columnHeader136;
		private System.Windows.Forms.ColumnHeader columnHeader137;
		private System.Windows.Forms.ColumnHeader columnHeader144;
		private System.Windows.Forms.ColumnHeader columnHeader145;
		private System.Windows.Forms.ColumnHeader columnHeader146;
		private System.Windows.Forms.ColumnHeader columnHeader147;
		private System.Windows.Forms.Panel panel67;
		private System.Windows.Forms.Panel panel70;
		private System.Windows.Forms.Panel panel71;
		private System.Windows.Forms.ColumnHeader columnHeader143;
		private System.Windows.Forms.ColumnHeader columnHeader142;
		private System.Windows.Forms.ColumnHeader columnHeader141;
		private System.Windows.Forms.ColumnHeader columnHeader140;
		private System.Windows.Forms.ColumnHeader columnHeader139;
		private System.Windows.Forms.ColumnHeader columnHeader138;
		private System.Windows.Forms.ListView listView9;
		private System.Windows.Forms.Panel panel68;
		private System.Windows.Forms.Button button36;
		private System.Windows.Forms.Button button37;
		private System.Windows.Forms.Button button38;
		private System.Windows.Forms.Button button39;
		private System.Windows.Forms.Button button40;
		private System.Windows.Forms.Panel panel69;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.ColumnHeader columnHeader13;
		private System.Windows.Forms.Splitter splitterDetail;
		private System.Windows.Forms.TabPage tabPageProDoc;
		private System.Windows.Forms.ColumnHeader columnHeader16;
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// A Label takes no focus and no typed input, so its Text changes only when code sets it.
		/// </summary>
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.Label lblNowUser;
		private System.Windows.Forms.Button btnProView;
		private System.Windows.Forms.Button btnProModify;
		private System.Windows.Forms.Button btnProDelete;
		private System.Windows.Forms.Button btnProAdd;
		private System.Windows.Forms.Button btnProRefresh;
		private System.Windows.Forms.TabPage tabPageCustomerFile;
		private System.Windows.Forms.TabPage tabPageCustomerContractFile;
		private System.Windows.Forms.TabPage tabPageCustomerOtherFile;
		private System.Windows.Forms.Button btnSourceFileAdd;
		private System.Windows.Forms.TabPage tabPageProSourceFile;
		private System.Windows.Forms.TabPage tabPageProTargetFile;
		private System.Windows.Forms.TabPage tabPageProDoubleFile;
		private System.Windows.Forms.TabPage tabPageProSampleFile;
		private System.Windows.Forms.TabPage tabPageProToCustomerFile;
		private System.Windows.Forms.TabPage tabPageProOtherFile;
		private System.Windows.Forms.ListView lvCustomerFileList;
		private System.Windows.Forms.ListView lvCustomerOtherFileList;
		private System.Windows.Forms.ListView lvProSourceFileList;
		private System.Windows.Forms.ListView lvProTargetFileList;
		private System.Windows.Forms.ListView lvProDoubleFileList;
		private System.Windows.Forms.ListView lvProSampleFileList;
		private System.Windows.Forms.ListView lvProToCustomerFileList;
		private System.Windows.Forms.ListView lvProOtherFileList;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button btnAddUser;
		private System.Windows.Forms.Panel pnlProUserMid;
		private System.Windows.Forms.Panel pnlMemberBody;
		private System.Windows.Forms.Button btnDispachFile;
		private System.Windows.Forms.Button btnTask;
		private System.Windows.Forms.Button btnMemberDelete;
		private System.Windows.Forms.Button btnMemberAdd;
		private System.Windows.Forms.Button btnMemberSave;
		private System.Windows.Forms.ColumnHeader colTypes;
		private System.Windows.Forms.ColumnHeader colSex;
		private System.Windows.Forms.ColumnHeader colTrueName;
		private System.Windows.Forms.ColumnHeader colUserName;
		private System.Windows.Forms.ListView lvMember;
		private System.Windows.Forms.Panel ppnlMemberBodyTop;
		private System.Windows.Forms.Label lblMemberNote;
		private System.Windows.Forms.Panel pnlMemberBodyBottom;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader12;
		private System.Windows.Forms.ColumnHeader columnHeader14;
		private System.Windows.Forms.ColumnHeader columnHeader15;
		private System.Windows.Forms.ColumnHeader columnHeader17;
		private System.Windows.Forms.ColumnHeader columnHeader18;
		private System.Windows.Forms.ColumnHeader columnHeader19;
		private System.Windows.Forms.ColumnHeader columnHeader20;
		private System.Windows.Forms.ColumnHeader columnHeader21;
		private System.Windows.Forms.ColumnHeader columnHeader22;
		private System.Windows.Forms.TextBox edtProName;
		private System.Windows.Forms.Button btnProSampleFileAdd;
		private System.Windows.Forms.Button btnProSourceFileDown;
		private System.Windows.Forms.Button btnProSourceFileDelete;
		private System.Windows.Forms.Button btnProSourceFileFresh;
		private System.Windows.Forms.TextBox edtProReq;
		private System.Windows.Forms.Label lblProReq;
		private System.Windows.Forms.Button btnProSampleFileDown;
		private System.Windows.Forms.Button btnProSampleFileDelete;
		private System.Windows.Forms.Button btnProSampleFileFresh;
		private System.Windows.Forms.Button btnProTargrtFileDown;
		private System.Windows.Forms.Button btnProTargrtFileDelete;
		private System.Windows.Forms.Button btnProTargrtFileAdd;
		private System.Windows.Forms.Button btnProTargrtFileFresh;
		private System.Windows.Forms.Button btnProDoubleFileDown;
		private System.Windows.Forms.Button btnProDoubleFileDelete;
		private System.Windows.Forms.Button btnProDoubleFileAdd;
		private System.Windows.Forms.Button btnProDoubleFileFresh;
		private System.Windows.Forms.Button btnProOtherFileDown;
		private System.Windows.Forms.Button btnProOtherFileDelete;
		private System.Windows.Forms.Button btnProOtherFileFresh;
		private System.Windows.Forms.Button btnToCustomerFileDown;
		private System.Windows.Forms.Button btnToCustomerFileDelete;
		private System.Windows.Forms.Button btnToCustomerFileAdd;
		private System.Windows.Forms.Button btnToCustomerFileFresh;
		private System.Windows.Forms.TabControl tabControlProFile;
		private System.Windows.Forms.Button btnProOtherFileAdd;
		private System.Windows.Forms.TabPage tabPageProFeedBack;
		private System.Windows.Forms.TabPage tabPageProBasic;
		private System.Windows.Forms.ToolBarButton btnModifyProject;
		private System.Windows.Forms.ToolBarButton btnAddProject;
		private System.Windows.Forms.ToolBarButton btnCustomerStatic;
		private System.Windows.Forms.ToolBarButton btnViewProject;
		private System.Windows.Forms.TabPage tabPageProMember;
		private System.Windows.Forms.TabPage tabPageProState;
		private System.Windows.Forms.TabPage tabPageProEvent;
		private System.Windows.Forms.TabPage tabPageProSummary;
		private System.Windows.Forms.ListView lvProMember;
		private System.Windows.Forms.ImageList imageUser;
		private System.Windows.Forms.ListView lvProState;
		private System.Windows.Forms.ListView lvProEvent;
		private System.Windows.Forms.ListView lvProFeedback;
		private System.Windows.Forms.ListView lvProSummary;
		private System.Windows.Forms.ImageList imglistlv;
		private System.Windows.Forms.Button btnCustomerFileDown;
		private System.Windows.Forms.Button btnCustomerFileDelete;
		private System.Windows.Forms.Button btnCustomerFileAdd;
		private System.Windows.Forms.Button btnCustomerFileFresh;
		private System.Windows.Forms.Button btnCustomerContractFileDown;
		private System.Windows.Forms.Button btnCustomerContractFileDelete;
		private System.Windows.Forms.Button btnCustomerContractFileAdd;
		private System.Windows.Forms.Button btnCustomerContractFileRefresh;
		private System.Windows.Forms.Button btnCustomerOtherFileDown;
		private System.Windows.Forms.Button btnCustomerOtherFileDelete;
		private System.Windows.Forms.Button btnCustomerOtherFileAdd;
		private System.Windows.Forms.Button btnCustomerOtherFileRefresh;
		private System.Windows.Forms.TabControl tabControlCustomerFile;
		private System.Windows.Forms.Panel pnlLvBody;
		private System.Windows.Forms.Panel pnlLVTopQuery;
		private System.Windows.Forms.Button btnQueryCancel;
		private System.Windows.Forms.Button btnProQuery;
		private System.Windows.Forms.TextBox edtIncludeText;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox edtIdS;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblProQuery;
		private System.Windows.Forms.Panel plnlvMainBody;
		private System.Windows.Forms.Button btnProAdd2;
		private System.Windows.Forms.ToolBarButton btnAddProject2;
		private System.Windows.Forms.ColumnHeader columnHeader23;
		private System.Windows.Forms.ColumnHeader columnHeader24;
		private System.Windows.Forms.ToolBarButton btnProject;
		private System.Windows.Forms.ToolBarButton toolBarButton1;
		private System.Windows.Forms.Panel pnlRecord;
		private System.Windows.Forms.Panel pnlRecordTop;
		private System.Windows.Forms.Panel pnlrecordright;
		private System.Windows.Forms.Button btnRecordView;
		private System.Windows.Forms.Button btnRecordEdit;
		private System.Windows.Forms.Button btnRecordDelete;
		private System.Windows.Forms.Button btnRecordAdd;
		private System.Windows.Forms.Button btnRecordRefresh;
		private System.Windows.Forms.Panel pnlrecordbody;
		private System.Windows.Forms.Panel pnlrecordlist;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.ColumnHeader columnHeader25;
		private System.Windows.Forms.ColumnHeader columnHeader26;
		private System.Windows.Forms.Button btnRecordMark;
		private System.Windows.Forms.ColumnHeader columnHeader27;
		private System.Windows.Forms.ColumnHeader columnHeader28;
		private System.Windows.Forms.ColumnHeader columnHeader49;
		private System.Windows.Forms.ColumnHeader columnHeader50;
		private System.Windows.Forms.ColumnHeader columnHeader51;
		private System.Windows.Forms.ColumnHeader columnHeader52;
		private System.Windows.Forms.ColumnHeader columnHeader62;
		private System.Windows.Forms.ColumnHeader columnHeader63;
		private System.Windows.Forms.ColumnHeader columnHeader74;
		private System.Windows.Forms.ColumnHeader columnHeader75;
		private System.Windows.Forms.ColumnHeader columnHeader76;
		private System.Windows.Forms.ColumnHeader columnHeader79;
		private System.Windows.Forms.ColumnHeader columnHeader80;
		private System.Windows.Forms.ColumnHeader columnHeader81;
		private System.Windows.Forms.ColumnHeader columnHeader82;
		private System.Windows.Forms.TextBox edtNameS;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox edtDomainS;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox edtTypes;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox edtCity;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.CheckBox chbxDate;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.DateTimePicker edtEndTime;
		private System.Windows.Forms.DateTimePicker edtBeginTime;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.CheckBox chbxProDate;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.DateTimePicker dateTimePicker12;
		private System.Windows.Forms.DateTimePicker dateTimePicker11;
		private System.Windows.Forms.ComboBox edtProStateS;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button btnProS_Cancel;
		private System.Windows.Forms.Button btnProS;
		private System.Windows.Forms.TextBox edtProNameS;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox edtProCodeS;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.CheckBox chbxRecordDate;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.DateTimePicker dateTimePicker42;
		private System.Windows.Forms.DateTimePicker dateTimePicker41;
		private System.Windows.Forms.ComboBox edtRecordMarkState;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.ComboBox edtRecordType;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Button btnRecordS_Cancel;
		private System.Windows.Forms.Button btnRecordS;
		private System.Windows.Forms.TextBox edtRecordClude;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.ComboBox edtCustomerS;
		private System.Windows.Forms.Label lblCustomer;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox edtProTypeS;
		private System.Windows.Forms.ComboBox edtProDomainS;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.ComboBox edtProTargetLanS;
		private System.Windows.Forms.ComboBox edtProSourceLanS;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.CheckBox chbxProEndDate;
		private System.Windows.Forms.DateTimePicker dateTimePicker22;
		private System.Windows.Forms.DateTimePicker dateTimePicker21;
		/// <summary>
		/// A ContextMenu can also be a ToolBarButton's DropDownMenu. It then opens from that
		/// button's arrow when the button's Style is DropDownButton.
		/// </summary>
		private System.Windows.Forms.ContextMenu pmStatic;
		private System.Windows.Forms.MenuItem pmiSalesStatic;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem pmiCustDevStatic;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem pmiCustPayStatic;
		private System.Windows.Forms.ComboBox edtRecordCName;
		private System.Windows.Forms.ComboBox edtManagerS;
		private System.Windows.Forms.ComboBox edtProCustomerManagerS;
		private System.Windows.Forms.Button btnProFeedBack;
		private System.Windows.Forms.ToolBarButton toolBarButton2;
		private System.Windows.Forms.ToolBarButton toolBarButton3;
		/// <summary>
		/// ShowDialog returns DialogResult.OK and fills FileName when the user confirms. The dialog
		/// writes no file itself, and while OverwritePrompt is true it asks before returning a file
		/// that already exists.
		/// </summary>
		private System.Windows.Forms.SaveFileDialog dlgFile;
		private System.Windows.Forms.ColumnHeader columnHeader83;
		private System.Windows.Forms.ColumnHeader columnHeader84;
		private System.Windows.Forms.ToolBarButton btnPayment;
		private System.Windows.Forms.ToolBarButton sp78;
		private System.Windows.Forms.ContextMenu pmPayment;
		private System.Windows.Forms.MenuItem miAddPayMent;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem miPaymentManage;
		private System.Windows.Forms.ColumnHeader columnHeader85;
		private System.Windows.Forms.ToolBarButton btnAddProjectB;
		private System.Windows.Forms.Button btnPayInfo;
		private System.Windows.Forms.ComboBox edtPayS;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.ComboBox edtPiaoS;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.ToolBarButton toolsendmail;
		private System.Windows.Forms.ToolBarButton toolBarButton4;
		private System.Windows.Forms.TextBox edtExStringJ;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.ColumnHeader columnHeader100;
		private System.Windows.Forms.ColumnHeader columnHeader101;
		private System.Windows.Forms.ColumnHeader columnHeader102;
		private System.Windows.Forms.ColumnHeader columnHeader103;
		private System.Windows.Forms.ColumnHeader columnHeader108;
		private System.Windows.Forms.Button btnProEnablePay;
		private System.Windows.Forms.Button btnProDisablePay;
		private System.Windows.Forms.ComboBox edtEnablePayS;
		private System.Windows.Forms.Button btnProSendAgreement;
		private System.Windows.Forms.ColumnHeader columnHeader109;
		private System.Windows.Forms.MenuItem pmiWorkCountStaticByCustomer;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem pmiWorkCountStaticByLanguage;
		private System.Windows.Forms.MenuItem menuItem11;
		private System.Windows.Forms.MenuItem pmiWorkCountStaticByDomain;
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem pmiProjectCountStaticByDomain;
		private System.Windows.Forms.MenuItem menuItem14;
		private System.Windows.Forms.MenuItem pmiProjectCountStaticByLanguage;
		private System.Windows.Forms.MenuItem menuItem15;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem pmiProjectCountStaticByCustomer;
		private System.Windows.Forms.MenuItem menuItem12;
		private System.Windows.Forms.MenuItem pmiWorkCountStaticByPrice;
		private System.Windows.Forms.MenuItem menuItem16;
		private System.Windows.Forms.TextBox edtServiceType;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.ComboBox edtPingG2;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.ComboBox edtPingG1;
		private System.Windows.Forms.Label lblPingG4;
		private System.Windows.Forms.Label lblPingG3;
		private System.Windows.Forms.ComboBox edtPingG4;
		private System.Windows.Forms.ComboBox edtPingG3;
		private System.Windows.Forms.ComboBox edtExStringF;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.MenuItem pmiProjectPriceStatic;
		private System.Windows.Forms.ColumnHeader columnHeader110;
        /// <summary>
        /// A Button raises Click only while it is enabled, and PerformClick raises the same Click
        /// from code, so any handler runs for both.
        /// </summary>
        private System.Windows.Forms.Button btnProPageNext;
        private System.Windows.Forms.Button btnProPagePrev;
        /// <summary>
        /// A panel with AutoScroll false clips any child control that extends past its bounds.
        /// </summary>
        private System.Windows.Forms.Panel pnlPageBtn;
        private System.Windows.Forms.Button btnPageSet;
        private System.Windows.Forms.Panel pnlPageInfo;
        private System.Windows.Forms.Label lblProRecordCount;
        private System.Windows.Forms.Label lblPagesCount;
        private System.Windows.Forms.Label lblNowPageCount;
        private System.Windows.Forms.Label lblNowPageIndex;
        private System.Windows.Forms.Button btnSelCustomer;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox cbxStateS;
        private System.Windows.Forms.Label label36;
        /// <summary>
        /// A ColumnHeader takes effect only once it is in a ListView's Columns collection, and its
        /// place in that collection, not its number in the name, sets its display position.
        /// </summary>
        private System.Windows.Forms.ColumnHeader columnHeader111;
	}
}
