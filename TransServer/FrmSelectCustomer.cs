/*
 * Shows every customer returned by Global.netCustomerEngine as a checkbox row and returns the
 * checked customer ids as a comma-separated string. The caller sets SelectedObjs before showing
 * the form. Load reads SelectedObjs to pre-check matching rows, and OK overwrites it with the rows
 * checked at that moment. The select-all, clear-all and invert buttons only change checkbox
 * states. Clicking a column header sorts the rows through the Sorter classes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TransServer
{
    /// <summary>
    /// 选择客户
    /// </summary>
    public class frmSelectCustomer : System.Windows.Forms.Form
    {
        #region 控件变量
        private System.Windows.Forms.Panel pnlMain;
        /// <summary>
        /// 获取/设置选中的客户编号列表（以逗号分隔）
        /// </summary>
        public string SelectedObjs = "";
        private System.Windows.Forms.ColumnHeader colTrueName;
        private System.Windows.Forms.GroupBox gbxUser;
        private System.Windows.Forms.Button btnNotAll;
        private System.Windows.Forms.Button btnAll;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnDeSel;
        private System.Windows.Forms.ImageList imglistlvUser;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colPhone;
        private System.Windows.Forms.ColumnHeader colId;
        private System.Windows.Forms.ListView lvList;
        #endregion

        /// <summary>
        /// 选择客户窗口
        /// </summary>
        public frmSelectCustomer()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns both image lists, because they were constructed with this.components
            // in InitializeComponent.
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmSelectCustomer));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.gbxUser = new System.Windows.Forms.GroupBox();
            this.btnDeSel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAll = new System.Windows.Forms.Button();
            this.btnNotAll = new System.Windows.Forms.Button();
            this.lvList = new System.Windows.Forms.ListView();
            this.colId = new System.Windows.Forms.ColumnHeader();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colPhone = new System.Windows.Forms.ColumnHeader();
            this.colTrueName = new System.Windows.Forms.ColumnHeader();
            this.imglistlvUser = new System.Windows.Forms.ImageList(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlMain.SuspendLayout();
            this.gbxUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.gbxUser);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(506, 439);
            this.pnlMain.TabIndex = 0;
            // 
            // gbxUser
            // 
            this.gbxUser.Controls.Add(this.btnDeSel);
            this.gbxUser.Controls.Add(this.btnOK);
            this.gbxUser.Controls.Add(this.btnCancel);
            this.gbxUser.Controls.Add(this.btnAll);
            this.gbxUser.Controls.Add(this.btnNotAll);
            this.gbxUser.Controls.Add(this.lvList);
            this.gbxUser.Location = new System.Drawing.Point(13, 11);
            this.gbxUser.Name = "gbxUser";
            this.gbxUser.Size = new System.Drawing.Size(481, 420);
            this.gbxUser.TabIndex = 1;
            this.gbxUser.TabStop = false;
            this.gbxUser.Text = "用户列表";
            // 
            // btnDeSel
            // 
            this.btnDeSel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeSel.Location = new System.Drawing.Point(183, 389);
            this.btnDeSel.Name = "btnDeSel";
            this.btnDeSel.Size = new System.Drawing.Size(66, 23);
            this.btnDeSel.TabIndex = 12;
            this.btnDeSel.Text = "反向选择";
            this.btnDeSel.Click += new System.EventHandler(this.btnDeSel_Click);
            // 
            // btnOK
            // 
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.Location = new System.Drawing.Point(300, 389);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(68, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(391, 389);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAll
            // 
            this.btnAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAll.Location = new System.Drawing.Point(16, 389);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(72, 23);
            this.btnAll.TabIndex = 8;
            this.btnAll.Text = "选择全部";
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnNotAll
            // 
            this.btnNotAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNotAll.Location = new System.Drawing.Point(101, 389);
            this.btnNotAll.Name = "btnNotAll";
            this.btnNotAll.Size = new System.Drawing.Size(66, 23);
            this.btnNotAll.TabIndex = 7;
            this.btnNotAll.Text = "全部否定";
            this.btnNotAll.Click += new System.EventHandler(this.btnNotAll_Click);
            // 
            // lvList
            // 
            this.lvList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvList.CheckBoxes = true;
            this.lvList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colId,
            this.colName,
            this.colPhone,
            this.colTrueName});
            this.lvList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvList.FullRowSelect = true;
            this.lvList.GridLines = true;
            this.lvList.Location = new System.Drawing.Point(15, 19);
            this.lvList.MultiSelect = false;
            this.lvList.Name = "lvList";
            this.lvList.Size = new System.Drawing.Size(449, 365);
            this.lvList.SmallImageList = this.imglistlvUser;
            this.lvList.TabIndex = 5;
            this.lvList.View = System.Windows.Forms.View.Details;
            this.lvList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvUser_ColumnClick);
            // 
            // colId
            // 
            this.colId.Text = "客户编号";
            this.colId.Width = 80;
            // 
            // colName
            // 
            this.colName.Text = "客户名称";
            this.colName.Width = 170;
            // 
            // colPhone
            // 
            this.colPhone.Text = "联系电话";
            this.colPhone.Width = 72;
            // 
            // colTrueName
            // 
            this.colTrueName.Text = "联系人";
            this.colTrueName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTrueName.Width = 100;
            // 
            // imglistlvUser
            // 
            this.imglistlvUser.ImageSize = new System.Drawing.Size(16, 16);
            this.imglistlvUser.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglistlvUser.ImageStream")));
            this.imglistlvUser.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // frmSelectCustomer
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(506, 439);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSelectCustomer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择客户";
            this.Load += new System.EventHandler(this.frm_Load);
            this.pnlMain.ResumeLayout(false);
            this.gbxUser.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frm_Load(object sender, System.EventArgs e)
        {
            // The sorter is attached before LoadCustomer fills the list. Column clicks are handled
            // through the same Sorter class in lvUser_ColumnClick.
            this.lvList.ListViewItemSorter = new Sorter.ListViewColumnSorter();


            // The value the caller put in SelectedObjs decides which rows start out checked.
            this.LoadCustomer(this.SelectedObjs);
        }

        /// <summary>
        /// 载入系统中的客户
        /// </summary>
        /// <param name="selectedObjs">已选中的客户编号，以逗号分隔</param>
        private void LoadCustomer(string selectedObjs)
        {
            // Any error while clearing is swallowed so that loading still goes ahead.
            try
            {
                this.lvList.Items.Clear();
            }
            catch
            {}

            this.SelectedObjs = selectedObjs;

            // The customer list is fetched again on every load and cached in Global.Customers,
            // replacing whatever that field held before.
            model.Customer[] objLs = Global.netCustomerEngine.GetAllCustomer();
            Global.Customers = objLs;

            // If an exception occurs anywhere in this block, loading stops silently. Rows added
            // before the failure stay in the list. A null selectedObjs or a null customer array
            // ends it before any row is added.
            try
            {
                model.Customer objCustomer = null;

                // For example, "3, 17" splits into "3" and " 17". IsStringInArray trims each
                // piece, so both match ids 3 and 17.
                string[] arr = selectedObjs.Split(new char[] { ',' });

                for (int i = 0; i < objLs.Length; i++)
                {
                    objCustomer = objLs[i];
                    if (objCustomer != null)
                    {
                        System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem();
                        lvi.Text = objCustomer.id.ToString();
                        // GetSelectedObjs later reads the id back from this Tag, so each row's Tag
                        // must be a model.Customer.
                        lvi.Tag = objCustomer;
                        lvi.ImageIndex = 0;

                        lvi.SubItems.Add(objCustomer.name);
                        lvi.SubItems.Add(objCustomer.phone);
                        lvi.SubItems.Add(objCustomer.contacter);
                        
                        if (IsStringInArray(objCustomer.id.ToString(), arr))
                        {
                            lvi.Checked = true;
                        }

            
                        // Rows use image 0 from imglistlvUser. Customers whose state equals -1000
                        // use image 1 instead.
                        lvi.ImageIndex = 0;
                        if(objCustomer.state == -1000)
                            lvi.ImageIndex = 1;


                        this.lvList.Items.Add(lvi);

                    }
                }
            }
            catch
            {
 
            }

        }

        /// <summary>
        /// Joins the ids of the checked rows in their current display order, which follows any
        /// column sort. For example, with ids 3 and 17 checked the loop builds ",3,17" and the
        /// Substring(1) call trims it to "3,17". If nothing is checked, the result is "".
        /// </summary>
        private string GetSelectedObjs(System.Windows.Forms.ListView lv)
        {
            if (lv == null) return "";
            if (lv.Items.Count < 1) return "";

            string obj = "";

            System.Windows.Forms.ListViewItem lvi = null;
            for (int i = 0; i < lv.Items.Count; i ++)
            {
                lvi = lv.Items[i];

                if (lvi.Checked == true)
                {
                    obj += "," + ((model.Customer)lvi.Tag).id.ToString();
                }
            }

            if (obj.Length > 0)
            {
                obj = obj.Substring(1).Trim();
            }

            return obj;
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // SelectedObjs changes only on OK. Cancel leaves it holding the value LoadCustomer
            // received.
            SelectedObjs = this.GetSelectedObjs(this.lvList);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        //判断字符窜是否在指字数组中
        public static bool IsStringInArray(string str, string[] arr)
        {
            // Compares trimmed, lower-cased text, so " ABC" matches "abc". A null string, a null
            // array or an empty array returns false. The loop stops at the first match.
            bool result = false;
            if (str == null || arr == null) return false;
            if (arr.Length < 1) return false;

            for(int i=0;i<arr.Length;i++)
            {
                if (str.Trim().ToLower() == arr[i].Trim().ToLower())
                {
                    result = true;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// 列表项目全选或全否
        /// </summary>
        /// <param name="lv"></param>
        /// <param name="isChecked">true 表示全选；false 表示全否</param>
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
        /// Flips each row's checkbox individually, so checked rows become unchecked and unchecked
        /// rows become checked.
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

        private void btnAll_Click(object sender, System.EventArgs e)
        {
            this.SetListViewAllCheck(this.lvList, true);
        }

        private void btnNotAll_Click(object sender, System.EventArgs e)
        {
            this.SetListViewAllCheck(this.lvList, false);
        }

        private void btnUnSel_Click(object sender, System.EventArgs e)
        {
            this.DeSelListViewCheck(this.lvList);
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Passes the list view itself as sender together with the clicked column index.
        /// </summary>
        private void lvUser_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            Sorter.ListViewColumnSorter.Sort(sender, e.Column);
        }

        private void btnDeSel_Click(object sender, System.EventArgs e)
        {
            this.DeSelListViewCheck(this.lvList);
        }
    }
}
