/*
 * Edits one existing customer record, identified by ObjId, in a WinForms dialog. On Load it fills
 * the drop-down options, fetches the customer through Global.netCustomerEngine, copies its fields
 * into the controls, and fills the manager combo with the users the current user may pick. On OK
 * it fetches the record again and copies the control values back. It then checks that the name is
 * non-empty, that a manager is chosen and that no other id has the same name, saves through
 * ModifyCustomer, raises ModifyFinished and closes with DialogResult.OK. Load and OK both read
 * ObjId, so it must be set before the form is shown; if the lookup returns null, the form stays
 * empty and OK does nothing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TransServer
{
	/// <summary>
	/// frmModifyCustomer 的摘要说明。
	/// </summary>
	public class frmModifyCustomer : System.Windows.Forms.Form
	{
        #region 窗体私有属性
        /// <summary>
        /// Raised only after ModifyCustomer returns true and before the dialog closes; handlers get
        /// the same object that was just saved.
        /// </summary>
        public event ModifyHandle ModifyFinished = null;
        /// <summary>
        /// 修改客户事件参数
        /// </summary>
        public class ModifyEventArgs : EventArgs
        {
            /// <summary>
            /// Holds the saved customer for ModifyFinished handlers, which read it through the
            /// read-only obj property.
            /// </summary>
            private model.Customer _obj;
            public ModifyEventArgs(model.Customer obj)
            {
                _obj = obj;
            }
            public model.Customer obj
            {
                get
                {
                    return _obj;
                }
            }
        }

        /// <summary>
        /// 修改客户委托事件处理者
        /// </summary>
        public delegate void ModifyHandle(object sender, ModifyEventArgs e);

        #endregion

        #region 窗体私有变量
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.GroupBox groupBox1;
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
        private System.Windows.Forms.TextBox edtInfo;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.TextBox edtId;
        private System.Windows.Forms.Label lblId;
        private System.Windows.Forms.TextBox edtContacter;
        private System.Windows.Forms.Label lblContacter;
        private System.Windows.Forms.TextBox edtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblContacterTitle;
        private System.Windows.Forms.TextBox edtContacterTitle;
        private System.Windows.Forms.ComboBox cbxArea;
        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.Label lblMoble;
        private System.Windows.Forms.TextBox edtMobile;
        private System.Windows.Forms.Label lblWeb;
        private System.Windows.Forms.TextBox edtWeb;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.TextBox edtFax;
        private System.Windows.Forms.TextBox edtShortName;
        private System.Windows.Forms.Label lblShortName;
        private System.Windows.Forms.Panel pnlCustomerManager;
        private System.Windows.Forms.ComboBox cbxManager;
        private System.Windows.Forms.Label lblManager;
        private System.Windows.Forms.Label lblInfoEx;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxCity;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbxState;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox edtOrgName;
        private System.Windows.Forms.Label lblOrgName;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;
        #endregion

        #region 窗体公共变量
        /// <summary>
        /// Id of the customer to edit; Load and OK both look the record up by this value, so the
        /// caller assigns it before showing the form.
        /// </summary>
        public int ObjId = -1;
        #endregion

        #region 窗体自定义方法
        /// <summary>
        /// 将管理员用户装入combox
        /// </summary>
        private void LoadManagerToCombox(ComboBox cbx)
        {
            // Matches users of any of three types. The items added are model.User objects shown by
            // TrueName. On an empty result the method returns before Clear, so existing items
            // stay.
            string cond = string.Format("(types={0}) or (types={1}) or (types={2})", (int)model.Define.USER_TYPE.UT_ROOT, (int)model.Define.USER_TYPE.UT_SUPER, (int)model.Define.USER_TYPE.VT_MANAGER);
            model.User[] objs = Global.netUserEngine.GetUserByCondition(cond);
            if (objs.Length < 1) return;
            cbx.DisplayMember = "TrueName";
            cbx.Items.Clear();
            cbx.Items.AddRange(objs);
        }

        /// <summary>
        /// Does a linear scan that selects the first model.User whose name equals name exactly,
        /// case-sensitive. If the first item is not a User the cast fails, obj stays null and the
        /// method returns. A later non-User item leaves obj as the previous item, which has already
        /// failed to match, so it is skipped.
        /// </summary>
        public void SelectItemByName(ComboBox cbx, string name)
        {
            if (cbx.Items.Count > 0)
            {
                model.User obj = null;
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                 
                    try
                    {
                        obj = (model.User)cbx.Items[i];
                    }
                    catch
                    {
                    }
                    if (obj == null)
                        return;
                    if (obj.name == name)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the selected User's name, or "" when the list is empty, nothing is selected, or
        /// the selected item is not a User (the failed cast is swallowed).
        /// </summary>
        public string GetSelectName(ComboBox cbx)
        {
            string ret = "";
            if (cbx.Items.Count > 0)
            {
                model.User obj = null;
                try
                {
                    obj = (model.User)cbx.SelectedItem;
                }
                catch
                {
                }
                if (obj != null)
                {
                    ret = obj.name;
                }
            }
            return ret;
        }
        #endregion

        #region 窗体构造函数
        public frmModifyCustomer()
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
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlCustomerManager = new System.Windows.Forms.Panel();
            this.cbxManager = new System.Windows.Forms.ComboBox();
            this.lblManager = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edtOrgName = new System.Windows.Forms.TextBox();
            this.lblOrgName = new System.Windows.Forms.Label();
            this.cbxState = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxCity = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblInfoEx = new System.Windows.Forms.Label();
            this.cbxTypes = new System.Windows.Forms.ComboBox();
            this.lblTypes = new System.Windows.Forms.Label();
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
            this.edtAddress = new System.Windows.Forms.TextBox();
            this.edtContacter = new System.Windows.Forms.TextBox();
            this.lblContacter = new System.Windows.Forms.Label();
            this.edtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.pnlCustomerManager.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlCustomerManager);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(523, 504);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlCustomerManager
            // 
            this.pnlCustomerManager.Controls.Add(this.cbxManager);
            this.pnlCustomerManager.Controls.Add(this.lblManager);
            this.pnlCustomerManager.Location = new System.Drawing.Point(28, 465);
            this.pnlCustomerManager.Name = "pnlCustomerManager";
            this.pnlCustomerManager.Size = new System.Drawing.Size(225, 32);
            this.pnlCustomerManager.TabIndex = 14;
            // 
            // cbxManager
            // 
            this.cbxManager.BackColor = System.Drawing.Color.White;
            this.cbxManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxManager.Location = new System.Drawing.Point(103, 5);
            this.cbxManager.Name = "cbxManager";
            this.cbxManager.Size = new System.Drawing.Size(116, 20);
            this.cbxManager.TabIndex = 25;
            // 
            // lblManager
            // 
            this.lblManager.Location = new System.Drawing.Point(3, 5);
            this.lblManager.Name = "lblManager";
            this.lblManager.Size = new System.Drawing.Size(95, 23);
            this.lblManager.TabIndex = 11;
            this.lblManager.Text = "客户管理员";
            this.lblManager.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edtOrgName);
            this.groupBox1.Controls.Add(this.lblOrgName);
            this.groupBox1.Controls.Add(this.cbxState);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbxCity);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblInfoEx);
            this.groupBox1.Controls.Add(this.cbxTypes);
            this.groupBox1.Controls.Add(this.lblTypes);
            this.groupBox1.Controls.Add(this.edtShortName);
            this.groupBox1.Controls.Add(this.lblShortName);
            this.groupBox1.Controls.Add(this.edtFax);
            this.groupBox1.Controls.Add(this.lblFax);
            this.groupBox1.Controls.Add(this.edtWeb);
            this.groupBox1.Controls.Add(this.lblWeb);
            this.groupBox1.Controls.Add(this.edtMobile);
            this.groupBox1.Controls.Add(this.lblMoble);
            this.groupBox1.Controls.Add(this.cbxArea);
            this.groupBox1.Controls.Add(this.lblArea);
            this.groupBox1.Controls.Add(this.edtContacterTitle);
            this.groupBox1.Controls.Add(this.lblContacterTitle);
            this.groupBox1.Controls.Add(this.edtId);
            this.groupBox1.Controls.Add(this.lblId);
            this.groupBox1.Controls.Add(this.edtInfo);
            this.groupBox1.Controls.Add(this.lblInfo);
            this.groupBox1.Controls.Add(this.lblEMail);
            this.groupBox1.Controls.Add(this.edtEMail);
            this.groupBox1.Controls.Add(this.lnlRemark);
            this.groupBox1.Controls.Add(this.edtRemark);
            this.groupBox1.Controls.Add(this.edtPhone);
            this.groupBox1.Controls.Add(this.lblPhone);
            this.groupBox1.Controls.Add(this.edtZip);
            this.groupBox1.Controls.Add(this.lblZip);
            this.groupBox1.Controls.Add(this.lblAddress);
            this.groupBox1.Controls.Add(this.edtAddress);
            this.groupBox1.Controls.Add(this.edtContacter);
            this.groupBox1.Controls.Add(this.lblContacter);
            this.groupBox1.Controls.Add(this.edtName);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Location = new System.Drawing.Point(26, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(470, 446);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // edtOrgName
            // 
            this.edtOrgName.Location = new System.Drawing.Point(347, 219);
            this.edtOrgName.MaxLength = 50;
            this.edtOrgName.Name = "edtOrgName";
            this.edtOrgName.Size = new System.Drawing.Size(93, 21);
            this.edtOrgName.TabIndex = 62;
            // 
            // lblOrgName
            // 
            this.lblOrgName.Location = new System.Drawing.Point(306, 217);
            this.lblOrgName.Name = "lblOrgName";
            this.lblOrgName.Size = new System.Drawing.Size(37, 23);
            this.lblOrgName.TabIndex = 63;
            this.lblOrgName.Text = "部门";
            this.lblOrgName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxState
            // 
            this.cbxState.Items.AddRange(new object[] {
            "潜在客户",
            "跟进中",
            "已合作",
            "已签长期合同"});
            this.cbxState.Location = new System.Drawing.Point(359, 84);
            this.cbxState.Name = "cbxState";
            this.cbxState.Size = new System.Drawing.Size(79, 20);
            this.cbxState.TabIndex = 60;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(302, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 23);
            this.label3.TabIndex = 61;
            this.label3.Text = "合作状态";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(41, 169);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 23);
            this.label2.TabIndex = 59;
            this.label2.Text = "详细地址";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxCity
            // 
            this.cbxCity.Items.AddRange(new object[] {
            "北京市",
            "天津市",
            "上海市",
            "广州市",
            "深圳市",
            "重庆市",
            "哈尔滨市",
            "长春市",
            "沈阳市",
            "包头市",
            "石家庄市",
            "郑州市",
            "武汉市",
            "长沙市",
            "南京市",
            "杭州市",
            "南昌市",
            "太原市",
            "兰州市",
            "济南市",
            "青岛市",
            "福州市",
            "厦门市",
            "成都市",
            "昆明市",
            "合肥市",
            "银川市",
            "西安市",
            "西宁市",
            "南宁市",
            "贵阳市",
            "海口市",
            "三亚市",
            "拉萨市",
            "乌鲁木齐市",
            "香港",
            "澳门",
            "台湾",
            "其它"});
            this.cbxCity.Location = new System.Drawing.Point(104, 144);
            this.cbxCity.Name = "cbxCity";
            this.cbxCity.Size = new System.Drawing.Size(155, 20);
            this.cbxCity.TabIndex = 58;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(260, 143);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 23);
            this.label1.TabIndex = 57;
            this.label1.Text = "（客户所在地区或城市）";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInfoEx
            // 
            this.lblInfoEx.Location = new System.Drawing.Point(344, 420);
            this.lblInfoEx.Name = "lblInfoEx";
            this.lblInfoEx.Size = new System.Drawing.Size(103, 23);
            this.lblInfoEx.TabIndex = 54;
            this.lblInfoEx.Text = "（如QQ、MSN等）";
            this.lblInfoEx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxTypes
            // 
            this.cbxTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTypes.Items.AddRange(new object[] {
            "一般客户",
            "重要客户",
            "特殊客户"});
            this.cbxTypes.Location = new System.Drawing.Point(326, 118);
            this.cbxTypes.Name = "cbxTypes";
            this.cbxTypes.Size = new System.Drawing.Size(112, 20);
            this.cbxTypes.TabIndex = 4;
            // 
            // lblTypes
            // 
            this.lblTypes.Location = new System.Drawing.Point(266, 117);
            this.lblTypes.Name = "lblTypes";
            this.lblTypes.Size = new System.Drawing.Size(56, 23);
            this.lblTypes.TabIndex = 10;
            this.lblTypes.Text = "客户类别";
            this.lblTypes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtShortName
            // 
            this.edtShortName.Location = new System.Drawing.Point(104, 85);
            this.edtShortName.MaxLength = 30;
            this.edtShortName.Name = "edtShortName";
            this.edtShortName.Size = new System.Drawing.Size(200, 21);
            this.edtShortName.TabIndex = 3;
            // 
            // lblShortName
            // 
            this.lblShortName.Location = new System.Drawing.Point(43, 85);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Size = new System.Drawing.Size(54, 23);
            this.lblShortName.TabIndex = 52;
            this.lblShortName.Text = "发票抬头";
            this.lblShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtFax
            // 
            this.edtFax.Location = new System.Drawing.Point(320, 308);
            this.edtFax.MaxLength = 50;
            this.edtFax.Name = "edtFax";
            this.edtFax.Size = new System.Drawing.Size(120, 21);
            this.edtFax.TabIndex = 17;
            // 
            // lblFax
            // 
            this.lblFax.Location = new System.Drawing.Point(257, 314);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(56, 15);
            this.lblFax.TabIndex = 50;
            this.lblFax.Text = "传真";
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtWeb
            // 
            this.edtWeb.Location = new System.Drawing.Point(104, 339);
            this.edtWeb.MaxLength = 50;
            this.edtWeb.Name = "edtWeb";
            this.edtWeb.Size = new System.Drawing.Size(336, 21);
            this.edtWeb.TabIndex = 8;
            // 
            // lblWeb
            // 
            this.lblWeb.Location = new System.Drawing.Point(42, 340);
            this.lblWeb.Name = "lblWeb";
            this.lblWeb.Size = new System.Drawing.Size(55, 23);
            this.lblWeb.TabIndex = 48;
            this.lblWeb.Text = "网址";
            this.lblWeb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtMobile
            // 
            this.edtMobile.Location = new System.Drawing.Point(320, 249);
            this.edtMobile.MaxLength = 50;
            this.edtMobile.Name = "edtMobile";
            this.edtMobile.Size = new System.Drawing.Size(120, 21);
            this.edtMobile.TabIndex = 15;
            // 
            // lblMoble
            // 
            this.lblMoble.Location = new System.Drawing.Point(258, 253);
            this.lblMoble.Name = "lblMoble";
            this.lblMoble.Size = new System.Drawing.Size(56, 15);
            this.lblMoble.TabIndex = 46;
            this.lblMoble.Text = "移动电话";
            this.lblMoble.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxArea
            // 
            this.cbxArea.Items.AddRange(new object[] {
            "",
            "金融行业",
            "汽车行业",
            "IT行业",
            "石油行业",
            "机械行业",
            "通讯行业",
            "医学行业",
            "新闻行业",
            "电子行业",
            "建筑行业",
            "教育行业",
            "专利行业",
            "政府部门",
            "体育行业",
            "其它行业"});
            this.cbxArea.Location = new System.Drawing.Point(104, 116);
            this.cbxArea.Name = "cbxArea";
            this.cbxArea.Size = new System.Drawing.Size(155, 20);
            this.cbxArea.TabIndex = 5;
            // 
            // lblArea
            // 
            this.lblArea.Location = new System.Drawing.Point(40, 116);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(56, 23);
            this.lblArea.TabIndex = 45;
            this.lblArea.Text = "所属行业";
            this.lblArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtContacterTitle
            // 
            this.edtContacterTitle.Location = new System.Drawing.Point(243, 218);
            this.edtContacterTitle.MaxLength = 20;
            this.edtContacterTitle.Name = "edtContacterTitle";
            this.edtContacterTitle.Size = new System.Drawing.Size(61, 21);
            this.edtContacterTitle.TabIndex = 10;
            // 
            // lblContacterTitle
            // 
            this.lblContacterTitle.Location = new System.Drawing.Point(171, 217);
            this.lblContacterTitle.Name = "lblContacterTitle";
            this.lblContacterTitle.Size = new System.Drawing.Size(70, 23);
            this.lblContacterTitle.TabIndex = 42;
            this.lblContacterTitle.Text = "职务/称谓";
            this.lblContacterTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtId
            // 
            this.edtId.BackColor = System.Drawing.Color.White;
            this.edtId.Location = new System.Drawing.Point(104, 24);
            this.edtId.MaxLength = 20;
            this.edtId.Name = "edtId";
            this.edtId.ReadOnly = true;
            this.edtId.Size = new System.Drawing.Size(336, 21);
            this.edtId.TabIndex = 1;
            // 
            // lblId
            // 
            this.lblId.Location = new System.Drawing.Point(43, 24);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(54, 23);
            this.lblId.TabIndex = 40;
            this.lblId.Text = "编号";
            this.lblId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtInfo
            // 
            this.edtInfo.Location = new System.Drawing.Point(104, 419);
            this.edtInfo.MaxLength = 500;
            this.edtInfo.Name = "edtInfo";
            this.edtInfo.Size = new System.Drawing.Size(232, 21);
            this.edtInfo.TabIndex = 21;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(41, 422);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(56, 15);
            this.lblInfo.TabIndex = 33;
            this.lblInfo.Text = "联系信息";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEMail
            // 
            this.lblEMail.Location = new System.Drawing.Point(42, 279);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(55, 23);
            this.lblEMail.TabIndex = 31;
            this.lblEMail.Text = "E-Mail";
            this.lblEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtEMail
            // 
            this.edtEMail.Location = new System.Drawing.Point(104, 279);
            this.edtEMail.MaxLength = 50;
            this.edtEMail.Name = "edtEMail";
            this.edtEMail.Size = new System.Drawing.Size(336, 21);
            this.edtEMail.TabIndex = 16;
            // 
            // lnlRemark
            // 
            this.lnlRemark.Location = new System.Drawing.Point(57, 373);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new System.Drawing.Size(40, 23);
            this.lnlRemark.TabIndex = 25;
            this.lnlRemark.Text = "备注";
            this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtRemark
            // 
            this.edtRemark.Location = new System.Drawing.Point(104, 373);
            this.edtRemark.MaxLength = 500;
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRemark.Size = new System.Drawing.Size(336, 39);
            this.edtRemark.TabIndex = 20;
            // 
            // edtPhone
            // 
            this.edtPhone.Location = new System.Drawing.Point(104, 249);
            this.edtPhone.MaxLength = 100;
            this.edtPhone.Name = "edtPhone";
            this.edtPhone.Size = new System.Drawing.Size(136, 21);
            this.edtPhone.TabIndex = 12;
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(41, 254);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(56, 15);
            this.lblPhone.TabIndex = 16;
            this.lblPhone.Text = "座机电话";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtZip
            // 
            this.edtZip.Location = new System.Drawing.Point(104, 309);
            this.edtZip.MaxLength = 20;
            this.edtZip.Name = "edtZip";
            this.edtZip.Size = new System.Drawing.Size(136, 21);
            this.edtZip.TabIndex = 7;
            // 
            // lblZip
            // 
            this.lblZip.Location = new System.Drawing.Point(52, 310);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(46, 23);
            this.lblZip.TabIndex = 14;
            this.lblZip.Text = "邮编";
            this.lblZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(41, 143);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(55, 23);
            this.lblAddress.TabIndex = 13;
            this.lblAddress.Text = "客户地址";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtAddress
            // 
            this.edtAddress.Location = new System.Drawing.Point(104, 170);
            this.edtAddress.MaxLength = 255;
            this.edtAddress.Multiline = true;
            this.edtAddress.Name = "edtAddress";
            this.edtAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtAddress.Size = new System.Drawing.Size(336, 37);
            this.edtAddress.TabIndex = 6;
            // 
            // edtContacter
            // 
            this.edtContacter.Location = new System.Drawing.Point(104, 217);
            this.edtContacter.MaxLength = 20;
            this.edtContacter.Name = "edtContacter";
            this.edtContacter.Size = new System.Drawing.Size(67, 21);
            this.edtContacter.TabIndex = 9;
            // 
            // lblContacter
            // 
            this.lblContacter.Location = new System.Drawing.Point(41, 217);
            this.lblContacter.Name = "lblContacter";
            this.lblContacter.Size = new System.Drawing.Size(56, 23);
            this.lblContacter.TabIndex = 6;
            this.lblContacter.Text = "联系人";
            this.lblContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtName
            // 
            this.edtName.Location = new System.Drawing.Point(104, 53);
            this.edtName.MaxLength = 50;
            this.edtName.Name = "edtName";
            this.edtName.Size = new System.Drawing.Size(336, 21);
            this.edtName.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(43, 53);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(54, 23);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "客户名称";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(422, 469);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.Location = new System.Drawing.Point(320, 469);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmModifyCustomer
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(523, 504);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmModifyCustomer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改客户";
            this.Load += new System.EventHandler(this.frm_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlCustomerManager.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}
        #endregion

        #region 窗体事件
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // DialogResult is set before Close so a ShowDialog caller receives Cancel.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            model.Customer obj = null;
            // Re-reads the stored record, so fields that have no control on this form keep their
            // saved values; a missing record makes OK do nothing.
            obj = Global.netCustomerEngine.GetCustomerById(ObjId);
            if (obj == null)
                return;

            //保存编辑框数据到对象
            obj.name = this.edtName.Text.Trim();
            // The name is trimmed first, so a name of only spaces is rejected here too.
            if (obj.name.Length < 1)
            {
                MessageBox.Show("名称不能为空！请输入。", "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            obj.shortName = this.edtShortName.Text.Trim();
            // Type and industry are stored both as the list index (types, area) and as display
            // text (exStringC, exStringH). cbxArea is editable, so typed text that matches no item
            // gives index -1 but keeps the text.
            obj.types = this.cbxTypes.SelectedIndex;
            obj.area = this.cbxArea.SelectedIndex;
            obj.address = this.edtAddress.Text;
            obj.zip = this.edtZip.Text.Trim();
            obj.web = this.edtWeb.Text.Trim();
            obj.contacter = this.edtContacter.Text.Trim();
            obj.contacterTitle = this.edtContacterTitle.Text.Trim();
            obj.phone = this.edtPhone.Text.Trim();
            obj.mobile = this.edtMobile.Text.Trim();
            obj.email = this.edtEMail.Text.Trim();
            obj.fax = this.edtFax.Text.Trim();
            obj.remark = this.edtRemark.Text.Trim();
            obj.exInfo = this.edtInfo.Text.Trim();
            obj.types = this.cbxTypes.SelectedIndex;
            obj.exStringC = this.cbxTypes.Text;
            obj.area = this.cbxArea.SelectedIndex;
            obj.exStringH = this.cbxArea.Text;
            obj.managerUser = "";
            try
            {
                // Manager items are built as "name=trueName" strings. The part taken with '='
                // becomes managerUser, and any exception leaves it "", which the check below
                // rejects.
                obj.managerUser = Share.Get1String(cbxManager.Text, '=');
            }
            catch
            { 
            }

            if (obj.managerUser.Length < 1)
            {
                MessageBox.Show("必须指定客户所属管理员！请检查。", "提示信息", 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            obj.exStringA = this.cbxCity.Text.Trim();
            obj.exStringD = this.edtOrgName.Text.Trim();
            obj.exStringF = this.cbxState.Text.Trim();
            // Single quotes are doubled so the name stays one SQL string literal; for example
            // O'Neil becomes 'O''Neil'. Excluding ObjId lets a record keep its own unchanged name.
            string cond = string.Format("name='{0}' and id <> {1}", obj.name.Replace("'", "''"), ObjId);
            int ret = Global.netCustomerEngine.GetCustomerCountByCondition(cond);
            if (ret > 0)
            {
                MessageBox.Show("客户名称重复！请输入其它名称。", "提示信息",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // On failure the dialog stays open with the edits intact so the user can retry.
            bool isok = Global.netCustomerEngine.ModifyCustomer(obj);
            if (!isok)
            {
                MessageBox.Show("修改失败！", "提示信息",
                   MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Handlers run while the form is still open, before DialogResult and Close.
            if (ModifyFinished != null)
            {
                ModifyFinished(this, new ModifyEventArgs(obj));
            }
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 窗体装入事件(装入下拉框选项)
        /// </summary>
        private void frm_Load(object sender, System.EventArgs e)
        {
            // These four calls run before the record's values are assigned to the same combos
            // below.
            Share.GetEdtSettingValue("客户行业", cbxArea);
            Share.GetEdtSettingValue("客户类别", cbxTypes);
            Share.GetEdtSettingValue("所在城市", cbxCity);
            Share.GetEdtSettingValue("客户状态", cbxState);
            //装入信息
            model.Customer obj = Global.netCustomerEngine.GetCustomerById(ObjId);
            if (obj == null)
                return;
            this.edtId.Text = obj.id.ToString();
            this.edtName.Text = obj.name;
            this.edtShortName.Text = obj.shortName;
            try
            {
                // An index outside the list throws ArgumentOutOfRangeException, which is swallowed
                // and leaves the previous selection.
                this.cbxArea.SelectedIndex = obj.area;
            }
            catch
            { 
            }
            // cbxTypes is a DropDownList, so the stored display text is used here to choose the
            // item instead of the index.
            this.cbxTypes.Text = obj.exStringC;
            this.edtAddress.Text = obj.address;
            this.edtZip.Text = obj.zip;
            this.edtWeb.Text = obj.web;
            this.edtContacter.Text = obj.contacter;
            this.edtContacterTitle.Text = obj.contacterTitle;
            this.edtPhone.Text = obj.phone;
            this.edtMobile.Text = obj.mobile;
            this.edtEMail.Text = obj.email;
            this.edtFax.Text = obj.fax;
            this.edtRemark.Text = obj.remark;
            this.edtInfo.Text = obj.exInfo;
            this.cbxCity.Text = obj.exStringA;
            this.cbxState.Text = obj.exStringF;
            this.edtOrgName.Text = obj.exStringD;
            // Overwrites the index selection above with the stored industry text, so text that is
            // no longer in the list is still shown.
            this.cbxArea.Text = obj.exStringH;
            //客户管理员设置
            this.pnlCustomerManager.Visible = true;
            // The panel was just made visible, so this branch always runs.
            if (this.pnlCustomerManager.Visible)
            {
                try
                {
                    // The manager list must be filled before SelectItemByName2 can select the
                    // stored manager. Any exception is swallowed and leaves no selection, which OK
                    // then rejects.
                    LoadCustomererManagerToComboBox(this.cbxManager);
                    Share.SelectItemByName2(this.cbxManager, obj.managerUser);
                }
                catch
                {
                }
            }
        }
        // 装入客户管理员信息到下拉框，权限高的人可进入所有客户，
        //权限低的只能进入属于自已和可管理用户的客户
        private void LoadCustomererManagerToComboBox(ComboBox cbx)
        {
            // Clears the combo first, so repeated calls do not pile up items; the result is
            // "name=trueName" strings, for example "ops=Operator".
            try
            {
                cbx.Items.Clear();
            }
            catch
            { 
            }
            // Also matches the user named admin whatever its type.
            string cond = string.Format("(types={0}) or (types={1}) or (types={2}) or ([name]='admin')", (int)model.Define.USER_TYPE.UT_ROOT, (int)model.Define.USER_TYPE.UT_SUPER, (int)model.Define.USER_TYPE.VT_MANAGER);
            model.User[] objs = Global.netUserEngine.GetUserByCondition(cond);
            // On an empty result the combo stays cleared.
            if (objs.Length < 1)
                return;
            for (int i = 0; i < objs.Length; i++)
            {
                // A super user sees only themself (compared case-insensitively after trimming the
                // candidate) and the names listed in Global.UserCanManageUserNamesArr.
                if (Global.User.types == (int)model.Define.USER_TYPE.UT_SUPER && 
                    objs[i].name.ToLower().Trim() != Global.UserName.ToLower()
                    && !Share.IsStringInArray(objs[i].name,  Global.UserCanManageUserNamesArr))
                    continue;
                // A manager-type user sees only themself; users of any other type see every
                // matched user.
                if (Global.User.types == (int)model.Define.USER_TYPE.VT_MANAGER && 
                   objs[i].name.ToLower() != Global.UserName.ToLower())
                {
                    continue;
                }
                cbx.Items.Add( objs[i].name.ToString() + "=" + objs[i].trueName);
            }
        }
        #endregion
   

    }
}
