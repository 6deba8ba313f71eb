/*
 * Sets the layout, captions and event handlers for the order search panel, the customer file,
 * feedback and contact-record tabs, and the left navigation tree with its group menu.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Mail;
using System.Drawing.Printing;
using System.Web;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

using System.Collections.Generic;




using MailerControls;
using Microsoft.Win32;
using System.Security.AccessControl;






using System.ServiceProcess;
using System.Runtime.Serialization.Formatters.Binary;












namespace TransServer

{
    public partial class frmUserManager : System.Windows.Forms.Form
    {
        /// <summary>
        /// The resource manager loads the navigation tree's image strip from the form's resources,
        /// and the tree's image indexes point into that list.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserManager));
            this.btnProModify.Location = new System.Drawing.Point(7, 101);
            this.btnProModify.Name = "btnProModify";
            this.btnProModify.Size = new System.Drawing.Size(100, 23);
            this.btnProModify.TabIndex = 16;
            this.btnProModify.Text = "编辑订单项目";
            this.btnProModify.Click += new System.EventHandler(this.btnProModify_Click);
            // 
            // btnProDelete
            // 
            this.btnProDelete.Location = new System.Drawing.Point(7, 169);
            this.btnProDelete.Name = "btnProDelete";
            this.btnProDelete.Size = new System.Drawing.Size(100, 23);
            this.btnProDelete.TabIndex = 15;
            this.btnProDelete.Text = "删除订单项目";
            this.btnProDelete.Click += new System.EventHandler(this.btnProDelete_Click);
            // 
            // btnProAdd
            // 
            this.btnProAdd.Location = new System.Drawing.Point(7, 34);
            this.btnProAdd.Name = "btnProAdd";
            this.btnProAdd.Size = new System.Drawing.Size(100, 23);
            this.btnProAdd.TabIndex = 14;
            this.btnProAdd.Text = "新建笔译订单";
            this.btnProAdd.Click += new System.EventHandler(this.btnProAdd_Click);
            // 
            // btnProRefresh
            // 
            this.btnProRefresh.Location = new System.Drawing.Point(7, 202);
            this.btnProRefresh.Name = "btnProRefresh";
            this.btnProRefresh.Size = new System.Drawing.Size(100, 23);
            this.btnProRefresh.TabIndex = 13;
            this.btnProRefresh.Text = "刷新列表";
            this.btnProRefresh.Click += new System.EventHandler(this.btnProRefresh_Click);
            // 
            // pnlProjectTop
            // 
            this.pnlProjectTop.BackColor = System.Drawing.Color.AliceBlue;
            this.pnlProjectTop.Controls.Add(this.panel4);
            this.pnlProjectTop.Controls.Add(this.edtProCustomerManagerS);
            this.pnlProjectTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProjectTop.Location = new System.Drawing.Point(0, 0);
            this.pnlProjectTop.Name = "pnlProjectTop";
            this.pnlProjectTop.Size = new System.Drawing.Size(910, 107);
            this.pnlProjectTop.TabIndex = 28;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.AliceBlue;
            this.panel4.Controls.Add(this.btnSelCustomer);
            this.panel4.Controls.Add(this.btnPageSet);
            this.panel4.Controls.Add(this.edtEnablePayS);
            this.panel4.Controls.Add(this.edtPiaoS);
            this.panel4.Controls.Add(this.label28);
            this.panel4.Controls.Add(this.edtPayS);
            this.panel4.Controls.Add(this.label25);
            this.panel4.Controls.Add(this.label31);
            this.panel4.Controls.Add(this.chbxProEndDate);
            this.panel4.Controls.Add(this.dateTimePicker22);
            this.panel4.Controls.Add(this.dateTimePicker21);
            this.panel4.Controls.Add(this.label30);
            this.panel4.Controls.Add(this.edtProTargetLanS);
            this.panel4.Controls.Add(this.edtProSourceLanS);
            this.panel4.Controls.Add(this.label17);
            this.panel4.Controls.Add(this.edtProDomainS);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.edtProTypeS);
            this.panel4.Controls.Add(this.edtCustomerS);
            this.panel4.Controls.Add(this.lblCustomer);
            this.panel4.Controls.Add(this.chbxProDate);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.dateTimePicker12);
            this.panel4.Controls.Add(this.dateTimePicker11);
            this.panel4.Controls.Add(this.edtProStateS);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Controls.Add(this.btnProS_Cancel);
            this.panel4.Controls.Add(this.btnProS);
            this.panel4.Controls.Add(this.edtProNameS);
            this.panel4.Controls.Add(this.label18);
            this.panel4.Controls.Add(this.edtProCodeS);
            this.panel4.Controls.Add(this.label19);
            this.panel4.Controls.Add(this.label20);
            this.panel4.Location = new System.Drawing.Point(0, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(911, 85);
            this.panel4.TabIndex = 8;
            // 
            // btnSelCustomer
            // 
            this.btnSelCustomer.Location = new System.Drawing.Point(521, 3);
            this.btnSelCustomer.Name = "btnSelCustomer";
            this.btnSelCustomer.Size = new System.Drawing.Size(31, 23);
            this.btnSelCustomer.TabIndex = 107;
            this.btnSelCustomer.Text = "...";
            this.btnSelCustomer.UseVisualStyleBackColor = true;
            this.btnSelCustomer.Click += new System.EventHandler(this.btnSelCustomer_Click);
            // 
            // btnPageSet
            // 
            this.btnPageSet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPageSet.Location = new System.Drawing.Point(833, 60);
            this.btnPageSet.Name = "btnPageSet";
            this.btnPageSet.Size = new System.Drawing.Size(75, 23);
            this.btnPageSet.TabIndex = 95;
            this.btnPageSet.Text = "设置";
            this.btnPageSet.Visible = false;
            this.btnPageSet.Click += new System.EventHandler(this.btnPageSet_Click);
            // 
            // edtEnablePayS
            // 
            this.edtEnablePayS.Items.AddRange(new object[] {
            "不限",
            "是",
            "否"});
            this.edtEnablePayS.Location = new System.Drawing.Point(746, 62);
            this.edtEnablePayS.Name = "edtEnablePayS";
            this.edtEnablePayS.Size = new System.Drawing.Size(80, 20);
            this.edtEnablePayS.TabIndex = 94;
            this.edtEnablePayS.SelectedIndexChanged += new System.EventHandler(this.edtEnablePay_SelectedIndexChanged);
            // 
            // edtPiaoS
            // 
            this.edtPiaoS.Items.AddRange(new object[] {
            "全部",
            "已开票",
            "未开票"});
            this.edtPiaoS.Location = new System.Drawing.Point(746, 35);
            this.edtPiaoS.Name = "edtPiaoS";
            this.edtPiaoS.Size = new System.Drawing.Size(80, 20);
            this.edtPiaoS.TabIndex = 93;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(715, 34);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(29, 23);
            this.label28.TabIndex = 92;
            this.label28.Text = "开票";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtPayS
            // 
            this.edtPayS.Items.AddRange(new object[] {
            "全部",
            "已回款",
            "未回款"});
            this.edtPayS.Location = new System.Drawing.Point(745, 7);
            this.edtPayS.Name = "edtPayS";
            this.edtPayS.Size = new System.Drawing.Size(82, 20);
            this.edtPayS.TabIndex = 91;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(709, 5);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(35, 23);
            this.label25.TabIndex = 90;
            this.label25.Text = "回款";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(561, 66);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(17, 12);
            this.label31.TabIndex = 86;
            this.label31.Text = "至";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chbxProEndDate
            // 
            this.chbxProEndDate.Location = new System.Drawing.Point(377, 61);
            this.chbxProEndDate.Name = "chbxProEndDate";
            this.chbxProEndDate.Size = new System.Drawing.Size(74, 24);
            this.chbxProEndDate.TabIndex = 85;
            this.chbxProEndDate.Text = "结束时间";
            // 
            // dateTimePicker22
            // 
            this.dateTimePicker22.CustomFormat = "yyyy年MM月dd日 23:59:59";
            this.dateTimePicker22.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker22.Location = new System.Drawing.Point(578, 63);
            this.dateTimePicker22.Name = "dateTimePicker22";
            this.dateTimePicker22.Size = new System.Drawing.Size(108, 21);
            this.dateTimePicker22.TabIndex = 84;
            this.dateTimePicker22.ValueChanged += new System.EventHandler(this.dateTimePicker22_ValueChanged);
            // 
            // dateTimePicker21
            // 
            this.dateTimePicker21.CustomFormat = "yyyy年MM月dd日 00:00:00";
            this.dateTimePicker21.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker21.Location = new System.Drawing.Point(451, 62);
            this.dateTimePicker21.Name = "dateTimePicker21";
            this.dateTimePicker21.Size = new System.Drawing.Size(109, 21);
            this.dateTimePicker21.TabIndex = 83;
            this.dateTimePicker21.Value = new System.DateTime(2014, 1, 1, 0, 1, 0, 0);
            this.dateTimePicker21.ValueChanged += new System.EventHandler(this.dateTimePicker6_ValueChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(380, 37);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(17, 12);
            this.label30.TabIndex = 82;
            this.label30.Text = "->";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProTargetLanS
            // 
            this.edtProTargetLanS.Location = new System.Drawing.Point(401, 32);
            this.edtProTargetLanS.Name = "edtProTargetLanS";
            this.edtProTargetLanS.Size = new System.Drawing.Size(121, 20);
            this.edtProTargetLanS.TabIndex = 80;
            this.edtProTargetLanS.SelectedIndexChanged += new System.EventHandler(this.edtTargetLanS_SelectedIndexChanged);
            // 
            // edtProSourceLanS
            // 
            this.edtProSourceLanS.Location = new System.Drawing.Point(258, 32);
            this.edtProSourceLanS.Name = "edtProSourceLanS";
            this.edtProSourceLanS.Size = new System.Drawing.Size(115, 20);
            this.edtProSourceLanS.TabIndex = 79;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(201, 30);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 23);
            this.label17.TabIndex = 81;
            this.label17.Text = "语言方向";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProDomainS
            // 
            this.edtProDomainS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.edtProDomainS.Items.AddRange(new object[] {
            "",
            "金融",
            "法律",
            "体育",
            "机械",
            "医疗",
            "生物",
            "医药",
            "化工",
            "IT",
            "文化",
            "旅游",
            "农业",
            "副业",
            "能源",
            "矿产",
            "工程",
            "汽车",
            "新闻",
            "航空",
            "其它"});
            this.edtProDomainS.Location = new System.Drawing.Point(108, 31);
            this.edtProDomainS.Name = "edtProDomainS";
            this.edtProDomainS.Size = new System.Drawing.Size(89, 20);
            this.edtProDomainS.TabIndex = 78;
            this.edtProDomainS.SelectedIndexChanged += new System.EventHandler(this.edtProDomainS_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(50, 30);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 23);
            this.label15.TabIndex = 77;
            this.label15.Text = "项目描述";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(553, 10);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 76;
            this.label14.Text = "项目类型";
            // 
            // edtProTypeS
            // 
            this.edtProTypeS.DisplayMember = "id";
            this.edtProTypeS.Items.AddRange(new object[] {
            "全部",
            "笔译",
            "口译"});
            this.edtProTypeS.Location = new System.Drawing.Point(611, 6);
            this.edtProTypeS.Name = "edtProTypeS";
            this.edtProTypeS.Size = new System.Drawing.Size(99, 20);
            this.edtProTypeS.TabIndex = 75;
            this.edtProTypeS.ValueMember = "id";
            // 
            // edtCustomerS
            // 
            this.edtCustomerS.Location = new System.Drawing.Point(401, 5);
            this.edtCustomerS.Name = "edtCustomerS";
            this.edtCustomerS.Size = new System.Drawing.Size(121, 20);
            this.edtCustomerS.TabIndex = 61;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(364, 4);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(35, 24);
            this.lblCustomer.TabIndex = 62;
            this.lblCustomer.Text = "客户";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chbxProDate
            // 
            this.chbxProDate.Location = new System.Drawing.Point(54, 59);
            this.chbxProDate.Name = "chbxProDate";
            this.chbxProDate.Size = new System.Drawing.Size(79, 24);
            this.chbxProDate.TabIndex = 60;
            this.chbxProDate.Text = "开始时间";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(243, 64);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 59;
            this.label12.Text = "至";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePicker12
            // 
            this.dateTimePicker12.CustomFormat = "yyyy年MM月dd日 23:59:59";
            this.dateTimePicker12.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker12.Location = new System.Drawing.Point(260, 61);
            this.dateTimePicker12.Name = "dateTimePicker12";
            this.dateTimePicker12.Size = new System.Drawing.Size(108, 21);
            this.dateTimePicker12.TabIndex = 58;
            this.dateTimePicker12.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // dateTimePicker11
            // 
            this.dateTimePicker11.CustomFormat = "yyyy年MM月dd日 00:00:00";
            this.dateTimePicker11.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker11.Location = new System.Drawing.Point(134, 60);
            this.dateTimePicker11.Name = "dateTimePicker11";
            this.dateTimePicker11.Size = new System.Drawing.Size(109, 21);
            this.dateTimePicker11.TabIndex = 57;
            this.dateTimePicker11.Value = new System.DateTime(2014, 1, 1, 0, 1, 0, 0);
            // 
            // edtProStateS
            // 
            this.edtProStateS.Items.AddRange(new object[] {
            "全部",
            "待处理",
            "进行中",
            "已结束"});
            this.edtProStateS.Location = new System.Drawing.Point(612, 33);
            this.edtProStateS.Name = "edtProStateS";
            this.edtProStateS.Size = new System.Drawing.Size(98, 20);
            this.edtProStateS.TabIndex = 56;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(552, 32);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 23);
            this.label13.TabIndex = 55;
            this.label13.Text = "项目状态";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(688, 63);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 18);
            this.label16.TabIndex = 9;
            this.label16.Text = "同意付款";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnProS_Cancel
            // 
            this.btnProS_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnProS_Cancel.Location = new System.Drawing.Point(833, 34);
            this.btnProS_Cancel.Name = "btnProS_Cancel";
            this.btnProS_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btnProS_Cancel.TabIndex = 6;
            this.btnProS_Cancel.Text = "取消";
            this.btnProS_Cancel.Click += new System.EventHandler(this.btnProS_Cancel_Click);
            // 
            // btnProS
            // 
            this.btnProS.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnProS.Location = new System.Drawing.Point(834, 6);
            this.btnProS.Name = "btnProS";
            this.btnProS.Size = new System.Drawing.Size(75, 23);
            this.btnProS.TabIndex = 5;
            this.btnProS.Text = "查询";
            this.btnProS.Click += new System.EventHandler(this.button3_Click);
            // 
            // edtProNameS
            // 
            this.edtProNameS.Location = new System.Drawing.Point(258, 7);
            this.edtProNameS.Name = "edtProNameS";
            this.edtProNameS.Size = new System.Drawing.Size(110, 21);
            this.edtProNameS.TabIndex = 4;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(203, 7);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 18);
            this.label18.TabIndex = 3;
            this.label18.Text = "项目名称";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtProCodeS
            // 
            this.edtProCodeS.Location = new System.Drawing.Point(108, 5);
            this.edtProCodeS.Name = "edtProCodeS";
            this.edtProCodeS.Size = new System.Drawing.Size(89, 21);
            this.edtProCodeS.TabIndex = 2;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(64, 5);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(42, 23);
            this.label19.TabIndex = 1;
            this.label19.Text = "编号";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(5, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 23);
            this.label20.TabIndex = 0;
            this.label20.Text = "订单查询：";
            // 
            // edtProCustomerManagerS
            // 
            this.edtProCustomerManagerS.Location = new System.Drawing.Point(690, 4);
            this.edtProCustomerManagerS.Name = "edtProCustomerManagerS";
            this.edtProCustomerManagerS.Size = new System.Drawing.Size(80, 20);
            this.edtProCustomerManagerS.TabIndex = 87;
            this.edtProCustomerManagerS.Visible = false;
            // 
            // panel19
            // 
            this.panel19.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel19.Location = new System.Drawing.Point(0, 289);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(910, 5);
            this.panel19.TabIndex = 27;
            // 
            // tabPageFile
            // 
            this.tabPageFile.BackColor = System.Drawing.Color.Transparent;
            this.tabPageFile.Controls.Add(this.tabControlCustomerFile);
            this.tabPageFile.Location = new System.Drawing.Point(4, 22);
            this.tabPageFile.Name = "tabPageFile";
            this.tabPageFile.Size = new System.Drawing.Size(910, 294);
            this.tabPageFile.TabIndex = 7;
            this.tabPageFile.Tag = "file";
            this.tabPageFile.Text = "  客户相关文件  ";
            this.tabPageFile.UseVisualStyleBackColor = true;
            this.tabPageFile.Visible = false;
            // 
            // tabControlCustomerFile
            // 
            this.tabControlCustomerFile.Controls.Add(this.tabPageCustomerFile);
            this.tabControlCustomerFile.Controls.Add(this.tabPageCustomerContractFile);
            this.tabControlCustomerFile.Controls.Add(this.tabPageCustomerOtherFile);
            this.tabControlCustomerFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlCustomerFile.Location = new System.Drawing.Point(0, 0);
            this.tabControlCustomerFile.Name = "tabControlCustomerFile";
            this.tabControlCustomerFile.SelectedIndex = 0;
            this.tabControlCustomerFile.Size = new System.Drawing.Size(910, 294);
            this.tabControlCustomerFile.TabIndex = 0;
            this.tabControlCustomerFile.SelectedIndexChanged += new System.EventHandler(this.tabControlCustomerFile_SelectedIndexChanged);
            // 
            // tabPageCustomerFile
            // 
            this.tabPageCustomerFile.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCustomerFile.Controls.Add(this.panel30);
            this.tabPageCustomerFile.Controls.Add(this.panel31);
            this.tabPageCustomerFile.Controls.Add(this.panel32);
            this.tabPageCustomerFile.Location = new System.Drawing.Point(4, 22);
            this.tabPageCustomerFile.Name = "tabPageCustomerFile";
            this.tabPageCustomerFile.Size = new System.Drawing.Size(902, 268);
            this.tabPageCustomerFile.TabIndex = 6;
            this.tabPageCustomerFile.Text = "  客户文件   ";
            this.tabPageCustomerFile.Visible = false;
            // 
            // panel30
            // 
            this.panel30.AutoScroll = true;
            this.panel30.Controls.Add(this.btnCustomerFileDown);
            this.panel30.Controls.Add(this.btnCustomerFileDelete);
            this.panel30.Controls.Add(this.btnCustomerFileAdd);
            this.panel30.Controls.Add(this.btnCustomerFileFresh);
            this.panel30.Controls.Add(this.lvCustomerFileList);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel30.Location = new System.Drawing.Point(0, 8);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(902, 255);
            this.panel30.TabIndex = 29;
            // 
            // btnCustomerFileDown
            // 
            this.btnCustomerFileDown.Location = new System.Drawing.Point(576, 87);
            this.btnCustomerFileDown.Name = "btnCustomerFileDown";
            this.btnCustomerFileDown.Size = new System.Drawing.Size(68, 23);
            this.btnCustomerFileDown.TabIndex = 11;
            this.btnCustomerFileDown.Text = "下载";
            this.btnCustomerFileDown.Click += new System.EventHandler(this.btnCustomerFileDown_Click);
            // 
            // btnCustomerFileDelete
            // 
            this.btnCustomerFileDelete.Location = new System.Drawing.Point(576, 136);
            this.btnCustomerFileDelete.Name = "btnCustomerFileDelete";
            this.btnCustomerFileDelete.Size = new System.Drawing.Size(68, 23);
            this.btnCustomerFileDelete.TabIndex = 10;
            this.btnCustomerFileDelete.Text = "删除";
            this.btnCustomerFileDelete.Click += new System.EventHandler(this.btnCustomerFileDelete_Click);
            // 
            // btnCustomerFileAdd
            // 
            this.btnCustomerFileAdd.Location = new System.Drawing.Point(576, 38);
            this.btnCustomerFileAdd.Name = "btnCustomerFileAdd";
            this.btnCustomerFileAdd.Size = new System.Drawing.Size(68, 23);
            this.btnCustomerFileAdd.TabIndex = 9;
            this.btnCustomerFileAdd.Text = "增加";
            this.btnCustomerFileAdd.Click += new System.EventHandler(this.btnCustomerFileAdd_Click);
            // 
            // btnCustomerFileFresh
            // 
            this.btnCustomerFileFresh.Location = new System.Drawing.Point(576, 185);
            this.btnCustomerFileFresh.Name = "btnCustomerFileFresh";
            this.btnCustomerFileFresh.Size = new System.Drawing.Size(68, 23);
            this.btnCustomerFileFresh.TabIndex = 8;
            this.btnCustomerFileFresh.Text = "刷新";
            this.btnCustomerFileFresh.Click += new System.EventHandler(this.btnCustomerFileFresh_Click);
            // 
            // lvCustomerFileList
            // 
            this.lvCustomerFileList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader86,
            this.columnHeader87,
            this.columnHeader88,
            this.columnHeader89});
            this.lvCustomerFileList.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvCustomerFileList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvCustomerFileList.FullRowSelect = true;
            this.lvCustomerFileList.GridLines = true;
            this.lvCustomerFileList.Location = new System.Drawing.Point(0, 0);
            this.lvCustomerFileList.MultiSelect = false;
            this.lvCustomerFileList.Name = "lvCustomerFileList";
            this.lvCustomerFileList.Size = new System.Drawing.Size(560, 255);
            this.lvCustomerFileList.TabIndex = 7;
            this.lvCustomerFileList.UseCompatibleStateImageBehavior = false;
            this.lvCustomerFileList.View = System.Windows.Forms.View.Details;
            this.lvCustomerFileList.DoubleClick += new System.EventHandler(this.lvCustomerFileList_DoubleClick);
            // 
            // columnHeader86
            // 
            this.columnHeader86.Text = "序号";
            this.columnHeader86.Width = 50;
            // 
            // columnHeader87
            // 
            this.columnHeader87.Text = "文件名";
            this.columnHeader87.Width = 196;
            // 
            // columnHeader88
            // 
            this.columnHeader88.Text = "文件大小";
            this.columnHeader88.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader88.Width = 70;
            // 
            // columnHeader89
            // 
            this.columnHeader89.Text = "日期";
            this.columnHeader89.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader89.Width = 137;
            // 
            // panel31
            // 
            this.panel31.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel31.Location = new System.Drawing.Point(0, 0);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(902, 8);
            this.panel31.TabIndex = 28;
            // 
            // panel32
            // 
            this.panel32.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel32.Location = new System.Drawing.Point(0, 263);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(902, 5);
            this.panel32.TabIndex = 27;
            // 
            // tabPageCustomerContractFile
            // 
            this.tabPageCustomerContractFile.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCustomerContractFile.Controls.Add(this.panel33);
            this.tabPageCustomerContractFile.Controls.Add(this.panel34);
            this.tabPageCustomerContractFile.Controls.Add(this.panel35);
            this.tabPageCustomerContractFile.Location = new System.Drawing.Point(4, 22);
            this.tabPageCustomerContractFile.Name = "tabPageCustomerContractFile";
            this.tabPageCustomerContractFile.Size = new System.Drawing.Size(902, 268);
            this.tabPageCustomerContractFile.TabIndex = 9;
            this.tabPageCustomerContractFile.Text = "  合同文件    ";
            this.tabPageCustomerContractFile.Visible = false;
            // 
            // panel33
            // 
            this.panel33.AutoScroll = true;
            this.panel33.Controls.Add(this.btnCustomerContractFileDown);
            this.panel33.Controls.Add(this.btnCustomerContractFileDelete);
            this.panel33.Controls.Add(this.btnCustomerContractFileAdd);
            this.panel33.Controls.Add(this.btnCustomerContractFileRefresh);
            this.panel33.Controls.Add(this.lvContractFileList);
            this.panel33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel33.Location = new System.Drawing.Point(0, 8);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(902, 255);
            this.panel33.TabIndex = 29;
            // 
            // btnCustomerContractFileDown
            // 
            this.btnCustomerContractFileDown.Location = new System.Drawing.Point(576, 87);
            this.btnCustomerContractFileDown.Name = "btnCustomerContractFileDown";
            this.btnCustomerContractFileDown.Size = new System.Drawing.Size(68, 23);
            this.btnCustomerContractFileDown.TabIndex = 11;
            this.btnCustomerContractFileDown.Text = "下载";
            this.btnCustomerContractFileDown.Click += new System.EventHandler(this.btnCustomerContractFileDown_Click);
            // 
            // btnCustomerContractFileDelete
            // 
            this.btnCustomerContractFileDelete.Location = new System.Drawing.Point(576, 136);
            this.btnCustomerContractFileDelete.Name = "btnCustomerContractFileDelete";
            this.btnCustomerContractFileDelete.Size = new System.Drawing.Size(68, 23);
            this.btnCustomerContractFileDelete.TabIndex = 10;
            this.btnCustomerContractFileDelete.Text = "删除";
            this.btnCustomerContractFileDelete.Click += new System.EventHandler(this.btnCustomerContractFileDelete_Click);
            // 
            // btnCustomerContractFileAdd
            // 
            this.btnCustomerContractFileAdd.Location = new System.Drawing.Point(576, 38);
            this.btnCustomerContractFileAdd.Name = "btnCustomerContractFileAdd";
            this.btnCustomerContractFileAdd.Size = new System.Drawing.Size(68, 23);
            this.btnCustomerContractFileAdd.TabIndex = 9;
            this.btnCustomerContractFileAdd.Text = "增加";
            this.btnCustomerContractFileAdd.Click += new System.EventHandler(this.btnCustomerContractFileAdd_Click);
            // 
            // btnCustomerContractFileRefresh
            // 
            this.btnCustomerContractFileRefresh.Location = new System.Drawing.Point(576, 185);
            this.btnCustomerContractFileRefresh.Name = "btnCustomerContractFileRefresh";
            this.btnCustomerContractFileRefresh.Size = new System.Drawing.Size(68, 23);
            this.btnCustomerContractFileRefresh.TabIndex = 8;
            this.btnCustomerContractFileRefresh.Text = "刷新";
            this.btnCustomerContractFileRefresh.Click += new System.EventHandler(this.btnCustomerContractFileRefresh_Click);
            // 
            // lvContractFileList
            // 
            this.lvContractFileList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader90,
            this.columnHeader91,
            this.columnHeader92,
            this.columnHeader93});
            this.lvContractFileList.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvContractFileList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvContractFileList.FullRowSelect = true;
            this.lvContractFileList.GridLines = true;
            this.lvContractFileList.Location = new System.Drawing.Point(0, 0);
            this.lvContractFileList.MultiSelect = false;
            this.lvContractFileList.Name = "lvContractFileList";
            this.lvContractFileList.Size = new System.Drawing.Size(560, 255);
            this.lvContractFileList.TabIndex = 7;
            this.lvContractFileList.UseCompatibleStateImageBehavior = false;
            this.lvContractFileList.View = System.Windows.Forms.View.Details;
            this.lvContractFileList.DoubleClick += new System.EventHandler(this.lvContractFileList_DoubleClick);
            // 
            // columnHeader90
            // 
            this.columnHeader90.Text = "序号";
            this.columnHeader90.Width = 48;
            // 
            // columnHeader91
            // 
            this.columnHeader91.Text = "文件名";
            this.columnHeader91.Width = 203;
            // 
            // columnHeader92
            // 
            this.columnHeader92.Text = "文件大小";
            this.columnHeader92.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader92.Width = 70;
            // 
            // columnHeader93
            // 
            this.columnHeader93.Text = "日期";
            this.columnHeader93.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader93.Width = 136;
            // 
            // panel34
            // 
            this.panel34.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel34.Location = new System.Drawing.Point(0, 0);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(902, 8);
            this.panel34.TabIndex = 28;
            // 
            // panel35
            // 
            this.panel35.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel35.Location = new System.Drawing.Point(0, 263);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(902, 5);
            this.panel35.TabIndex = 27;
            // 
            // tabPageCustomerOtherFile
            // 
            this.tabPageCustomerOtherFile.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCustomerOtherFile.Controls.Add(this.panel16);
            this.tabPageCustomerOtherFile.Controls.Add(this.panel13);
            this.tabPageCustomerOtherFile.Controls.Add(this.panel10);
            this.tabPageCustomerOtherFile.Location = new System.Drawing.Point(4, 22);
            this.tabPageCustomerOtherFile.Name = "tabPageCustomerOtherFile";
            this.tabPageCustomerOtherFile.Size = new System.Drawing.Size(902, 268);
            this.tabPageCustomerOtherFile.TabIndex = 3;
            this.tabPageCustomerOtherFile.Text = "  其它文件  ";
            this.tabPageCustomerOtherFile.Visible = false;
            // 
            // panel16
            // 
            this.panel16.AutoScroll = true;
            this.panel16.Controls.Add(this.btnCustomerOtherFileDown);
            this.panel16.Controls.Add(this.btnCustomerOtherFileDelete);
            this.panel16.Controls.Add(this.btnCustomerOtherFileAdd);
            this.panel16.Controls.Add(this.btnCustomerOtherFileRefresh);
            this.panel16.Controls.Add(this.lvCustomerOtherFileList);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(0, 8);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(902, 255);
            this.panel16.TabIndex = 27;
            // 
            // btnCustomerOtherFileDown
            // 
            this.btnCustomerOtherFileDown.Location = new System.Drawing.Point(576, 87);
            this.btnCustomerOtherFileDown.Name = "btnCustomerOtherFileDown";
            this.btnCustomerOtherFileDown.Size = new System.Drawing.Size(68, 23);
            this.btnCustomerOtherFileDown.TabIndex = 11;
            this.btnCustomerOtherFileDown.Text = "下载";
            this.btnCustomerOtherFileDown.Click += new System.EventHandler(this.btnCustomerOtherFileDown_Click);
            // 
            // btnCustomerOtherFileDelete
            // 
            this.btnCustomerOtherFileDelete.Location = new System.Drawing.Point(576, 136);
            this.btnCustomerOtherFileDelete.Name = "btnCustomerOtherFileDelete";
            this.btnCustomerOtherFileDelete.Size = new System.Drawing.Size(68, 23);
            this.btnCustomerOtherFileDelete.TabIndex = 10;
            this.btnCustomerOtherFileDelete.Text = "删除";
            this.btnCustomerOtherFileDelete.Click += new System.EventHandler(this.btnCustomerOtherFileDelete_Click);
            // 
            // btnCustomerOtherFileAdd
            // 
            this.btnCustomerOtherFileAdd.Location = new System.Drawing.Point(576, 38);
            this.btnCustomerOtherFileAdd.Name = "btnCustomerOtherFileAdd";
            this.btnCustomerOtherFileAdd.Size = new System.Drawing.Size(68, 23);
            this.btnCustomerOtherFileAdd.TabIndex = 9;
            this.btnCustomerOtherFileAdd.Text = "增加";
            this.btnCustomerOtherFileAdd.Click += new System.EventHandler(this.btnCustomerOtherFileAdd_Click);
            // 
            // btnCustomerOtherFileRefresh
            // 
            this.btnCustomerOtherFileRefresh.Location = new System.Drawing.Point(576, 185);
            this.btnCustomerOtherFileRefresh.Name = "btnCustomerOtherFileRefresh";
            this.btnCustomerOtherFileRefresh.Size = new System.Drawing.Size(68, 23);
            this.btnCustomerOtherFileRefresh.TabIndex = 8;
            this.btnCustomerOtherFileRefresh.Text = "刷新";
            this.btnCustomerOtherFileRefresh.Click += new System.EventHandler(this.btnCustomerOtherFileRefresh_Click);
            // 
            // lvCustomerOtherFileList
            // 
            this.lvCustomerOtherFileList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader57,
            this.columnHeader58,
            this.columnHeader59,
            this.columnHeader60});
            this.lvCustomerOtherFileList.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvCustomerOtherFileList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvCustomerOtherFileList.FullRowSelect = true;
            this.lvCustomerOtherFileList.GridLines = true;
            this.lvCustomerOtherFileList.Location = new System.Drawing.Point(0, 0);
            this.lvCustomerOtherFileList.MultiSelect = false;
            this.lvCustomerOtherFileList.Name = "lvCustomerOtherFileList";
            this.lvCustomerOtherFileList.Size = new System.Drawing.Size(560, 255);
            this.lvCustomerOtherFileList.TabIndex = 7;
            this.lvCustomerOtherFileList.UseCompatibleStateImageBehavior = false;
            this.lvCustomerOtherFileList.View = System.Windows.Forms.View.Details;
            this.lvCustomerOtherFileList.SelectedIndexChanged += new System.EventHandler(this.lvCustomerOtherFileList_SelectedIndexChanged);
            this.lvCustomerOtherFileList.DoubleClick += new System.EventHandler(this.lvCustomerOtherFileList_DoubleClick);
            // 
            // columnHeader57
            // 
            this.columnHeader57.Text = "序号";
            this.columnHeader57.Width = 46;
            // 
            // columnHeader58
            // 
            this.columnHeader58.Text = "文件名";
            this.columnHeader58.Width = 211;
            // 
            // columnHeader59
            // 
            this.columnHeader59.Text = "文件大小";
            this.columnHeader59.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader59.Width = 70;
            // 
            // columnHeader60
            // 
            this.columnHeader60.Text = "日期";
            this.columnHeader60.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader60.Width = 139;
            // 
            // panel13
            // 
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(902, 8);
            this.panel13.TabIndex = 26;
            // 
            // panel10
            // 
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(0, 263);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(902, 5);
            this.panel10.TabIndex = 25;
            // 
            // tabPageFeedback
            // 
            this.tabPageFeedback.BackColor = System.Drawing.Color.Transparent;
            this.tabPageFeedback.Controls.Add(this.pnlFeedbackBody);
            this.tabPageFeedback.Controls.Add(this.panel21);
            this.tabPageFeedback.Controls.Add(this.panel22);
            this.tabPageFeedback.Location = new System.Drawing.Point(4, 22);
            this.tabPageFeedback.Name = "tabPageFeedback";
            this.tabPageFeedback.Size = new System.Drawing.Size(910, 294);
            this.tabPageFeedback.TabIndex = 8;
            this.tabPageFeedback.Tag = "feedback";
            this.tabPageFeedback.Text = "  客户反馈  ";
            this.tabPageFeedback.UseVisualStyleBackColor = true;
            this.tabPageFeedback.Visible = false;
            // 
            // pnlFeedbackBody
            // 
            this.pnlFeedbackBody.AutoScroll = true;
            this.pnlFeedbackBody.Controls.Add(this.pnlFeedbackList);
            this.pnlFeedbackBody.Controls.Add(this.pnlFeedbackRight);
            this.pnlFeedbackBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFeedbackBody.Location = new System.Drawing.Point(0, 8);
            this.pnlFeedbackBody.Name = "pnlFeedbackBody";
            this.pnlFeedbackBody.Size = new System.Drawing.Size(910, 281);
            this.pnlFeedbackBody.TabIndex = 29;
            // 
            // pnlFeedbackList
            // 
            this.pnlFeedbackList.Controls.Add(this.lvProFeedbackList);
            this.pnlFeedbackList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFeedbackList.Location = new System.Drawing.Point(0, 0);
            this.pnlFeedbackList.Name = "pnlFeedbackList";
            this.pnlFeedbackList.Size = new System.Drawing.Size(806, 281);
            this.pnlFeedbackList.TabIndex = 19;
            // 
            // lvProFeedbackList
            // 
            this.lvProFeedbackList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader69,
            this.columnHeader70,
            this.columnHeader71,
            this.columnHeader72,
            this.columnHeader73,
            this.columnHeader23,
            this.columnHeader78});
            this.lvProFeedbackList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProFeedbackList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvProFeedbackList.FullRowSelect = true;
            this.lvProFeedbackList.GridLines = true;
            this.lvProFeedbackList.Location = new System.Drawing.Point(0, 0);
            this.lvProFeedbackList.MultiSelect = false;
            this.lvProFeedbackList.Name = "lvProFeedbackList";
            this.lvProFeedbackList.Size = new System.Drawing.Size(806, 281);
            this.lvProFeedbackList.TabIndex = 13;
            this.lvProFeedbackList.UseCompatibleStateImageBehavior = false;
            this.lvProFeedbackList.View = System.Windows.Forms.View.Details;
            this.lvProFeedbackList.DoubleClick += new System.EventHandler(this.lvProFeedbackList_DoubleClick);
            // 
            // columnHeader69
            // 
            this.columnHeader69.Text = "序号";
            this.columnHeader69.Width = 50;
            // 
            // columnHeader70
            // 
            this.columnHeader70.Text = "主题";
            this.columnHeader70.Width = 99;
            // 
            // columnHeader71
            // 
            this.columnHeader71.Text = "反馈日期";
            this.columnHeader71.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader71.Width = 134;
            // 
            // columnHeader72
            // 
            this.columnHeader72.Text = "反馈描述";
            this.columnHeader72.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader72.Width = 300;
            // 
            // columnHeader73
            // 
            this.columnHeader73.Text = "反馈人";
            this.columnHeader73.Width = 119;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "针对订单";
            this.columnHeader23.Width = 150;
            // 
            // columnHeader78
            // 
            this.columnHeader78.Text = "备注";
            // 
            // pnlFeedbackRight
            // 
            this.pnlFeedbackRight.AutoScroll = true;
            this.pnlFeedbackRight.Controls.Add(this.btnProFeedbackView);
            this.pnlFeedbackRight.Controls.Add(this.btnProFeedbackModify);
            this.pnlFeedbackRight.Controls.Add(this.btnProFeedbackDelete);
            this.pnlFeedbackRight.Controls.Add(this.btnProFeedbackAdd);
            this.pnlFeedbackRight.Controls.Add(this.btnProFeedbackRefresh);
            this.pnlFeedbackRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFeedbackRight.Location = new System.Drawing.Point(806, 0);
            this.pnlFeedbackRight.Name = "pnlFeedbackRight";
            this.pnlFeedbackRight.Size = new System.Drawing.Size(104, 281);
            this.pnlFeedbackRight.TabIndex = 18;
            // 
            // btnProFeedbackView
            // 
            this.btnProFeedbackView.Location = new System.Drawing.Point(12, 128);
            this.btnProFeedbackView.Name = "btnProFeedbackView";
            this.btnProFeedbackView.Size = new System.Drawing.Size(68, 23);
            this.btnProFeedbackView.TabIndex = 22;
            this.btnProFeedbackView.Text = "查看";
            this.btnProFeedbackView.Click += new System.EventHandler(this.btnProFeedbackView_Click);
            // 
            // btnProFeedbackModify
            // 
            this.btnProFeedbackModify.Location = new System.Drawing.Point(12, 82);
            this.btnProFeedbackModify.Name = "btnProFeedbackModify";
            this.btnProFeedbackModify.Size = new System.Drawing.Size(68, 23);
            this.btnProFeedbackModify.TabIndex = 21;
            this.btnProFeedbackModify.Text = "编辑";
            this.btnProFeedbackModify.Click += new System.EventHandler(this.btnProFeedbackModify_Click);
            // 
            // btnProFeedbackDelete
            // 
            this.btnProFeedbackDelete.Location = new System.Drawing.Point(12, 174);
            this.btnProFeedbackDelete.Name = "btnProFeedbackDelete";
            this.btnProFeedbackDelete.Size = new System.Drawing.Size(68, 23);
            this.btnProFeedbackDelete.TabIndex = 20;
            this.btnProFeedbackDelete.Text = "删除";
            this.btnProFeedbackDelete.Click += new System.EventHandler(this.btnProFeedbackDelete_Click);
            // 
            // btnProFeedbackAdd
            // 
            this.btnProFeedbackAdd.Location = new System.Drawing.Point(12, 36);
            this.btnProFeedbackAdd.Name = "btnProFeedbackAdd";
            this.btnProFeedbackAdd.Size = new System.Drawing.Size(68, 23);
            this.btnProFeedbackAdd.TabIndex = 19;
            this.btnProFeedbackAdd.Text = "增加";
            this.btnProFeedbackAdd.Click += new System.EventHandler(this.btnProFeedbackAdd_Click);
            // 
            // btnProFeedbackRefresh
            // 
            this.btnProFeedbackRefresh.Location = new System.Drawing.Point(12, 220);
            this.btnProFeedbackRefresh.Name = "btnProFeedbackRefresh";
            this.btnProFeedbackRefresh.Size = new System.Drawing.Size(68, 23);
            this.btnProFeedbackRefresh.TabIndex = 18;
            this.btnProFeedbackRefresh.Text = "刷新";
            this.btnProFeedbackRefresh.Click += new System.EventHandler(this.btnProFeedbackRefresh_Click);
            // 
            // panel21
            // 
            this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel21.Location = new System.Drawing.Point(0, 0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(910, 8);
            this.panel21.TabIndex = 28;
            // 
            // panel22
            // 
            this.panel22.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel22.Location = new System.Drawing.Point(0, 289);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(910, 5);
            this.panel22.TabIndex = 27;
            // 
            // tabPageRecord
            // 
            this.tabPageRecord.Controls.Add(this.pnlRecord);
            this.tabPageRecord.Location = new System.Drawing.Point(4, 22);
            this.tabPageRecord.Name = "tabPageRecord";
            this.tabPageRecord.Size = new System.Drawing.Size(910, 294);
            this.tabPageRecord.TabIndex = 4;
            this.tabPageRecord.Tag = "record";
            this.tabPageRecord.Text = "  联系记录  ";
            this.tabPageRecord.UseVisualStyleBackColor = true;
            this.tabPageRecord.Visible = false;
            // 
            // pnlRecord
            // 
            this.pnlRecord.Controls.Add(this.pnlrecordbody);
            this.pnlRecord.Controls.Add(this.pnlRecordTop);
            this.pnlRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRecord.Location = new System.Drawing.Point(0, 0);
            this.pnlRecord.Name = "pnlRecord";
            this.pnlRecord.Size = new System.Drawing.Size(910, 294);
            this.pnlRecord.TabIndex = 31;
            // 
            // pnlrecordbody
            // 
            this.pnlrecordbody.Controls.Add(this.pnlrecordlist);
            this.pnlrecordbody.Controls.Add(this.pnlrecordright);
            this.pnlrecordbody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlrecordbody.Location = new System.Drawing.Point(0, 86);
            this.pnlrecordbody.Name = "pnlrecordbody";
            this.pnlrecordbody.Size = new System.Drawing.Size(910, 208);
            this.pnlrecordbody.TabIndex = 31;
            // 
            // pnlrecordlist
            // 
            this.pnlrecordlist.Controls.Add(this.lvrecord);
            this.pnlrecordlist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlrecordlist.Location = new System.Drawing.Point(0, 0);
            this.pnlrecordlist.Name = "pnlrecordlist";
            this.pnlrecordlist.Size = new System.Drawing.Size(806, 208);
            this.pnlrecordlist.TabIndex = 31;
            // 
            // lvrecord
            // 
            this.lvrecord.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader29,
            this.columnHeader10,
            this.columnHeader13,
            this.columnHeader7,
            this.columnHeader9,
            this.columnHeader30,
            this.columnHeader11,
            this.columnHeader25,
            this.columnHeader26});
            this.lvrecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvrecord.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvrecord.FullRowSelect = true;
            this.lvrecord.GridLines = true;
            this.lvrecord.Location = new System.Drawing.Point(0, 0);
            this.lvrecord.MultiSelect = false;
            this.lvrecord.Name = "lvrecord";
            this.lvrecord.Size = new System.Drawing.Size(806, 208);
            this.lvrecord.TabIndex = 6;
            this.lvrecord.UseCompatibleStateImageBehavior = false;
            this.lvrecord.View = System.Windows.Forms.View.Details;
            this.lvrecord.DoubleClick += new System.EventHandler(this.lvrecord_DoubleClick);
            // 
            // columnHeader29
            // 
            this.columnHeader29.Text = "序号";
            this.columnHeader29.Width = 44;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = " 客户 ";
            this.columnHeader10.Width = 132;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = " 记录类型";
            this.columnHeader13.Width = 88;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = " 日期 ";
            this.columnHeader7.Width = 97;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = " 内容";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader9.Width = 180;
            // 
            // columnHeader30
            // 
            this.columnHeader30.Text = "下一步计划";
            this.columnHeader30.Width = 120;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "执行状态";
            this.columnHeader11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader11.Width = 65;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "备注";
            this.columnHeader25.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader25.Width = 160;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "时间";
            this.columnHeader26.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader26.Width = 0;
            // 
            // pnlrecordright
            // 
            this.pnlrecordright.AutoScroll = true;
            this.pnlrecordright.Controls.Add(this.btnRecordMark);
            this.pnlrecordright.Controls.Add(this.btnRecordView);
            this.pnlrecordright.Controls.Add(this.btnRecordEdit);
            this.pnlrecordright.Controls.Add(this.btnRecordDelete);
            this.pnlrecordright.Controls.Add(this.btnRecordAdd);
            this.pnlrecordright.Controls.Add(this.btnRecordRefresh);
            this.pnlrecordright.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlrecordright.Location = new System.Drawing.Point(806, 0);
            this.pnlrecordright.Name = "pnlrecordright";
            this.pnlrecordright.Size = new System.Drawing.Size(104, 208);
            this.pnlrecordright.TabIndex = 30;
            // 
            // btnRecordMark
            // 
            this.btnRecordMark.Location = new System.Drawing.Point(12, 111);
            this.btnRecordMark.Name = "btnRecordMark";
            this.btnRecordMark.Size = new System.Drawing.Size(68, 23);
            this.btnRecordMark.TabIndex = 23;
            this.btnRecordMark.Text = "执行";
            this.btnRecordMark.Click += new System.EventHandler(this.btnRecordMark_Click);
            // 
            // btnRecordView
            // 
            this.btnRecordView.Location = new System.Drawing.Point(12, 154);
            this.btnRecordView.Name = "btnRecordView";
            this.btnRecordView.Size = new System.Drawing.Size(68, 23);
            this.btnRecordView.TabIndex = 22;
            this.btnRecordView.Text = "查看";
            this.btnRecordView.Click += new System.EventHandler(this.btnRecordView_Click);
            // 
            // btnRecordEdit
            // 
            this.btnRecordEdit.Location = new System.Drawing.Point(12, 71);
            this.btnRecordEdit.Name = "btnRecordEdit";
            this.btnRecordEdit.Size = new System.Drawing.Size(68, 23);
            this.btnRecordEdit.TabIndex = 21;
            this.btnRecordEdit.Text = "编辑";
            this.btnRecordEdit.Click += new System.EventHandler(this.btnRecordEdit_Click);
            // 
            // btnRecordDelete
            // 
            this.btnRecordDelete.Location = new System.Drawing.Point(12, 200);
            this.btnRecordDelete.Name = "btnRecordDelete";
            this.btnRecordDelete.Size = new System.Drawing.Size(68, 23);
            this.btnRecordDelete.TabIndex = 20;
            this.btnRecordDelete.Text = "删除";
            this.btnRecordDelete.Click += new System.EventHandler(this.btnRecordDelete_Click);
            // 
            // btnRecordAdd
            // 
            this.btnRecordAdd.Location = new System.Drawing.Point(12, 28);
            this.btnRecordAdd.Name = "btnRecordAdd";
            this.btnRecordAdd.Size = new System.Drawing.Size(68, 23);
            this.btnRecordAdd.TabIndex = 19;
            this.btnRecordAdd.Text = "增加";
            this.btnRecordAdd.Click += new System.EventHandler(this.btnRecordAdd_Click);
            // 
            // btnRecordRefresh
            // 
            this.btnRecordRefresh.Location = new System.Drawing.Point(12, 246);
            this.btnRecordRefresh.Name = "btnRecordRefresh";
            this.btnRecordRefresh.Size = new System.Drawing.Size(68, 23);
            this.btnRecordRefresh.TabIndex = 18;
            this.btnRecordRefresh.Text = "刷新";
            this.btnRecordRefresh.Visible = false;
            this.btnRecordRefresh.Click += new System.EventHandler(this.btnRecordRefresh_Click);
            // 
            // pnlRecordTop
            // 
            this.pnlRecordTop.BackColor = System.Drawing.Color.AliceBlue;
            this.pnlRecordTop.Controls.Add(this.panel5);
            this.pnlRecordTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRecordTop.Location = new System.Drawing.Point(0, 0);
            this.pnlRecordTop.Name = "pnlRecordTop";
            this.pnlRecordTop.Size = new System.Drawing.Size(910, 86);
            this.pnlRecordTop.TabIndex = 29;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.AliceBlue;
            this.panel5.Controls.Add(this.button2);
            this.panel5.Controls.Add(this.edtRecordCName);
            this.panel5.Controls.Add(this.chbxRecordDate);
            this.panel5.Controls.Add(this.label21);
            this.panel5.Controls.Add(this.dateTimePicker42);
            this.panel5.Controls.Add(this.dateTimePicker41);
            this.panel5.Controls.Add(this.edtRecordMarkState);
            this.panel5.Controls.Add(this.label23);
            this.panel5.Controls.Add(this.edtRecordType);
            this.panel5.Controls.Add(this.label24);
            this.panel5.Controls.Add(this.label26);
            this.panel5.Controls.Add(this.btnRecordS_Cancel);
            this.panel5.Controls.Add(this.btnRecordS);
            this.panel5.Controls.Add(this.edtRecordClude);
            this.panel5.Controls.Add(this.label27);
            this.panel5.Controls.Add(this.label29);
            this.panel5.Location = new System.Drawing.Point(0, 17);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(902, 62);
            this.panel5.TabIndex = 9;
            // 
            // edtRecordCName
            // 
            this.edtRecordCName.Location = new System.Drawing.Point(109, 6);
            this.edtRecordCName.Name = "edtRecordCName";
            this.edtRecordCName.Size = new System.Drawing.Size(118, 20);
            this.edtRecordCName.TabIndex = 62;
            // 
            // chbxRecordDate
            // 
            this.chbxRecordDate.Location = new System.Drawing.Point(249, 30);
            this.chbxRecordDate.Name = "chbxRecordDate";
            this.chbxRecordDate.Size = new System.Drawing.Size(79, 24);
            this.chbxRecordDate.TabIndex = 60;
            this.chbxRecordDate.Text = "创建日期";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(439, 35);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(17, 12);
            this.label21.TabIndex = 59;
            this.label21.Text = "至";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePicker42
            // 
            this.dateTimePicker42.CustomFormat = "yyyy年MM月dd日 23:59:59";
            this.dateTimePicker42.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker42.Location = new System.Drawing.Point(457, 32);
            this.dateTimePicker42.Name = "dateTimePicker42";
            this.dateTimePicker42.Size = new System.Drawing.Size(108, 21);
            this.dateTimePicker42.TabIndex = 58;
            // 
            // dateTimePicker41
            // 
            this.dateTimePicker41.CustomFormat = "yyyy年MM月dd日 00:00:00";
            this.dateTimePicker41.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker41.Location = new System.Drawing.Point(328, 32);
            this.dateTimePicker41.Name = "dateTimePicker41";
            this.dateTimePicker41.Size = new System.Drawing.Size(109, 21);
            this.dateTimePicker41.TabIndex = 57;
            this.dateTimePicker41.Value = new System.DateTime(2014, 1, 1, 0, 1, 0, 0);
            // 
            // edtRecordMarkState
            // 
            this.edtRecordMarkState.Items.AddRange(new object[] {
            "",
            "未执行",
            "已执行"});
            this.edtRecordMarkState.Location = new System.Drawing.Point(110, 32);
            this.edtRecordMarkState.Name = "edtRecordMarkState";
            this.edtRecordMarkState.Size = new System.Drawing.Size(118, 20);
            this.edtRecordMarkState.TabIndex = 48;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(48, 31);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(56, 23);
            this.label23.TabIndex = 49;
            this.label23.Text = "执行状态";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtRecordType
            // 
            this.edtRecordType.Items.AddRange(new object[] {
            "",
            "邮件",
            "电话",
            "拜访"});
            this.edtRecordType.Location = new System.Drawing.Point(325, 5);
            this.edtRecordType.Name = "edtRecordType";
            this.edtRecordType.Size = new System.Drawing.Size(68, 20);
            this.edtRecordType.TabIndex = 46;
            this.edtRecordType.SelectedIndexChanged += new System.EventHandler(this.edtRecordType_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(263, 5);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 23);
            this.label24.TabIndex = 47;
            this.label24.Text = "记录类型";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(56, 8);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(45, 18);
            this.label26.TabIndex = 7;
            this.label26.Text = "客户";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnRecordS_Cancel
            // 
            this.btnRecordS_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnRecordS_Cancel.Location = new System.Drawing.Point(586, 31);
            this.btnRecordS_Cancel.Name = "btnRecordS_Cancel";
            this.btnRecordS_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btnRecordS_Cancel.TabIndex = 6;
            this.btnRecordS_Cancel.Text = "取消";
            this.btnRecordS_Cancel.Click += new System.EventHandler(this.btnRecordS_Cancel_Click);
            // 
            // btnRecordS
            // 
            this.btnRecordS.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnRecordS.Location = new System.Drawing.Point(586, 4);
            this.btnRecordS.Name = "btnRecordS";
            this.btnRecordS.Size = new System.Drawing.Size(75, 23);
            this.btnRecordS.TabIndex = 5;
            this.btnRecordS.Text = "查询";
            this.btnRecordS.Click += new System.EventHandler(this.btnRecordS_Click);
            // 
            // edtRecordClude
            // 
            this.edtRecordClude.Location = new System.Drawing.Point(466, 5);
            this.edtRecordClude.Name = "edtRecordClude";
            this.edtRecordClude.Size = new System.Drawing.Size(99, 21);
            this.edtRecordClude.TabIndex = 4;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(410, 6);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(54, 18);
            this.label27.TabIndex = 3;
            this.label27.Text = "内容包含";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(7, 10);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(56, 23);
            this.label29.TabIndex = 0;
            this.label29.Text = "查询：";
            // 
            // pnlBodyMailTop
            // 
            this.pnlBodyMailTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBodyMailTop.Location = new System.Drawing.Point(0, 0);
            this.pnlBodyMailTop.Name = "pnlBodyMailTop";
            this.pnlBodyMailTop.Size = new System.Drawing.Size(918, 2);
            this.pnlBodyMailTop.TabIndex = 3;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(200, 10);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 525);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.splitterNav);
            this.pnlLeft.Controls.Add(this.pnlNavTree);
            this.pnlLeft.Controls.Add(this.pnlleftBottom);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 10);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(200, 525);
            this.pnlLeft.TabIndex = 2;
            // 
            // splitterNav
            // 
            this.splitterNav.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterNav.Location = new System.Drawing.Point(0, 330);
            this.splitterNav.Name = "splitterNav";
            this.splitterNav.Size = new System.Drawing.Size(200, 3);
            this.splitterNav.TabIndex = 4;
            this.splitterNav.TabStop = false;
            // 
            // pnlNavTree
            // 
            this.pnlNavTree.Controls.Add(this.tvNav);
            this.pnlNavTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNavTree.Location = new System.Drawing.Point(0, 0);
            this.pnlNavTree.Name = "pnlNavTree";
            this.pnlNavTree.Size = new System.Drawing.Size(200, 333);
            this.pnlNavTree.TabIndex = 3;
            // 
            // tvNav
            // 
            this.tvNav.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvNav.ContextMenu = this.pmUserGroup;
            this.tvNav.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvNav.HideSelection = false;
            this.tvNav.ImageIndex = 0;
            this.tvNav.ImageList = this.imglistNav;
            this.tvNav.Location = new System.Drawing.Point(0, 0);
            this.tvNav.Name = "tvNav";
            this.tvNav.SelectedImageIndex = 0;
            this.tvNav.Size = new System.Drawing.Size(200, 333);
            this.tvNav.TabIndex = 0;
            this.tvNav.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvNav_AfterSelect);
            // 
            // pmUserGroup
            // 
            this.pmUserGroup.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miAddUserGroup,
            this.misModifyUserGroup,
            this.miDeleteUserGroup,
            this.misDeleteUserGroup,
            this.miModifyUserGroup,
            this.miRefreshUserGroup,
            this.spmiRefreshUserGroup});
            this.pmUserGroup.Popup += new System.EventHandler(this.pmUserGroup_Popup);
            // 
            // miAddUserGroup
            // 
            this.miAddUserGroup.Index = 0;
            this.miAddUserGroup.Text = "新建客户组";
            this.miAddUserGroup.Click += new System.EventHandler(this.miAddUserGroup_Click);
            // 
            // misModifyUserGroup
            // 
            this.misModifyUserGroup.Index = 1;
            this.misModifyUserGroup.Text = "-";
            // 
            // miDeleteUserGroup
            // 
            this.miDeleteUserGroup.Index = 2;
            this.miDeleteUserGroup.Text = "删除客户组";
            this.miDeleteUserGroup.Click += new System.EventHandler(this.miDeleteUserGroup_Click);
            // 
            // misDeleteUserGroup
            // 
            this.misDeleteUserGroup.Index = 3;
            this.misDeleteUserGroup.Text = "-";
            // 
            // miModifyUserGroup
            // 
            this.miModifyUserGroup.Index = 4;
            this.miModifyUserGroup.Text = "设置客户组";
            this.miModifyUserGroup.Click += new System.EventHandler(this.miModifyUserGroup_Click);
            // 
            // miRefreshUserGroup
            // 
            this.miRefreshUserGroup.Index = 5;
            this.miRefreshUserGroup.Text = "-";
            // 
            // spmiRefreshUserGroup
            // 
            this.spmiRefreshUserGroup.Index = 6;
            this.spmiRefreshUserGroup.Text = "刷新";
            this.spmiRefreshUserGroup.Click += new System.EventHandler(this.spmiRefreshUserGroup_Click);
            // 
            // imglistNav
            // 
            this.imglistNav.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglistNav.ImageStream")));
            this.imglistNav.TransparentColor = System.Drawing.Color.Transparent;
            this.imglistNav.Images.SetKeyName(0, "");
            this.imglistNav.Images.SetKeyName(1, "");
            this.imglistNav.Images.SetKeyName(2, "");
            this.imglistNav.Images.SetKeyName(3, "");
            this.imglistNav.Images.SetKeyName(4, "");
            this.imglistNav.Images.SetKeyName(5, "");
            this.imglistNav.Images.SetKeyName(6, "");
            this.imglistNav.Images.SetKeyName(7, "allow.gif");
            this.imglistNav.Images.SetKeyName(8, "forum_edit.gif");
            this.imglistNav.Images.SetKeyName(9, "forum_newmsg.gif");
            this.imglistNav.Images.SetKeyName(10, "mini_query.gif");
            this.imglistNav.Images.SetKeyName(11, "news_sticky.gif");
            this.imglistNav.Images.SetKeyName(12, "success.ico");
            this.imglistNav.Images.SetKeyName(13, "ztop1.gif");
            this.imglistNav.Images.SetKeyName(14, "新建.ico");
            // 
            // pnlleftBottom
            // 
            this.pnlleftBottom.Controls.Add(this.pnlLeftBottomBody);
            this.pnlleftBottom.Controls.Add(this.pnlLeftBottomleftNap);
            this.pnlleftBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlleftBottom.Location = new System.Drawing.Point(0, 333);
            this.pnlleftBottom.Name = "pnlleftBottom";
            this.pnlleftBottom.Size = new System.Drawing.Size(200, 192);
            this.pnlleftBottom.TabIndex = 2;
            // 
            // pnlLeftBottomBody
            // 
            this.pnlLeftBottomBody.Controls.Add(this.gbxLeftBottom);
            this.pnlLeftBottomBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLeftBottomBody.Location = new System.Drawing.Point(6, 0);
            this.pnlLeftBottomBody.Name = "pnlLeftBottomBody";
            this.pnlLeftBottomBody.Size = new System.Drawing.Size(194, 192);
            this.pnlLeftBottomBody.TabIndex = 6;
            // 
            // gbxLeftBottom
            // 
            this.gbxLeftBottom.BackColor = System.Drawing.SystemColors.Control;
            this.gbxLeftBottom.Controls.Add(this.panel2);
            this.gbxLeftBottom.Controls.Add(this.chbxOnlyMy);
            this.gbxLeftBottom.Controls.Add(this.lblWeek);
            this.gbxLeftBottom.Controls.Add(this.lblDay);
            this.gbxLeftBottom.Controls.Add(this.lblToday);
            this.gbxLeftBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxLeftBottom.Location = new System.Drawing.Point(0, 0);
            this.gbxLeftBottom.Name = "gbxLeftBottom";
            this.gbxLeftBottom.Size = new System.Drawing.Size(194, 192);
            this.gbxLeftBottom.TabIndex = 5;
            this.gbxLeftBottom.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.lblUser);
            this.panel2.Controls.Add(this.lblNowUser);
        }
    }
}
