/*
 * Shows company records fetched through Global.netEngine in a details ListView, and lets the user
 * add, edit, view, delete and keyword-filter them. Loading is deferred: Load starts a 20 ms timer
 * whose first tick turns itself off and fills the list. Each row's Tag holds its Company object.
 * The row buttons read the selection through CheckSelect and pass the company id to a child
 * dialog, refilling the list when that dialog returns OK. Adding and deleting need the user name
 * "admin", in any letter case, and the company with id 0 can't be deleted.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


using model;
using LocalService;

namespace TransServer
{
	/// <summary>
	/// Company information manager.
	/// </summary>
	public class frmCompanyManager : System.Windows.Forms.Form
	{
		#region Components

		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.GroupBox gbxBaseList;
		private System.Windows.Forms.Button btnDelete;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imglistLV;
		private System.Windows.Forms.Button btnNew;
		private System.Windows.Forms.Label lblNote;
		private System.Windows.Forms.Timer timerInit;
		private System.Windows.Forms.Button btnView;
		private System.Windows.Forms.GroupBox groupBoxFilter;
		private System.Windows.Forms.Label lblSourceLan;
		private System.Windows.Forms.Label lblTargetLan;
		private System.Windows.Forms.ComboBox cbxTargetLan;
		private System.Windows.Forms.ComboBox cbxSourceLan;
		private System.Windows.Forms.Label lblInclude;
		private System.Windows.Forms.TextBox edtInclude;
		private System.Windows.Forms.Button btnCancelSearch;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.ListView LV;
		private System.Windows.Forms.ColumnHeader colDictDataBaseName;
		private System.Windows.Forms.ColumnHeader colDictDatabaseLanWay;
		private System.Windows.Forms.ColumnHeader colDictDatabaseTag;
		private System.Windows.Forms.ColumnHeader colDictDatabaseDate;
		private System.Windows.Forms.ColumnHeader colDictDatabaseRemark;
		private System.Windows.Forms.Button btnModify;
		private System.Windows.Forms.ColumnHeader columnId;
		#endregion

		#region vars

		public event SelectHandle SelectFinished = null;

		/// <summary>
		/// Wraps a model.Database so it can be handed to SelectHandle subscribers through the DB
		/// property.
		/// </summary>
		public class SelectEventArgs : EventArgs
		{
			private model.Database _db = null;

			public SelectEventArgs(model.Database db)
			{
				_db = db;
			}

			public model.Database DB
			{
				get{return _db;}
			}
		}

		public delegate void SelectHandle(object sender, SelectEventArgs e);

		#endregion vars

		#region props

		/// <summary>
		/// Defaults to 2; the FileType setter routes through SetFileType, which only stores the
		/// value.
		/// </summary>
		private int _fileType = 2;
		
		public int FileType
		{
			get { return _fileType; }
			set { SetFileType(value);}
		}

		public void SetFileType(int fileType)
		{
			_fileType = fileType;
			try
			{
			}
			catch{}
		}

		#endregion props

		#region con des

		public frmCompanyManager()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompanyManager));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.groupBoxFilter = new System.Windows.Forms.GroupBox();
			this.lblSourceLan = new System.Windows.Forms.Label();
			this.lblTargetLan = new System.Windows.Forms.Label();
			this.cbxTargetLan = new System.Windows.Forms.ComboBox();
			this.cbxSourceLan = new System.Windows.Forms.ComboBox();
			this.lblInclude = new System.Windows.Forms.Label();
			this.edtInclude = new System.Windows.Forms.TextBox();
			this.btnCancelSearch = new System.Windows.Forms.Button();
			this.btnSearch = new System.Windows.Forms.Button();
			this.lblNote = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.gbxBaseList = new System.Windows.Forms.GroupBox();
			this.btnModify = new System.Windows.Forms.Button();
			this.LV = new System.Windows.Forms.ListView();
			this.colDictDataBaseName = new System.Windows.Forms.ColumnHeader();
			this.colDictDatabaseLanWay = new System.Windows.Forms.ColumnHeader();
			this.colDictDatabaseTag = new System.Windows.Forms.ColumnHeader();
			this.colDictDatabaseDate = new System.Windows.Forms.ColumnHeader();
			this.colDictDatabaseRemark = new System.Windows.Forms.ColumnHeader();
			this.imglistLV = new System.Windows.Forms.ImageList(this.components);
			this.btnView = new System.Windows.Forms.Button();
			this.btnNew = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.timerInit = new System.Windows.Forms.Timer(this.components);
			this.columnId = new System.Windows.Forms.ColumnHeader();
			this.pnlMain.SuspendLayout();
			this.groupBoxFilter.SuspendLayout();
			this.gbxBaseList.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.groupBoxFilter);
			this.pnlMain.Controls.Add(this.lblNote);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.btnOk);
			this.pnlMain.Controls.Add(this.gbxBaseList);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(782, 580);
			this.pnlMain.TabIndex = 0;
			// 
			// groupBoxFilter
			// 
			this.groupBoxFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxFilter.Controls.Add(this.lblSourceLan);
			this.groupBoxFilter.Controls.Add(this.lblTargetLan);
			this.groupBoxFilter.Controls.Add(this.cbxTargetLan);
			this.groupBoxFilter.Controls.Add(this.cbxSourceLan);
			this.groupBoxFilter.Controls.Add(this.lblInclude);
			this.groupBoxFilter.Controls.Add(this.edtInclude);
			this.groupBoxFilter.Controls.Add(this.btnCancelSearch);
			this.groupBoxFilter.Controls.Add(this.btnSearch);
			this.groupBoxFilter.Location = new System.Drawing.Point(19, 15);
			this.groupBoxFilter.Name = "groupBoxFilter";
			this.groupBoxFilter.Size = new System.Drawing.Size(742, 70);
			this.groupBoxFilter.TabIndex = 7;
			this.groupBoxFilter.TabStop = false;
			this.groupBoxFilter.Text = "查询";
			// 
			// lblSourceLan
			// 
			this.lblSourceLan.AutoSize = true;
			this.lblSourceLan.Location = new System.Drawing.Point(14, 76);
			this.lblSourceLan.Name = "lblSourceLan";
			this.lblSourceLan.Size = new System.Drawing.Size(77, 12);
			this.lblSourceLan.TabIndex = 15;
			this.lblSourceLan.Text = "语言方向　源";
			this.lblSourceLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSourceLan.Visible = false;
			// 
			// lblTargetLan
			// 
			this.lblTargetLan.AutoSize = true;
			this.lblTargetLan.Location = new System.Drawing.Point(259, 76);
			this.lblTargetLan.Name = "lblTargetLan";
			this.lblTargetLan.Size = new System.Drawing.Size(53, 12);
			this.lblTargetLan.TabIndex = 14;
			this.lblTargetLan.Text = "目标语言";
			this.lblTargetLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTargetLan.Visible = false;
			// 
			// cbxTargetLan
			// 
			this.cbxTargetLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxTargetLan.Location = new System.Drawing.Point(318, 72);
			this.cbxTargetLan.Name = "cbxTargetLan";
			this.cbxTargetLan.Size = new System.Drawing.Size(138, 20);
			this.cbxTargetLan.TabIndex = 12;
			this.cbxTargetLan.Visible = false;
			// 
			// cbxSourceLan
			// 
			this.cbxSourceLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSourceLan.Location = new System.Drawing.Point(105, 70);
			this.cbxSourceLan.Name = "cbxSourceLan";
			this.cbxSourceLan.Size = new System.Drawing.Size(147, 20);
			this.cbxSourceLan.TabIndex = 11;
			this.cbxSourceLan.Visible = false;
			// 
			// lblInclude
			// 
			this.lblInclude.AutoSize = true;
			this.lblInclude.Location = new System.Drawing.Point(29, 29);
			this.lblInclude.Name = "lblInclude";
			this.lblInclude.Size = new System.Drawing.Size(41, 12);
			this.lblInclude.TabIndex = 3;
			this.lblInclude.Text = "关键词";
			// 
			// edtInclude
			// 
			this.edtInclude.Location = new System.Drawing.Point(76, 24);
			this.edtInclude.Name = "edtInclude";
			this.edtInclude.Size = new System.Drawing.Size(379, 21);
			this.edtInclude.TabIndex = 1;
			this.edtInclude.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtInclude_KeyUp);
			// 
			// btnCancelSearch
			// 
			this.btnCancelSearch.Location = new System.Drawing.Point(565, 23);
			this.btnCancelSearch.Name = "btnCancelSearch";
			this.btnCancelSearch.Size = new System.Drawing.Size(75, 22);
			this.btnCancelSearch.TabIndex = 10;
			this.btnCancelSearch.Text = "取消查询";
			this.btnCancelSearch.UseVisualStyleBackColor = true;
			this.btnCancelSearch.Click += new System.EventHandler(this.btnCancelSearch_Click);
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new System.Drawing.Point(473, 23);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(75, 22);
			this.btnSearch.TabIndex = 9;
			this.btnSearch.Text = "查询";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// lblNote
			// 
			this.lblNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblNote.AutoSize = true;
			this.lblNote.Location = new System.Drawing.Point(34, 549);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size(185, 12);
			this.lblNote.TabIndex = 4;
			this.lblNote.Text = "提示：第一个信息为公司总部信息";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Location = new System.Drawing.Point(653, 544);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(540, 544);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// gbxBaseList
			// 
			this.gbxBaseList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbxBaseList.Controls.Add(this.btnModify);
			this.gbxBaseList.Controls.Add(this.LV);
			this.gbxBaseList.Controls.Add(this.btnView);
			this.gbxBaseList.Controls.Add(this.btnNew);
			this.gbxBaseList.Controls.Add(this.btnDelete);
			this.gbxBaseList.Location = new System.Drawing.Point(17, 104);
			this.gbxBaseList.Name = "gbxBaseList";
			this.gbxBaseList.Size = new System.Drawing.Size(744, 433);
			this.gbxBaseList.TabIndex = 0;
			this.gbxBaseList.TabStop = false;
			this.gbxBaseList.Text = "公司信息";
			// 
			// btnModify
			// 
			this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnModify.Location = new System.Drawing.Point(657, 126);
			this.btnModify.Name = "btnModify";
			this.btnModify.Size = new System.Drawing.Size(67, 23);
			this.btnModify.TabIndex = 13;
			this.btnModify.Text = "设置";
			this.btnModify.Click += new System.EventHandler(this.btnModify_Click_1);
			// 
			// LV
			// 
			this.LV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.LV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnId,
            this.colDictDataBaseName,
            this.colDictDatabaseLanWay,
            this.colDictDatabaseTag,
            this.colDictDatabaseDate,
            this.colDictDatabaseRemark});
			this.LV.FullRowSelect = true;
			this.LV.HideSelection = false;
			this.LV.Location = new System.Drawing.Point(15, 26);
			this.LV.MultiSelect = false;
			this.LV.Name = "LV";
			this.LV.Size = new System.Drawing.Size(627, 386);
			this.LV.StateImageList = this.imglistLV;
			this.LV.TabIndex = 11;
			this.LV.UseCompatibleStateImageBehavior = false;
			this.LV.View = System.Windows.Forms.View.Details;
			this.LV.DoubleClick += new System.EventHandler(this.lv_DoubleClick);
			// 
			// colDictDataBaseName
			// 
			this.colDictDataBaseName.Text = "简称";
			this.colDictDataBaseName.Width = 120;
			// 
			// colDictDatabaseLanWay
			// 
			this.colDictDatabaseLanWay.Text = "全称";
			this.colDictDatabaseLanWay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colDictDatabaseLanWay.Width = 220;
			// 
			// colDictDatabaseTag
			// 
			this.colDictDatabaseTag.Text = "联系电话";
			this.colDictDatabaseTag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colDictDatabaseTag.Width = 100;
			// 
			// colDictDatabaseDate
			// 
			this.colDictDatabaseDate.Text = "传真";
			this.colDictDatabaseDate.Width = 100;
			// 
			// colDictDatabaseRemark
			// 
			this.colDictDatabaseRemark.Text = "备注";
			this.colDictDatabaseRemark.Width = 120;
			// 
			// imglistLV
			// 
			this.imglistLV.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglistLV.ImageStream")));
			this.imglistLV.TransparentColor = System.Drawing.Color.Transparent;
			this.imglistLV.Images.SetKeyName(0, "Company.ico");
			this.imglistLV.Images.SetKeyName(1, "");
			// 
			// btnView
			// 
			this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnView.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnView.Location = new System.Drawing.Point(657, 268);
			this.btnView.Name = "btnView";
			this.btnView.Size = new System.Drawing.Size(67, 23);
			this.btnView.TabIndex = 10;
			this.btnView.Text = "查看";
			this.btnView.Click += new System.EventHandler(this.btnView_Click);
			// 
			// btnNew
			// 
			this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnNew.Location = new System.Drawing.Point(657, 61);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(67, 23);
			this.btnNew.TabIndex = 9;
			this.btnNew.Text = "新建";
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnDelete.Location = new System.Drawing.Point(657, 200);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(67, 23);
			this.btnDelete.TabIndex = 6;
			this.btnDelete.Text = "删除";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// timerInit
			// 
			this.timerInit.Interval = 20;
			this.timerInit.Tick += new System.EventHandler(this.timerInit_Tick);
			// 
			// columnId
			// 
			this.columnId.Text = "编号";
			this.columnId.Width = 44;
			// 
			// frmCompanyManager
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(782, 580);
			this.Controls.Add(this.pnlMain);
			this.Name = "frmCompanyManager";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "公司信息管理";
			this.Load += new System.EventHandler(this.frmManagerBegin_Load);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.groupBoxFilter.ResumeLayout(false);
			this.groupBoxFilter.PerformLayout();
			this.gbxBaseList.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Methods

		#region 保存 取消

		/// <summary>
		/// DialogResult is set before Close so the code that called ShowDialog on this form
		/// receives Cancel.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Same pattern as cancel, but reports OK to the caller of ShowDialog.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close(); 
		}
		#endregion

		#region Voids


		/// <summary>
		/// Rebuilds the full list with company 0 as the first row, matching the note label at the
		/// bottom of the form. A null lookup still yields a row from an empty Company, so the first
		/// position is never taken by another company. Any exception is swallowed and leaves
		/// whatever rows were added so far, and the finally block restores the cursor.
		/// </summary>
		void AddCompanysToListView(ListView lv)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				lv.Items.Clear();

				model.Company o = Global.netEngine.GetCompanyById(0);
				if(o==null)
					o = new model.Company();
				AddCompanyToListView(o,lv);

				model.Company[] list = Global.netEngine.GetCompanyByCondition("1=1");
				if(list.Length > 0)
				{
					for(int i = 0 ; i < list.Length ; i ++)
					{
						model.Company rd = list[i];
						// Company 0 was already added above, so it is skipped here to avoid a
						// duplicate row.
						if(rd.id != 0)
						{
							AddCompanyToListView(rd,lv);
						}
					}
				}
			}
			catch{}
			finally{Cursor.Current = Cursors.Default;}
		}


		void AddCompanyToListView(Company obj
			,ListView lv)
		{
			try
			{
				if(obj == null)return;
				if(lv == null)return;

				ListViewItem lvItem = new ListViewItem();
				SetListViewItemValue(lvItem,obj);
				lv.Items.Add(lvItem);
			}
			catch{}
		}

		/// <summary>
		/// The item text is the id, and the sub-items follow in the same order as the columns after
		/// columnId: short name, full name, phone, fax, remark. Tag keeps the Company so the
		/// handlers can cast it back and read its id.
		/// </summary>
		void SetListViewItemValue(ListViewItem lvItem
			,Company obj
			)
		{
			try
			{
				if(lvItem == null)return;
				if(obj == null)return;

				lvItem.Text = (obj.id).ToString();
				lvItem.StateImageIndex = 0;
				lvItem.SubItems.Add((obj.shortName));
				lvItem.SubItems.Add((obj.name));
				lvItem.SubItems.Add((obj.phone));
				lvItem.SubItems.Add((obj.fax));
				lvItem.SubItems.Add((obj.remark));
				lvItem.Tag = obj;
			}
			catch{}
		}

		/// <summary>
		/// Keyword search over every fetched company, without moving company 0 to the top. The box
		/// text is trimmed and lower-cased, and a row is kept when its name, short name or remark
		/// contains it; phone and fax are not searched. Null fields are replaced with "" on the
		/// fetched objects first, so ToLower can't throw. Example: " ABC " becomes "abc" and
		/// matches short name "xAbc". An empty keyword matches all rows, because IndexOf("")
		/// returns 0.
		/// </summary>
		void AddCompanysToListView2(ListView lv)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				lv.Items.Clear();

				Company[] list = new Company[0];
				list = Global.netEngine.GetCompanyByCondition("1=1");

				string tmpStr = edtInclude.Text.Trim().ToLower();

				Company o = new Company();
				if(list.Length > 0)
				{
					for(int i = 0 ; i < list.Length ; i ++)
					{
						o = list[i];
						if(o.shortName==null)o.shortName="";
						if(o.name==null)o.name="";
						if(o.remark==null)o.remark="";
						if(o.name.ToLower().IndexOf(tmpStr) >= 0 | o.shortName.ToLower().IndexOf(tmpStr) >= 0 | o.remark.ToLower().IndexOf(tmpStr) >= 0)
						{
							AddCompanyToListView(o,LV);
						}

					}
				}
			}
			catch{}
			finally{Cursor.Current = Cursors.Default;}
		}

		#endregion 数据列表

		#region LV Operator

		/// <summary>
		/// Returns the first selected item or null; MultiSelect is false, so at most one item can
		/// be selected.
		/// </summary>
		ListViewItem  GetSelectedItem(ListView lv)
		{
			if(lv == null)return null;
			if(lv.Items.Count < 1)return null;
			ListViewItem lvSelItem = null;
			ListViewItem item = null;
			for(int i = 0 ; i < lv.Items.Count; i++)
			{
				item = lv.Items[i];
				if(item.Selected)
				{
					lvSelItem = item;
					break;
				}
			}
			return lvSelItem;
		}

		/// <summary>
		/// Wraps GetSelectedItem and warns the user when nothing is selected, so callers only need
		/// to return on null.
		/// </summary>
		ListViewItem  CheckSelect(ListView lv)
		{
			ListViewItem selItem = GetSelectedItem(lv);
			if(selItem == null)
			{
				MessageBox.Show("必须选择一个信息！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
			return selItem;
		}


		#endregion


#endregion 逻辑相关

		#region 事件
		/// <summary>
		/// Only starts the timer, so the list is filled on the timer tick after Load rather than
		/// inside it.
		/// </summary>
		private void frmManagerBegin_Load(object sender, System.EventArgs e)
		{
			timerInit.Enabled = true;		
		}

		/// <summary>
		/// Only the "admin" user name passes; other users get a warning and no dialog. The list is
		/// reloaded only when frmAddCompany returns OK.
		/// </summary>
		private void btnNew_Click(object sender, System.EventArgs e)
		{
			//检查权限
			bool canDelete = false;
			if(Global.UserName.ToLower() == "admin")
			{
				canDelete = true;
			}

			if(!canDelete)			
			{
				MessageBox.Show("没有权限！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			frmAddCompany frm = new frmAddCompany();
			frm.TopMost = true;
			if( frm.ShowDialog()==DialogResult.OK)
			{
				AddCompanysToListView(LV);
			}
		}

		/// <summary>
		/// The steps run in order: permission, selection, the id 0 guard, confirmation, then the
		/// delete call. The row is removed only when DeleteCompany returns true; on false the list
		/// stays as it was and a failure message is shown.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			//检查权限
			bool canDelete = false;
			if(Global.UserName.ToLower() == "admin")
			{
				canDelete = true;
			}

			if(!canDelete)
			{
				MessageBox.Show("没有权限！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			ListViewItem selItem = CheckSelect(LV);
			if(selItem == null)return;
			model.Company com = (model.Company)selItem.Tag;

			if(com.id == 0 )
			{
				MessageBox.Show("不能删除总公司信息！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			if(MessageBox.Show("删除是不可恢复的，确定要删除吗？","提示信息",MessageBoxButtons.YesNo,MessageBoxIcon.Question) != DialogResult.Yes)
				return;

			bool b = false;
			b = Global.netEngine.DeleteCompany(com);
			if(b)
			{
				selItem.Remove();
			}
			else
			{
				MessageBox.Show("删除失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
		}
		#endregion 事件

		/// <summary>
		/// Double-clicking a row opens the same read-only view as the view button, keyed by the
		/// row's company id.
		/// </summary>
		private void lv_DoubleClick(object sender, System.EventArgs e)
		{
			ListViewItem selItem = CheckSelect(LV);
			if(selItem == null)return;

			frmViewCompany frm = new frmViewCompany();
			frm.CompanyId = ((model.Company)selItem.Tag).id;
			frm.TopMost = true;
			frm.ShowDialog();
		}

		/// <summary>
		/// The timer is turned off before the load so that it fires only once.
		/// </summary>
		private void timerInit_Tick(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			timerInit.Enabled = false;
			try
			{
				AddCompanysToListView(LV);
			}
			catch{}
			finally
			{	
				timerInit.Enabled = false;
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Opens frmModifyCompany for the selected id and refills the whole list on OK, so the
		/// edited values come back from the engine.
		/// </summary>
		private void btnModify_Click_1(object sender, System.EventArgs e)
		{
			ListViewItem selItem = CheckSelect(LV);
			if(selItem == null)return;

			frmModifyCompany frm = new frmModifyCompany();
			frm.CompanyId = ((model.Company)selItem.Tag).id;
			frm.TopMost = true;
			if( frm.ShowDialog()==DialogResult.OK)
			{
				AddCompanysToListView(LV);
			}
		}

		private void btnView_Click(object sender, System.EventArgs e)
		{
			ListViewItem selItem = CheckSelect(LV);
			if(selItem == null)return;

			frmViewCompany frm = new frmViewCompany();
			frm.CompanyId = ((model.Company)selItem.Tag).id;
			frm.TopMost = true;
			frm.ShowDialog();
		}

		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			AddCompanysToListView2(LV);		
		}

		/// <summary>
		/// Restores the full unfiltered list with company 0 first; the keyword text is left in the
		/// box.
		/// </summary>
		private void btnCancelSearch_Click(object sender, System.EventArgs e)
		{
			AddCompanysToListView(LV);
		}

		/// <summary>
		/// Enter runs the search and Escape restores the full list, the same as clicking the two
		/// buttons; this fires on key release.
		/// </summary>
		private void edtInclude_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				btnSearch_Click(null,EventArgs.Empty);
			}

			if(e.KeyCode == Keys.Escape)
			{
				btnCancelSearch_Click(null,EventArgs.Empty);
			}
		}
	}
}
