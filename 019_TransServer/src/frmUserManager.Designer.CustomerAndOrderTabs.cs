/*
 * Lays out the customer search bar, customer detail tabs, contact list and order tab controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services;

namespace TransServer
{
    public partial class frmUserManager : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets properties on controls it does not create, so they must exist before this runs.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserManager));
            this.edtEndTime.Size = new System.Drawing.Size(108, 21);
            this.edtEndTime.TabIndex = 58;
            this.edtBeginTime.CustomFormat = "yyyy年MM月dd日 00:00:00";
            this.edtBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtBeginTime.Location = new System.Drawing.Point(597, 38);
            this.edtBeginTime.Name = "edtBeginTime";
            this.edtBeginTime.Size = new System.Drawing.Size(109, 21);
            this.edtBeginTime.TabIndex = 57;
            this.edtBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            this.edtCity.Items.AddRange(new object[] {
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
            this.edtCity.Location = new System.Drawing.Point(262, 38);
            this.edtCity.Name = "edtCity";
            this.edtCity.Size = new System.Drawing.Size(98, 20);
            this.edtCity.TabIndex = 56;
            this.label10.Location = new System.Drawing.Point(204, 36);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 23);
            this.label10.TabIndex = 55;
            this.label10.Text = "所在城市";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edtTypes.Items.AddRange(new object[] {
            "一般客户",
            "重要客户",
            "特殊客户"});
            this.edtTypes.Location = new System.Drawing.Point(108, 37);
            this.edtTypes.Name = "edtTypes";
            this.edtTypes.Size = new System.Drawing.Size(89, 20);
            this.edtTypes.TabIndex = 48;
            this.label9.Location = new System.Drawing.Point(49, 35);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 23);
            this.label9.TabIndex = 49;
            this.label9.Text = "客户类别";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edtDomainS.Items.AddRange(new object[] {
            "政府部门",
            "体育行业",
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
            "其它行业"});
            this.edtDomainS.Location = new System.Drawing.Point(425, 11);
            this.edtDomainS.Name = "edtDomainS";
            this.edtDomainS.Size = new System.Drawing.Size(90, 20);
            this.edtDomainS.TabIndex = 46;
            this.label8.Location = new System.Drawing.Point(365, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 23);
            this.label8.TabIndex = 47;
            this.label8.Text = "所属行业";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label5.Location = new System.Drawing.Point(352, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 18);
            this.label5.TabIndex = 9;
            this.label5.Text = "销售员";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edtNameS.Location = new System.Drawing.Point(261, 11);
            this.edtNameS.Name = "edtNameS";
            this.edtNameS.Size = new System.Drawing.Size(100, 21);
            this.edtNameS.TabIndex = 8;
            this.label4.Location = new System.Drawing.Point(191, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 18);
            this.label4.TabIndex = 7;
            this.label4.Text = "客户名称";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQueryCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnQueryCancel.Location = new System.Drawing.Point(840, 37);
            this.btnQueryCancel.Name = "btnQueryCancel";
            this.btnQueryCancel.Size = new System.Drawing.Size(75, 23);
            this.btnQueryCancel.TabIndex = 6;
            this.btnQueryCancel.Text = "取消";
            this.btnQueryCancel.Click += new System.EventHandler(this.btnQueryCancel_Click);
            this.btnProQuery.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnProQuery.Location = new System.Drawing.Point(839, 9);
            this.btnProQuery.Name = "btnProQuery";
            this.btnProQuery.Size = new System.Drawing.Size(75, 23);
            this.btnProQuery.TabIndex = 5;
            this.btnProQuery.Text = "查询";
            this.btnProQuery.Click += new System.EventHandler(this.btnProQuery_Click);
            this.edtIncludeText.Location = new System.Drawing.Point(598, 11);
            this.edtIncludeText.Name = "edtIncludeText";
            this.edtIncludeText.Size = new System.Drawing.Size(233, 21);
            this.edtIncludeText.TabIndex = 4;
            this.label7.Location = new System.Drawing.Point(533, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 18);
            this.label7.TabIndex = 3;
            this.label7.Text = "关键字";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edtIdS.Location = new System.Drawing.Point(108, 10);
            this.edtIdS.Name = "edtIdS";
            this.edtIdS.Size = new System.Drawing.Size(89, 21);
            this.edtIdS.TabIndex = 2;
            this.label6.Location = new System.Drawing.Point(76, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 23);
            this.label6.TabIndex = 1;
            this.label6.Text = "编号";
            this.lblProQuery.Location = new System.Drawing.Point(7, 14);
            this.lblProQuery.Name = "lblProQuery";
            this.lblProQuery.Size = new System.Drawing.Size(73, 23);
            this.lblProQuery.TabIndex = 0;
            this.lblProQuery.Text = "查询客户：";
            this.splitterDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterDetail.Location = new System.Drawing.Point(0, 160);
            this.splitterDetail.Name = "splitterDetail";
            this.splitterDetail.Size = new System.Drawing.Size(996, 3);
            this.splitterDetail.TabIndex = 7;
            this.splitterDetail.TabStop = false;
            this.pnlDetail.Controls.Add(this.tabControl1);
            this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDetail.Location = new System.Drawing.Point(0, 163);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(996, 320);
            this.pnlDetail.TabIndex = 6;
            this.tabControl1.Controls.Add(this.tabPageBasic);
            this.tabControl1.Controls.Add(this.tabPageContacter);
            this.tabControl1.Controls.Add(this.tabPageProject);
            this.tabControl1.Controls.Add(this.tabPageFile);
            this.tabControl1.Controls.Add(this.tabPageFeedback);
            this.tabControl1.Controls.Add(this.tabPageRecord);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(996, 320);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);

            this.tabPageBasic.Controls.Add(this.pnlBasic);
            this.tabPageBasic.Location = new System.Drawing.Point(4, 22);
            this.tabPageBasic.Name = "tabPageBasic";
            this.tabPageBasic.Size = new System.Drawing.Size(988, 294);
            this.tabPageBasic.TabIndex = 0;
            this.tabPageBasic.Tag = "basic";
            this.tabPageBasic.Text = "  客户档案信息  ";
            this.tabPageBasic.UseVisualStyleBackColor = true;
            this.pnlBasic.AutoScroll = true;
            this.pnlBasic.BackColor = System.Drawing.Color.AliceBlue;
            this.pnlBasic.Controls.Add(this.groupBox3);
            this.pnlBasic.Controls.Add(this.groupBox1);
            this.pnlBasic.Controls.Add(this.btnModifyCustomer);
            this.pnlBasic.Controls.Add(this.btnNewCustomer);
            this.pnlBasic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBasic.Location = new System.Drawing.Point(0, 0);
            this.pnlBasic.Name = "pnlBasic";
            this.pnlBasic.Size = new System.Drawing.Size(988, 294);
            this.pnlBasic.TabIndex = 0;
            this.pnlBasic.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBasic_Paint);
            this.pnlBasic.Click += new System.EventHandler(this.pnlBasic_Click);
            this.groupBox3.Location = new System.Drawing.Point(720, 64);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(64, 272);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "统计信息";
            this.groupBox3.Visible = false;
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
            this.groupBox1.Controls.Add(this.cbxTypes);
            this.groupBox1.Controls.Add(this.lblTypes);
            this.groupBox1.Controls.Add(this.edtAddress);
            this.groupBox1.Controls.Add(this.edtContacter);
            this.groupBox1.Controls.Add(this.lblContacter);
            this.groupBox1.Controls.Add(this.edtName);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Location = new System.Drawing.Point(5, -3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(500, 380);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.edtShortName.Location = new System.Drawing.Point(104, 75);
            this.edtShortName.MaxLength = 30;
            this.edtShortName.Name = "edtShortName";
            this.edtShortName.Size = new System.Drawing.Size(336, 21);
            this.edtShortName.TabIndex = 3;
            this.lblShortName.Location = new System.Drawing.Point(43, 75);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Size = new System.Drawing.Size(54, 23);
            this.lblShortName.TabIndex = 52;
            this.lblShortName.Text = "客户简称";
            this.lblShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edtFax.Location = new System.Drawing.Point(320, 254);
            this.edtFax.MaxLength = 50;
            this.edtFax.Name = "edtFax";
            this.edtFax.Size = new System.Drawing.Size(120, 21);
            this.edtFax.TabIndex = 17;
            this.lblFax.Location = new System.Drawing.Point(256, 259);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(56, 15);
            this.lblFax.TabIndex = 50;
            this.lblFax.Text = "传真";
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edtWeb.Location = new System.Drawing.Point(104, 280);
            this.edtWeb.MaxLength = 50;
            this.edtWeb.Name = "edtWeb";
            this.edtWeb.Size = new System.Drawing.Size(336, 21);
            this.edtWeb.TabIndex = 8;
            this.lblWeb.Location = new System.Drawing.Point(42, 280);
            this.lblWeb.Name = "lblWeb";
            this.lblWeb.Size = new System.Drawing.Size(55, 23);
            this.lblWeb.TabIndex = 48;
            this.lblWeb.Text = "网址";
            this.lblWeb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edtMobile.Location = new System.Drawing.Point(320, 159);
            this.edtMobile.MaxLength = 50;
            this.edtMobile.Name = "edtMobile";
            this.edtMobile.Size = new System.Drawing.Size(120, 21);
            this.edtMobile.TabIndex = 15;
            this.lblMoble.Location = new System.Drawing.Point(260, 163);
            this.lblMoble.Name = "lblMoble";
            this.lblMoble.Size = new System.Drawing.Size(56, 15);
            this.lblMoble.TabIndex = 46;
            this.lblMoble.Text = "移动电话";
            this.lblMoble.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxArea.Items.AddRange(new object[] {
            "",
            "政府部门",
            "体育行业",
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
            "其它行业"});
            this.cbxArea.Location = new System.Drawing.Point(320, 105);
            this.cbxArea.Name = "cbxArea";
            this.cbxArea.Size = new System.Drawing.Size(120, 20);
            this.cbxArea.TabIndex = 5;
            this.lblArea.Location = new System.Drawing.Point(261, 105);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(56, 23);
            this.lblArea.TabIndex = 45;
            this.lblArea.Text = "所属行业";
            this.lblArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edtContacterTitle.Location = new System.Drawing.Point(320, 133);
            this.edtContacterTitle.MaxLength = 20;
            this.edtContacterTitle.Name = "edtContacterTitle";
            this.edtContacterTitle.Size = new System.Drawing.Size(120, 21);
            this.edtContacterTitle.TabIndex = 10;
            this.lblContacterTitle.Location = new System.Drawing.Point(253, 134);
            this.lblContacterTitle.Name = "lblContacterTitle";
            this.lblContacterTitle.Size = new System.Drawing.Size(64, 23);
            this.lblContacterTitle.TabIndex = 42;
            this.lblContacterTitle.Text = "职务/称谓";
            this.lblContacterTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edtId.BackColor = System.Drawing.Color.White;
            this.edtId.Location = new System.Drawing.Point(104, 21);
            this.edtId.MaxLength = 20;
            this.edtId.Name = "edtId";
            this.edtId.ReadOnly = true;
            this.edtId.Size = new System.Drawing.Size(336, 21);
            this.edtId.TabIndex = 1;
            this.lblId.Location = new System.Drawing.Point(43, 21);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(54, 23);
            this.lblId.TabIndex = 40;
            this.lblId.Text = "编号";
            this.lblId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edtInfo.Location = new System.Drawing.Point(104, 348);
            this.edtInfo.MaxLength = 500;
            this.edtInfo.Name = "edtInfo";
            this.edtInfo.Size = new System.Drawing.Size(336, 21);
            this.edtInfo.TabIndex = 21;
            this.lblInfo.Location = new System.Drawing.Point(43, 352);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(56, 15);
            this.lblInfo.TabIndex = 33;
            this.lblInfo.Text = "其它信息";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEMail.Location = new System.Drawing.Point(41, 183);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(55, 23);
            this.lblEMail.TabIndex = 31;
            this.lblEMail.Text = "E-Mail";
            this.lblEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edtEMail.Location = new System.Drawing.Point(104, 184);
            this.edtEMail.MaxLength = 50;
            this.edtEMail.Name = "edtEMail";
            this.edtEMail.Size = new System.Drawing.Size(336, 21);
            this.edtEMail.TabIndex = 16;
            this.lnlRemark.Location = new System.Drawing.Point(57, 305);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new System.Drawing.Size(40, 23);
            this.lnlRemark.TabIndex = 25;
            this.lnlRemark.Text = "备注";
            this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edtRemark.Location = new System.Drawing.Point(104, 307);
            this.edtRemark.MaxLength = 500;
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRemark.Size = new System.Drawing.Size(336, 36);
            this.edtRemark.TabIndex = 20;
            this.edtPhone.Location = new System.Drawing.Point(104, 158);
            this.edtPhone.MaxLength = 100;
            this.edtPhone.Name = "edtPhone";
            this.edtPhone.Size = new System.Drawing.Size(136, 21);
            this.edtPhone.TabIndex = 12;
            this.lblPhone.Location = new System.Drawing.Point(41, 163);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(56, 15);
            this.lblPhone.TabIndex = 16;
            this.lblPhone.Text = "联系电话";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edtZip.Location = new System.Drawing.Point(104, 254);
            this.edtZip.MaxLength = 20;
            this.edtZip.Name = "edtZip";
            this.edtZip.Size = new System.Drawing.Size(136, 21);
            this.edtZip.TabIndex = 7;
            this.lblZip.Location = new System.Drawing.Point(49, 254);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(46, 23);
            this.lblZip.TabIndex = 14;
            this.lblZip.Text = "邮编";
            this.lblZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAddress.Location = new System.Drawing.Point(43, 211);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(55, 23);
            this.lblAddress.TabIndex = 13;
            this.lblAddress.Text = "客户地址";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxTypes.Items.AddRange(new object[] {
            "一般客户",
            "重要客户",
            "特殊客户"});
            this.cbxTypes.Location = new System.Drawing.Point(104, 106);
            this.cbxTypes.Name = "cbxTypes";
            this.cbxTypes.Size = new System.Drawing.Size(136, 20);
            this.cbxTypes.TabIndex = 4;
            this.lblTypes.Location = new System.Drawing.Point(41, 106);
            this.lblTypes.Name = "lblTypes";
            this.lblTypes.Size = new System.Drawing.Size(56, 23);
            this.lblTypes.TabIndex = 10;
            this.lblTypes.Text = "客户类别";
            this.lblTypes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edtAddress.Location = new System.Drawing.Point(104, 210);
            this.edtAddress.MaxLength = 255;
            this.edtAddress.Multiline = true;
            this.edtAddress.Name = "edtAddress";
            this.edtAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtAddress.Size = new System.Drawing.Size(336, 40);
            this.edtAddress.TabIndex = 6;
            this.edtContacter.Location = new System.Drawing.Point(104, 133);
            this.edtContacter.MaxLength = 20;
            this.edtContacter.Name = "edtContacter";
            this.edtContacter.Size = new System.Drawing.Size(136, 21);
            this.edtContacter.TabIndex = 9;
            this.lblContacter.Location = new System.Drawing.Point(41, 133);
            this.lblContacter.Name = "lblContacter";
            this.lblContacter.Size = new System.Drawing.Size(56, 23);
            this.lblContacter.TabIndex = 6;
            this.lblContacter.Text = "联系人";
            this.lblContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edtName.Location = new System.Drawing.Point(104, 48);
            this.edtName.MaxLength = 50;
            this.edtName.Name = "edtName";
            this.edtName.Size = new System.Drawing.Size(336, 21);
            this.edtName.TabIndex = 2;
            this.lblName.Location = new System.Drawing.Point(43, 48);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(54, 23);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "客户名称";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnModifyCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyCustomer.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnModifyCustomer.Image = ((System.Drawing.Image)(resources.GetObject("btnModifyCustomer.Image")));
            this.btnModifyCustomer.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnModifyCustomer.Location = new System.Drawing.Point(560, 242);
            this.btnModifyCustomer.Name = "btnModifyCustomer";
            this.btnModifyCustomer.Size = new System.Drawing.Size(112, 48);
            this.btnModifyCustomer.TabIndex = 7;
            this.btnModifyCustomer.Text = "修改客户信息";
            this.btnModifyCustomer.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnModifyCustomer.Click += new System.EventHandler(this.btnModifyCustomer_Click);
            this.btnNewCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewCustomer.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNewCustomer.Image = ((System.Drawing.Image)(resources.GetObject("btnNewCustomer.Image")));
            this.btnNewCustomer.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnNewCustomer.Location = new System.Drawing.Point(560, 154);
            this.btnNewCustomer.Name = "btnNewCustomer";
            this.btnNewCustomer.Size = new System.Drawing.Size(112, 48);
            this.btnNewCustomer.TabIndex = 6;
            this.btnNewCustomer.Text = "新建客户档案";
            this.btnNewCustomer.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnNewCustomer.Click += new System.EventHandler(this.btnNewCustomer_Click);
            this.tabPageContacter.Controls.Add(this.pnlTaskBody);
            this.tabPageContacter.Controls.Add(this.pnlTaskBottom);
            this.tabPageContacter.Location = new System.Drawing.Point(4, 22);
            this.tabPageContacter.Name = "tabPageContacter";
            this.tabPageContacter.Size = new System.Drawing.Size(988, 294);
            this.tabPageContacter.TabIndex = 6;
            this.tabPageContacter.Tag = "contacter";
            this.tabPageContacter.Text = "  多联系人信息  ";
            this.tabPageContacter.UseVisualStyleBackColor = true;
            this.tabPageContacter.Visible = false;

            this.pnlTaskBody.Controls.Add(this.pnlTaskList);
            this.pnlTaskBody.Controls.Add(this.panel17);
            this.pnlTaskBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTaskBody.Location = new System.Drawing.Point(0, 0);
            this.pnlTaskBody.Name = "pnlTaskBody";
            this.pnlTaskBody.Size = new System.Drawing.Size(988, 270);
            this.pnlTaskBody.TabIndex = 24;
            this.pnlTaskList.Controls.Add(this.lvContacter);
            this.pnlTaskList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTaskList.Location = new System.Drawing.Point(0, 0);
            this.pnlTaskList.Name = "pnlTaskList";
            this.pnlTaskList.Size = new System.Drawing.Size(884, 270);
            this.pnlTaskList.TabIndex = 15;
            this.lvContacter.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader31,
            this.columnHeader32,
            this.columnHeader34,
            this.columnHeader35,
            this.columnHeader36,
            this.columnHeader37,
            this.columnHeader38,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.lvContacter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvContacter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvContacter.FullRowSelect = true;
            this.lvContacter.GridLines = true;
            this.lvContacter.Location = new System.Drawing.Point(0, 0);
            this.lvContacter.MultiSelect = false;
            this.lvContacter.Name = "lvContacter";
            this.lvContacter.Size = new System.Drawing.Size(884, 270);
            this.lvContacter.TabIndex = 9;
            this.lvContacter.UseCompatibleStateImageBehavior = false;
            this.lvContacter.View = System.Windows.Forms.View.Details;
            this.columnHeader31.Text = "序号";
            this.columnHeader31.Width = 44;
            this.columnHeader32.Text = "姓名";
            this.columnHeader32.Width = 77;
            this.columnHeader34.Text = "职务/称谓";
            this.columnHeader34.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader34.Width = 73;
            this.columnHeader35.Text = "部门";
            this.columnHeader35.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader35.Width = 120;
            this.columnHeader36.Text = "联系电话";
            this.columnHeader36.Width = 99;
            this.columnHeader37.Text = "手机";
            this.columnHeader37.Width = 104;
            this.columnHeader38.Text = "E-Mmail";
            this.columnHeader38.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader38.Width = 119;
            this.columnHeader4.Text = "传真";
            this.columnHeader4.Width = 70;
            this.columnHeader5.Text = "QQ/MSN";
            this.columnHeader5.Width = 80;
            this.columnHeader6.Text = "备注";
            this.columnHeader6.Width = 150;
            this.panel17.AutoScroll = true;
            this.panel17.Controls.Add(this.btnContacterDelete);
            this.panel17.Controls.Add(this.btnContacterModify);
            this.panel17.Controls.Add(this.btnContacterView);
            this.panel17.Controls.Add(this.btnContacterAdd);
            this.panel17.Controls.Add(this.btnContacterRefresh);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel17.Location = new System.Drawing.Point(884, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(104, 270);
            this.panel17.TabIndex = 14;
            this.btnContacterDelete.Location = new System.Drawing.Point(13, 128);
            this.btnContacterDelete.Name = "btnContacterDelete";
            this.btnContacterDelete.Size = new System.Drawing.Size(76, 23);
            this.btnContacterDelete.TabIndex = 17;
            this.btnContacterDelete.Text = "删除";
            this.btnContacterDelete.Click += new System.EventHandler(this.btnContacterDelete_Click);
            this.btnContacterModify.Location = new System.Drawing.Point(13, 80);
            this.btnContacterModify.Name = "btnContacterModify";
            this.btnContacterModify.Size = new System.Drawing.Size(76, 23);
            this.btnContacterModify.TabIndex = 16;
            this.btnContacterModify.Text = "编辑";
            this.btnContacterModify.Click += new System.EventHandler(this.btnContacterModify_Click);
            this.btnContacterView.Location = new System.Drawing.Point(13, 174);
            this.btnContacterView.Name = "btnContacterView";
            this.btnContacterView.Size = new System.Drawing.Size(76, 23);
            this.btnContacterView.TabIndex = 15;
            this.btnContacterView.Text = "查看";
            this.btnContacterView.Click += new System.EventHandler(this.btnContacterView_Click);
            this.btnContacterAdd.Location = new System.Drawing.Point(13, 36);
            this.btnContacterAdd.Name = "btnContacterAdd";
            this.btnContacterAdd.Size = new System.Drawing.Size(76, 23);
            this.btnContacterAdd.TabIndex = 14;
            this.btnContacterAdd.Text = "增加";
            this.btnContacterAdd.Click += new System.EventHandler(this.btnContacterAdd_Click);
            this.btnContacterRefresh.Location = new System.Drawing.Point(13, 220);
            this.btnContacterRefresh.Name = "btnContacterRefresh";
            this.btnContacterRefresh.Size = new System.Drawing.Size(76, 23);
            this.btnContacterRefresh.TabIndex = 13;
            this.btnContacterRefresh.Text = "刷新";
            this.btnContacterRefresh.Click += new System.EventHandler(this.btnContacterRefresh_Click);
            this.pnlTaskBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTaskBottom.Location = new System.Drawing.Point(0, 270);
            this.pnlTaskBottom.Name = "pnlTaskBottom";
            this.pnlTaskBottom.Size = new System.Drawing.Size(988, 24);
            this.pnlTaskBottom.TabIndex = 23;
            this.tabPageProject.Controls.Add(this.pnlProjectBody);
            this.tabPageProject.Controls.Add(this.pnlProjectTop);
            this.tabPageProject.Controls.Add(this.panel19);
            this.tabPageProject.Location = new System.Drawing.Point(4, 22);
            this.tabPageProject.Name = "tabPageProject";
            this.tabPageProject.Size = new System.Drawing.Size(988, 294);
            this.tabPageProject.TabIndex = 10;
            this.tabPageProject.Tag = "project";
            this.tabPageProject.Text = "  客户订单项目  ";
            this.tabPageProject.UseVisualStyleBackColor = true;
            this.tabPageProject.Visible = false;
            this.pnlProjectBody.AutoScroll = true;
            this.pnlProjectBody.Controls.Add(this.pnlProjectListBody);
            this.pnlProjectBody.Controls.Add(this.pnlProjectRight);
            this.pnlProjectBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProjectBody.Location = new System.Drawing.Point(0, 110);
            this.pnlProjectBody.Name = "pnlProjectBody";
            this.pnlProjectBody.Size = new System.Drawing.Size(988, 179);
            this.pnlProjectBody.TabIndex = 29;
            this.pnlProjectListBody.Controls.Add(this.pnlProjectList);
            this.pnlProjectListBody.Controls.Add(this.splitterProjectAndDetail);
            this.pnlProjectListBody.Controls.Add(this.pnlProjectListBottom);
            this.pnlProjectListBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProjectListBody.Location = new System.Drawing.Point(0, 0);
            this.pnlProjectListBody.Name = "pnlProjectListBody";
            this.pnlProjectListBody.Size = new System.Drawing.Size(884, 179);
            this.pnlProjectListBody.TabIndex = 14;
            this.pnlProjectList.Controls.Add(this.lvProjectList);
            this.pnlProjectList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProjectList.Location = new System.Drawing.Point(0, 0);
            this.pnlProjectList.Name = "pnlProjectList";
            this.pnlProjectList.Size = new System.Drawing.Size(884, 46);
            this.pnlProjectList.TabIndex = 11;
            this.lvProjectList.CheckBoxes = true;
            this.lvProjectList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader74,
            this.columnHeader68,
            this.columnHeader3,
            this.columnHeader108,
            this.columnHeader84,
            this.columnHeader109,
            this.columnHeader100,
            this.columnHeader103,
            this.columnHeader75,
            this.columnHeader65,
            this.columnHeader2,
            this.columnHeader83,
            this.columnHeader101,
            this.columnHeader102,
            this.columnHeader85,
            this.columnHeader81,
            this.columnHeader1,
            this.columnHeader76,
            this.columnHeader82,
            this.columnHeader66,
            this.columnHeader77,
            this.columnHeader79,
            this.columnHeader80});
            this.lvProjectList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProjectList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvProjectList.FullRowSelect = true;
            this.lvProjectList.GridLines = true;
            this.lvProjectList.HideSelection = false;
            this.lvProjectList.Location = new System.Drawing.Point(0, 0);
            this.lvProjectList.MultiSelect = false;
            this.lvProjectList.Name = "lvProjectList";
            this.lvProjectList.Size = new System.Drawing.Size(884, 46);
            this.lvProjectList.TabIndex = 8;
            this.lvProjectList.UseCompatibleStateImageBehavior = false;
            this.lvProjectList.View = System.Windows.Forms.View.Details;
            this.lvProjectList.SelectedIndexChanged += new System.EventHandler(this.lvProjectList_SelectedIndexChanged);
            this.lvProjectList.DoubleClick += new System.EventHandler(this.lvProjectList_DoubleClick);
            this.lvProjectList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvProjectList_ColumnClick);
            this.columnHeader74.Text = "";
            this.columnHeader74.Width = 20;
            this.columnHeader68.Text = "项目编号";
            this.columnHeader68.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Text = "项目状态";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 70;
            this.columnHeader108.Text = "发票申请号";
            this.columnHeader108.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader108.Width = 75;
            this.columnHeader84.Text = "是否已开票";
            this.columnHeader84.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader84.Width = 80;
            this.columnHeader109.Text = "发票类别";
            this.columnHeader109.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader109.Width = 65;
            this.columnHeader100.Text = "发票号";
            this.columnHeader100.Width = 70;
            this.columnHeader103.Text = "开票日期";
            this.columnHeader103.Width = 80;
            this.columnHeader75.Text = " 客户";
            this.columnHeader75.Width = 120;
            this.columnHeader65.Text = "项目名称";
            this.columnHeader65.Width = 120;
            this.columnHeader2.Text = "费用";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 70;
            this.columnHeader83.Text = "是否回款";
            this.columnHeader83.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader83.Width = 70;
            this.columnHeader101.Text = "已回款金额";
            this.columnHeader101.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader101.Width = 80;
            this.columnHeader102.Text = "结算方式";
            this.columnHeader102.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader102.Width = 70;
            this.columnHeader85.Text = "销售人员";
            this.columnHeader85.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader85.Width = 65;
            this.columnHeader81.Text = "项目负责人";
            this.columnHeader81.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader81.Width = 75;
            this.columnHeader1.Text = "下单日期";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader1.Width = 85;
            this.columnHeader76.Text = "项目结束日期";
            this.columnHeader76.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader76.Width = 0;
            this.columnHeader82.Text = "回款日期";
            this.columnHeader82.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader82.Width = 85;
            this.columnHeader66.Text = "";
            this.columnHeader66.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader66.Width = 0;
            this.columnHeader77.Text = "语言";
            this.columnHeader77.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader77.Width = 0;
            this.columnHeader79.Text = "";
            this.columnHeader79.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader79.Width = 0;
            this.columnHeader80.Text = "";
            this.columnHeader80.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader80.Width = 0;
            this.splitterProjectAndDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterProjectAndDetail.Location = new System.Drawing.Point(0, 46);
            this.splitterProjectAndDetail.Name = "splitterProjectAndDetail";
            this.splitterProjectAndDetail.Size = new System.Drawing.Size(884, 3);
            this.splitterProjectAndDetail.TabIndex = 10;
            this.splitterProjectAndDetail.TabStop = false;
            this.pnlProjectListBottom.Controls.Add(this.tabControl3);
            this.pnlProjectListBottom.Controls.Add(this.tabControl2);
            this.pnlProjectListBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlProjectListBottom.Location = new System.Drawing.Point(0, 49);
            this.pnlProjectListBottom.Name = "pnlProjectListBottom";
            this.pnlProjectListBottom.Size = new System.Drawing.Size(884, 130);
            this.pnlProjectListBottom.TabIndex = 9;
            this.tabControl3.Controls.Add(this.tabPage1);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(0, 0);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(884, 130);
            this.tabControl3.TabIndex = 3;
            this.tabPage1.Controls.Add(this.lblNoPaidTotalPrice);
            this.tabPage1.Controls.Add(this.lblPaidTotalPrice);
            this.tabPage1.Controls.Add(this.lblTotalPrice);
            this.tabPage1.Controls.Add(this.btnPay1);
            this.tabPage1.Controls.Add(this.label32);
            this.tabPage1.Controls.Add(this.btnPayAndPiaoFalse);
            this.tabPage1.Controls.Add(this.btnPayAndPiaoTrue);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.btnPiaoFalse);
            this.tabPage1.Controls.Add(this.btnPiaoTrue);
            this.tabPage1.Controls.Add(this.btnPayFalse);
            this.tabPage1.Controls.Add(this.btnPayTrue);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(876, 104);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = " 订单操作";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.lblPaidTotalPrice.AutoSize = true;
            this.lblPaidTotalPrice.Location = new System.Drawing.Point(540, 40);
            this.lblPaidTotalPrice.Name = "lblPaidTotalPrice";
            this.lblPaidTotalPrice.Size = new System.Drawing.Size(125, 12);
            this.lblPaidTotalPrice.TabIndex = 25;
            this.lblPaidTotalPrice.Text = "已回款金额【0.00】元";
            this.lblTotalPrice.AutoSize = true;
            this.lblTotalPrice.Location = new System.Drawing.Point(540, 21);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(125, 12);
            this.lblTotalPrice.TabIndex = 24;
            this.lblTotalPrice.Text = "应收款合计【0.00】元";
            this.btnPay1.Location = new System.Drawing.Point(196, 27);
            this.btnPay1.Name = "btnPay1";
            this.btnPay1.Size = new System.Drawing.Size(141, 38);
            this.btnPay1.TabIndex = 23;
            this.btnPay1.Text = "处理单个订单回款";
            this.btnPay1.Click += new System.EventHandler(this.btnPay1_Click);
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(404, 77);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(125, 12);
            this.label32.TabIndex = 22;
            this.label32.Text = "修改选择订单回款状态";
            this.label32.Visible = false;
            this.btnPayAndPiaoFalse.Location = new System.Drawing.Point(731, 36);
            this.btnPayAndPiaoFalse.Name = "btnPayAndPiaoFalse";
            this.btnPayAndPiaoFalse.Size = new System.Drawing.Size(135, 26);
            this.btnPayAndPiaoFalse.TabIndex = 21;
            this.btnPayAndPiaoFalse.Text = "标记为未回款未开票";
            this.btnPayAndPiaoFalse.Visible = false;
            this.btnPayAndPiaoFalse.Click += new System.EventHandler(this.btnPayAndPiaoFalse_Click);
            this.btnPayAndPiaoTrue.Location = new System.Drawing.Point(731, 68);
            this.btnPayAndPiaoTrue.Name = "btnPayAndPiaoTrue";
            this.btnPayAndPiaoTrue.Size = new System.Drawing.Size(135, 26);
            this.btnPayAndPiaoTrue.TabIndex = 20;
            this.btnPayAndPiaoTrue.Text = "标记为已回款已开票";
            this.btnPayAndPiaoTrue.Visible = false;
            this.btnPayAndPiaoTrue.Click += new System.EventHandler(this.btnPayAndPiaoTrue_Click);
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(21, 79);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(377, 12);
            this.label22.TabIndex = 19;
            this.label22.Text = "提醒：订单操作为批量操作，操作前请仔细检查订单状态，以免误操作";
            this.btnPiaoFalse.Location = new System.Drawing.Point(696, 0);
            this.btnPiaoFalse.Name = "btnPiaoFalse";
            this.btnPiaoFalse.Size = new System.Drawing.Size(92, 26);
            this.btnPiaoFalse.TabIndex = 18;
            this.btnPiaoFalse.Text = "修改为未开票";
            this.btnPiaoFalse.Visible = false;
            this.btnPiaoFalse.Click += new System.EventHandler(this.btnPiaoFalse_Click);
            this.btnPiaoTrue.Location = new System.Drawing.Point(790, 0);
            this.btnPiaoTrue.Name = "btnPiaoTrue";
            this.btnPiaoTrue.Size = new System.Drawing.Size(92, 26);
            this.btnPiaoTrue.TabIndex = 17;
            this.btnPiaoTrue.Text = "标记为已开票";
            this.btnPiaoTrue.Visible = false;
            this.btnPiaoTrue.Click += new System.EventHandler(this.btnPiaoTrue_Click);
            this.btnPayFalse.Location = new System.Drawing.Point(379, 27);
            this.btnPayFalse.Name = "btnPayFalse";
            this.btnPayFalse.Size = new System.Drawing.Size(138, 37);
            this.btnPayFalse.TabIndex = 16;
            this.btnPayFalse.Text = "修改订单为未回款";
            this.btnPayFalse.Click += new System.EventHandler(this.btnPayFalse_Click);
            this.btnPayTrue.Location = new System.Drawing.Point(20, 27);
            this.btnPayTrue.Name = "btnPayTrue";
            this.btnPayTrue.Size = new System.Drawing.Size(141, 38);
            this.btnPayTrue.TabIndex = 15;
            this.btnPayTrue.Text = "批量处理为已回款";
            this.btnPayTrue.Click += new System.EventHandler(this.btnPayTrue_Click);
            this.tabControl2.Controls.Add(this.tabPageProBasic);
            this.tabControl2.Controls.Add(this.tabPageProDoc);
            this.tabControl2.Controls.Add(this.tabPageProMember);
            this.tabControl2.Controls.Add(this.tabPageProState);
            this.tabControl2.Controls.Add(this.tabPageProEvent);
            this.tabControl2.Controls.Add(this.tabPageProFeedBack);
            this.tabControl2.Controls.Add(this.tabPageProSummary);
            this.tabControl2.Location = new System.Drawing.Point(31, 43);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(740, 87);
            this.tabControl2.TabIndex = 2;
            this.tabControl2.Visible = false;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            this.tabPageProBasic.Controls.Add(this.panel1);
            this.tabPageProBasic.Location = new System.Drawing.Point(4, 22);
            this.tabPageProBasic.Name = "tabPageProBasic";
            this.tabPageProBasic.Size = new System.Drawing.Size(732, 61);
            this.tabPageProBasic.TabIndex = 0;
            this.tabPageProBasic.Tag = "basic";
            this.tabPageProBasic.Text = " 订单信息  ";
            this.tabPageProBasic.UseVisualStyleBackColor = true;
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.lblProReq);
            this.panel1.Controls.Add(this.edtProReq);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(732, 61);
            this.panel1.TabIndex = 0;
            this.lblProReq.Location = new System.Drawing.Point(428, 8);
            this.lblProReq.Name = "lblProReq";
            this.lblProReq.Size = new System.Drawing.Size(54, 23);
            this.lblProReq.TabIndex = 8;
            this.lblProReq.Text = "订单要求";
            this.lblProReq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edtProReq.Location = new System.Drawing.Point(430, 32);
            this.edtProReq.MaxLength = 500;
            this.edtProReq.Multiline = true;
            this.edtProReq.Name = "edtProReq";
            this.edtProReq.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtProReq.Size = new System.Drawing.Size(240, 136);
            this.edtProReq.TabIndex = 7;
            this.groupBox2.Controls.Add(this.lblEndDate);
            this.groupBox2.Controls.Add(this.lblCreateDate);
            this.groupBox2.Controls.Add(this.lblPreEndTime);
            this.groupBox2.Controls.Add(this.edtProEndTime);
            this.groupBox2.Controls.Add(this.lblProBeginTime);
            this.groupBox2.Controls.Add(this.edtProBeginTime);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.lblWorkCount);
            this.groupBox2.Controls.Add(this.edtWorkCount);
            this.groupBox2.Controls.Add(this.edtDomain);
            this.groupBox2.Controls.Add(this.lblDomain);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.textBox2);
            this.groupBox2.Controls.Add(this.cbxTargetLan);
            this.groupBox2.Controls.Add(this.cbxSourceLan);
            this.groupBox2.Controls.Add(this.lblSourceLan);
            this.groupBox2.Controls.Add(this.lblTargetLan);
            this.groupBox2.Controls.Add(this.edtCode);
            this.groupBox2.Controls.Add(this.lblDesc);
            this.groupBox2.Controls.Add(this.edtProName);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(10, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(408, 280);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Location = new System.Drawing.Point(222, 254);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(65, 12);
            this.lblEndDate.TabIndex = 49;
            this.lblEndDate.Text = "创建日期：";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEndDate.Visible = false;
            this.lblCreateDate.AutoSize = true;
            this.lblCreateDate.Location = new System.Drawing.Point(17, 254);
            this.lblCreateDate.Name = "lblCreateDate";
            this.lblCreateDate.Size = new System.Drawing.Size(65, 12);
            this.lblCreateDate.TabIndex = 48;
            this.lblCreateDate.Text = "创建日期：";
            this.lblCreateDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPreEndTime.AutoSize = true;
            this.lblPreEndTime.Location = new System.Drawing.Point(215, 107);
            this.lblPreEndTime.Name = "lblPreEndTime";
            this.lblPreEndTime.Size = new System.Drawing.Size(17, 12);
            this.lblPreEndTime.TabIndex = 47;
            this.lblPreEndTime.Text = "至";
            this.lblPreEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edtProEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtProEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtProEndTime.Location = new System.Drawing.Point(238, 104);
            this.edtProEndTime.Name = "edtProEndTime";
            this.edtProEndTime.Size = new System.Drawing.Size(148, 21);
            this.edtProEndTime.TabIndex = 46;
            this.lblProBeginTime.AutoSize = true;
            this.lblProBeginTime.Location = new System.Drawing.Point(34, 109);
            this.lblProBeginTime.Name = "lblProBeginTime";
            this.lblProBeginTime.Size = new System.Drawing.Size(29, 12);
            this.lblProBeginTime.TabIndex = 45;
            this.lblProBeginTime.Text = "时间";
            this.lblProBeginTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edtProBeginTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtProBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtProBeginTime.Location = new System.Drawing.Point(72, 104);
            this.edtProBeginTime.Name = "edtProBeginTime";
            this.edtProBeginTime.Size = new System.Drawing.Size(137, 21);
            this.edtProBeginTime.TabIndex = 44;
            this.edtProBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            this.textBox1.Location = new System.Drawing.Point(71, 220);
            this.textBox1.MaxLength = 500;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(313, 21);
            this.textBox1.TabIndex = 7;
            this.label1.Location = new System.Drawing.Point(11, 223);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 15);
            this.label1.TabIndex = 33;
            this.label1.Text = "其它信息";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWorkCount.Location = new System.Drawing.Point(217, 135);
            this.lblWorkCount.Name = "lblWorkCount";
            this.lblWorkCount.Size = new System.Drawing.Size(55, 23);
            this.lblWorkCount.TabIndex = 31;
            this.lblWorkCount.Text = "工作量";
            this.lblWorkCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edtWorkCount.Location = new System.Drawing.Point(281, 134);
            this.edtWorkCount.MaxLength = 20;
            this.edtWorkCount.Name = "edtWorkCount";
            this.edtWorkCount.Size = new System.Drawing.Size(104, 21);
            this.edtWorkCount.TabIndex = 5;
            this.edtDomain.Location = new System.Drawing.Point(72, 134);
            this.edtDomain.MaxLength = 100;
            this.edtDomain.Name = "edtDomain";
            this.edtDomain.Size = new System.Drawing.Size(136, 21);
            this.edtDomain.TabIndex = 4;
            this.lblDomain.Location = new System.Drawing.Point(10, 134);
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Size = new System.Drawing.Size(55, 23);
            this.lblDomain.TabIndex = 28;
            this.lblDomain.Text = "专业领域";
            this.lblDomain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.Location = new System.Drawing.Point(23, 163);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 23);
            this.label2.TabIndex = 25;
            this.label2.Text = "备注";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.textBox2.Location = new System.Drawing.Point(72, 163);
            this.textBox2.MaxLength = 500;
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox2.Size = new System.Drawing.Size(312, 48);
            this.textBox2.TabIndex = 6;
            this.cbxTargetLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTargetLan.Location = new System.Drawing.Point(282, 77);
            this.cbxTargetLan.Name = "cbxTargetLan";
            this.cbxTargetLan.Size = new System.Drawing.Size(103, 20);
            this.cbxTargetLan.TabIndex = 3;
            this.cbxSourceLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSourceLan.Location = new System.Drawing.Point(72, 76);
            this.cbxSourceLan.Name = "cbxSourceLan";
            this.cbxSourceLan.Size = new System.Drawing.Size(136, 20);
            this.cbxSourceLan.TabIndex = 2;
            this.lblSourceLan.Location = new System.Drawing.Point(8, 76);
            this.lblSourceLan.Name = "lblSourceLan";
            this.lblSourceLan.Size = new System.Drawing.Size(56, 23);
            this.lblSourceLan.TabIndex = 10;
            this.lblSourceLan.Text = "源语言";
            this.lblSourceLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTargetLan.Location = new System.Drawing.Point(214, 76);
            this.lblTargetLan.Name = "lblTargetLan";
            this.lblTargetLan.Size = new System.Drawing.Size(63, 24);
            this.lblTargetLan.TabIndex = 8;
            this.lblTargetLan.Text = "目标语言";
            this.lblTargetLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edtCode.Location = new System.Drawing.Point(72, 48);
            this.edtCode.MaxLength = 100;
            this.edtCode.Name = "edtCode";
            this.edtCode.Size = new System.Drawing.Size(312, 21);
            this.edtCode.TabIndex = 1;
            this.lblDesc.Location = new System.Drawing.Point(8, 47);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(56, 23);
            this.lblDesc.TabIndex = 6;
            this.lblDesc.Text = "编号";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edtProName.Location = new System.Drawing.Point(72, 20);
            this.edtProName.MaxLength = 50;
            this.edtProName.Name = "edtProName";
            this.edtProName.Size = new System.Drawing.Size(312, 21);
            this.edtProName.TabIndex = 0;
            this.label3.Location = new System.Drawing.Point(11, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "名称";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tabPageProDoc.Controls.Add(this.tabControlProFile);
            this.tabPageProDoc.Location = new System.Drawing.Point(4, 22);
            this.tabPageProDoc.Name = "tabPageProDoc";
            this.tabPageProDoc.Size = new System.Drawing.Size(732, 61);
            this.tabPageProDoc.TabIndex = 7;
            this.tabPageProDoc.Tag = "file";
            this.tabPageProDoc.Text = "  订单文件  ";
            this.tabPageProDoc.UseVisualStyleBackColor = true;
            this.tabPageProDoc.Visible = false;
            this.tabControlProFile.Controls.Add(this.tabPageProSourceFile);
            this.tabControlProFile.Controls.Add(this.tabPageProSampleFile);
            this.tabControlProFile.Controls.Add(this.tabPageProTargetFile);
            this.tabControlProFile.Controls.Add(this.tabPageProDoubleFile);
            this.tabControlProFile.Controls.Add(this.tabPageProToCustomerFile);
            this.tabControlProFile.Controls.Add(this.tabPageProOtherFile);
            this.tabControlProFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlProFile.Location = new System.Drawing.Point(0, 0);
            this.tabControlProFile.Name = "tabControlProFile";
            this.tabControlProFile.SelectedIndex = 0;
            this.tabControlProFile.Size = new System.Drawing.Size(732, 61);
            this.tabControlProFile.TabIndex = 0;
            this.tabControlProFile.SelectedIndexChanged += new System.EventHandler(this.tabControlProFile_SelectedIndexChanged);
            this.tabPageProSourceFile.AutoScroll = true;
            this.tabPageProSourceFile.Controls.Add(this.panel15);
            this.tabPageProSourceFile.Controls.Add(this.panel20);
            this.tabPageProSourceFile.Controls.Add(this.panel23);
            this.tabPageProSourceFile.Location = new System.Drawing.Point(4, 22);
            this.tabPageProSourceFile.Name = "tabPageProSourceFile";
            this.tabPageProSourceFile.Size = new System.Drawing.Size(724, 35);
            this.tabPageProSourceFile.TabIndex = 0;
            this.tabPageProSourceFile.Text = "  订单原稿  ";
            this.tabPageProSourceFile.UseVisualStyleBackColor = true;
            this.panel15.AutoScroll = true;
            this.panel15.Controls.Add(this.btnProSourceFileDown);
            this.panel15.Controls.Add(this.btnProSourceFileDelete);
            this.panel15.Controls.Add(this.btnSourceFileAdd);
            this.panel15.Controls.Add(this.btnProSourceFileFresh);
            this.panel15.Controls.Add(this.lvProSourceFileList);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(0, 8);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(724, 22);
            this.panel15.TabIndex = 26;
            this.btnProSourceFileDown.Location = new System.Drawing.Point(576, 96);
            this.btnProSourceFileDown.Name = "btnProSourceFileDown";
            this.btnProSourceFileDown.Size = new System.Drawing.Size(68, 23);
            this.btnProSourceFileDown.TabIndex = 11;
            this.btnProSourceFileDown.Text = "下载";
            this.btnProSourceFileDown.Click += new System.EventHandler(this.btnProSourceFileDown_Click);
            this.btnProSourceFileDelete.Location = new System.Drawing.Point(576, 59);
            this.btnProSourceFileDelete.Name = "btnProSourceFileDelete";
            this.btnProSourceFileDelete.Size = new System.Drawing.Size(68, 23);
            this.btnProSourceFileDelete.TabIndex = 10;
            this.btnProSourceFileDelete.Text = "删除";
            this.btnProSourceFileDelete.Click += new System.EventHandler(this.btnProSourceFileDelete_Click);
            this.btnSourceFileAdd.Location = new System.Drawing.Point(576, 20);
            this.btnSourceFileAdd.Name = "btnSourceFileAdd";
            this.btnSourceFileAdd.Size = new System.Drawing.Size(68, 23);
            this.btnSourceFileAdd.TabIndex = 9;
            this.btnSourceFileAdd.Text = "增加";
            this.btnSourceFileAdd.Click += new System.EventHandler(this.btnSourceFileAdd_Click);
            this.btnProSourceFileFresh.Location = new System.Drawing.Point(576, 136);
            this.btnProSourceFileFresh.Name = "btnProSourceFileFresh";
            this.btnProSourceFileFresh.Size = new System.Drawing.Size(68, 23);
            this.btnProSourceFileFresh.TabIndex = 8;
            this.btnProSourceFileFresh.Text = "刷新";
            this.btnProSourceFileFresh.Click += new System.EventHandler(this.btnProSourceFileFresh_Click);
            this.lvProSourceFileList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader46,
            this.columnHeader47,
            this.columnHeader48,
            this.columnHeader53,
            this.columnHeader16});
            this.lvProSourceFileList.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvProSourceFileList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvProSourceFileList.FullRowSelect = true;
            this.lvProSourceFileList.GridLines = true;
            this.lvProSourceFileList.Location = new System.Drawing.Point(0, 0);
            this.lvProSourceFileList.MultiSelect = false;
            this.lvProSourceFileList.Name = "lvProSourceFileList";
            this.lvProSourceFileList.Size = new System.Drawing.Size(560, 159);
            this.lvProSourceFileList.TabIndex = 7;
            this.lvProSourceFileList.UseCompatibleStateImageBehavior = false;
            this.lvProSourceFileList.View = System.Windows.Forms.View.Details;
            this.lvProSourceFileList.DoubleClick += new System.EventHandler(this.lvProSourceFileList_DoubleClick);
            this.columnHeader46.Text = "序号";
            this.columnHeader47.Text = "文件名";
            this.columnHeader47.Width = 200;
            this.columnHeader48.Text = "文件大小";
            this.columnHeader48.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader48.Width = 70;
            this.columnHeader53.Text = "日期";
            this.columnHeader53.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader53.Width = 150;
            this.columnHeader16.Text = "";
            this.columnHeader16.Width = 100;
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(0, 0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(724, 8);
            this.panel20.TabIndex = 25;
            this.panel23.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel23.Location = new System.Drawing.Point(0, 30);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(724, 5);
            this.panel23.TabIndex = 24;
            this.tabPageProSampleFile.Controls.Add(this.panel44);
            this.tabPageProSampleFile.Controls.Add(this.panel45);
        }
    }
}
