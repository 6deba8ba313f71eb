/*
 * Dialog that creates, edits or shows one customer group. The caller fills FGroup and ManagerType
 * before showing it, and frm_Load copies the name and remark into the fields. It also fills the
 * member list, either from a stored condition (conditionType 1) or from the comma-separated
 * customer ids in members. The Add and advanced buttons open frmSelectCustomer and
 * frmGroupCondition and write their results back into FGroup. OK validates the input, copies the
 * fields into FGroup, rejects a duplicate name through a count query, then adds or modifies the
 * group through Global.netCustomerEngine and closes with DialogResult.OK.
 */
namespace TransServer
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class frmAddCustomerGroup : System.Windows.Forms.Form
    {
        //系统常量
        public int GroupId = -1;
        /// <summary>
        /// Supplied by the caller and changed in place by this dialog; after an add its id is set
        /// to the new group's id.
        /// </summary>
        public model.CustomerGroup FGroup = new model.CustomerGroup();
        /// <summary>
        /// 0 creates a group, 1 edits one, and any other value only changes the captions to the
        /// viewing titles.
        /// </summary>
        public int ManagerType = 0;
        private int TargetLan = -1;


        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip tipTool;
        private System.Windows.Forms.TabPage tabPageUser;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private GroupBox gbxMain;
        private TabControl tabControlMember;
        private Label lblName;
        private Label llblDesc;
        private TextBox edtName;
        private TextBox edtDesc;
        private Button btnDelete;
        private Button btnAdv;
        private Button btnAdd;
        private ImageList imageList2;
        private Panel pnlAdduser;
        private Label lblAddUser;
        private ComboBox cbxManagers;
        private ListView lvList;

        public frmAddCustomerGroup()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAddCustomerGroup));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlAdduser = new System.Windows.Forms.Panel();
            this.cbxManagers = new System.Windows.Forms.ComboBox();
            this.lblAddUser = new System.Windows.Forms.Label();
            this.gbxMain = new System.Windows.Forms.GroupBox();
            this.edtDesc = new System.Windows.Forms.TextBox();
            this.edtName = new System.Windows.Forms.TextBox();
            this.llblDesc = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.tabControlMember = new System.Windows.Forms.TabControl();
            this.tabPageUser = new System.Windows.Forms.TabPage();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdv = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lvList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.tipTool = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlAdduser.SuspendLayout();
            this.gbxMain.SuspendLayout();
            this.tabControlMember.SuspendLayout();
            this.tabPageUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMain.Controls.Add(this.pnlAdduser);
            this.pnlMain.Controls.Add(this.gbxMain);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(458, 407);
            this.pnlMain.TabIndex = 2;
            // 
            // pnlAdduser
            // 
            this.pnlAdduser.Controls.Add(this.cbxManagers);
            this.pnlAdduser.Controls.Add(this.lblAddUser);
            this.pnlAdduser.Location = new System.Drawing.Point(18, 369);
            this.pnlAdduser.Name = "pnlAdduser";
            this.pnlAdduser.Size = new System.Drawing.Size(218, 32);
            this.pnlAdduser.TabIndex = 11;
            this.pnlAdduser.Visible = false;
            // 
            // cbxManagers
            // 
            this.cbxManagers.BackColor = System.Drawing.Color.White;
            this.cbxManagers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxManagers.Location = new System.Drawing.Point(80, 4);
            this.cbxManagers.Name = "cbxManagers";
            this.cbxManagers.Size = new System.Drawing.Size(128, 20);
            this.cbxManagers.TabIndex = 12;
            // 
            // lblAddUser
            // 
            this.lblAddUser.Location = new System.Drawing.Point(17, 3);
            this.lblAddUser.Name = "lblAddUser";
            this.lblAddUser.Size = new System.Drawing.Size(56, 23);
            this.lblAddUser.TabIndex = 11;
            this.lblAddUser.Text = "管理者";
            this.lblAddUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbxMain
            // 
            this.gbxMain.Controls.Add(this.edtDesc);
            this.gbxMain.Controls.Add(this.edtName);
            this.gbxMain.Controls.Add(this.llblDesc);
            this.gbxMain.Controls.Add(this.lblName);
            this.gbxMain.Controls.Add(this.tabControlMember);
            this.gbxMain.Location = new System.Drawing.Point(18, 8);
            this.gbxMain.Name = "gbxMain";
            this.gbxMain.Size = new System.Drawing.Size(421, 355);
            this.gbxMain.TabIndex = 4;
            this.gbxMain.TabStop = false;
            this.gbxMain.Text = "新建组";
            // 
            // edtDesc
            // 
            this.edtDesc.Location = new System.Drawing.Point(88, 57);
            this.edtDesc.MaxLength = 255;
            this.edtDesc.Name = "edtDesc";
            this.edtDesc.Size = new System.Drawing.Size(296, 21);
            this.edtDesc.TabIndex = 8;
            this.edtDesc.Text = "";
            // 
            // edtName
            // 
            this.edtName.Location = new System.Drawing.Point(88, 22);
            this.edtName.MaxLength = 50;
            this.edtName.Name = "edtName";
            this.edtName.Size = new System.Drawing.Size(296, 21);
            this.edtName.TabIndex = 7;
            this.edtName.Text = "";
            // 
            // llblDesc
            // 
            this.llblDesc.Location = new System.Drawing.Point(15, 58);
            this.llblDesc.Name = "llblDesc";
            this.llblDesc.Size = new System.Drawing.Size(64, 23);
            this.llblDesc.TabIndex = 6;
            this.llblDesc.Text = "组描述";
            this.llblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(15, 22);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(64, 23);
            this.lblName.TabIndex = 5;
            this.lblName.Text = "组名称";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControlMember
            // 
            this.tabControlMember.Controls.Add(this.tabPageUser);
            this.tabControlMember.Location = new System.Drawing.Point(17, 102);
            this.tabControlMember.Name = "tabControlMember";
            this.tabControlMember.SelectedIndex = 0;
            this.tabControlMember.Size = new System.Drawing.Size(386, 242);
            this.tabControlMember.TabIndex = 4;
            // 
            // tabPageUser
            // 
            this.tabPageUser.Controls.Add(this.btnDelete);
            this.tabPageUser.Controls.Add(this.btnAdv);
            this.tabPageUser.Controls.Add(this.btnAdd);
            this.tabPageUser.Controls.Add(this.lvList);
            this.tabPageUser.Location = new System.Drawing.Point(4, 21);
            this.tabPageUser.Name = "tabPageUser";
            this.tabPageUser.Size = new System.Drawing.Size(378, 217);
            this.tabPageUser.TabIndex = 0;
            this.tabPageUser.Text = "组成员";
            // 
            // btnDelete
            // 
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelete.Location = new System.Drawing.Point(101, 189);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(72, 23);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdv
            // 
            this.btnAdv.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdv.Location = new System.Drawing.Point(190, 189);
            this.btnAdv.Name = "btnAdv";
            this.btnAdv.Size = new System.Drawing.Size(71, 23);
            this.btnAdv.TabIndex = 11;
            this.btnAdv.Text = "高级设置";
            this.btnAdv.Click += new System.EventHandler(this.btnAdv_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdd.Location = new System.Drawing.Point(12, 189);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(73, 23);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = "增加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lvList
            // 
            this.lvList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                      this.columnHeader1,
                                                                                      this.columnHeader2,
                                                                                      this.columnHeader3,
                                                                                      this.columnHeader4});
            this.lvList.FullRowSelect = true;
            this.lvList.Location = new System.Drawing.Point(10, 8);
            this.lvList.Name = "lvList";
            this.lvList.Size = new System.Drawing.Size(336, 175);
            this.lvList.SmallImageList = this.imageList2;
            this.lvList.TabIndex = 8;
            this.lvList.View = System.Windows.Forms.View.Details;
            this.lvList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvUser_ColumnClick);
            this.lvList.SelectedIndexChanged += new System.EventHandler(this.lvUser_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "编号";
            this.columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "名称";
            this.columnHeader2.Width = 160;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "联系人";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 90;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "";
            // 
            // imageList2
            // 
            this.imageList2.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(345, 372);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.Location = new System.Drawing.Point(249, 372);
            this.btnOk.Name = "btnOk";
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmAddCustomerGroup
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(458, 407);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddCustomerGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建客户组";
            this.Load += new System.EventHandler(this.frm_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlAdduser.ResumeLayout(false);
            this.gbxMain.ResumeLayout(false);
            this.tabControlMember.ResumeLayout(false);
            this.tabPageUser.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void frm_Load(object sender, System.EventArgs e)
        {
            // The sorter is installed before any rows are added, so the rows loaded below follow
            // its order.
            this.lvList.ListViewItemSorter = new Sorter.ListViewColumnSorter();

            this.edtName.Text = this.FGroup.name;
            this.edtDesc.Text = this.FGroup.remark;


            // When a group is being created the list starts empty, even if FGroup already carries
            // members.
            if (this.ManagerType != 0)
            {
                if (this.FGroup.conditionType == 1)
                    this.LoadCustomerByCondition(this.FGroup.condition);
                else
                    this.LoadGroupMembersToListView(this.FGroup.members, this.lvList);
            }

            if (this.ManagerType == 0)
            {
                this.Text = "新建客户组";
                this.gbxMain.Text = "新建组";
            }
            else if (this.ManagerType == 1)
            {
                this.Text = "设置客户组";
                this.gbxMain.Text = "用户组";
            }
            else
            {
                this.Text = "查看客户组";
                this.gbxMain.Text = "用户组";
            }

            // Condition-based membership comes from a query, so rows cannot be added or deleted by
            // hand.
            this.btnAdd.Enabled = this.FGroup.conditionType != 1 ? true : false;
            this.btnDelete.Enabled = this.btnAdd.Enabled;

            // The manager chooser appears only when the current user name is "admin" (in any case)
            // and a group is being edited.
            this.pnlAdduser.Visible = Global.UserName.ToLower() == "admin" && this.ManagerType == 1;
            if (this.pnlAdduser.Visible)
            {
                // A failure here is swallowed and leaves the combo empty or unselected; btnOk then
                // refuses to save until a manager is chosen.
                try
                {
                    this.LoadManagerToCombox(this.cbxManagers);
                    this.SelectItemByName(this.cbxManagers, this.FGroup.createUser);
                }
                catch { }
            }

        }


        #region Branch
        // load group members ..
        private void LoadGroupMembersToListView(string members, ListView lv)
        {
            // Fetches every customer and keeps those whose id appears in members, so rows follow
            // GetAllCustomer order, not the order of members. For example, members "3, 7" splits
            // into "3" and " 7", and customer 7 still matches because IsStringInArray trims. A
            // null members string throws on Split inside the try, which leaves the list empty.
            try
            {
                lv.Items.Clear();
            }
            catch { }
            model.Customer[] items = Global.netCustomerEngine.GetAllCustomer();
            try
            {
                model.Customer item = null;
                string[] arr = members.Split(',');

                for (int i = 0; i < items.Length; i++)
                {
                    item = items[i];
                    if (item == null) continue;


                    if (IsStringInArray(item.id.ToString(), arr))
                    {
                        System.Windows.Forms.ListViewItem objItem = new System.Windows.Forms.ListViewItem();
                        objItem.Text = item.id.ToString();
                        objItem.Tag = item;
                        objItem.ImageIndex = 0;
                        objItem.SubItems.Add(item.name);
                        objItem.SubItems.Add(item.contacter);
                        objItem.SubItems.Add("");
                        objItem.ImageIndex = 0;
                        // The second image marks customers whose state is -1000.
                        if (item.state == -1000) objItem.ImageIndex = 1;

                        lv.Items.Add(objItem);
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        #region ListView
        /// <summary>
        /// Counts checked items, not highlighted ones.
        /// </summary>
        private int GetSelectedCount(System.Windows.Forms.ListView lv)
        {
            if (lv == null) return 0;
            if (lv.Items.Count < 1) return 0;
            int cnt = 0;

            System.Windows.Forms.ListViewItem lvItem = null;
            for (int i = 0; i < lv.Items.Count; i++)
            {
                lvItem = lv.Items[i];
                if (lvItem.Checked)
                {
                    cnt++;
                }
            }
            return cnt;
        }

        /// <summary>
        /// Joins the ids of all rows, not only the highlighted ones: ids 3 and 7 build ",3,7", and
        /// the leading comma is cut to give "3,7". btnOk stores this as the group's members, so
        /// rows removed with Delete leave the group on save. Every Tag must be a model.Customer, or
        /// the cast throws.
        /// </summary>
        private string GetSelectedObjs(System.Windows.Forms.ListView lv)
        {
            if (lv == null) return "";
            if (lv.Items.Count < 1) return "";
            string ret = "";

            System.Windows.Forms.ListViewItem lvItem = null;
            for (int i = 0; i < lv.Items.Count; i++)
            {
                lvItem = lv.Items[i];
                ret = ret + "," + ((model.Customer)lvItem.Tag).id.ToString();
            }

            if (ret.Length > 0)
            {
                ret = ret.Substring(1).Trim();
            }
            return ret;
        }

        /// <summary>
        /// Matches ignore surrounding spaces and letter case on both sides; null input or an empty
        /// array gives false.
        /// </summary>
        public static bool IsStringInArray(string str, string[] arr)
        {
            bool ret = false;
            if (str == null || arr == null) return false;
            if (arr.Length < 1) return false;

            for (int i = 0; i < arr.Length; i++)
            {
                if (str.Trim().ToLower() == arr[i].Trim().ToLower())
                {
                    ret = true;
                    break;
                }
            }
            return ret;

        }

        public void SetListViewAllCheck(System.Windows.Forms.ListView lv, bool isChecked)
        {
            if (lv == null) return;
            if (lv.Items.Count < 1) return;
            for (int i = 0; i < lv.Items.Count; i++)
            {
                lv.Items[i].Checked = isChecked;

            }

        }
        /// <summary>
        /// Inverts each item's check mark.
        /// </summary>
        public void DeSelListViewCheck(System.Windows.Forms.ListView lv)
        {
            if (lv == null) return;
            if (lv.Items.Count < 1) return;
            for (int i = 0; i < lv.Items.Count; i++)
            {
                lv.Items[i].Checked = !lv.Items[i].Checked;

            }
        }

        /// <summary>
        /// Names are joined with ';' and no trailing separator: "a", "b" gives "a;b".
        /// </summary>
        private string GetUserNames(model.User[] users)
        {
            string ret = "";
            if (users == null) return ret;
            if (users.Length < 1) return ret;
            for (int i = 0; i < users.Length; i++)
            {
                if (i < users.Length - 1)
                {
                    ret = ret + users[i].name + ";";
                }
                else ret = ret + users[i].name;
            }
            return ret;
        }
        #endregion

        #region ListView .
        /// <summary>
        /// This sets StateImageIndex, whereas the other loaders in this form set ImageIndex.
        /// </summary>
        public void AddObjToListView(model.Customer obj, System.Windows.Forms.ListView lv)
        {
            if (obj != null)
            {
                System.Windows.Forms.ListViewItem lvItem = new System.Windows.Forms.ListViewItem();
                lvItem.Text = obj.id.ToString();
                lvItem.SubItems.Add(obj.name);
                lvItem.SubItems.Add(obj.contacter);
                lvItem.SubItems.Add("");
                lvItem.Tag = obj;
                lvItem.StateImageIndex = 0;
                lv.Items.Add(lvItem);
            }
        }

        /// <summary>
        /// The list is cleared first; a null array throws.
        /// </summary>
        private void AddObjsToListView(model.Customer[] objs, System.Windows.Forms.ListView lv)
        {
            lv.Items.Clear();
            if (objs.Length < 1) return;
            for (int i = 0; i < objs.Length; i++)
            {
                AddObjToListView(objs[i], lv);
            }

        }

        /// <summary>
        /// Unchecks everything, then checks the items whose model.User id is among the
        /// ';'-separated values; any other Tag type makes the cast throw.
        /// </summary>
        private void SetListViewCheck(System.Windows.Forms.ListView lv, string userNames)
        {
            SetListViewAllCheck(lv, false);
            string[] usernames = userNames.Split(';');
            if (usernames.Length < 1) return;
            string id = "";
            for (int i = 0; i < lv.Items.Count; i++)
            {
                id = ((model.User)lv.Items[i].Tag).id.ToString();
                lv.Items[i].Checked = IsStringInArray(id, usernames);
            }

        }
        #endregion

        #region loadManager ..

        private void LoadManagerToCombox(System.Windows.Forms.ComboBox cbx)
        {
            // The condition text is passed unchanged to GetUserByCondition and selects users of
            // types 1, 3, 4 and 5.
            string cond = "(types=1) or (types=3) or (types=4) or (types=5)";
            model.User[] users = Global.netUserEngine.GetUserByCondition(cond);
            // With no users the method returns before clearing, so any earlier items stay.
            if (users.Length < 1) return;

            // Items show their TrueName property, while SelectItemByName and btnOk use name.
            cbx.DisplayMember = "TrueName";
            cbx.Items.Clear();
            cbx.Items.AddRange(users);
        }

        /// <summary>
        /// If the first item is not a model.User the search stops; a later failed cast keeps the
        /// previous user, which is then compared again.
        /// </summary>
        public void SelectItemById(System.Windows.Forms.ComboBox cbx, int id)
        {
            if (cbx.Items.Count > 0)
            {
                model.User user = null;
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    try
                    {
                        user = (model.User)cbx.Items[i];
                    }
                    catch
                    {
                    }
                    if (user == null) return;
                    if (user.id == id)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// Same search as SelectItemById, but with a case-sensitive match on user.name; frm_Load
        /// uses it with FGroup.createUser.
        /// </summary>
        public void SelectItemByName(System.Windows.Forms.ComboBox cbx, string name)
        {
            if (cbx.Items.Count > 0)
            {
                model.User user = null;
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    try
                    {
                        user = (model.User)cbx.Items[i];
                    }
                    catch
                    {
                    }
                    if (user == null) return;
                    if (user.name == name)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns -1 when the combo is empty, nothing is selected, or the selection is not a
        /// model.User.
        /// </summary>
        public int GetSelectId(System.Windows.Forms.ComboBox cbx)
        {
            int ret = -1;
            if (cbx.Items.Count > 0)
            {
                model.User user = null;
                try
                {
                    user = (model.User)cbx.SelectedItem;
                }
                catch
                {
                }
                if (user != null)
                {
                    ret = user.id;
                }
            }
            return ret;

        }
        #endregion

        #region btnOk_click
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            string name = this.edtName.Text.Trim();
            if (name.Length < 1)
            {
                System.Windows.Forms.MessageBox.Show("组名称必须填写！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }

            // FGroup is overwritten before the manager and duplicate-name checks, so a save
            // refused below still leaves these new values in FGroup.
            this.FGroup.name = name;
            this.FGroup.remark = this.edtDesc.Text.Trim();
            this.FGroup.members = GetSelectedObjs(this.lvList);
            this.FGroup.createUser = Global.UserName;
            if (this.pnlAdduser.Visible)
            {
                int userSelected = this.GetSelectId(this.cbxManagers);
                if (userSelected == -1)
                {
                    System.Windows.Forms.MessageBox.Show("必须指定一个管理员！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
                // Stores the chosen manager's name, not the TrueName shown in the combo.
                this.FGroup.createUser = ((model.User)this.cbxManagers.SelectedItem).name;
            }

            // Doubling single quotes keeps a name inside the quoted literal of the condition text:
            // O'Brien becomes O''Brien.
            string safeName = name.Replace("'", "''");
            if (this.ManagerType == 0) // add
            {
                int cnt = Global.netCustomerEngine.GetCustomerGroupCountByCondition(string.Format("name='{0}'", safeName));
                if (cnt > 0)
                {
                    System.Windows.Forms.MessageBox.Show("组名称重复！请换一个名称。", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }

                bool ret = Global.netCustomerEngine.AddCustomerGroup(this.FGroup);
                if (!ret)
                {
                    System.Windows.Forms.MessageBox.Show("增加失败！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
                // After a successful insert, the largest group id is read back and taken as this
                // group's id.
                this.FGroup.id = Global.netCustomerEngine.GetMaxCustomerGroupId();
            }
            else // modify...
            {
                // The group's own id is excluded, so saving an edit without renaming is not
                // counted as a duplicate.
                int cnt = Global.netCustomerEngine.GetCustomerGroupCountByCondition(string.Format("name='{0}' and id <> {1}", safeName, this.FGroup.id));
                if (cnt > 0)
                {
                    System.Windows.Forms.MessageBox.Show("组名称重复！请换一个名称。", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
                bool ret = Global.netCustomerEngine.ModifyCustomerGroup(this.FGroup);
                if (!ret)
                {
                    System.Windows.Forms.MessageBox.Show("修改失败！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
            }

            this.DialogResult = DialogResult.OK;
            this.Close();

        }


        #endregion

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            frmSelectCustomer frm = new frmSelectCustomer();
            // The current member ids go to the picker so it can show them as already chosen.
            frm.SelectedObjs = GetSelectedObjs(this.lvList);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The picker's result replaces the member list rather than adding to it.
                this.FGroup.members = frm.SelectedObjs;
                this.LoadGroupMembersToListView(frm.SelectedObjs, this.lvList);
            }
        }

        private void btnAdv_Click(object sender, System.EventArgs e)
        {
            frmGroupCondition frm = new frmGroupCondition();
            // Only the condition and its type go to the dialog; its other fields are not set here.
            frm.FUserGroup.condition = this.FGroup.condition; frm.FUserGroup.conditionType = this.FGroup.conditionType;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.FGroup.conditionType = frm.FUserGroup.conditionType;
                this.FGroup.condition = frm.FUserGroup.condition;
                this.btnAdd.Enabled = this.FGroup.conditionType != 1 ? true : false;
                this.btnDelete.Enabled = this.btnAdd.Enabled;


                // Leaving conditional mode keeps the rows already shown; the list reloads only
                // when the type becomes 1.
                if (this.FGroup.conditionType == 1)
                    this.LoadCustomerByCondition(this.FGroup.condition);

            }
        }


        /// <summary>
        /// Replaces the rows with the customers that match condition; a null result throws on
        /// custs.Length.
        /// </summary>
        private void LoadCustomerByCondition(string condition)
        {
            model.Customer[] custs = Global.netCustomerEngine.GetCustomerByCondition(condition);
            model.Customer cust = null;
            this.lvList.Items.Clear();
            for (int i = 0; i < custs.Length; i++)
            {
                cust = custs[i];
                System.Windows.Forms.ListViewItem lvItem = new System.Windows.Forms.ListViewItem();
                lvItem.Text = cust.id.ToString();
                lvItem.Tag = cust;
                lvItem.ImageIndex = 0;
                if (cust.state == -1000) lvItem.ImageIndex = 1;

                lvItem.SubItems.Add(cust.name);
                lvItem.SubItems.Add(cust.contacter);
                lvItem.SubItems.Add("");
                this.lvList.Items.Add(lvItem);
            }
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (this.lvList.Items.Count < 1) return;
            if (this.lvList.SelectedItems.Count > 0)
            {
                // Removes from the last selected item down, because each Remove shrinks
                // SelectedItems and shifts the later indexes.
                for (int i = this.lvList.SelectedItems.Count - 1; i >= 0; i--)
                {
                    this.lvList.SelectedItems[i].Remove();
                }
            }
        }

        private void lvUser_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void lvUser_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            // Passes the clicked column index to the shared sorter, which receives the ListView as
            // sender.
            Sorter.ListViewColumnSorter.Sort(sender, e.Column);

        }
    }
}
