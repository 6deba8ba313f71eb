/*
 * Declares a Windows Forms window whose fields hold its toolbar, status bar, navigation tree, list
 * views, tab pages and editing controls, plus four public fields for the current group id, user
 * id, customer and project. The constructor calls InitializeComponent, which is expected to create
 * and arrange the controls; until something assigns them, every control field here is null.
 * Dispose releases the designer's component container and then hands off to Form.Dispose. All the
 * working state other code can read or set from outside is in the four public fields;
 * IsProjectShowed is the one private flag.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace TransServer
{
    public partial class frmCustomerManager : System.Windows.Forms.Form
    {
        /// <summary>
        /// Current group id, starting at -1 before anything is selected; it is public, so any
        /// caller holding the form can set or read it.
        /// </summary>
        public int NowGroup = -1;
        /// <summary>
        /// Current user id, starting at -1; like NowGroup it is a plain public field, so a caller
        /// can set it before or after the form is shown with no validation or change notification.
        /// </summary>
        public int UserId = -1;
        /// <summary>
        /// Customer currently worked on; starts null, so code reading it must handle the
        /// no-customer case before touching its members.
        /// </summary>
        public model.Customer NowCustomer = null;
        /// <summary>
        /// Project currently worked on; starts null for the same reason as NowCustomer and has no
        /// link to it in this code, so the two can point at unrelated objects if callers set them
        /// separately.
        /// </summary>
        public model.Project NowProject = null;


        #region 类中字段
        /// <summary>
        /// Toolbar buttons grouped with the others on tBarMain; a ToolBarButton only appears once
        /// it is added to a ToolBar's Buttons collection.
        /// </summary>
        private System.Windows.Forms.ToolBarButton sp1;
        private System.Windows.Forms.ToolBarButton sp2;
        private System.Windows.Forms.ToolBarButton sp23;
        private System.Windows.Forms.ToolBarButton sp3;
        private System.Windows.Forms.ToolBarButton sp5;
        /// <summary>
        /// The two panels of sbMain; a StatusBarPanel is only drawn when the StatusBar's ShowPanels
        /// is true.
        /// </summary>
        private System.Windows.Forms.StatusBarPanel statusBarPanel1;
        private System.Windows.Forms.StatusBarPanel statusBarPanel2;
        /// <summary>
        /// Panel controls lay out child controls; their Dock settings decide how the window is
        /// split when it is resized.
        /// </summary>
        private System.Windows.Forms.Panel pnlInfo;
        private System.Windows.Forms.ToolBarButton btnAdd;
        private System.Windows.Forms.ToolBarButton btnModify;
        private System.Windows.Forms.ToolBarButton btnDelete;
        private System.Windows.Forms.ToolBarButton btnView;
        private System.Windows.Forms.ToolBarButton btnExit;
        private System.Windows.Forms.ToolBarButton sp0;
        /// <summary>
        /// ImageList for the toolbar: buttons pick images by ImageIndex, so reordering images in
        /// this list changes which picture each button shows.
        /// </summary>
        private System.Windows.Forms.ImageList ToolBarImgLst;
        /// <summary>
        /// The main toolbar; its ButtonClick event gets the clicked ToolBarButton, so a handler
        /// tells buttons apart by comparing against these fields.
        /// </summary>
        private System.Windows.Forms.ToolBar tBarMain;
        /// <summary>
        /// Designer component container; Dispose only disposes it when it is not null, because it
        /// is null when nothing has been put into it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The status bar at the bottom of the window, holding statusBarPanel1 and statusBarPanel2.
        /// </summary>
        private System.Windows.Forms.StatusBar sbMain;
        /// <summary>
        /// MenuItem fields; the mi fields and the pm context menus share this class, so each item's
        /// Click handler is wired separately.
        /// </summary>
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem menuItem8;
        private System.Windows.Forms.MenuItem miAdd;
        private System.Windows.Forms.MenuItem miModify;
        private System.Windows.Forms.MenuItem miDelete;
        private System.Windows.Forms.MenuItem miView;
        private System.Windows.Forms.Panel pnlBody;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Splitter splitter1;
        /// <summary>
        /// Navigation tree; its nodes can take images from imglistNav by index once that list is
        /// assigned to the tree's ImageList.
        /// </summary>
        private System.Windows.Forms.TreeView tvNav;
        private System.Windows.Forms.Panel pnlBodyMailTop;
        /// <summary>
        /// The central list view; columns such as colRemark and colName only show when the view is
        /// in Details mode.
        /// </summary>
        private System.Windows.Forms.ListView LV;
        private System.Windows.Forms.ColumnHeader colRemark;
        /// <summary>
        /// Context menu for the tree; a ContextMenu pops up on right-click only after it is
        /// assigned to a control's ContextMenu property.
        /// </summary>
        private System.Windows.Forms.ContextMenu pmUserGroup;
        private System.Windows.Forms.MenuItem miAddUserGroup;
        private System.Windows.Forms.MenuItem miDeleteUserGroup;
        private System.Windows.Forms.MenuItem misDeleteUserGroup;
        private System.Windows.Forms.MenuItem miModifyUserGroup;
        private System.Windows.Forms.MenuItem misModifyUserGroup;
        /// <summary>
        /// Image list for list-view items; items pick their picture by ImageIndex from whichever
        /// list is set as the list view's image list.
        /// </summary>
        private System.Windows.Forms.ImageList imglistlvUser;
        /// <summary>
        /// A second context menu, separate from pmUserGroup, so each list can offer its own
        /// right-click items.
        /// </summary>
        private System.Windows.Forms.ContextMenu pmlvUser;
        private System.Windows.Forms.ToolBarButton tobtnNewGroup;
        private System.Windows.Forms.ToolBarButton sp4;

        /// <summary>
        /// Images for tvNav's nodes; a node whose ImageIndex is past the end of this list shows no
        /// picture.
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
        /// A Windows Forms Timer raises Tick on the UI thread and only after it is enabled, so work
        /// in its handler can touch controls directly without Invoke.
        /// </summary>
        private System.Windows.Forms.Timer timerInit;

        #endregion


        #region 类中属性

        #endregion

        #region 类构造函数

        /// <summary>
        /// Building the controls must happen before anything reads the control fields, since they
        /// are all null until InitializeComponent assigns them.
        /// </summary>
        public frmCustomerManager()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

        }

        #endregion

        #region 类中方法


        /// <summary>
        /// Fields with no access modifier are private by default in C#, so these behave the same as
        /// the private fields declared above.
        /// </summary>
        System.Windows.Forms.Panel pnlleftBottom;
        System.Windows.Forms.Panel pnlLeftBottomBody;
        System.Windows.Forms.GroupBox gbxLeftBottom;
        /// <summary>
        /// Three labels on the left bottom group box, all private and null until created.
        /// </summary>
        System.Windows.Forms.Label lblWeek;
        System.Windows.Forms.Label lblDay;
        System.Windows.Forms.Label lblToday;
        System.Windows.Forms.Panel pnlLeftBottomleftNap;
        System.Windows.Forms.Panel pnlNavTree;
        System.Windows.Forms.Splitter splitterNav;
        System.Windows.Forms.Panel pnlBodyMain;
        System.Windows.Forms.Panel pnlDetail;
        /// <summary>
        /// Tab control holding the detail pages; a TabPage only shows when added to a TabControl's
        /// TabPages collection.
        /// </summary>
        System.Windows.Forms.TabControl tabControl1;
        System.Windows.Forms.TabPage tabPageBasic;
        System.Windows.Forms.Panel pnlTaskBody;
        System.Windows.Forms.Panel pnlTaskList;
        /// <summary>
        /// List view for tasks, with the buttons below acting on it; each button needs its own
        /// Click handler.
        /// </summary>
        System.Windows.Forms.ListView lvTask;
        System.Windows.Forms.Panel panel17;
        System.Windows.Forms.Button btnTaskAddFile;
        System.Windows.Forms.Button btnTaskDelete;
        System.Windows.Forms.Button btnTaskGetFile;
        System.Windows.Forms.Button btnTaskAdd;
        System.Windows.Forms.Button btnTaskRefresh;
        /// <summary>
        /// Bottom panel of the task area, docked with the task list panel above it.
        /// </summary>
        System.Windows.Forms.Panel pnlTaskBottom;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when called through Dispose() and false when called from the
            // finalizer; managed objects such as the container must only be touched in the true
            // case.
            if (disposing)
            {
                // Skipping the null check would throw a NullReferenceException when the container
                // was never created.
                if (components != null)
                {
                    // An IContainer is expected to dispose the components that were added to it,
                    // such as the timer and image lists, releasing them together.
                    components.Dispose();
                }
            }
            // Always called, even when disposing is false, so the base Form still frees its window
            // handle and its own resources.
            base.Dispose(disposing);
        }

        #endregion

        #region 类事件处理函数
        /// <summary>
        /// Column headers of the main list view; a ListView shows columns in the order they are in
        /// its Columns collection, not the order of these fields.
        /// </summary>
        System.Windows.Forms.ColumnHeader colName;
        System.Windows.Forms.ColumnHeader colContacterName;
        System.Windows.Forms.ColumnHeader colId;
        System.Windows.Forms.ColumnHeader colinfo;
        System.Windows.Forms.ColumnHeader colPhone;
        System.Windows.Forms.ColumnHeader colEMail;
        #endregion

        /// <summary>
        /// Another list view, private by default like the fields above it.
        /// </summary>
        System.Windows.Forms.ListView lvState;

        #region 任务
        /// <summary>
        /// Controls of the file tab and its panels; each panel must be placed inside its parent's
        /// Controls to be shown.
        /// </summary>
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
        private System.Windows.Forms.Panel panel18;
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
        /// <summary>
        /// Column headers for several list views; a header belongs to one ListView at a time, so
        /// these cannot be shared between lists.
        /// </summary>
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
        private System.Windows.Forms.ColumnHeader columnHeader11;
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
        /// <summary>
        /// Panel that holds the main list view and its query strip.
        /// </summary>
        private System.Windows.Forms.Panel pnlLv;
        private System.Windows.Forms.TabPage tabPageContacter;
        private System.Windows.Forms.TabPage tabPageRecord;
        private System.Windows.Forms.TabPage tabPageProject;
        #endregion

        /// <summary>
        /// Check box whose Checked state starts false unless set elsewhere; reading it gives the
        /// user's current choice with no extra state kept in this class.
        /// </summary>
        private System.Windows.Forms.CheckBox chbxOnlyMy;
        /// <summary>
        /// Private flag starting false; as a private field only members of this class, in any part
        /// of the partial class, can change it.
        /// </summary>
        private bool IsProjectShowed = false;
        #region 客户管理
        /// <summary>
        /// Buttons for the customer editing area on the basic tab.
        /// </summary>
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
        /// Combo box for the area; its Items and selected index start empty, so SelectedItem is
        /// null until a choice is made or set.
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
        /// <summary>
        /// Combo box for the customer type; like cbxArea, SelectedItem is null while nothing is
        /// selected.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxTypes;
        private System.Windows.Forms.Label lblTypes;
        private System.Windows.Forms.TextBox edtAddress;
        private System.Windows.Forms.TextBox edtContacter;
        private System.Windows.Forms.Label lblContacter;
        private System.Windows.Forms.TextBox edtName;
        private System.Windows.Forms.Label lblName;
        /// <summary>
        /// Panel holding the customer edit controls above.
        /// </summary>
        private System.Windows.Forms.Panel pnlBasic;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        #endregion
        #region 项目管理
        /// <summary>
        /// Body and right-hand button panel of the project area.
        /// </summary>
        private System.Windows.Forms.Panel pnlProjectBody;
        private System.Windows.Forms.Panel pnlProjectRight;
        private System.Windows.Forms.Button btnProView;
        private System.Windows.Forms.Button btnProModify;
        private System.Windows.Forms.Button btnProDelete;
        private System.Windows.Forms.Button btnProAdd;
        private System.Windows.Forms.Button btnProRefresh;
        /// <summary>
        /// Project list view; its selection is what the project buttons above act on, and
        /// SelectedItems is empty when nothing is selected.
        /// </summary>
        private System.Windows.Forms.ListView lvProjectList;
        private System.Windows.Forms.Panel pnlProjectListBody;
        private System.Windows.Forms.Panel pnlProjectListBottom;
        /// <summary>
        /// A Splitter resizes the control docked just before it, so its position in the parent's
        /// Controls collection decides which panel it resizes.
        /// </summary>
        private System.Windows.Forms.Splitter splitterProjectAndDetail;
        private System.Windows.Forms.Panel pnlProjectList;
        /// <summary>
        /// Second tab control, separate from tabControl1, holding its own pages.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Label lblCreateDate;
        private System.Windows.Forms.Label lblPreEndTime;
        /// <summary>
        /// Date pickers for project times; a DateTimePicker always holds a value, so an unset time
        /// cannot be told apart from a chosen one unless ShowCheckBox is used.
        /// </summary>
        private System.Windows.Forms.DateTimePicker edtProEndTime;
        private System.Windows.Forms.Label lblProBeginTime;
        private System.Windows.Forms.DateTimePicker edtProBeginTime;
        private System.Windows.Forms.TextBox textBox1;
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
        private System.Windows.Forms.TextBox edtDesc;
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
        /// <summary>
        /// More column headers for the lists in this group; each is owned by the one ListView it is
        /// added to.
        /// </summary>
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
        /// <summary>
        /// A list view with its own panel and five buttons below.
        /// </summary>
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
        /// <summary>
        /// Splitter between the detail area and the part docked beside it.
        /// </summary>
        private System.Windows.Forms.Splitter splitterDetail;
        #endregion
        /// <summary>
        /// Tab page for project documents, next to the other project tab pages.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageProDoc;
        private System.Windows.Forms.ColumnHeader columnHeader16;

        /// <summary>
        /// Panel with two labels for the current user.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Label lblNowUser;
        /// <summary>
        /// Tab pages for customer files, each paired with one list view below and its own set of
        /// add, delete, download and refresh buttons.
        /// </summary>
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
        /// <summary>
        /// One list view per file tab, so each tab keeps its own items and selection apart from the
        /// others.
        /// </summary>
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
        /// <summary>
        /// Column headers for the member list.
        /// </summary>
        private System.Windows.Forms.ColumnHeader colTypes;
        private System.Windows.Forms.ColumnHeader colSex;
        private System.Windows.Forms.ColumnHeader colTrueName;
        private System.Windows.Forms.ColumnHeader colUserName;
        /// <summary>
        /// Member list view with its save, add and delete buttons; changes to its items stay on
        /// screen until stored by whatever handles btnMemberSave.
        /// </summary>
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
        /// <summary>
        /// Tab control holding the project file pages listed just above.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlProFile;
        private System.Windows.Forms.Button btnProOtherFileAdd;
        private System.Windows.Forms.TabPage tabPageProFeedBack;
        private System.Windows.Forms.TabPage tabPageProBasic;
        /// <summary>
        /// Toolbar buttons for projects and statistics, added to tBarMain's Buttons to appear.
        /// </summary>
        private System.Windows.Forms.ToolBarButton btnModifyProject;
        private System.Windows.Forms.ToolBarButton btnAddProject;
        private System.Windows.Forms.ToolBarButton btnCustomerStatic;
        private System.Windows.Forms.ToolBarButton btnViewProject;
        private System.Windows.Forms.TabPage tabPageProMember;
        private System.Windows.Forms.TabPage tabPageProState;
        private System.Windows.Forms.TabPage tabPageProEvent;
        private System.Windows.Forms.TabPage tabPageProSummary;
        private System.Windows.Forms.ListView lvProMember;
        /// <summary>
        /// Image lists for the user and project list views; an ImageList only takes effect once
        /// assigned to a control's image list property.
        /// </summary>
        private System.Windows.Forms.ImageList imageUser;
        private System.Windows.Forms.ListView lvProState;
        private System.Windows.Forms.ListView lvProEvent;
        private System.Windows.Forms.ListView lvProFeedback;
        private System.Windows.Forms.ListView lvProSummary;
        /// <summary>
        /// Second list-view image list, used by whichever list view is given it.
        /// </summary>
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
        /// <summary>
        /// Tab control holding the customer file tab pages.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlCustomerFile;
        private System.Windows.Forms.Panel pnlLvBody;
        /// <summary>
        /// Query strip above the main list, with its text boxes and query and cancel buttons.
        /// </summary>
        private System.Windows.Forms.Panel pnlLVTopQuery;
        private System.Windows.Forms.Button btnQueryCancel;
        private System.Windows.Forms.Button btnProQuery;
        /// <summary>
        /// Text boxes for query input; Text is an empty string by default, not null.
        /// </summary>
        private System.Windows.Forms.TextBox edtIncludeText;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox edtProId;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblProQuery;
        /// <summary>
        /// Body panel under the query strip that holds the main list area.
        /// </summary>
        private System.Windows.Forms.Panel plnlvMainBody;
    }

}
