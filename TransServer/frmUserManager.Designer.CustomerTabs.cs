namespace TransServer
{
    public partial class frmUserManager : System.Windows.Forms.Form
    {
        #region 自动生成的代码

        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserManager));
            this.miRefreshUser.Click += new System.EventHandler(this.miRefresh_Click);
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
            this.pnlLVTopQuery.Controls.Add(this.cbxStateS);
            this.pnlLVTopQuery.Controls.Add(this.label36);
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
            this.pnlLVTopQuery.Size = new System.Drawing.Size(918, 66);
            this.pnlLVTopQuery.TabIndex = 7;
            // 
            // edtManagerS
            // 
            this.edtManagerS.Location = new System.Drawing.Point(426, 41);
            this.edtManagerS.Name = "edtManagerS";
            this.edtManagerS.Size = new System.Drawing.Size(90, 20);
            this.edtManagerS.TabIndex = 61;
            // 
            // chbxDate
            // 
            this.chbxDate.Location = new System.Drawing.Point(520, 41);
            this.chbxDate.Name = "chbxDate";
            this.chbxDate.Size = new System.Drawing.Size(79, 24);
            this.chbxDate.TabIndex = 60;
            this.chbxDate.Text = "录入时间";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(706, 46);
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
            this.edtEndTime.Location = new System.Drawing.Point(723, 43);
            this.edtEndTime.Name = "edtEndTime";
            this.edtEndTime.Size = new System.Drawing.Size(108, 21);
            this.edtEndTime.TabIndex = 58;
            // 
            // edtBeginTime
            // 
            this.edtBeginTime.CustomFormat = "yyyy年MM月dd日 00:00:00";
            this.edtBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtBeginTime.Location = new System.Drawing.Point(597, 42);
            this.edtBeginTime.Name = "edtBeginTime";
            this.edtBeginTime.Size = new System.Drawing.Size(109, 21);
            this.edtBeginTime.TabIndex = 57;
            this.edtBeginTime.Value = new System.DateTime(2014, 1, 1, 0, 1, 0, 0);
            // 
            // edtCity
            // 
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
            this.edtCity.Location = new System.Drawing.Point(262, 42);
            this.edtCity.Name = "edtCity";
            this.edtCity.Size = new System.Drawing.Size(98, 20);
            this.edtCity.TabIndex = 56;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(204, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 23);
            this.label10.TabIndex = 55;
            this.label10.Text = "所在城市";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtTypes
            // 
            this.edtTypes.Items.AddRange(new object[] {
            "一般客户",
            "重要客户",
            "特殊客户"});
            this.edtTypes.Location = new System.Drawing.Point(108, 41);
            this.edtTypes.Name = "edtTypes";
            this.edtTypes.Size = new System.Drawing.Size(89, 20);
            this.edtTypes.TabIndex = 48;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(49, 39);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 23);
            this.label9.TabIndex = 49;
            this.label9.Text = "客户类别";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtDomainS
            // 
            this.edtDomainS.Items.AddRange(new object[] {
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
            this.edtDomainS.Location = new System.Drawing.Point(425, 15);
            this.edtDomainS.Name = "edtDomainS";
            this.edtDomainS.Size = new System.Drawing.Size(90, 20);
            this.edtDomainS.TabIndex = 46;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(365, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 23);
            this.label8.TabIndex = 47;
            this.label8.Text = "所属行业";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(352, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 18);
            this.label5.TabIndex = 9;
            this.label5.Text = "销售员";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtNameS
            // 
            this.edtNameS.Location = new System.Drawing.Point(261, 15);
            this.edtNameS.Name = "edtNameS";
            this.edtNameS.Size = new System.Drawing.Size(100, 21);
            this.edtNameS.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(191, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 18);
            this.label4.TabIndex = 7;
            this.label4.Text = "客户名称";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnQueryCancel
            // 
            this.btnQueryCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnQueryCancel.Location = new System.Drawing.Point(839, 41);
            this.btnQueryCancel.Name = "btnQueryCancel";
            this.btnQueryCancel.Size = new System.Drawing.Size(75, 23);
            this.btnQueryCancel.TabIndex = 6;
            this.btnQueryCancel.Text = "取消";
            this.btnQueryCancel.Click += new System.EventHandler(this.btnQueryCancel_Click);
            // 
            // btnProQuery
            // 
            this.btnProQuery.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnProQuery.Location = new System.Drawing.Point(839, 13);
            this.btnProQuery.Name = "btnProQuery";
            this.btnProQuery.Size = new System.Drawing.Size(75, 23);
            this.btnProQuery.TabIndex = 5;
            this.btnProQuery.Text = "查询";
            this.btnProQuery.Click += new System.EventHandler(this.btnProQuery_Click);
            // 
            // edtIncludeText
            // 
            this.edtIncludeText.Location = new System.Drawing.Point(737, 13);
            this.edtIncludeText.Name = "edtIncludeText";
            this.edtIncludeText.Size = new System.Drawing.Size(92, 21);
            this.edtIncludeText.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(676, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 18);
            this.label7.TabIndex = 3;
            this.label7.Text = "关键字";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtIdS
            // 
            this.edtIdS.Location = new System.Drawing.Point(108, 14);
            this.edtIdS.Name = "edtIdS";
            this.edtIdS.Size = new System.Drawing.Size(89, 21);
            this.edtIdS.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(76, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 23);
            this.label6.TabIndex = 1;
            this.label6.Text = "编号";
            // 
            // lblProQuery
            // 
            this.lblProQuery.Location = new System.Drawing.Point(7, 18);
            this.lblProQuery.Name = "lblProQuery";
            this.lblProQuery.Size = new System.Drawing.Size(73, 23);
            this.lblProQuery.TabIndex = 0;
            this.lblProQuery.Text = "查询客户：";
            // 
            // splitterDetail
            // 
            this.splitterDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterDetail.Location = new System.Drawing.Point(0, 202);
            this.splitterDetail.Name = "splitterDetail";
            this.splitterDetail.Size = new System.Drawing.Size(918, 3);
            this.splitterDetail.TabIndex = 7;
            this.splitterDetail.TabStop = false;
            // 
            // pnlDetail
            // 
            this.pnlDetail.Controls.Add(this.tabControl1);
            this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDetail.Location = new System.Drawing.Point(0, 205);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(918, 320);
            this.pnlDetail.TabIndex = 6;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageBasic);
            this.tabControl1.Controls.Add(this.tabPageContacter);
            this.tabControl1.Controls.Add(this.tabPageProject);
            this.tabControl1.Controls.Add(this.tabPageFile);
            this.tabControl1.Controls.Add(this.tabPageRecord);
            this.tabControl1.Controls.Add(this.tabPageFeedback);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(918, 320);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageBasic
            // 
            this.tabPageBasic.Controls.Add(this.pnlBasic);
            this.tabPageBasic.Location = new System.Drawing.Point(4, 22);
            this.tabPageBasic.Name = "tabPageBasic";
            this.tabPageBasic.Size = new System.Drawing.Size(910, 294);
            this.tabPageBasic.TabIndex = 0;
            this.tabPageBasic.Tag = "basic";
            this.tabPageBasic.Text = "  客户档案信息  ";
            this.tabPageBasic.UseVisualStyleBackColor = true;
            // 
            // pnlBasic
            // 
            this.pnlBasic.AutoScroll = true;
            this.pnlBasic.BackColor = System.Drawing.Color.AliceBlue;
            this.pnlBasic.Controls.Add(this.groupBox3);
            this.pnlBasic.Controls.Add(this.groupBox1);
            this.pnlBasic.Controls.Add(this.btnModifyCustomer);
            this.pnlBasic.Controls.Add(this.btnNewCustomer);
            this.pnlBasic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBasic.Location = new System.Drawing.Point(0, 0);
            this.pnlBasic.Name = "pnlBasic";
            this.pnlBasic.Size = new System.Drawing.Size(910, 294);
            this.pnlBasic.TabIndex = 0;
            this.pnlBasic.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBasic_Paint);
            this.pnlBasic.Click += new System.EventHandler(this.pnlBasic_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(720, 64);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(64, 272);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "统计信息";
            this.groupBox3.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edtExStringJ);
            this.groupBox1.Controls.Add(this.label22);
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
            // 
            // edtExStringJ
            // 
            this.edtExStringJ.BackColor = System.Drawing.Color.White;
            this.edtExStringJ.Location = new System.Drawing.Point(320, 77);
            this.edtExStringJ.MaxLength = 30;
            this.edtExStringJ.Name = "edtExStringJ";
            this.edtExStringJ.ReadOnly = true;
            this.edtExStringJ.Size = new System.Drawing.Size(119, 21);
            this.edtExStringJ.TabIndex = 53;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(262, 76);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(54, 23);
            this.label22.TabIndex = 54;
            this.label22.Text = "总体评价";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtShortName
            // 
            this.edtShortName.BackColor = System.Drawing.Color.White;
            this.edtShortName.Location = new System.Drawing.Point(104, 75);
            this.edtShortName.MaxLength = 30;
            this.edtShortName.Name = "edtShortName";
            this.edtShortName.ReadOnly = true;
            this.edtShortName.Size = new System.Drawing.Size(136, 21);
            this.edtShortName.TabIndex = 3;
            // 
            // lblShortName
            // 
            this.lblShortName.Location = new System.Drawing.Point(43, 75);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Size = new System.Drawing.Size(54, 23);
            this.lblShortName.TabIndex = 52;
            this.lblShortName.Text = "发票抬头";
            this.lblShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtFax
            // 
            this.edtFax.BackColor = System.Drawing.Color.White;
            this.edtFax.Location = new System.Drawing.Point(320, 254);
            this.edtFax.MaxLength = 50;
            this.edtFax.Name = "edtFax";
            this.edtFax.ReadOnly = true;
            this.edtFax.Size = new System.Drawing.Size(120, 21);
            this.edtFax.TabIndex = 17;
            // 
            // lblFax
            // 
            this.lblFax.Location = new System.Drawing.Point(256, 259);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(56, 15);
            this.lblFax.TabIndex = 50;
            this.lblFax.Text = "传真";
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtWeb
            // 
            this.edtWeb.BackColor = System.Drawing.Color.White;
            this.edtWeb.Location = new System.Drawing.Point(104, 280);
            this.edtWeb.MaxLength = 50;
            this.edtWeb.Name = "edtWeb";
            this.edtWeb.ReadOnly = true;
            this.edtWeb.Size = new System.Drawing.Size(336, 21);
            this.edtWeb.TabIndex = 8;
            // 
            // lblWeb
            // 
            this.lblWeb.Location = new System.Drawing.Point(42, 280);
            this.lblWeb.Name = "lblWeb";
            this.lblWeb.Size = new System.Drawing.Size(55, 23);
            this.lblWeb.TabIndex = 48;
            this.lblWeb.Text = "网址";
            this.lblWeb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtMobile
            // 
            this.edtMobile.BackColor = System.Drawing.Color.White;
            this.edtMobile.Location = new System.Drawing.Point(320, 159);
            this.edtMobile.MaxLength = 50;
            this.edtMobile.Name = "edtMobile";
            this.edtMobile.ReadOnly = true;
            this.edtMobile.Size = new System.Drawing.Size(120, 21);
            this.edtMobile.TabIndex = 15;
            // 
            // lblMoble
            // 
            this.lblMoble.Location = new System.Drawing.Point(260, 163);
            this.lblMoble.Name = "lblMoble";
            this.lblMoble.Size = new System.Drawing.Size(56, 15);
            this.lblMoble.TabIndex = 46;
            this.lblMoble.Text = "移动电话";
            this.lblMoble.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxArea
            // 
            this.cbxArea.BackColor = System.Drawing.Color.White;
            this.cbxArea.Enabled = false;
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
            // 
            // lblArea
            // 
            this.lblArea.Location = new System.Drawing.Point(261, 105);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(56, 23);
            this.lblArea.TabIndex = 45;
            this.lblArea.Text = "所属行业";
            this.lblArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtContacterTitle
            // 
            this.edtContacterTitle.BackColor = System.Drawing.Color.White;
            this.edtContacterTitle.Location = new System.Drawing.Point(320, 133);
            this.edtContacterTitle.MaxLength = 20;
            this.edtContacterTitle.Name = "edtContacterTitle";
            this.edtContacterTitle.ReadOnly = true;
            this.edtContacterTitle.Size = new System.Drawing.Size(120, 21);
            this.edtContacterTitle.TabIndex = 10;
            // 
            // lblContacterTitle
            // 
            this.lblContacterTitle.Location = new System.Drawing.Point(253, 134);
            this.lblContacterTitle.Name = "lblContacterTitle";
            this.lblContacterTitle.Size = new System.Drawing.Size(64, 23);
            this.lblContacterTitle.TabIndex = 42;
            this.lblContacterTitle.Text = "职务/称谓";
            this.lblContacterTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtId
            // 
            this.edtId.BackColor = System.Drawing.Color.White;
            this.edtId.Location = new System.Drawing.Point(104, 21);
            this.edtId.MaxLength = 20;
            this.edtId.Name = "edtId";
            this.edtId.ReadOnly = true;
            this.edtId.Size = new System.Drawing.Size(336, 21);
            this.edtId.TabIndex = 1;
            // 
            // lblId
            // 
            this.lblId.Location = new System.Drawing.Point(43, 21);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(54, 23);
            this.lblId.TabIndex = 40;
            this.lblId.Text = "编号";
            this.lblId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtInfo
            // 
            this.edtInfo.Location = new System.Drawing.Point(104, 348);
            this.edtInfo.MaxLength = 500;
            this.edtInfo.Name = "edtInfo";
            this.edtInfo.Size = new System.Drawing.Size(336, 21);
            this.edtInfo.TabIndex = 21;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(43, 352);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(56, 15);
            this.lblInfo.TabIndex = 33;
            this.lblInfo.Text = "联系信息";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEMail
            // 
            this.lblEMail.Location = new System.Drawing.Point(41, 183);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(55, 23);
            this.lblEMail.TabIndex = 31;
            this.lblEMail.Text = "E-Mail";
            this.lblEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtEMail
            // 
            this.edtEMail.BackColor = System.Drawing.Color.White;
            this.edtEMail.Location = new System.Drawing.Point(104, 184);
            this.edtEMail.MaxLength = 50;
            this.edtEMail.Name = "edtEMail";
            this.edtEMail.ReadOnly = true;
            this.edtEMail.Size = new System.Drawing.Size(336, 21);
            this.edtEMail.TabIndex = 16;
            // 
            // lnlRemark
            // 
            this.lnlRemark.Location = new System.Drawing.Point(57, 305);
            this.lnlRemark.Name = "lnlRemark";
            this.lnlRemark.Size = new System.Drawing.Size(40, 23);
            this.lnlRemark.TabIndex = 25;
            this.lnlRemark.Text = "备注";
            this.lnlRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtRemark
            // 
            this.edtRemark.Location = new System.Drawing.Point(104, 307);
            this.edtRemark.MaxLength = 500;
            this.edtRemark.Multiline = true;
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtRemark.Size = new System.Drawing.Size(336, 36);
            this.edtRemark.TabIndex = 20;
            // 
            // edtPhone
            // 
            this.edtPhone.BackColor = System.Drawing.Color.White;
            this.edtPhone.Location = new System.Drawing.Point(104, 158);
            this.edtPhone.MaxLength = 100;
            this.edtPhone.Name = "edtPhone";
            this.edtPhone.ReadOnly = true;
            this.edtPhone.Size = new System.Drawing.Size(136, 21);
            this.edtPhone.TabIndex = 12;
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(41, 163);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(56, 15);
            this.lblPhone.TabIndex = 16;
            this.lblPhone.Text = "联系电话";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtZip
            // 
            this.edtZip.BackColor = System.Drawing.Color.White;
            this.edtZip.Location = new System.Drawing.Point(104, 254);
            this.edtZip.MaxLength = 20;
            this.edtZip.Name = "edtZip";
            this.edtZip.ReadOnly = true;
            this.edtZip.Size = new System.Drawing.Size(136, 21);
            this.edtZip.TabIndex = 7;
            // 
            // lblZip
            // 
            this.lblZip.Location = new System.Drawing.Point(49, 254);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(46, 23);
            this.lblZip.TabIndex = 14;
            this.lblZip.Text = "邮编";
            this.lblZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(43, 211);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(55, 23);
            this.lblAddress.TabIndex = 13;
            this.lblAddress.Text = "客户地址";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxTypes
            // 
            this.cbxTypes.BackColor = System.Drawing.Color.White;
            this.cbxTypes.Enabled = false;
            this.cbxTypes.Items.AddRange(new object[] {
            "一般客户",
            "重要客户",
            "特殊客户"});
            this.cbxTypes.Location = new System.Drawing.Point(104, 106);
            this.cbxTypes.Name = "cbxTypes";
            this.cbxTypes.Size = new System.Drawing.Size(136, 20);
            this.cbxTypes.TabIndex = 4;
            // 
            // lblTypes
            // 
            this.lblTypes.Location = new System.Drawing.Point(41, 106);
            this.lblTypes.Name = "lblTypes";
            this.lblTypes.Size = new System.Drawing.Size(56, 23);
            this.lblTypes.TabIndex = 10;
            this.lblTypes.Text = "客户类别";
            this.lblTypes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtAddress
            // 
            this.edtAddress.BackColor = System.Drawing.Color.White;
            this.edtAddress.Location = new System.Drawing.Point(104, 210);
            this.edtAddress.MaxLength = 255;
            this.edtAddress.Multiline = true;
            this.edtAddress.Name = "edtAddress";
            this.edtAddress.ReadOnly = true;
            this.edtAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtAddress.Size = new System.Drawing.Size(336, 40);
            this.edtAddress.TabIndex = 6;
            // 
            // edtContacter
            // 
            this.edtContacter.BackColor = System.Drawing.Color.White;
            this.edtContacter.Location = new System.Drawing.Point(104, 133);
            this.edtContacter.MaxLength = 20;
            this.edtContacter.Name = "edtContacter";
            this.edtContacter.ReadOnly = true;
            this.edtContacter.Size = new System.Drawing.Size(136, 21);
            this.edtContacter.TabIndex = 9;
            // 
            // lblContacter
            // 
            this.lblContacter.Location = new System.Drawing.Point(41, 133);
            this.lblContacter.Name = "lblContacter";
            this.lblContacter.Size = new System.Drawing.Size(56, 23);
            this.lblContacter.TabIndex = 6;
            this.lblContacter.Text = "联系人";
            this.lblContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtName
            // 
            this.edtName.BackColor = System.Drawing.Color.White;
            this.edtName.Location = new System.Drawing.Point(104, 48);
            this.edtName.MaxLength = 50;
            this.edtName.Name = "edtName";
            this.edtName.ReadOnly = true;
            this.edtName.Size = new System.Drawing.Size(336, 21);
            this.edtName.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(43, 48);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(54, 23);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "客户名称";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnModifyCustomer
            // 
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
            // 
            // btnNewCustomer
            // 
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
            // 
            // tabPageContacter
            // 
            this.tabPageContacter.BackColor = System.Drawing.Color.Transparent;
            this.tabPageContacter.Controls.Add(this.pnlTaskBody);
            this.tabPageContacter.Controls.Add(this.pnlTaskBottom);
            this.tabPageContacter.Location = new System.Drawing.Point(4, 22);
            this.tabPageContacter.Name = "tabPageContacter";
            this.tabPageContacter.Size = new System.Drawing.Size(910, 294);
            this.tabPageContacter.TabIndex = 6;
            this.tabPageContacter.Tag = "contacter";
            this.tabPageContacter.Text = "  多联系人信息  ";
            this.tabPageContacter.UseVisualStyleBackColor = true;
            this.tabPageContacter.Visible = false;
            // 
            // pnlTaskBody
            // 
            this.pnlTaskBody.Controls.Add(this.pnlTaskList);
            this.pnlTaskBody.Controls.Add(this.panel17);
            this.pnlTaskBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTaskBody.Location = new System.Drawing.Point(0, 0);
            this.pnlTaskBody.Name = "pnlTaskBody";
            this.pnlTaskBody.Size = new System.Drawing.Size(910, 270);
            this.pnlTaskBody.TabIndex = 24;
            // 
            // pnlTaskList
            // 
            this.pnlTaskList.Controls.Add(this.lvContacter);
            this.pnlTaskList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTaskList.Location = new System.Drawing.Point(0, 0);
            this.pnlTaskList.Name = "pnlTaskList";
            this.pnlTaskList.Size = new System.Drawing.Size(806, 270);
            this.pnlTaskList.TabIndex = 15;
            // 
            // lvContacter
            // 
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
            this.lvContacter.Size = new System.Drawing.Size(806, 270);
            this.lvContacter.TabIndex = 9;
            this.lvContacter.UseCompatibleStateImageBehavior = false;
            this.lvContacter.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader31
            // 
            this.columnHeader31.Text = "序号";
            this.columnHeader31.Width = 44;
            // 
            // columnHeader32
            // 
            this.columnHeader32.Text = "姓名";
            this.columnHeader32.Width = 77;
            // 
            // columnHeader34
            // 
            this.columnHeader34.Text = "职务/称谓";
            this.columnHeader34.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader34.Width = 73;
            // 
            // columnHeader35
            // 
            this.columnHeader35.Text = "部门";
            this.columnHeader35.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader35.Width = 120;
            // 
            // columnHeader36
            // 
            this.columnHeader36.Text = "联系电话";
            this.columnHeader36.Width = 99;
            // 
            // columnHeader37
            // 
            this.columnHeader37.Text = "手机";
            this.columnHeader37.Width = 104;
            // 
            // columnHeader38
            // 
            this.columnHeader38.Text = "E-Mmail";
            this.columnHeader38.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader38.Width = 119;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "传真";
            this.columnHeader4.Width = 70;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "QQ/MSN";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "备注";
            this.columnHeader6.Width = 150;
            // 
            // panel17
            // 
            this.panel17.AutoScroll = true;
            this.panel17.Controls.Add(this.btnContacterDelete);
            this.panel17.Controls.Add(this.btnContacterModify);
            this.panel17.Controls.Add(this.btnContacterView);
            this.panel17.Controls.Add(this.btnContacterAdd);
            this.panel17.Controls.Add(this.btnContacterRefresh);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel17.Location = new System.Drawing.Point(806, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(104, 270);
            this.panel17.TabIndex = 14;
            // 
            // btnContacterDelete
            // 
            this.btnContacterDelete.Location = new System.Drawing.Point(13, 128);
            this.btnContacterDelete.Name = "btnContacterDelete";
            this.btnContacterDelete.Size = new System.Drawing.Size(76, 23);
            this.btnContacterDelete.TabIndex = 17;
            this.btnContacterDelete.Text = "删除";
            this.btnContacterDelete.Click += new System.EventHandler(this.btnContacterDelete_Click);
            // 
            // btnContacterModify
            // 
            this.btnContacterModify.Location = new System.Drawing.Point(13, 80);
            this.btnContacterModify.Name = "btnContacterModify";
            this.btnContacterModify.Size = new System.Drawing.Size(76, 23);
            this.btnContacterModify.TabIndex = 16;
            this.btnContacterModify.Text = "编辑";
            this.btnContacterModify.Click += new System.EventHandler(this.btnContacterModify_Click);
            // 
            // btnContacterView
            // 
            this.btnContacterView.Location = new System.Drawing.Point(13, 174);
            this.btnContacterView.Name = "btnContacterView";
            this.btnContacterView.Size = new System.Drawing.Size(76, 23);
            this.btnContacterView.TabIndex = 15;
            this.btnContacterView.Text = "查看";
            this.btnContacterView.Click += new System.EventHandler(this.btnContacterView_Click);
            // 
            // btnContacterAdd
            // 
            this.btnContacterAdd.Location = new System.Drawing.Point(13, 36);
            this.btnContacterAdd.Name = "btnContacterAdd";
            this.btnContacterAdd.Size = new System.Drawing.Size(76, 23);
            this.btnContacterAdd.TabIndex = 14;
            this.btnContacterAdd.Text = "增加";
            this.btnContacterAdd.Click += new System.EventHandler(this.btnContacterAdd_Click);
            // 
            // btnContacterRefresh
            // 
            this.btnContacterRefresh.Location = new System.Drawing.Point(13, 220);
            this.btnContacterRefresh.Name = "btnContacterRefresh";
            this.btnContacterRefresh.Size = new System.Drawing.Size(76, 23);
            this.btnContacterRefresh.TabIndex = 13;
            this.btnContacterRefresh.Text = "刷新";
            this.btnContacterRefresh.Click += new System.EventHandler(this.btnContacterRefresh_Click);
            // 
            // pnlTaskBottom
            // 
            this.pnlTaskBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTaskBottom.Location = new System.Drawing.Point(0, 270);
            this.pnlTaskBottom.Name = "pnlTaskBottom";
            this.pnlTaskBottom.Size = new System.Drawing.Size(910, 24);
            this.pnlTaskBottom.TabIndex = 23;
            // 
            // tabPageProject
            // 
            this.tabPageProject.Controls.Add(this.pnlProjectBody);
            this.tabPageProject.Controls.Add(this.pnlProjectTop);
            this.tabPageProject.Controls.Add(this.panel19);
            this.tabPageProject.Location = new System.Drawing.Point(4, 22);
            this.tabPageProject.Name = "tabPageProject";
            this.tabPageProject.Size = new System.Drawing.Size(910, 294);
            this.tabPageProject.TabIndex = 10;
            this.tabPageProject.Tag = "project";
            this.tabPageProject.Text = "  客户订单项目  ";
            this.tabPageProject.UseVisualStyleBackColor = true;
            this.tabPageProject.Visible = false;
            // 
            // pnlProjectBody
            // 
            this.pnlProjectBody.AutoScroll = true;
            this.pnlProjectBody.Controls.Add(this.pnlProjectListBody);
            this.pnlProjectBody.Controls.Add(this.pnlProjectRight);
            this.pnlProjectBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProjectBody.Location = new System.Drawing.Point(0, 107);
            this.pnlProjectBody.Name = "pnlProjectBody";
            this.pnlProjectBody.Size = new System.Drawing.Size(910, 182);
            this.pnlProjectBody.TabIndex = 29;
            // 
            // pnlProjectListBody
            // 
            this.pnlProjectListBody.Controls.Add(this.pnlProjectList);
            this.pnlProjectListBody.Controls.Add(this.splitterProjectAndDetail);
            this.pnlProjectListBody.Controls.Add(this.pnlProjectListBottom);
            this.pnlProjectListBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProjectListBody.Location = new System.Drawing.Point(0, 0);
            this.pnlProjectListBody.Name = "pnlProjectListBody";
            this.pnlProjectListBody.Size = new System.Drawing.Size(780, 182);
            this.pnlProjectListBody.TabIndex = 14;
            // 
            // pnlProjectList
            // 
            this.pnlProjectList.Controls.Add(this.lvProjectList);
            this.pnlProjectList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProjectList.Location = new System.Drawing.Point(0, 0);
            this.pnlProjectList.Name = "pnlProjectList";
            this.pnlProjectList.Size = new System.Drawing.Size(780, 19);
            this.pnlProjectList.TabIndex = 11;
            // 
            // lvProjectList
            // 
            this.lvProjectList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader74,
            this.columnHeader75,
            this.columnHeader101,
            this.columnHeader68,
            this.columnHeader65,
            this.columnHeader77,
            this.columnHeader66,
            this.columnHeader82,
            this.columnHeader1,
            this.columnHeader76,
            this.columnHeader102,
            this.columnHeader103,
            this.columnHeader108,
            this.columnHeader79,
            this.columnHeader80,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader81,
            this.columnHeader83,
            this.columnHeader109,
            this.columnHeader110,
            this.columnHeader84,
            this.columnHeader85});
            this.lvProjectList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProjectList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvProjectList.FullRowSelect = true;
            this.lvProjectList.GridLines = true;
            this.lvProjectList.HideSelection = false;
            this.lvProjectList.Location = new System.Drawing.Point(0, 0);
            this.lvProjectList.MultiSelect = false;
            this.lvProjectList.Name = "lvProjectList";
            this.lvProjectList.Size = new System.Drawing.Size(780, 19);
            this.lvProjectList.TabIndex = 8;
            this.lvProjectList.UseCompatibleStateImageBehavior = false;
            this.lvProjectList.View = System.Windows.Forms.View.Details;
            this.lvProjectList.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.lvProjectList_DrawItem);
            this.lvProjectList.Validated += new System.EventHandler(this.lvProjectList_Validated);
            this.lvProjectList.SelectedIndexChanged += new System.EventHandler(this.lvProjectList_SelectedIndexChanged);
            this.lvProjectList.DoubleClick += new System.EventHandler(this.lvProjectList_DoubleClick);
            this.lvProjectList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvProjectList_ColumnClick);
            this.lvProjectList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvProjectList_ItemSelectionChanged);
            // 
            // columnHeader74
            // 
            this.columnHeader74.Text = "销售员";
            this.columnHeader74.Width = 0;
            // 
            // columnHeader75
            // 
            this.columnHeader75.Text = "  客户";
            this.columnHeader75.Width = 110;
            // 
            // columnHeader101
            // 
            this.columnHeader101.Text = "联系人";
            this.columnHeader101.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader101.Width = 65;
            // 
            // columnHeader68
            // 
            this.columnHeader68.Text = "订单编号";
            this.columnHeader68.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader68.Width = 65;
            // 
            // columnHeader65
            // 
            this.columnHeader65.Text = "项目名称";
            this.columnHeader65.Width = 120;
            // 
            // columnHeader77
            // 
            this.columnHeader77.Text = "语言方向";
            this.columnHeader77.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader77.Width = 160;
            // 
            // columnHeader66
            // 
            this.columnHeader66.Text = "类型";
            this.columnHeader66.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader66.Width = 0;
            // 
            // columnHeader82
            // 
            this.columnHeader82.Text = "项目经理";
            this.columnHeader82.Width = 80;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "开始时间";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader1.Width = 90;
            // 
            // columnHeader76
            // 
            this.columnHeader76.Text = "结束时间";
            this.columnHeader76.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader76.Width = 90;
            // 
            // columnHeader102
            // 
            this.columnHeader102.Text = "预估文字量";
            this.columnHeader102.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader102.Width = 80;
            // 
            // columnHeader103
            // 
            this.columnHeader103.Text = "密级";
            this.columnHeader103.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader103.Width = 55;
            // 
            // columnHeader108
            // 
            this.columnHeader108.Text = "综合评估";
            this.columnHeader108.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader108.Width = 80;
            // 
            // columnHeader79
            // 
            this.columnHeader79.Text = "工作量";
            this.columnHeader79.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader80
            // 
            this.columnHeader80.Text = "价格";
            this.columnHeader80.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "实际费用";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "项目状态";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 65;
            // 
            // columnHeader81
            // 
            this.columnHeader81.Text = "销售员";
            this.columnHeader81.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader81.Width = 80;
            // 
            // columnHeader83
            // 
            this.columnHeader83.Text = "是否已回款";
            this.columnHeader83.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader83.Width = 80;
            // 
            // columnHeader109
            // 
            this.columnHeader109.Text = "已回款金额";
            this.columnHeader109.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader109.Width = 80;
            // 
            // columnHeader110
            // 
            this.columnHeader110.Text = "发票申请号";
            this.columnHeader110.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader110.Width = 75;
            // 
            // columnHeader84
            // 
            this.columnHeader84.Text = "是否已开票";
            this.columnHeader84.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader84.Width = 80;
            // 
            // columnHeader85
            // 
            this.columnHeader85.Text = "发票号";
            this.columnHeader85.Width = 85;
            // 
            // splitterProjectAndDetail
            // 
            this.splitterProjectAndDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterProjectAndDetail.Location = new System.Drawing.Point(0, 19);
            this.splitterProjectAndDetail.Name = "splitterProjectAndDetail";
            this.splitterProjectAndDetail.Size = new System.Drawing.Size(780, 3);
            this.splitterProjectAndDetail.TabIndex = 10;
            this.splitterProjectAndDetail.TabStop = false;
            // 
            // pnlProjectListBottom
            // 
            this.pnlProjectListBottom.Controls.Add(this.tabControl2);
            this.pnlProjectListBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlProjectListBottom.Location = new System.Drawing.Point(0, 22);
            this.pnlProjectListBottom.Name = "pnlProjectListBottom";
            this.pnlProjectListBottom.Size = new System.Drawing.Size(780, 160);
            this.pnlProjectListBottom.TabIndex = 9;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPageProBasic);
            this.tabControl2.Controls.Add(this.tabPageProDoc);
            this.tabControl2.Controls.Add(this.tabPageProMember);
            this.tabControl2.Controls.Add(this.tabPageProState);
            this.tabControl2.Controls.Add(this.tabPageProEvent);
            this.tabControl2.Controls.Add(this.tabPageProFeedBack);
            this.tabControl2.Controls.Add(this.tabPageProSummary);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(780, 160);
            this.tabControl2.TabIndex = 2;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabPageProBasic
            // 
            this.tabPageProBasic.BackColor = System.Drawing.Color.Transparent;
            this.tabPageProBasic.Controls.Add(this.panel1);
            this.tabPageProBasic.Location = new System.Drawing.Point(4, 22);
            this.tabPageProBasic.Name = "tabPageProBasic";
            this.tabPageProBasic.Size = new System.Drawing.Size(772, 134);
            this.tabPageProBasic.TabIndex = 0;
            this.tabPageProBasic.Tag = "basic";
            this.tabPageProBasic.Text = " 订单信息  ";
            this.tabPageProBasic.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.edtExStringF);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.lblProReq);
            this.panel1.Controls.Add(this.edtProReq);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(772, 134);
            this.panel1.TabIndex = 0;
            // 
            // edtExStringF
            // 
            this.edtExStringF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.edtExStringF.Items.AddRange(new object[] {
            "",
            "段落双语对照",
            "页面双语对照",
            "单语提交"});
            this.edtExStringF.Location = new System.Drawing.Point(510, 20);
            this.edtExStringF.Name = "edtExStringF";
            this.edtExStringF.Size = new System.Drawing.Size(157, 20);
            this.edtExStringF.TabIndex = 81;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(422, 19);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(82, 23);
            this.label38.TabIndex = 80;
            this.label38.Text = "译文格式要求";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblProReq
            // 
            this.lblProReq.Location = new System.Drawing.Point(428, 50);
            this.lblProReq.Name = "lblProReq";
            this.lblProReq.Size = new System.Drawing.Size(54, 23);
            this.lblProReq.TabIndex = 8;
            this.lblProReq.Text = "其它要求";
            this.lblProReq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProReq
            // 
            this.edtProReq.BackColor = System.Drawing.Color.White;
            this.edtProReq.Location = new System.Drawing.Point(430, 74);
            this.edtProReq.MaxLength = 500;
            this.edtProReq.Multiline = true;
            this.edtProReq.Name = "edtProReq";
            this.edtProReq.ReadOnly = true;
            this.edtProReq.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtProReq.Size = new System.Drawing.Size(240, 122);
            this.edtProReq.TabIndex = 7;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblPingG4);
            this.groupBox2.Controls.Add(this.lblPingG3);
            this.groupBox2.Controls.Add(this.edtPingG4);
            this.groupBox2.Controls.Add(this.edtPingG3);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.edtPingG2);
            this.groupBox2.Controls.Add(this.edtProEndTime);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.edtProBeginTime);
            this.groupBox2.Controls.Add(this.edtPingG1);
            this.groupBox2.Controls.Add(this.lblProBeginTime);
            this.groupBox2.Controls.Add(this.edtServiceType);
            this.groupBox2.Controls.Add(this.lblPreEndTime);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.lblEndDate);
            this.groupBox2.Controls.Add(this.lblCreateDate);
            this.groupBox2.Controls.Add(this.edtDesc);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.lblWorkCount);
            this.groupBox2.Controls.Add(this.edtWorkCount);
            this.groupBox2.Controls.Add(this.edtDomain);
            this.groupBox2.Controls.Add(this.lblDomain);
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
            this.groupBox2.Size = new System.Drawing.Size(412, 280);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            // 
            // lblPingG4
            // 
            this.lblPingG4.Location = new System.Drawing.Point(231, 198);
            this.lblPingG4.Name = "lblPingG4";
            this.lblPingG4.Size = new System.Drawing.Size(67, 20);
            this.lblPingG4.TabIndex = 139;
            this.lblPingG4.Text = "发表级别";
            this.lblPingG4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPingG3
            // 
            this.lblPingG3.Location = new System.Drawing.Point(314, 197);
            this.lblPingG3.Name = "lblPingG3";
            this.lblPingG3.Size = new System.Drawing.Size(67, 20);
            this.lblPingG3.TabIndex = 138;
            this.lblPingG3.Text = "时间";
            this.lblPingG3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtPingG4
            // 
            this.edtPingG4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.edtPingG4.Items.AddRange(new object[] {
            "",
            "☆☆☆☆☆",
            "☆☆☆☆",
            "☆☆☆",
            "☆☆",
            "☆"});
            this.edtPingG4.Location = new System.Drawing.Point(234, 220);
            this.edtPingG4.Name = "edtPingG4";
            this.edtPingG4.Size = new System.Drawing.Size(71, 20);
            this.edtPingG4.TabIndex = 137;
            // 
            // edtPingG3
            // 
            this.edtPingG3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.edtPingG3.Items.AddRange(new object[] {
            "",
            "☆☆☆☆☆",
            "☆☆☆☆",
            "☆☆☆",
            "☆☆",
            "☆"});
            this.edtPingG3.Location = new System.Drawing.Point(316, 220);
            this.edtPingG3.Name = "edtPingG3";
            this.edtPingG3.Size = new System.Drawing.Size(72, 20);
            this.edtPingG3.TabIndex = 136;
            this.edtPingG3.SelectedIndexChanged += new System.EventHandler(this.edtPingG3_SelectedIndexChanged);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(151, 198);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(67, 21);
            this.label33.TabIndex = 135;
            this.label33.Text = "专业";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(75, 199);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(67, 19);
            this.label34.TabIndex = 134;
            this.label34.Text = "语言";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtPingG2
            // 
            this.edtPingG2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.edtPingG2.Items.AddRange(new object[] {
            "",
            "☆☆☆☆☆",
            "☆☆☆☆",
            "☆☆☆",
            "☆☆",
            "☆"});
            this.edtPingG2.Location = new System.Drawing.Point(150, 219);
            this.edtPingG2.Name = "edtPingG2";
            this.edtPingG2.Size = new System.Drawing.Size(69, 20);
            this.edtPingG2.TabIndex = 133;
            // 
            // edtProEndTime
            // 
            this.edtProEndTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtProEndTime.Enabled = false;
            this.edtProEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtProEndTime.Location = new System.Drawing.Point(236, 136);
            this.edtProEndTime.Name = "edtProEndTime";
            this.edtProEndTime.Size = new System.Drawing.Size(148, 21);
            this.edtProEndTime.TabIndex = 46;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(-3, 210);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(67, 23);
            this.label35.TabIndex = 132;
            this.label35.Text = "评估参数";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProBeginTime
            // 
            this.edtProBeginTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.edtProBeginTime.Enabled = false;
            this.edtProBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtProBeginTime.Location = new System.Drawing.Point(70, 136);
            this.edtProBeginTime.Name = "edtProBeginTime";
            this.edtProBeginTime.Size = new System.Drawing.Size(137, 21);
            this.edtProBeginTime.TabIndex = 44;
            this.edtProBeginTime.Value = new System.DateTime(2007, 11, 5, 22, 50, 0, 0);
            // 
            // edtPingG1
            // 
            this.edtPingG1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.edtPingG1.Items.AddRange(new object[] {
            "",
            "☆☆☆☆☆",
            "☆☆☆☆",
            "☆☆☆",
            "☆☆",
            "☆"});
            this.edtPingG1.Location = new System.Drawing.Point(73, 219);
            this.edtPingG1.Name = "edtPingG1";
            this.edtPingG1.Size = new System.Drawing.Size(66, 20);
            this.edtPingG1.TabIndex = 131;
            // 
            // lblProBeginTime
            // 
            this.lblProBeginTime.AutoSize = true;
            this.lblProBeginTime.Location = new System.Drawing.Point(32, 141);
            this.lblProBeginTime.Name = "lblProBeginTime";
            this.lblProBeginTime.Size = new System.Drawing.Size(29, 12);
            this.lblProBeginTime.TabIndex = 45;
            this.lblProBeginTime.Text = "时间";
            this.lblProBeginTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtServiceType
            // 
            this.edtServiceType.BackColor = System.Drawing.Color.White;
            this.edtServiceType.Location = new System.Drawing.Point(276, 49);
            this.edtServiceType.MaxLength = 100;
            this.edtServiceType.Name = "edtServiceType";
            this.edtServiceType.ReadOnly = true;
            this.edtServiceType.Size = new System.Drawing.Size(108, 21);
            this.edtServiceType.TabIndex = 50;
            // 
            // lblPreEndTime
            // 
            this.lblPreEndTime.AutoSize = true;
            this.lblPreEndTime.Location = new System.Drawing.Point(213, 139);
            this.lblPreEndTime.Name = "lblPreEndTime";
            this.lblPreEndTime.Size = new System.Drawing.Size(17, 12);
            this.lblPreEndTime.TabIndex = 47;
            this.lblPreEndTime.Text = "至";
            this.lblPreEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(216, 49);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(55, 23);
            this.label32.TabIndex = 51;
            this.label32.Text = "服务类型";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEndDate
            // 
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Location = new System.Drawing.Point(222, 254);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(65, 12);
            this.lblEndDate.TabIndex = 49;
            this.lblEndDate.Text = "创建日期：";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEndDate.Visible = false;
            // 
            // lblCreateDate
            // 
            this.lblCreateDate.AutoSize = true;
            this.lblCreateDate.Location = new System.Drawing.Point(17, 254);
            this.lblCreateDate.Name = "lblCreateDate";
            this.lblCreateDate.Size = new System.Drawing.Size(65, 12);
            this.lblCreateDate.TabIndex = 48;
            this.lblCreateDate.Text = "创建日期：";
            this.lblCreateDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtDesc
            // 
            this.edtDesc.BackColor = System.Drawing.Color.White;
            this.edtDesc.Location = new System.Drawing.Point(73, 106);
            this.edtDesc.MaxLength = 500;
            this.edtDesc.Name = "edtDesc";
            this.edtDesc.ReadOnly = true;
            this.edtDesc.Size = new System.Drawing.Size(313, 21);
            this.edtDesc.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 109);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 15);
            this.label1.TabIndex = 33;
            this.label1.Text = "项目描述";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWorkCount
            // 
            this.lblWorkCount.Location = new System.Drawing.Point(217, 172);
            this.lblWorkCount.Name = "lblWorkCount";
            this.lblWorkCount.Size = new System.Drawing.Size(55, 23);
            this.lblWorkCount.TabIndex = 31;
            this.lblWorkCount.Text = "工作量";
            this.lblWorkCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtWorkCount
            // 
            this.edtWorkCount.BackColor = System.Drawing.Color.White;
            this.edtWorkCount.Location = new System.Drawing.Point(281, 174);
            this.edtWorkCount.MaxLength = 20;
            this.edtWorkCount.Name = "edtWorkCount";
            this.edtWorkCount.ReadOnly = true;
            this.edtWorkCount.Size = new System.Drawing.Size(104, 21);
            this.edtWorkCount.TabIndex = 5;
            // 
            // edtDomain
            // 
            this.edtDomain.BackColor = System.Drawing.Color.White;
            this.edtDomain.Location = new System.Drawing.Point(72, 171);
            this.edtDomain.MaxLength = 100;
            this.edtDomain.Name = "edtDomain";
            this.edtDomain.ReadOnly = true;
            this.edtDomain.Size = new System.Drawing.Size(136, 21);
            this.edtDomain.TabIndex = 4;
            // 
            // lblDomain
            // 
            this.lblDomain.Location = new System.Drawing.Point(10, 171);
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Size = new System.Drawing.Size(55, 23);
            this.lblDomain.TabIndex = 28;
            this.lblDomain.Text = "专业领域";
            this.lblDomain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxTargetLan
            // 
            this.cbxTargetLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTargetLan.Enabled = false;
            this.cbxTargetLan.Location = new System.Drawing.Point(274, 77);
            this.cbxTargetLan.Name = "cbxTargetLan";
            this.cbxTargetLan.Size = new System.Drawing.Size(110, 20);
            this.cbxTargetLan.TabIndex = 3;
            // 
            // cbxSourceLan
            // 
            this.cbxSourceLan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSourceLan.Enabled = false;
            this.cbxSourceLan.Location = new System.Drawing.Point(72, 76);
            this.cbxSourceLan.Name = "cbxSourceLan";
            this.cbxSourceLan.Size = new System.Drawing.Size(136, 20);
            this.cbxSourceLan.TabIndex = 2;
            // 
            // lblSourceLan
            // 
            this.lblSourceLan.Location = new System.Drawing.Point(8, 76);
            this.lblSourceLan.Name = "lblSourceLan";
            this.lblSourceLan.Size = new System.Drawing.Size(56, 23);
            this.lblSourceLan.TabIndex = 10;
            this.lblSourceLan.Text = "源语言";
            this.lblSourceLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTargetLan
            // 
            this.lblTargetLan.Location = new System.Drawing.Point(210, 76);
            this.lblTargetLan.Name = "lblTargetLan";
            this.lblTargetLan.Size = new System.Drawing.Size(63, 24);
            this.lblTargetLan.TabIndex = 8;
            this.lblTargetLan.Text = "目标语言";
            this.lblTargetLan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtCode
            // 
            this.edtCode.BackColor = System.Drawing.Color.White;
            this.edtCode.Location = new System.Drawing.Point(72, 48);
            this.edtCode.MaxLength = 100;
            this.edtCode.Name = "edtCode";
            this.edtCode.ReadOnly = true;
            this.edtCode.Size = new System.Drawing.Size(137, 21);
            this.edtCode.TabIndex = 1;
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(8, 47);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(56, 23);
            this.lblDesc.TabIndex = 6;
            this.lblDesc.Text = "编号";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProName
            // 
            this.edtProName.BackColor = System.Drawing.Color.White;
            this.edtProName.Location = new System.Drawing.Point(72, 20);
            this.edtProName.MaxLength = 50;
            this.edtProName.Name = "edtProName";
            this.edtProName.ReadOnly = true;
            this.edtProName.Size = new System.Drawing.Size(312, 21);
            this.edtProName.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(11, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "名称";
        }

        #endregion
    }
}
