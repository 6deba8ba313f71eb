using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TransServer
{
	public partial class frmProjectManager : System.Windows.Forms.Form
	{
        #region Windows 窗体设计器生成的代码

        private void InitializeComponentPart4() 
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProjectManager));
			this.btnOnlineUser.Size = new System.Drawing.Size(117, 48);
			this.btnOnlineUser.TabIndex = 11;
			this.btnOnlineUser.Text = "用户权限设置";
			this.btnOnlineUser.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnOnlineUser.Click += new System.EventHandler(this.btnOnlineUser_Click);
			// 
			// btnAddUser
			// 
			this.btnAddUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAddUser.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnAddUser.Image = ((System.Drawing.Image)(resources.GetObject("btnAddUser.Image")));
			this.btnAddUser.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnAddUser.Location = new System.Drawing.Point(660, 156);
			this.btnAddUser.Name = "btnAddUser";
			this.btnAddUser.Size = new System.Drawing.Size(117, 48);
			this.btnAddUser.TabIndex = 10;
			this.btnAddUser.Text = "新建用户";
			this.btnAddUser.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnAddUser.Click += new System.EventHandler(this.btnAddUser_Click);
			// 
			// btnUserMnager
			// 
			this.btnUserMnager.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUserMnager.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnUserMnager.Image = ((System.Drawing.Image)(resources.GetObject("btnUserMnager.Image")));
			this.btnUserMnager.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnUserMnager.Location = new System.Drawing.Point(659, 88);
			this.btnUserMnager.Name = "btnUserMnager";
			this.btnUserMnager.Size = new System.Drawing.Size(118, 48);
			this.btnUserMnager.TabIndex = 9;
			this.btnUserMnager.Text = "用户管理";
			this.btnUserMnager.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnUserMnager.Click += new System.EventHandler(this.btnUserMnager_Click);
			// 
			// pnlProUserMid
			// 
			this.pnlProUserMid.Controls.Add(this.btnDispachFile);
			this.pnlProUserMid.Controls.Add(this.btnTask);
			this.pnlProUserMid.Controls.Add(this.btnMemberDelete);
			this.pnlProUserMid.Controls.Add(this.btnMemberAdd);
			this.pnlProUserMid.Controls.Add(this.btnMemberSave);
			this.pnlProUserMid.Location = new System.Drawing.Point(518, 0);
			this.pnlProUserMid.Name = "pnlProUserMid";
			this.pnlProUserMid.Size = new System.Drawing.Size(119, 295);
			this.pnlProUserMid.TabIndex = 8;
			// 
			// btnDispachFile
			// 
			this.btnDispachFile.Location = new System.Drawing.Point(17, 211);
			this.btnDispachFile.Name = "btnDispachFile";
			this.btnDispachFile.Size = new System.Drawing.Size(67, 23);
			this.btnDispachFile.TabIndex = 5;
			this.btnDispachFile.Text = "分派稿件";
			this.btnDispachFile.Visible = false;
			this.btnDispachFile.Click += new System.EventHandler(this.btnTask_Click);
			// 
			// btnTask
			// 
			this.btnTask.Location = new System.Drawing.Point(17, 159);
			this.btnTask.Name = "btnTask";
			this.btnTask.Size = new System.Drawing.Size(67, 23);
			this.btnTask.TabIndex = 4;
			this.btnTask.Text = "分配任务";
			this.btnTask.Visible = false;
			this.btnTask.Click += new System.EventHandler(this.btnTask_Click);
			// 
			// btnMemberDelete
			// 
			this.btnMemberDelete.Location = new System.Drawing.Point(17, 109);
			this.btnMemberDelete.Name = "btnMemberDelete";
			this.btnMemberDelete.Size = new System.Drawing.Size(67, 23);
			this.btnMemberDelete.TabIndex = 3;
			this.btnMemberDelete.Text = "删除成员";
			this.btnMemberDelete.Click += new System.EventHandler(this.btnMemberDelete_Click);
			// 
			// btnMemberAdd
			// 
			this.btnMemberAdd.Location = new System.Drawing.Point(19, 58);
			this.btnMemberAdd.Name = "btnMemberAdd";
			this.btnMemberAdd.Size = new System.Drawing.Size(65, 23);
			this.btnMemberAdd.TabIndex = 2;
			this.btnMemberAdd.Text = "增加成员";
			this.btnMemberAdd.Click += new System.EventHandler(this.btnMemberAdd_Click);
			// 
			// btnMemberSave
			// 
			this.btnMemberSave.Location = new System.Drawing.Point(20, 258);
			this.btnMemberSave.Name = "btnMemberSave";
			this.btnMemberSave.Size = new System.Drawing.Size(64, 23);
			this.btnMemberSave.TabIndex = 0;
			this.btnMemberSave.Text = "保存";
			this.btnMemberSave.Visible = false;
			this.btnMemberSave.Click += new System.EventHandler(this.btnMemberSave_Click);
			// 
			// pnlMemberBody
			// 
			this.pnlMemberBody.Controls.Add(this.lvMember);
			this.pnlMemberBody.Controls.Add(this.ppnlMemberBodyTop);
			this.pnlMemberBody.Controls.Add(this.pnlMemberBodyBottom);
			this.pnlMemberBody.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlMemberBody.Location = new System.Drawing.Point(0, 0);
			this.pnlMemberBody.Name = "pnlMemberBody";
			this.pnlMemberBody.Size = new System.Drawing.Size(512, 294);
			this.pnlMemberBody.TabIndex = 7;
			// 
			// lvMember
			// 
			this.lvMember.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colUserName,
            this.colTrueName,
            this.colSex,
            this.colTypes});
			this.lvMember.ContextMenu = this.pmProMember;
			this.lvMember.Dock = System.Windows.Forms.DockStyle.Left;
			this.lvMember.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lvMember.FullRowSelect = true;
			this.lvMember.GridLines = true;
			this.lvMember.Location = new System.Drawing.Point(0, 16);
			this.lvMember.MultiSelect = false;
			this.lvMember.Name = "lvMember";
			this.lvMember.Size = new System.Drawing.Size(499, 254);
			this.lvMember.SmallImageList = this.imageUser;
			this.lvMember.TabIndex = 8;
			this.lvMember.UseCompatibleStateImageBehavior = false;
			this.lvMember.View = System.Windows.Forms.View.Details;
			this.lvMember.SelectedIndexChanged += new System.EventHandler(this.lvMember_SelectedIndexChanged);
			// 
			// colUserName
			// 
			this.colUserName.Text = "用户名";
			this.colUserName.Width = 80;
			// 
			// colTrueName
			// 
			this.colTrueName.Text = "姓名";
			this.colTrueName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colTrueName.Width = 122;
			// 
			// colSex
			// 
			this.colSex.Text = "性别";
			this.colSex.Width = 62;
			// 
			// colTypes
			// 
			this.colTypes.Text = "工作类型";
			this.colTypes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colTypes.Width = 100;
			// 
			// pmProMember
			// 
			this.pmProMember.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.pmiSetMember,
            this.menuItem3,
            this.pmiAddTask1,
            this.menuItem7,
            this.pmiDeleteMember,
            this.spmiRefreshProMember,
            this.pmiRefreshProMember});
			this.pmProMember.Popup += new System.EventHandler(this.pmProMember_Popup);
			// 
			// pmiSetMember
			// 
			this.pmiSetMember.Index = 0;
			this.pmiSetMember.Text = "设置成员";
			this.pmiSetMember.Click += new System.EventHandler(this.pmiSetMember_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 1;
			this.menuItem3.Text = "-";
			// 
			// pmiAddTask1
			// 
			this.pmiAddTask1.Index = 2;
			this.pmiAddTask1.Text = "分配任务";
			this.pmiAddTask1.Click += new System.EventHandler(this.pmiAddTask1_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 3;
			this.menuItem7.Text = "-";
			// 
			// pmiDeleteMember
			// 
			this.pmiDeleteMember.Index = 4;
			this.pmiDeleteMember.Text = "删除成员";
			this.pmiDeleteMember.Click += new System.EventHandler(this.pmiDeleteMember_Click);
			// 
			// spmiRefreshProMember
			// 
			this.spmiRefreshProMember.Index = 5;
			this.spmiRefreshProMember.Text = "-";
			// 
			// pmiRefreshProMember
			// 
			this.pmiRefreshProMember.Index = 6;
			this.pmiRefreshProMember.Text = "刷新";
			this.pmiRefreshProMember.Click += new System.EventHandler(this.pmiRefreshProMember_Click);
			// 
			// imageUser
			// 
			this.imageUser.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageUser.ImageStream")));
			this.imageUser.TransparentColor = System.Drawing.Color.Transparent;
			this.imageUser.Images.SetKeyName(0, "");
			this.imageUser.Images.SetKeyName(1, "");
			this.imageUser.Images.SetKeyName(2, "");
			this.imageUser.Images.SetKeyName(3, "");
			// 
			// ppnlMemberBodyTop
			// 
			this.ppnlMemberBodyTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.ppnlMemberBodyTop.Location = new System.Drawing.Point(0, 0);
			this.ppnlMemberBodyTop.Name = "ppnlMemberBodyTop";
			this.ppnlMemberBodyTop.Size = new System.Drawing.Size(512, 16);
			this.ppnlMemberBodyTop.TabIndex = 7;
			// 
			// pnlMemberBodyBottom
			// 
			this.pnlMemberBodyBottom.Controls.Add(this.lblMemberNote);
			this.pnlMemberBodyBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlMemberBodyBottom.Location = new System.Drawing.Point(0, 270);
			this.pnlMemberBodyBottom.Name = "pnlMemberBodyBottom";
			this.pnlMemberBodyBottom.Size = new System.Drawing.Size(512, 24);
			this.pnlMemberBodyBottom.TabIndex = 0;
			// 
			// lblMemberNote
			// 
			this.lblMemberNote.AutoSize = true;
			this.lblMemberNote.ForeColor = System.Drawing.Color.Blue;
			this.lblMemberNote.Location = new System.Drawing.Point(5, 8);
			this.lblMemberNote.Name = "lblMemberNote";
			this.lblMemberNote.Size = new System.Drawing.Size(281, 12);
			this.lblMemberNote.TabIndex = 23;
			this.lblMemberNote.Text = "提示：设置成员后可以给成员分配任务、分派稿件。";
			// 
			// tabPageTask
			// 
			this.tabPageTask.Controls.Add(this.pnlTaskBody);
			this.tabPageTask.Controls.Add(this.pnlTaskBottom);
			this.tabPageTask.Location = new System.Drawing.Point(4, 22);
			this.tabPageTask.Name = "tabPageTask";
			this.tabPageTask.Size = new System.Drawing.Size(785, 294);
			this.tabPageTask.TabIndex = 6;
			this.tabPageTask.Tag = "task";
			this.tabPageTask.Text = " 分配任务  ";
			this.tabPageTask.UseVisualStyleBackColor = true;
            // 
            // pnlTaskBody
            // 
            this.pnlTaskBody.Controls.Add(this.pnlTaskList);
            this.pnlTaskBody.Controls.Add(this.panel17);
            this.pnlTaskBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTaskBody.Location = new System.Drawing.Point(0, 0);
            this.pnlTaskBody.Name = "pnlTaskBody";
            this.pnlTaskBody.Size = new System.Drawing.Size(785, 270);
            this.pnlTaskBody.TabIndex = 24;
            // 
            // pnlTaskList
            // 
            this.pnlTaskList.Controls.Add(this.lvTask);
            this.pnlTaskList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTaskList.Location = new System.Drawing.Point(0, 0);
            this.pnlTaskList.Name = "pnlTaskList";
            this.pnlTaskList.Size = new System.Drawing.Size(671, 270);
            this.pnlTaskList.TabIndex = 15;
            // 
            // lvTask
            // 
            this.lvTask.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader31,
            this.columnHeader32,
            this.columnHeader34,
            this.colProTaskName,
            this.colProStateBeginDate,
            this.colProStateEndDate,
            this.colProStateWorkCount,
            this.colProStateCaclTotalPtice,
            this.columnHeader137,
            this.colProStateRemark,
            this.colProStateFiles,
            this.colProTaskPayState});
            this.lvTask.ContextMenu = this.pmProTask;
            this.lvTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTask.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lvTask.FullRowSelect = true;
            this.lvTask.GridLines = true;
            this.lvTask.Location = new System.Drawing.Point(0, 0);
            this.lvTask.MultiSelect = false;
            this.lvTask.Name = "lvTask";
            this.lvTask.Size = new System.Drawing.Size(671, 270);
            this.lvTask.SmallImageList = this.imageState;
            this.lvTask.TabIndex = 9;
            this.lvTask.UseCompatibleStateImageBehavior = false;
            this.lvTask.View = System.Windows.Forms.View.Details;
            this.lvTask.DoubleClick += new System.EventHandler(this.lvTask_DoubleClick);
            // 
            // columnHeader31
            // 
            this.columnHeader31.Text = "    用户名";
            this.columnHeader31.Width = 75;
            // 
            // columnHeader32
            // 
            this.columnHeader32.Text = "姓名";
            this.columnHeader32.Width = 85;
            // 
            // columnHeader34
            // 
            this.columnHeader34.Text = "工作类型";
            this.columnHeader34.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader34.Width = 100;
            // 
            // colProTaskName
            // 
            this.colProTaskName.Text = "任务名称";
            this.colProTaskName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProTaskName.Width = 160;
            // 
            // colProStateBeginDate
            // 
            this.colProStateBeginDate.Text = "任务开始时间";
            this.colProStateBeginDate.Width = 130;
            // 
            // colProStateEndDate
            // 
            this.colProStateEndDate.Text = "任务截止时间";
            this.colProStateEndDate.Width = 130;
            // 
            // colProStateWorkCount
            // 
            this.colProStateWorkCount.Text = "工作量";
            this.colProStateWorkCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // colProStateCaclTotalPtice
            // 
            this.colProStateCaclTotalPtice.Text = "预估费用";
            this.colProStateCaclTotalPtice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader137
            // 
            this.columnHeader137.Text = "任务费用";
            this.columnHeader137.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader137.Width = 65;
            // 
            // colProStateRemark
            // 
            this.colProStateRemark.Text = "说明与要求";
            this.colProStateRemark.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProStateRemark.Width = 200;
            // 
            // colProStateFiles
            // 
            this.colProStateFiles.Text = " 稿件";
            this.colProStateFiles.Width = 200;
            // 
            // colProTaskPayState
            // 
            this.colProTaskPayState.Text = "付款状态";
            this.colProTaskPayState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pmProTask
            // 
            this.pmProTask.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.pmiAddTask,
            this.menuItem11,
            this.pmiTaskAddDoc,
            this.spmiTaskSendMail,
            this.pmiTaskSendMail,
            this.spmiTaskSendSMS,
            this.pmiTaskSendSMS,
            this.menuItem31,
            this.pmiTaskGetDoc,
            this.menuItem1,
            this.pmiDeleteTask,
            this.spmiTaskViewUser,
            this.pmiTaskModifyPayState,
            this.menuItem46,
            this.pmiTaskViewUser,
            this.spmiTaskCheck,
            this.pmiTaskCheck,
            this.spmiRefreshTask,
            this.pmiRefreshTask});
            this.pmProTask.Popup += new System.EventHandler(this.pmProTask_Popup);
            // 
            // pmiAddTask
            // 
            this.pmiAddTask.Index = 0;
            this.pmiAddTask.Text = "分配任务";
            this.pmiAddTask.Click += new System.EventHandler(this.pmiAddTask_Click);
            // 
            // menuItem11
            // 
            this.menuItem11.Index = 1;
            this.menuItem11.Text = "-";
            // 
            // pmiTaskAddDoc
            // 
            this.pmiTaskAddDoc.Index = 2;
            this.pmiTaskAddDoc.Text = "分派稿件";
            this.pmiTaskAddDoc.Click += new System.EventHandler(this.pmiTaskAddDoc_Click);
            // 
            // spmiTaskSendMail
            // 
            this.spmiTaskSendMail.Index = 3;
            this.spmiTaskSendMail.Text = "-";
            // 
            // pmiTaskSendMail
            // 
            this.pmiTaskSendMail.Index = 4;
            this.pmiTaskSendMail.Text = "发送邮件【委托书】";
            this.pmiTaskSendMail.Click += new System.EventHandler(this.pmiTaskSendMail_Click);
            // 
            // spmiTaskSendSMS
            // 
            this.spmiTaskSendSMS.Index = 5;
            this.spmiTaskSendSMS.Text = "-";
            this.spmiTaskSendSMS.Visible = false;
            // 
            // pmiTaskSendSMS
            // 
            this.pmiTaskSendSMS.Index = 6;
            this.pmiTaskSendSMS.Text = "短信通知";
            this.pmiTaskSendSMS.Visible = false;
            this.pmiTaskSendSMS.Click += new System.EventHandler(this.pmiTaskSendSMS_Click);
            // 
            // menuItem31
            // 
            this.menuItem31.Index = 7;
            this.menuItem31.Text = "-";
            // 
            // pmiTaskGetDoc
            // 
            this.pmiTaskGetDoc.Index = 8;
            this.pmiTaskGetDoc.Text = "收取译稿";
            this.pmiTaskGetDoc.Click += new System.EventHandler(this.pmiTaskGetDoc_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 9;
            this.menuItem1.Text = "-";
            // 
            // pmiDeleteTask
            // 
            this.pmiDeleteTask.Index = 10;
            this.pmiDeleteTask.Text = "删除任务";
            this.pmiDeleteTask.Click += new System.EventHandler(this.pmiDeleteTask_Click);
            // 
            // spmiTaskViewUser
            // 
            this.spmiTaskViewUser.Index = 11;
            this.spmiTaskViewUser.Text = "-";
            // 
            // pmiTaskModifyPayState
            // 
            this.pmiTaskModifyPayState.Index = 12;
            this.pmiTaskModifyPayState.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.pmiTaskModifyPayStateToPaid,
            this.menuItem43,
            this.pmiTaskModifyPayStateToNotPaid});
            this.pmiTaskModifyPayState.Text = "修改付款状态";
            // 
            // pmiTaskModifyPayStateToPaid
            // 
            this.pmiTaskModifyPayStateToPaid.Index = 0;
            this.pmiTaskModifyPayStateToPaid.Text = "修改为未付款";
            this.pmiTaskModifyPayStateToPaid.Click += new System.EventHandler(this.pmiTaskModifyPayStateToPaid_Click);
            // 
            // menuItem43
            // 
            this.menuItem43.Index = 1;
            this.menuItem43.Text = "-";
            // 
            // pmiTaskModifyPayStateToNotPaid
            // 
            this.pmiTaskModifyPayStateToNotPaid.Index = 2;
            this.pmiTaskModifyPayStateToNotPaid.Text = "修改为已付款";
            this.pmiTaskModifyPayStateToNotPaid.Click += new System.EventHandler(this.pmiTaskModifyPayStateToNotPaid_Click);
            // 
            // menuItem46
            // 
            this.menuItem46.Index = 13;
            this.menuItem46.Text = "-";
            // 
            // pmiTaskViewUser
            // 
            this.pmiTaskViewUser.Index = 14;
            this.pmiTaskViewUser.Text = "查看用户信息";
            this.pmiTaskViewUser.Click += new System.EventHandler(this.pmiTaskViewUser_Click);
            // 
            // spmiTaskCheck
            // 
            this.spmiTaskCheck.Index = 15;
            this.spmiTaskCheck.Text = "-";
            this.spmiTaskCheck.Visible = false;
            // 
            // pmiTaskCheck
            // 
            this.pmiTaskCheck.Index = 16;
            this.pmiTaskCheck.Text = "校验分配合理性";
            this.pmiTaskCheck.Visible = false;
            this.pmiTaskCheck.Click += new System.EventHandler(this.pmiTaskCheck_Click);
            // 
            // spmiRefreshTask
            // 
            this.spmiRefreshTask.Index = 17;
            this.spmiRefreshTask.Text = "-";
            // 
            // pmiRefreshTask
            // 
            this.pmiRefreshTask.Index = 18;
            this.pmiRefreshTask.Text = "刷新";
            this.pmiRefreshTask.Click += new System.EventHandler(this.pmiRefreshTask_Click);
            // 
            // panel17
            // 
            this.panel17.AutoScroll = true;
            this.panel17.BackColor = System.Drawing.SystemColors.Control;
            this.panel17.Controls.Add(this.btnTaskSendAgreement);
            this.panel17.Controls.Add(this.btnTaskMember);
            this.panel17.Controls.Add(this.btnTaskEdit);
            this.panel17.Controls.Add(this.btnTaskSetMembers);
            this.panel17.Controls.Add(this.btnTaskSendEMail);
            this.panel17.Controls.Add(this.btnTaskAddFile);
            this.panel17.Controls.Add(this.btnTaskDelete);
            this.panel17.Controls.Add(this.btnTaskGetFile);
            this.panel17.Controls.Add(this.btnTaskAdd);
            this.panel17.Controls.Add(this.btnTaskRefresh);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel17.Location = new System.Drawing.Point(671, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(114, 270);
            this.panel17.TabIndex = 14;
            // 
            // btnTaskSendAgreement
            // 
            this.btnTaskSendAgreement.Location = new System.Drawing.Point(13, 116);
            this.btnTaskSendAgreement.Name = "btnTaskSendAgreement";
            this.btnTaskSendAgreement.Size = new System.Drawing.Size(75, 23);
            this.btnTaskSendAgreement.TabIndex = 22;
            this.btnTaskSendAgreement.Text = "发送委托书";
            this.btnTaskSendAgreement.Click += new System.EventHandler(this.btnTaskSendAgreement_Click);
            // 
            // btnTaskMember
            // 
            this.btnTaskMember.Location = new System.Drawing.Point(13, 225);
            this.btnTaskMember.Name = "btnTaskMember";
            this.btnTaskMember.Size = new System.Drawing.Size(68, 23);
            this.btnTaskMember.TabIndex = 21;
            this.btnTaskMember.Text = "删除成员";
            this.btnTaskMember.Visible = false;
            this.btnTaskMember.Click += new System.EventHandler(this.btnTaskMember_Click);
            // 
            // btnTaskEdit
            // 
            this.btnTaskEdit.Location = new System.Drawing.Point(13, 147);
            this.btnTaskEdit.Name = "btnTaskEdit";
            this.btnTaskEdit.Size = new System.Drawing.Size(75, 23);
            this.btnTaskEdit.TabIndex = 20;
            this.btnTaskEdit.Text = "编辑任务";
            this.btnTaskEdit.Click += new System.EventHandler(this.btnTaskEdit_Click);
            // 
            // btnTaskSetMembers
            // 
            this.btnTaskSetMembers.Location = new System.Drawing.Point(13, 20);
            this.btnTaskSetMembers.Name = "btnTaskSetMembers";
            this.btnTaskSetMembers.Size = new System.Drawing.Size(72, 23);
            this.btnTaskSetMembers.TabIndex = 19;
            this.btnTaskSetMembers.Text = "设置成员";
            this.btnTaskSetMembers.Click += new System.EventHandler(this.btnTaskSetMembers_Click);
            // 
            // btnTaskSendEMail
            // 
            this.btnTaskSendEMail.Location = new System.Drawing.Point(13, 238);
            this.btnTaskSendEMail.Name = "btnTaskSendEMail";
            this.btnTaskSendEMail.Size = new System.Drawing.Size(68, 23);
            this.btnTaskSendEMail.TabIndex = 18;
            this.btnTaskSendEMail.Text = "发送邮件";
            this.btnTaskSendEMail.Visible = false;
            this.btnTaskSendEMail.Click += new System.EventHandler(this.btnTaskSendEMail_Click);
            // 
            // btnTaskAddFile
            // 
            this.btnTaskAddFile.Location = new System.Drawing.Point(13, 85);
            this.btnTaskAddFile.Name = "btnTaskAddFile";
            this.btnTaskAddFile.Size = new System.Drawing.Size(75, 23);
            this.btnTaskAddFile.TabIndex = 17;
            this.btnTaskAddFile.Text = "分派稿件";
            this.btnTaskAddFile.Click += new System.EventHandler(this.btnTaskAddFile_Click);
            // 
            // btnTaskDelete
            // 
            this.btnTaskDelete.Location = new System.Drawing.Point(13, 178);
            this.btnTaskDelete.Name = "btnTaskDelete";
            this.btnTaskDelete.Size = new System.Drawing.Size(75, 23);
            this.btnTaskDelete.TabIndex = 16;
            this.btnTaskDelete.Text = "删除任务";
            this.btnTaskDelete.Click += new System.EventHandler(this.btnTaskDelete_Click);
            // 
            // btnTaskGetFile
            // 
            this.btnTaskGetFile.Location = new System.Drawing.Point(13, 250);
            this.btnTaskGetFile.Name = "btnTaskGetFile";
            this.btnTaskGetFile.Size = new System.Drawing.Size(68, 23);
            this.btnTaskGetFile.TabIndex = 15;
            this.btnTaskGetFile.Text = "收取译稿";
            this.btnTaskGetFile.Visible = false;
            this.btnTaskGetFile.Click += new System.EventHandler(this.btnTaskGetFile_Click);
            // 
            // btnTaskAdd
            // 
            this.btnTaskAdd.Location = new System.Drawing.Point(12, 52);
            this.btnTaskAdd.Name = "btnTaskAdd";
            this.btnTaskAdd.Size = new System.Drawing.Size(75, 23);
            this.btnTaskAdd.TabIndex = 14;
            this.btnTaskAdd.Text = "创建任务";
            this.btnTaskAdd.Click += new System.EventHandler(this.btnTaskAdd_Click);
            // 
            // btnTaskRefresh
            // 
            this.btnTaskRefresh.Location = new System.Drawing.Point(14, 207);
            this.btnTaskRefresh.Name = "btnTaskRefresh";
            this.btnTaskRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnTaskRefresh.TabIndex = 13;
            this.btnTaskRefresh.Text = "刷新";
            this.btnTaskRefresh.Click += new System.EventHandler(this.btnTaskRefresh_Click);
            // 
            // pnlTaskBottom
            // 
            this.pnlTaskBottom.Controls.Add(this.label4);
            this.pnlTaskBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTaskBottom.Location = new System.Drawing.Point(0, 270);
            this.pnlTaskBottom.Name = "pnlTaskBottom";
            this.pnlTaskBottom.Size = new System.Drawing.Size(785, 24);
            this.pnlTaskBottom.TabIndex = 23;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(5, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(521, 12);
            this.label4.TabIndex = 22;
            this.label4.Text = "提示：分配任务后可继续分派稿件，分配任务及稿件后，译员登录时可以看见该任务并下载稿件。";
            // 
            // tabPageDatabase
            // 
            this.tabPageDatabase.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageDatabase.Controls.Add(this.panel3);
            this.tabPageDatabase.Location = new System.Drawing.Point(4, 22);
            this.tabPageDatabase.Name = "tabPageDatabase";
            this.tabPageDatabase.Size = new System.Drawing.Size(785, 294);
            this.tabPageDatabase.TabIndex = 1;
            this.tabPageDatabase.Tag = "database";
            this.tabPageDatabase.Text = " 项目使用库 ";
            this.tabPageDatabase.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Controls.Add(this.tabControlNetDB);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(785, 294);
            this.panel3.TabIndex = 1;
            // 
            // tabControlNetDB
            // 
            this.tabControlNetDB.Controls.Add(this.tabPageNetDict);
            this.tabControlNetDB.Controls.Add(this.tabPageNetTerm);
            this.tabControlNetDB.Controls.Add(this.tabPageNetMem);
            this.tabControlNetDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlNetDB.Location = new System.Drawing.Point(0, 0);
            this.tabControlNetDB.Name = "tabControlNetDB";
            this.tabControlNetDB.SelectedIndex = 0;
            this.tabControlNetDB.Size = new System.Drawing.Size(785, 294);
            this.tabControlNetDB.TabIndex = 1;
            // 
            // tabPageNetDict
            // 
            this.tabPageNetDict.AutoScroll = true;
            this.tabPageNetDict.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageNetDict.Controls.Add(this.pnlDictList);
            this.tabPageNetDict.Controls.Add(this.btnMemManager1);
            this.tabPageNetDict.Controls.Add(this.btnTermManager1);
            this.tabPageNetDict.Controls.Add(this.btnDictManager1);
            this.tabPageNetDict.Controls.Add(this.pnlDictBottom);
            this.tabPageNetDict.Location = new System.Drawing.Point(4, 22);
            this.tabPageNetDict.Name = "tabPageNetDict";
            this.tabPageNetDict.Size = new System.Drawing.Size(777, 268);
            this.tabPageNetDict.TabIndex = 0;
            this.tabPageNetDict.Text = " 词库  ";
            // 
            // pnlDictList
            // 
            this.pnlDictList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDictList.Controls.Add(this.tabControl3);
            this.pnlDictList.Controls.Add(this.chbxIsCanUseAllNetDict);
            this.pnlDictList.Location = new System.Drawing.Point(-5, -1);
            this.pnlDictList.Name = "pnlDictList";
            this.pnlDictList.Size = new System.Drawing.Size(613, 244);
            this.pnlDictList.TabIndex = 28;
            // 
            // tabControl3
            // 
            this.tabControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl3.Controls.Add(this.tabPage3);
            this.tabControl3.Controls.Add(this.tabPage4);
            this.tabControl3.Location = new System.Drawing.Point(7, 6);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(590, 238);
            this.tabControl3.TabIndex = 28;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.btnDictSelect);
            this.tabPage3.Controls.Add(this.btnNetDictSave1);
            this.tabPage3.Controls.Add(this.btnDictAutoSearch);
            this.tabPage3.Controls.Add(this.lvNetDict);
            this.tabPage3.Controls.Add(this.btnDictCancelSearch);
            this.tabPage3.Controls.Add(this.edtDictSearch);
            this.tabPage3.Controls.Add(this.btnDictSearch);
            this.tabPage3.Controls.Add(this.btnNetDictSelAll);
            this.tabPage3.Controls.Add(this.btnNetDictUnSelAll);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(582, 212);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = " 可选库 ";
            // 
            // btnDictSelect
            // 
            this.btnDictSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDictSelect.Location = new System.Drawing.Point(496, 49);
            this.btnDictSelect.Name = "btnDictSelect";
            this.btnDictSelect.Size = new System.Drawing.Size(71, 23);
            this.btnDictSelect.TabIndex = 30;
            this.btnDictSelect.Text = "选用";
            this.btnDictSelect.Click += new System.EventHandler(this.btnDictSelect_Click);
            // 
            // btnNetDictSave1
            // 
            this.btnNetDictSave1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNetDictSave1.Location = new System.Drawing.Point(496, 173);
            this.btnNetDictSave1.Name = "btnNetDictSave1";
            this.btnNetDictSave1.Size = new System.Drawing.Size(71, 23);
            this.btnNetDictSave1.TabIndex = 29;
            this.btnNetDictSave1.Text = "反选";
            this.btnNetDictSave1.Click += new System.EventHandler(this.btnNetDictSave1_Click);
            // 
            // btnDictAutoSearch
            // 
            this.btnDictAutoSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDictAutoSearch.Location = new System.Drawing.Point(11, 8);
            this.btnDictAutoSearch.Name = "btnDictAutoSearch";
            this.btnDictAutoSearch.Size = new System.Drawing.Size(79, 23);
            this.btnDictAutoSearch.TabIndex = 28;
            this.btnDictAutoSearch.Text = "自动匹配库";
            this.btnDictAutoSearch.Click += new System.EventHandler(this.btnDictAutoSearch_Click);
            // 
            // lvNetDict
            // 
            this.lvNetDict.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvNetDict.CheckBoxes = true;
            this.lvNetDict.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader102});
            this.lvNetDict.FullRowSelect = true;
            this.lvNetDict.Location = new System.Drawing.Point(11, 36);
            this.lvNetDict.MultiSelect = false;
            this.lvNetDict.Name = "lvNetDict";
            this.lvNetDict.Size = new System.Drawing.Size(477, 173);
            this.lvNetDict.TabIndex = 9;
            this.lvNetDict.UseCompatibleStateImageBehavior = false;
            this.lvNetDict.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "库名称";
            this.columnHeader19.Width = 128;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "语言方向";
            this.columnHeader20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader20.Width = 100;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "库标识";
            this.columnHeader21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader21.Width = 140;
            // 
            // columnHeader102
            // 
            this.columnHeader102.Text = "库说明";
            this.columnHeader102.Width = 140;
            // 
            // btnDictCancelSearch
            // 
            this.btnDictCancelSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDictCancelSearch.Location = new System.Drawing.Point(357, 8);
            this.btnDictCancelSearch.Name = "btnDictCancelSearch";
            this.btnDictCancelSearch.Size = new System.Drawing.Size(79, 23);
            this.btnDictCancelSearch.TabIndex = 27;
            this.btnDictCancelSearch.Text = "全部可选库";
            this.btnDictCancelSearch.Click += new System.EventHandler(this.btnDictCancelSearch_Click);
            // 
            // edtDictSearch
            // 
            this.edtDictSearch.Location = new System.Drawing.Point(99, 9);
            this.edtDictSearch.Name = "edtDictSearch";
            this.edtDictSearch.Size = new System.Drawing.Size(168, 21);
            this.edtDictSearch.TabIndex = 24;
            // 
            // btnDictSearch
            // 
            this.btnDictSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDictSearch.Location = new System.Drawing.Point(275, 8);
            this.btnDictSearch.Name = "btnDictSearch";
            this.btnDictSearch.Size = new System.Drawing.Size(71, 23);
            this.btnDictSearch.TabIndex = 26;
            this.btnDictSearch.Text = "快速检索";
            this.btnDictSearch.Click += new System.EventHandler(this.btnDictSearch_Click);
            // 
            // btnNetDictSelAll
            // 
            this.btnNetDictSelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNetDictSelAll.Location = new System.Drawing.Point(496, 91);
            this.btnNetDictSelAll.Name = "btnNetDictSelAll";
            this.btnNetDictSelAll.Size = new System.Drawing.Size(71, 23);
            this.btnNetDictSelAll.TabIndex = 10;
            this.btnNetDictSelAll.Text = "全选";
            this.btnNetDictSelAll.Click += new System.EventHandler(this.btnNetDictSelAll_Click);
            // 
            // btnNetDictUnSelAll
            // 
            this.btnNetDictUnSelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNetDictUnSelAll.Location = new System.Drawing.Point(496, 133);
            this.btnNetDictUnSelAll.Name = "btnNetDictUnSelAll";
            this.btnNetDictUnSelAll.Size = new System.Drawing.Size(71, 23);
            this.btnNetDictUnSelAll.TabIndex = 12;
            this.btnNetDictUnSelAll.Text = "全否";
            this.btnNetDictUnSelAll.Click += new System.EventHandler(this.btnNetDictUnSelAll_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage4.Controls.Add(this.label8);
            this.tabPage4.Controls.Add(this.btnNetDictDelete);
            this.tabPage4.Controls.Add(this.lvNetDict2);
            this.tabPage4.Controls.Add(this.btnNetDictMain);
            this.tabPage4.Controls.Add(this.btnNetDictSave);
            this.tabPage4.Controls.Add(this.btnNetDictManager);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(582, 212);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = " 已选库 ";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(503, 194);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 30;
            this.label8.Text = "蓝色为主库";
            // 
            // btnNetDictDelete
            // 
            this.btnNetDictDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNetDictDelete.Location = new System.Drawing.Point(496, 68);
            this.btnNetDictDelete.Name = "btnNetDictDelete";
            this.btnNetDictDelete.Size = new System.Drawing.Size(71, 23);
            this.btnNetDictDelete.TabIndex = 25;
            this.btnNetDictDelete.Text = "删除选用";
            this.btnNetDictDelete.Click += new System.EventHandler(this.btnNetDictDelete_Click);
            // 
            // lvNetDict2
            // 
            this.lvNetDict2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvNetDict2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader109,
            this.columnHeader110,
            this.columnHeader111,
            this.columnHeader112});
            this.lvNetDict2.FullRowSelect = true;
            this.lvNetDict2.Location = new System.Drawing.Point(6, 8);
            this.lvNetDict2.Name = "lvNetDict2";
            this.lvNetDict2.Size = new System.Drawing.Size(481, 194);
            this.lvNetDict2.TabIndex = 10;
            this.lvNetDict2.UseCompatibleStateImageBehavior = false;
            this.lvNetDict2.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader109
            // 
            this.columnHeader109.Text = "  库名称";
            this.columnHeader109.Width = 128;
            // 
            // columnHeader110
            // 
            this.columnHeader110.Text = "语言方向";
            this.columnHeader110.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader110.Width = 100;
            // 
            // columnHeader111
            // 
            this.columnHeader111.Text = "库标识";
            this.columnHeader111.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader111.Width = 140;
            // 
            // columnHeader112
            // 
            this.columnHeader112.Text = "库说明";
            this.columnHeader112.Width = 140;
            // 
            // btnNetDictMain
            // 
            this.btnNetDictMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNetDictMain.Location = new System.Drawing.Point(496, 30);
            this.btnNetDictMain.Name = "btnNetDictMain";
            this.btnNetDictMain.Size = new System.Drawing.Size(71, 23);
            this.btnNetDictMain.TabIndex = 11;
            this.btnNetDictMain.Text = "设为主库";
            this.btnNetDictMain.Click += new System.EventHandler(this.btnNetDictMain_Click);
            // 
            // btnNetDictSave
            // 
            this.btnNetDictSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNetDictSave.Location = new System.Drawing.Point(496, 107);
            this.btnNetDictSave.Name = "btnNetDictSave";
            this.btnNetDictSave.Size = new System.Drawing.Size(71, 23);
            this.btnNetDictSave.TabIndex = 14;
            this.btnNetDictSave.Text = "保存设置";
            this.btnNetDictSave.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnNetDictManager
            // 
            this.btnNetDictManager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNetDictManager.Location = new System.Drawing.Point(496, 146);
            this.btnNetDictManager.Name = "btnNetDictManager";
            this.btnNetDictManager.Size = new System.Drawing.Size(71, 23);
            this.btnNetDictManager.TabIndex = 24;
            this.btnNetDictManager.Text = "管理";
            this.btnNetDictManager.Visible = false;
            this.btnNetDictManager.Click += new System.EventHandler(this.btnNetDictManager_Click);
            // 
            // chbxIsCanUseAllNetDict
            // 
            this.chbxIsCanUseAllNetDict.Location = new System.Drawing.Point(24, 224);
            this.chbxIsCanUseAllNetDict.Name = "chbxIsCanUseAllNetDict";
            this.chbxIsCanUseAllNetDict.Size = new System.Drawing.Size(195, 24);
            this.chbxIsCanUseAllNetDict.TabIndex = 14;
            this.chbxIsCanUseAllNetDict.Tag = "IsCanUseAllNetDict";
            this.chbxIsCanUseAllNetDict.Text = "允许使用全部词库";
            this.chbxIsCanUseAllNetDict.Visible = false;
            // 
            // btnMemManager1
            // 
            this.btnMemManager1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMemManager1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMemManager1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.btnMemManager1.Image = ((System.Drawing.Image)(resources.GetObject("btnMemManager1.Image")));
            this.btnMemManager1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMemManager1.Location = new System.Drawing.Point(642, 187);
            this.btnMemManager1.Name = "btnMemManager1";
            this.btnMemManager1.Size = new System.Drawing.Size(121, 48);
            this.btnMemManager1.TabIndex = 27;
            this.btnMemManager1.Text = "记忆库管理";
            this.btnMemManager1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMemManager1.Visible = false;
            this.btnMemManager1.Click += new System.EventHandler(this.btnMemManager1_Click);
            // 
            // btnTermManager1
            // 
            this.btnTermManager1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTermManager1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTermManager1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.btnTermManager1.Image = ((System.Drawing.Image)(resources.GetObject("btnTermManager1.Image")));
            this.btnTermManager1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTermManager1.Location = new System.Drawing.Point(642, 123);
            this.btnTermManager1.Name = "btnTermManager1";
            this.btnTermManager1.Size = new System.Drawing.Size(121, 48);
            this.btnTermManager1.TabIndex = 26;
            this.btnTermManager1.Text = "术语库管理";
            this.btnTermManager1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTermManager1.Visible = false;
            this.btnTermManager1.Click += new System.EventHandler(this.btnTermManager1_Click);
            // 
            // btnDictManager1
            // 
            this.btnDictManager1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDictManager1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDictManager1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.btnDictManager1.Image = ((System.Drawing.Image)(resources.GetObject("btnDictManager1.Image")));
            this.btnDictManager1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDictManager1.Location = new System.Drawing.Point(642, 57);
            this.btnDictManager1.Name = "btnDictManager1";
            this.btnDictManager1.Size = new System.Drawing.Size(121, 48);
            this.btnDictManager1.TabIndex = 25;
            this.btnDictManager1.Text = "词库管理";
            this.btnDictManager1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDictManager1.Visible = false;
            this.btnDictManager1.Click += new System.EventHandler(this.btnDictManager1_Click);
            // 
            // pnlDictBottom
            // 
            this.pnlDictBottom.Controls.Add(this.label1);
            this.pnlDictBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDictBottom.Location = new System.Drawing.Point(0, 244);
            this.pnlDictBottom.Name = "pnlDictBottom";
            this.pnlDictBottom.Size = new System.Drawing.Size(777, 24);
            this.pnlDictBottom.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(551, 12);
            this.label1.TabIndex = 22;
            this.label1.Text = "提示：项目成员将共用和共享所设置的库，增加时将增加到主库中，不要选择太多库，建议不超过3个。";
            // 
            // tabPageNetTerm
            // 
            this.tabPageNetTerm.AutoScroll = true;
            this.tabPageNetTerm.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageNetTerm.Controls.Add(this.tabControl2);
            this.tabPageNetTerm.Controls.Add(this.btnMemManager2);
            this.tabPageNetTerm.Controls.Add(this.btnTermManager2);
            this.tabPageNetTerm.Controls.Add(this.btnDictManager2);
            this.tabPageNetTerm.Controls.Add(this.pnlTermBottom);
            this.tabPageNetTerm.Location = new System.Drawing.Point(4, 22);
            this.tabPageNetTerm.Name = "tabPageNetTerm";
            this.tabPageNetTerm.Size = new System.Drawing.Size(777, 268);
            this.tabPageNetTerm.TabIndex = 1;
            this.tabPageNetTerm.Text = " 术语库  ";
            this.tabPageNetTerm.Visible = false;
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Location = new System.Drawing.Point(2, 5);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(587, 234);
            this.tabControl2.TabIndex = 31;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.lvNetTerm);
            this.tabPage1.Controls.Add(this.btnTermSelect);
            this.tabPage1.Controls.Add(this.btnNetTermSave1);
            this.tabPage1.Controls.Add(this.btnTermAutoSearch);
            this.tabPage1.Controls.Add(this.btnTermCancelSearch);
            this.tabPage1.Controls.Add(this.btnTermSearch);
            this.tabPage1.Controls.Add(this.edtTermSearch);
            this.tabPage1.Controls.Add(this.btnNetTermSelAll);
            this.tabPage1.Controls.Add(this.btnNetTermUnSelAll);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(579, 208);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "可选库";
            // 
            // lvNetTerm
            // 
            this.lvNetTerm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvNetTerm.CheckBoxes = true;
            this.lvNetTerm.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader22,
            this.columnHeader23,
            this.columnHeader24,
            this.columnHeader103});
            this.lvNetTerm.FullRowSelect = true;
            this.lvNetTerm.Location = new System.Drawing.Point(11, 36);
            this.lvNetTerm.MultiSelect = false;
            this.lvNetTerm.Name = "lvNetTerm";
            this.lvNetTerm.Size = new System.Drawing.Size(477, 168);
            this.lvNetTerm.TabIndex = 30;
            this.lvNetTerm.UseCompatibleStateImageBehavior = false;
            this.lvNetTerm.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "库名称";
            this.columnHeader22.Width = 128;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "语言方向";
            this.columnHeader23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader23.Width = 100;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "库标识";
            this.columnHeader24.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader24.Width = 140;
            // 
            // columnHeader103
            // 
            this.columnHeader103.Text = "库说明";
            this.columnHeader103.Width = 140;
            // 
            // btnTermSelect
            // 
            this.btnTermSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTermSelect.Location = new System.Drawing.Point(496, 49);
            this.btnTermSelect.Name = "btnTermSelect";
            this.btnTermSelect.Size = new System.Drawing.Size(71, 23);
            this.btnTermSelect.TabIndex = 29;
            this.btnTermSelect.Text = "选用";
            this.btnTermSelect.Click += new System.EventHandler(this.btnTermSelect_Click);
            // 
            // btnNetTermSave1
            // 
            this.btnNetTermSave1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNetTermSave1.Location = new System.Drawing.Point(496, 169);
            this.btnNetTermSave1.Name = "btnNetTermSave1";
            this.btnNetTermSave1.Size = new System.Drawing.Size(71, 23);
            this.btnNetTermSave1.TabIndex = 28;
            this.btnNetTermSave1.Text = "反选";
            this.btnNetTermSave1.Click += new System.EventHandler(this.btnNetTermSave1_Click);
            // 
            // btnTermAutoSearch
            // 
            this.btnTermAutoSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTermAutoSearch.Location = new System.Drawing.Point(11, 8);
            this.btnTermAutoSearch.Name = "btnTermAutoSearch";
            this.btnTermAutoSearch.Size = new System.Drawing.Size(79, 23);
            this.btnTermAutoSearch.TabIndex = 27;
            this.btnTermAutoSearch.Text = "自动匹配库";
            this.btnTermAutoSearch.Click += new System.EventHandler(this.btnTermAutoSearch_Click);
            // 
            // btnTermCancelSearch
            // 
            this.btnTermCancelSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTermCancelSearch.Location = new System.Drawing.Point(357, 8);
            this.btnTermCancelSearch.Name = "btnTermCancelSearch";
            this.btnTermCancelSearch.Size = new System.Drawing.Size(79, 23);
            this.btnTermCancelSearch.TabIndex = 27;
            this.btnTermCancelSearch.Text = "全部可选库";
            this.btnTermCancelSearch.Click += new System.EventHandler(this.btnTermCancelSearch_Click);
            // 
            // btnTermSearch
            // 
            this.btnTermSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTermSearch.Location = new System.Drawing.Point(275, 8);
            this.btnTermSearch.Name = "btnTermSearch";
            this.btnTermSearch.Size = new System.Drawing.Size(71, 23);
            this.btnTermSearch.TabIndex = 26;
            this.btnTermSearch.Text = "快速检索";
            this.btnTermSearch.Click += new System.EventHandler(this.btnTermSearch_Click);
            // 
            // edtTermSearch
            // 
            this.edtTermSearch.Location = new System.Drawing.Point(99, 9);
            this.edtTermSearch.Name = "edtTermSearch";
            this.edtTermSearch.Size = new System.Drawing.Size(168, 21);
            this.edtTermSearch.TabIndex = 24;
            // 
            // btnNetTermSelAll
            // 
            this.btnNetTermSelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNetTermSelAll.Location = new System.Drawing.Point(496, 89);
            this.btnNetTermSelAll.Name = "btnNetTermSelAll";
            this.btnNetTermSelAll.Size = new System.Drawing.Size(71, 23);
            this.btnNetTermSelAll.TabIndex = 15;
            this.btnNetTermSelAll.Text = "全选";
            this.btnNetTermSelAll.Click += new System.EventHandler(this.btnNetTermSelAll_Click);
            // 
            // btnNetTermUnSelAll
            // 
            this.btnNetTermUnSelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNetTermUnSelAll.Location = new System.Drawing.Point(496, 130);
            this.btnNetTermUnSelAll.Name = "btnNetTermUnSelAll";
            this.btnNetTermUnSelAll.Size = new System.Drawing.Size(71, 23);
            this.btnNetTermUnSelAll.TabIndex = 17;
            this.btnNetTermUnSelAll.Text = "全否";
            this.btnNetTermUnSelAll.Click += new System.EventHandler(this.btnNetTermUnSelAll_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.lvNetTerm2);
            this.tabPage2.Controls.Add(this.btnNetTermDelete);
            this.tabPage2.Controls.Add(this.btnNetTermMain);
            this.tabPage2.Controls.Add(this.btnNetTermSave);
            this.tabPage2.Controls.Add(this.btnNetTermManager);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(579, 208);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "已选库";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(499, 190);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 30;
            this.label9.Text = "蓝色为主库";
            // 
            // lvNetTerm2
            // 
            this.lvNetTerm2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvNetTerm2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader105,
            this.columnHeader106,
            this.columnHeader107,
            this.columnHeader108});
            this.lvNetTerm2.FullRowSelect = true;
            this.lvNetTerm2.Location = new System.Drawing.Point(6, 8);
            this.lvNetTerm2.Name = "lvNetTerm2";
            this.lvNetTerm2.Size = new System.Drawing.Size(482, 194);
            this.lvNetTerm2.TabIndex = 27;
            this.lvNetTerm2.UseCompatibleStateImageBehavior = false;
            this.lvNetTerm2.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader105
            // 
            this.columnHeader105.Text = "  库名称";
            this.columnHeader105.Width = 128;
            // 
            // columnHeader106
            // 
            this.columnHeader106.Text = "语言方向";
            this.columnHeader106.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader106.Width = 100;
            // 
            // columnHeader107
            // 
            this.columnHeader107.Text = "库标识";
            this.columnHeader107.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader107.Width = 140;
            // 
            // columnHeader108
            // 
            this.columnHeader108.Text = "库说明";
            this.columnHeader108.Width = 140;
            // 
            // btnNetTermDelete
            // 
            this.btnNetTermDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNetTermDelete.Location = new System.Drawing.Point(496, 74);
            this.btnNetTermDelete.Name = "btnNetTermDelete";
            this.btnNetTermDelete.Size = new System.Drawing.Size(71, 23);
            this.btnNetTermDelete.TabIndex = 26;
            this.btnNetTermDelete.Text = "删除选用";
            this.btnNetTermDelete.Click += new System.EventHandler(this.btnNetTermDelete_Click);
            // 
            // btnNetTermMain
            // 
            this.btnNetTermMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNetTermMain.Location = new System.Drawing.Point(496, 35);
            this.btnNetTermMain.Name = "btnNetTermMain";
            this.btnNetTermMain.Size = new System.Drawing.Size(70, 23);
            this.btnNetTermMain.TabIndex = 16;
            this.btnNetTermMain.Text = "设为主库";
            this.btnNetTermMain.Click += new System.EventHandler(this.btnNetTermMain_Click);
            // 
            // btnNetTermSave
            // 
            this.btnNetTermSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNetTermSave.Location = new System.Drawing.Point(496, 112);
            this.btnNetTermSave.Name = "btnNetTermSave";
            this.btnNetTermSave.Size = new System.Drawing.Size(72, 23);
            this.btnNetTermSave.TabIndex = 19;
            this.btnNetTermSave.Text = "保存设置";
            this.btnNetTermSave.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnNetTermManager
            // 
            this.btnNetTermManager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNetTermManager.Location = new System.Drawing.Point(496, 149);
            this.btnNetTermManager.Name = "btnNetTermManager";
            this.btnNetTermManager.Size = new System.Drawing.Size(71, 23);
            this.btnNetTermManager.TabIndex = 25;
            this.btnNetTermManager.Text = "管理";
            this.btnNetTermManager.Visible = false;
            this.btnNetTermManager.Click += new System.EventHandler(this.btnNetTermManager_Click);
            // 
            // btnMemManager2
            // 
            this.btnMemManager2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMemManager2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMemManager2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.btnMemManager2.Image = ((System.Drawing.Image)(resources.GetObject("btnMemManager2.Image")));
            this.btnMemManager2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMemManager2.Location = new System.Drawing.Point(642, 187);
            this.btnMemManager2.Name = "btnMemManager2";
            this.btnMemManager2.Size = new System.Drawing.Size(121, 48);
            this.btnMemManager2.TabIndex = 30;
            this.btnMemManager2.Text = "记忆库管理";
            this.btnMemManager2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMemManager2.Visible = false;
            this.btnMemManager2.Click += new System.EventHandler(this.btnMemManager1_Click);
            // 
            // btnTermManager2
            // 
            this.btnTermManager2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTermManager2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTermManager2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.btnTermManager2.Image = ((System.Drawing.Image)(resources.GetObject("btnTermManager2.Image")));
            this.btnTermManager2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTermManager2.Location = new System.Drawing.Point(642, 123);
            this.btnTermManager2.Name = "btnTermManager2";
            this.btnTermManager2.Size = new System.Drawing.Size(121, 48);
            this.btnTermManager2.TabIndex = 29;
            this.btnTermManager2.Text = "术语库管理";
            this.btnTermManager2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTermManager2.Visible = false;
            this.btnTermManager2.Click += new System.EventHandler(this.btnTermManager1_Click);
            // 
            // btnDictManager2
            // 
            this.btnDictManager2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDictManager2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDictManager2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.btnDictManager2.Image = ((System.Drawing.Image)(resources.GetObject("btnDictManager2.Image")));
            this.btnDictManager2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDictManager2.Location = new System.Drawing.Point(642, 57);
            this.btnDictManager2.Name = "btnDictManager2";
            this.btnDictManager2.Size = new System.Drawing.Size(121, 48);
            this.btnDictManager2.TabIndex = 28;
            this.btnDictManager2.Text = "词库管理";
            this.btnDictManager2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDictManager2.Visible = false;
            this.btnDictManager2.Click += new System.EventHandler(this.btnDictManager1_Click);
            // 
            // pnlTermBottom
            // 
            this.pnlTermBottom.Controls.Add(this.label3);
            this.pnlTermBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTermBottom.Location = new System.Drawing.Point(0, 244);
            this.pnlTermBottom.Name = "pnlTermBottom";
            this.pnlTermBottom.Size = new System.Drawing.Size(777, 24);
            this.pnlTermBottom.TabIndex = 23;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(407, 12);
            this.label3.TabIndex = 22;
            this.label3.Text = "提示：增加时将增加到主库中，单个项目不要选择太多库，建议不超过3个。";
            // 
            // tabPageNetMem
            // 
            this.tabPageNetMem.AutoScroll = true;
            this.tabPageNetMem.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageNetMem.Controls.Add(this.pnlMenList);
            this.tabPageNetMem.Controls.Add(this.btnMemManager3);
            this.tabPageNetMem.Controls.Add(this.btnTermManager3);
            this.tabPageNetMem.Controls.Add(this.btnDictManager3);
            this.tabPageNetMem.Controls.Add(this.panel5);
            this.tabPageNetMem.Location = new System.Drawing.Point(4, 22);
            this.tabPageNetMem.Name = "tabPageNetMem";
            this.tabPageNetMem.Size = new System.Drawing.Size(777, 268);
            this.tabPageNetMem.TabIndex = 2;
            this.tabPageNetMem.Text = " 记忆库  ";
            this.tabPageNetMem.Visible = false;
            // 
            // pnlMenList
            // 
            this.pnlMenList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMenList.Controls.Add(this.tabControl4);
            this.pnlMenList.Controls.Add(this.chbxIsCanUseAllNetMem);
            this.pnlMenList.Location = new System.Drawing.Point(-5, -1);
            this.pnlMenList.Name = "pnlMenList";
            this.pnlMenList.Size = new System.Drawing.Size(606, 246);
            this.pnlMenList.TabIndex = 31;
            // 
            // tabControl4
            // 
            this.tabControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl4.Controls.Add(this.tabPage5);
            this.tabControl4.Controls.Add(this.tabPage6);
            this.tabControl4.Location = new System.Drawing.Point(7, 6);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(586, 235);
            this.tabControl4.TabIndex = 25;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage5.Controls.Add(this.lvNetMem);
            this.tabPage5.Controls.Add(this.btnNetMemSave1);
            this.tabPage5.Controls.Add(this.btnMemSelect);
            this.tabPage5.Controls.Add(this.btnMemCancelSearch);
            this.tabPage5.Controls.Add(this.btnMemAutoSearch);
            this.tabPage5.Controls.Add(this.btnMemSearch);
            this.tabPage5.Controls.Add(this.edtMemSearch);
            this.tabPage5.Controls.Add(this.btnNetMemSelAll);
            this.tabPage5.Controls.Add(this.btnNetMemUnSelAll);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(578, 209);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "可选库";
            // 
            // lvNetMem
            // 
            this.lvNetMem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvNetMem.CheckBoxes = true;
            this.lvNetMem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader25,
            this.columnHeader26,
            this.columnHeader27,
            this.columnHeader104});
            this.lvNetMem.FullRowSelect = true;
            this.lvNetMem.Location = new System.Drawing.Point(11, 36);
            this.lvNetMem.MultiSelect = false;
            this.lvNetMem.Name = "lvNetMem";
            this.lvNetMem.Size = new System.Drawing.Size(477, 167);
            this.lvNetMem.TabIndex = 27;
            this.lvNetMem.UseCompatibleStateImageBehavior = false;
            this.lvNetMem.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "库名称";
            this.columnHeader25.Width = 128;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "语言方向";
            this.columnHeader26.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader26.Width = 100;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "库标识";
            this.columnHeader27.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader27.Width = 140;
            // 
            // columnHeader104
            // 
            this.columnHeader104.Text = "库备注";
            this.columnHeader104.Width = 140;
            // 
            // btnNetMemSave1
            // 
            this.btnNetMemSave1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNetMemSave1.Location = new System.Drawing.Point(496, 168);
            this.btnNetMemSave1.Name = "btnNetMemSave1";
            this.btnNetMemSave1.Size = new System.Drawing.Size(71, 23);
            this.btnNetMemSave1.TabIndex = 26;
            this.btnNetMemSave1.Text = "反选";
            this.btnNetMemSave1.Click += new System.EventHandler(this.btnNetMemSave1_Click);
            // 
            // btnMemSelect
            // 
            this.btnMemSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMemSelect.Location = new System.Drawing.Point(496, 49);
            this.btnMemSelect.Name = "btnMemSelect";
            this.btnMemSelect.Size = new System.Drawing.Size(71, 23);
            this.btnMemSelect.TabIndex = 25;
            this.btnMemSelect.Text = "选用";
            this.btnMemSelect.Click += new System.EventHandler(this.btnMemSelect_Click);
            // 
            // btnMemCancelSearch
            // 
            this.btnMemCancelSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		}

        #endregion
	}
}
