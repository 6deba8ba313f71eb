/*
 * Builds the lower-left info panel, a file context menu and the main menu bar, and wires their
 * handlers to the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using System.Security.Permissions;
using System.Drawing.Imaging;
using model;
using CfgEngine;
using LocalService;


namespace TransServer	
{
	public partial class frmProjectManager : System.Windows.Forms.Form
	{
		/// <summary>
		/// Ends by resuming layout on the form and its containers, so it belongs after any code
		/// that suspends their layout.
		/// </summary>
		private void InitializeComponentPart6()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProjectManager));
            // 
            // pnlleftBottom
            // 
            this.pnlleftBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlleftBottom.Location = new System.Drawing.Point(0, 232);
            this.pnlleftBottom.Name = "pnlleftBottom";
            this.pnlleftBottom.Size = new System.Drawing.Size(199, 250);
            this.pnlleftBottom.TabIndex = 1;
            this.pnlleftBottom.Visible = false;
            // 
            // pnlLeftBottomBody
            // 
            this.pnlLeftBottomBody.Controls.Add(this.gbxLeftBottom);
            this.pnlLeftBottomBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLeftBottomBody.Location = new System.Drawing.Point(6, 0);
            this.pnlLeftBottomBody.Name = "pnlLeftBottomBody";
            this.pnlLeftBottomBody.Size = new System.Drawing.Size(193, 250);
            this.pnlLeftBottomBody.TabIndex = 6;
            // 
            // gbxLeftBottom
            // 
            this.gbxLeftBottom.Controls.Add(this.panel43);
            this.gbxLeftBottom.Controls.Add(this.lblWeek);
            this.gbxLeftBottom.Controls.Add(this.lblDay);
            this.gbxLeftBottom.Controls.Add(this.lblToday);
            this.gbxLeftBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxLeftBottom.Location = new System.Drawing.Point(0, 0);
            this.gbxLeftBottom.Name = "gbxLeftBottom";
            this.gbxLeftBottom.Size = new System.Drawing.Size(193, 250);
            this.gbxLeftBottom.TabIndex = 5;
            this.gbxLeftBottom.TabStop = false;
            // 
            // panel43
            // 
            this.panel43.Controls.Add(this.lblPagesCount);
            this.panel43.Controls.Add(this.lblUser);
            this.panel43.Controls.Add(this.lblNowUser);
            this.panel43.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel43.Location = new System.Drawing.Point(3, 200);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(187, 47);
            this.panel43.TabIndex = 6;
            // 
            // lblPagesCount
            // 
            this.lblPagesCount.AutoSize = true;
            this.lblPagesCount.Font = new System.Drawing.Font("宋体", 9.5F);
            this.lblPagesCount.Location = new System.Drawing.Point(12, 33);
            this.lblPagesCount.Name = "lblPagesCount";
            this.lblPagesCount.Size = new System.Drawing.Size(134, 13);
            this.lblPagesCount.TabIndex = 11;
            this.lblPagesCount.Text = "共{0}页 当前第{0}页";
            this.lblPagesCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPagesCount.Visible = false;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUser.Location = new System.Drawing.Point(15, 8);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(70, 14);
            this.lblUser.TabIndex = 4;
            this.lblUser.Text = "当前用户:";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNowUser
            // 
            this.lblNowUser.AutoSize = true;
            this.lblNowUser.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNowUser.Location = new System.Drawing.Point(88, 9);
            this.lblNowUser.Name = "lblNowUser";
            this.lblNowUser.Size = new System.Drawing.Size(35, 14);
            this.lblNowUser.TabIndex = 5;
            this.lblNowUser.Text = "未知";
            // 
            // lblWeek
            // 
            this.lblWeek.AutoSize = true;
            this.lblWeek.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWeek.Location = new System.Drawing.Point(50, 115);
            this.lblWeek.Name = "lblWeek";
            this.lblWeek.Size = new System.Drawing.Size(66, 19);
            this.lblWeek.TabIndex = 3;
            this.lblWeek.Text = "星期一";
            // 
            // lblDay
            // 
            this.lblDay.AutoSize = true;
            this.lblDay.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDay.Location = new System.Drawing.Point(12, 76);
            this.lblDay.Name = "lblDay";
            this.lblDay.Size = new System.Drawing.Size(146, 19);
            this.lblDay.TabIndex = 2;
            this.lblDay.Text = "2008年07月07日";
            // 
            // lblToday
            // 
            this.lblToday.AutoSize = true;
            this.lblToday.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblToday.Location = new System.Drawing.Point(49, 35);
            this.lblToday.Name = "lblToday";
            this.lblToday.Size = new System.Drawing.Size(66, 19);
            this.lblToday.TabIndex = 1;
            this.lblToday.Text = "今天是";
            // 
            // pnlLeftBottomleftNap
            // 
            this.pnlLeftBottomleftNap.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftBottomleftNap.Location = new System.Drawing.Point(0, 0);
            this.pnlLeftBottomleftNap.Name = "pnlLeftBottomleftNap";
            this.pnlLeftBottomleftNap.Size = new System.Drawing.Size(6, 250);
            this.pnlLeftBottomleftNap.TabIndex = 5;
            // 
            // pnlInfo
            // 
            this.pnlInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(995, 5);
            this.pnlInfo.TabIndex = 0;
            // 
            // btnProGroup
            // 
            this.btnProGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProGroup.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnProGroup.Image = ((System.Drawing.Image)(resources.GetObject("btnProGroup.Image")));
            this.btnProGroup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnProGroup.Location = new System.Drawing.Point(784, 512);
            this.btnProGroup.Name = "btnProGroup";
            this.btnProGroup.Size = new System.Drawing.Size(121, 48);
            this.btnProGroup.TabIndex = 8;
            this.btnProGroup.Text = "创建项目组";
            this.btnProGroup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnProGroup.Visible = false;
            this.btnProGroup.Click += new System.EventHandler(this.btnProGroup_Click);
            // 
            // pmProSourceFile
            // 
            this.pmProSourceFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.pmiProSourceFileAdd,
            this.menuItem12,
            this.pmiProSourceFileDowm,
            this.menuItem13,
            this.pmiProSourceFileDelete,
            this.menuItem14,
            this.pmiProSourceFileRefresh});
            // 
            // pmiProSourceFileAdd
            // 
            this.pmiProSourceFileAdd.Index = 0;
            this.pmiProSourceFileAdd.Text = "增加稿件";
            this.pmiProSourceFileAdd.Click += new System.EventHandler(this.pmiProSourceFileAdd_Click);
            // 
            // menuItem12
            // 
            this.menuItem12.Index = 1;
            this.menuItem12.Text = "-";
            // 
            // pmiProSourceFileDowm
            // 
            this.pmiProSourceFileDowm.Index = 2;
            this.pmiProSourceFileDowm.Text = "下载稿件";
            this.pmiProSourceFileDowm.Click += new System.EventHandler(this.pmiProSourceFileDowm_Click);
            // 
            // menuItem13
            // 
            this.menuItem13.Index = 3;
            this.menuItem13.Text = "-";
            // 
            // pmiProSourceFileDelete
            // 
            this.pmiProSourceFileDelete.Index = 4;
            this.pmiProSourceFileDelete.Text = "删除稿件";
            this.pmiProSourceFileDelete.Click += new System.EventHandler(this.pmiProSourceFileDelete_Click);
            // 
            // menuItem14
            // 
            this.menuItem14.Index = 5;
            this.menuItem14.Text = "-";
            // 
            // pmiProSourceFileRefresh
            // 
            this.pmiProSourceFileRefresh.Index = 6;
            this.pmiProSourceFileRefresh.Text = "刷新";
            this.pmiProSourceFileRefresh.Click += new System.EventHandler(this.pmiProSourceFileRefresh_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "用户名";
            this.columnHeader1.Width = 68;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "姓名";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 124;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "性别";
            this.columnHeader3.Width = 65;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "";
            this.columnHeader4.Width = 136;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "";
            this.columnHeader5.Width = 148;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "";
            this.columnHeader6.Width = 126;
            // 
            // officeMenus1
            // 
            this.officeMenus1.ImageList = null;
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mmiFile,
            this.mmiCustomer,
            this.mmiUser,
            this.mmiProject,
            this.mmiView,
            this.mmiDatabase,
            this.mmiMessage,
            this.mmiSystem,
            this.mmiReport,
            this.mmiWorkFlow,
            this.mmiHelp});
            // 
            // mmiFile
            // 
            this.mmiFile.Index = 0;
            this.mmiFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mmiProFile,
            this.menuItem30,
            this.mmiGetFile,
            this.menuItem110,
            this.mmiChangePassword,
            this.menuItem87,
            this.mmiExit});
            this.mmiFile.Text = "文件";
            // 
            // mmiProFile
            // 
            this.mmiProFile.Index = 0;
            this.mmiProFile.Text = "管理项目文件";
            this.mmiProFile.Click += new System.EventHandler(this.mmiProFile_Click);
            // 
            // menuItem30
            // 
            this.menuItem30.Index = 1;
            this.menuItem30.Text = "-";
            // 
            // mmiGetFile
            // 
            this.mmiGetFile.Index = 2;
            this.mmiGetFile.Text = "收取成员稿件";
            this.mmiGetFile.Click += new System.EventHandler(this.mmiGetFile_Click);
            // 
            // menuItem110
            // 
            this.menuItem110.Index = 3;
            this.menuItem110.Text = "-";
            // 
            // mmiChangePassword
            // 
            this.mmiChangePassword.Index = 4;
            this.mmiChangePassword.Text = "修改我的密码";
            this.mmiChangePassword.Click += new System.EventHandler(this.mmiChangePassword_Click);
            // 
            // menuItem87
            // 
            this.menuItem87.Index = 5;
            this.menuItem87.Text = "-";
            // 
            // mmiExit
            // 
            this.mmiExit.Index = 6;
            this.mmiExit.Text = "退出程序(&X)";
            this.mmiExit.Click += new System.EventHandler(this.mmiExit_Click);
            // 
            // mmiCustomer
            // 
            this.mmiCustomer.Index = 1;
            this.mmiCustomer.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mmiAddCustomer,
            this.smmiAddCustomer,
            this.mmiCustomerManager});
            this.mmiCustomer.Text = "客户管理";
            // 
            // mmiAddCustomer
            // 
            this.mmiAddCustomer.Index = 0;
            this.mmiAddCustomer.Text = "增加新客户";
            this.mmiAddCustomer.Click += new System.EventHandler(this.mmiAddCustomer_Click);
            // 
            // smmiAddCustomer
            // 
            this.smmiAddCustomer.Index = 1;
            this.smmiAddCustomer.Text = "-";
            // 
            // mmiCustomerManager
            // 
            this.mmiCustomerManager.Index = 2;
            this.mmiCustomerManager.Text = "客户信息管理";
            this.mmiCustomerManager.Click += new System.EventHandler(this.mmiCustomerManager_Click);
            // 
            // mmiUser
            // 
            this.mmiUser.Index = 2;
            this.mmiUser.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mmiUserManager,
            this.menuItem33,
            this.mmiAddUser,
            this.menuItem120,
            this.mmiUserRight,
            this.menuItem116,
            this.mmiStaticUserWork,
            this.menuItem114,
            this.mmiOnlineUser});
            this.mmiUser.Text = "用户管理";
            this.mmiUser.Visible = false;
            // 
            // mmiUserManager
            // 
            this.mmiUserManager.Index = 0;
            this.mmiUserManager.Text = "综合用户管理";
            this.mmiUserManager.Click += new System.EventHandler(this.mmiUserManager_Click);
            // 
            // menuItem33
            // 
            this.menuItem33.Index = 1;
            this.menuItem33.Text = "-";
            this.menuItem33.Visible = false;
            // 
            // mmiAddUser
            // 
            this.mmiAddUser.Index = 2;
            this.mmiAddUser.Text = "创建新用户";
            this.mmiAddUser.Visible = false;
            this.mmiAddUser.Click += new System.EventHandler(this.mmiAddUser_Click);
            // 
            // menuItem120
            // 
            this.menuItem120.Index = 3;
            this.menuItem120.Text = "-";
            // 
            // mmiUserRight
            // 
            this.mmiUserRight.Index = 4;
            this.mmiUserRight.Text = "设置用户权限";
            this.mmiUserRight.Click += new System.EventHandler(this.mmiUserRight_Click);
            // 
            // menuItem116
            // 
            this.menuItem116.Index = 5;
            this.menuItem116.Text = "-";
            // 
            // mmiStaticUserWork
            // 
            this.mmiStaticUserWork.Index = 6;
            this.mmiStaticUserWork.Text = "统计用户工作量";
            this.mmiStaticUserWork.Click += new System.EventHandler(this.mmiStaticUserWork_Click);
            // 
            // menuItem114
            // 
            this.menuItem114.Index = 7;
            this.menuItem114.Text = "-";
            // 
            // mmiOnlineUser
            // 
            this.mmiOnlineUser.Index = 8;
            this.mmiOnlineUser.Text = "查看在线用户";
            this.mmiOnlineUser.Click += new System.EventHandler(this.mmiOnlineUser_Click);
            // 
            // mmiProject
            // 
            this.mmiProject.Index = 3;
            this.mmiProject.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mmiAddProject,
            this.mmiModifyProject,
            this.mmiDelectProject,
            this.menuItem54,
            this.mmiStopProject,
            this.mmiUnStopProject,
            this.smmiClose,
            this.mmiCloseProject,
            this.mmiUnCloseProject,
            this.menuItem62,
            this.mmiAddProGroup,
            this.mmiModifyProGroup,
            this.mmiDeleteProGroup,
            this.menuItem50,
            this.mmiRefreshProInfo,
            this.menuItem44,
            this.mmiViewProManagerWorkflow});
            this.mmiProject.Text = "项目管理";
            this.mmiProject.Popup += new System.EventHandler(this.mmiProject_Popup);
            // 
            // mmiAddProject
            // 
            this.mmiAddProject.Index = 0;
            this.mmiAddProject.Text = "新建项目";
            this.mmiAddProject.Click += new System.EventHandler(this.mmiAddProject_Click);
            // 
            // mmiModifyProject
            // 
            this.mmiModifyProject.Index = 1;
            this.mmiModifyProject.Text = "编辑项目";
            this.mmiModifyProject.Click += new System.EventHandler(this.mmiModifyProject_Click);
            // 
            // mmiDelectProject
            // 
            this.mmiDelectProject.Index = 2;
            this.mmiDelectProject.Text = "删除项目";
            this.mmiDelectProject.Click += new System.EventHandler(this.mmiDelectProject_Click);
            // 
            // menuItem54
            // 
            this.menuItem54.Index = 3;
            this.menuItem54.Text = "-";
            // 
            // mmiStopProject
            // 
            this.mmiStopProject.Index = 4;
            this.mmiStopProject.Text = "暂停项目";
            this.mmiStopProject.Click += new System.EventHandler(this.mmiPauseProject_Click);
            // 
            // mmiUnStopProject
            // 
            this.mmiUnStopProject.Index = 5;
            this.mmiUnStopProject.Text = "取消暂停";
            this.mmiUnStopProject.Click += new System.EventHandler(this.mmiUnStopProject_Click);
            // 
            // smmiClose
            // 
            this.smmiClose.Index = 6;
            this.smmiClose.Text = "-";
            // 
            // mmiCloseProject
            // 
            this.mmiCloseProject.Index = 7;
            this.mmiCloseProject.Text = "结束项目";
            this.mmiCloseProject.Click += new System.EventHandler(this.mmiCloseProject_Click);
            // 
            // mmiUnCloseProject
            // 
            this.mmiUnCloseProject.Index = 8;
            this.mmiUnCloseProject.Text = "取消结束项目";
            this.mmiUnCloseProject.Click += new System.EventHandler(this.mmiUnCloseProject_Click);
            // 
            // menuItem62
            // 
            this.menuItem62.Index = 9;
            this.menuItem62.Text = "-";
            // 
            // mmiAddProGroup
            // 
            this.mmiAddProGroup.Index = 10;
            this.mmiAddProGroup.Text = "新建项目组";
            this.mmiAddProGroup.Click += new System.EventHandler(this.mmiAddProGroup_Click);
            // 
            // mmiModifyProGroup
            // 
            this.mmiModifyProGroup.Index = 11;
            this.mmiModifyProGroup.Text = "设置项目组";
            this.mmiModifyProGroup.Click += new System.EventHandler(this.mmiModifyProGroup_Click);
            // 
            // mmiDeleteProGroup
            // 
            this.mmiDeleteProGroup.Index = 12;
            this.mmiDeleteProGroup.Text = "删除项目组";
            this.mmiDeleteProGroup.Click += new System.EventHandler(this.mmiDeleteProGroup_Click);
            // 
            // menuItem50
            // 
            this.menuItem50.Index = 13;
            this.menuItem50.Text = "-";
            // 
            // mmiRefreshProInfo
            // 
            this.mmiRefreshProInfo.Index = 14;
            this.mmiRefreshProInfo.Text = "刷新项目信息";
            this.mmiRefreshProInfo.Click += new System.EventHandler(this.mmiRefreshProInfo_Click);
            // 
            // menuItem44
            // 
            this.menuItem44.Index = 15;
            this.menuItem44.Text = "-";
            // 
            // mmiViewProManagerWorkflow
            // 
            this.mmiViewProManagerWorkflow.Index = 16;
            this.mmiViewProManagerWorkflow.Text = "查看管理流程";
            this.mmiViewProManagerWorkflow.Click += new System.EventHandler(this.mmiViewProManagerWorkflow_Click);
            // 
            // mmiView
            // 
            this.mmiView.Index = 4;
            this.mmiView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mmiProBasic,
            this.menuItem53,
            this.mmiProMember,
            this.menuItem56,
            this.mmiProTask,
            this.menuItem68,
            this.mmiProDatabase,
            this.menuItem75,
            this.mmiProState,
            this.menuItem71,
            this.mmiProFileManager,
            this.menuItem73,
            this.mmiProGetFile,
            this.menuItem77,
            this.mmiProMark,
            this.menuItem79,
            this.mmiProEvent,
            this.menuItem82,
            this.mmiProFeedback,
            this.menuItem84,
            this.mmiProSummary});
            this.mmiView.Text = "视图";
            // 
            // mmiProBasic
            // 
            this.mmiProBasic.Index = 0;
            this.mmiProBasic.Text = "项目基本信息";
            this.mmiProBasic.Click += new System.EventHandler(this.mmiProBasic_Click);
            // 
            // menuItem53
            // 
            this.menuItem53.Index = 1;
            this.menuItem53.Text = "-";
            // 
            // mmiProMember
            // 
            this.mmiProMember.Index = 2;
            this.mmiProMember.Text = "项目成员";
            this.mmiProMember.Click += new System.EventHandler(this.mmiProMember_Click);
            // 
            // menuItem56
            // 
            this.menuItem56.Index = 3;
            this.menuItem56.Text = "-";
            // 
            // mmiProTask
            // 
            this.mmiProTask.Index = 4;
            this.mmiProTask.Text = "分配任务及稿件";
            this.mmiProTask.Click += new System.EventHandler(this.mmiProTask_Click);
            // 
            // menuItem68
            // 
            this.menuItem68.Index = 5;
            this.menuItem68.Text = "-";
            // 
            // mmiProDatabase
            // 
            this.mmiProDatabase.Index = 6;
            this.mmiProDatabase.Text = "项目使用库";
            this.mmiProDatabase.Click += new System.EventHandler(this.mmiProDatabase_Click);
            // 
            // menuItem75
            // 
            this.menuItem75.Index = 7;
            this.menuItem75.Text = "-";
            // 
            // mmiProState
            // 
            this.mmiProState.Index = 8;
            this.mmiProState.Text = "项目进度监控";
            this.mmiProState.Click += new System.EventHandler(this.mmiProState_Click);
            // 
            // menuItem71
            // 
            this.menuItem71.Index = 9;
            this.menuItem71.Text = "-";
            // 
            // mmiProFileManager
            // 
            this.mmiProFileManager.Index = 10;
            this.mmiProFileManager.Text = "项目文件管理";
            this.mmiProFileManager.Click += new System.EventHandler(this.mmiProFileManager_Click);
            // 
            // menuItem73
            // 
            this.menuItem73.Index = 11;
            this.menuItem73.Text = "-";
            // 
            // mmiProGetFile
            // 
            this.mmiProGetFile.Index = 12;
            this.mmiProGetFile.Text = "收取成员稿件";
            this.mmiProGetFile.Click += new System.EventHandler(this.mmiProGetFile_Click);
            // 
            // menuItem77
            // 
            this.menuItem77.Index = 13;
            this.menuItem77.Text = "-";
            // 
            // mmiProMark
            // 
            this.mmiProMark.Index = 14;
            this.mmiProMark.Text = "项目评分";
            this.mmiProMark.Click += new System.EventHandler(this.mmiProMark_Click);
            // 
            // menuItem79
            // 
            this.menuItem79.Index = 15;
            this.menuItem79.Text = "-";
            // 
            // mmiProEvent
            // 
            this.mmiProEvent.Index = 16;
            this.mmiProEvent.Text = "项目日志";
            this.mmiProEvent.Click += new System.EventHandler(this.mmiProEvent_Click);
            // 
            // menuItem82
            // 
            this.menuItem82.Index = 17;
            this.menuItem82.Text = "-";
            // 
            // mmiProFeedback
            // 
            this.mmiProFeedback.Index = 18;
            this.mmiProFeedback.Text = "项目反馈";
            this.mmiProFeedback.Click += new System.EventHandler(this.mmiProFeedback_Click);
            // 
            // menuItem84
            // 
            this.menuItem84.Index = 19;
            this.menuItem84.Text = "-";
            // 
            // mmiProSummary
            // 
            this.mmiProSummary.Index = 20;
            this.mmiProSummary.Text = "项目总结";
            this.mmiProSummary.Click += new System.EventHandler(this.mmiProSummary_Click);
            // 
            // mmiDatabase
            // 
            this.mmiDatabase.Index = 5;
            this.mmiDatabase.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mmiDBManager,
            this.menuItem23,
            this.mmiDictManager,
            this.menuItem91,
            this.mmiTermManager,
            this.menuItem92,
            this.mmiMemManager});
            this.mmiDatabase.Text = "库管理";
            // 
            // mmiDBManager
            // 
            this.mmiDBManager.Index = 0;
            this.mmiDBManager.Text = "综合库管理";
            this.mmiDBManager.Click += new System.EventHandler(this.mmiDBManager_Click);
            // 
            // menuItem23
            // 
            this.menuItem23.Index = 1;
            this.menuItem23.Text = "-";
            // 
            // mmiDictManager
            // 
            this.mmiDictManager.Index = 2;
            this.mmiDictManager.Text = "词库管理";
            this.mmiDictManager.Click += new System.EventHandler(this.mmiDictManager_Click);
            // 
            // menuItem91
            // 
            this.menuItem91.Index = 3;
            this.menuItem91.Text = "-";
            // 
            // mmiTermManager
            // 
            this.mmiTermManager.Index = 4;
            this.mmiTermManager.Text = "术语库管理";
            this.mmiTermManager.Click += new System.EventHandler(this.mmiTermManager_Click);
            // 
            // menuItem92
            // 
            this.menuItem92.Index = 5;
            this.menuItem92.Text = "-";
            // 
            // mmiMemManager
            // 
            this.mmiMemManager.Index = 6;
            this.mmiMemManager.Text = "记忆库管理";
            this.mmiMemManager.Click += new System.EventHandler(this.mmiMemManager_Click);
            // 
            // mmiMessage
            // 
            this.mmiMessage.Index = 6;
            this.mmiMessage.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mmiTQRight,
            this.menuItem67,
            this.mmiSendSysMessage,
            this.menuItem127,
            this.mmiViewOnlineUser});
            this.mmiMessage.Text = "通讯管理";
            // 
            // mmiTQRight
            // 
            this.mmiTQRight.Index = 0;
            this.mmiTQRight.Text = "管理通讯权限";
            this.mmiTQRight.Click += new System.EventHandler(this.mmiTQRight_Click);
            // 
            // menuItem67
            // 
            this.menuItem67.Index = 1;
            this.menuItem67.Text = "-";
            // 
            // mmiSendSysMessage
            // 
            this.mmiSendSysMessage.Index = 2;
            this.mmiSendSysMessage.Text = "发送广播消息";
            this.mmiSendSysMessage.Click += new System.EventHandler(this.mmiSendSysMessage_Click);
            // 
            // menuItem127
            // 
            this.menuItem127.Index = 3;
            this.menuItem127.Text = "-";
            // 
            // mmiViewOnlineUser
            // 
            this.mmiViewOnlineUser.Index = 4;
            this.mmiViewOnlineUser.Text = "查看在线用户";
            this.mmiViewOnlineUser.Click += new System.EventHandler(this.mmiViewOnlineUser_Click);
            // 
            // mmiSystem
            // 
            this.mmiSystem.Index = 7;
            this.mmiSystem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mmiStaticSetup,
            this.menuItem123,
            this.mmiCompanyInfo});
            this.mmiSystem.Text = "系统设置";
            // 
            // mmiStaticSetup
            // 
            this.mmiStaticSetup.Index = 0;
            this.mmiStaticSetup.Text = "统计规则设置";
            this.mmiStaticSetup.Click += new System.EventHandler(this.mmiStaticSetup_Click);
            // 
            // menuItem123
            // 
            this.menuItem123.Index = 1;
            this.menuItem123.Text = "-";
            // 
            // mmiCompanyInfo
            // 
            this.mmiCompanyInfo.Index = 2;
            this.mmiCompanyInfo.Text = "设置本单位信息";
            this.mmiCompanyInfo.Click += new System.EventHandler(this.mmiCompanyInfo_Click);
            // 
            // mmiReport
            // 
            this.mmiReport.Index = 8;
            this.mmiReport.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mmiStaticProInfo,
            this.mmiStaticProInfo2,
            this.menuItem21,
            this.mmiStaticUserWorks,
            this.mmiStaticUserWorks2,
            this.menuItem140,
            this.mmiStaticByCustomer,
            this.menuItem10,
            this.mmiStaticByWorkInfo,
            this.mmiStaticByWorkInfo2,
            this.menuItem138,
            this.mmiStaticByLan,
            this.spmmiStaticByProfit,
            this.mmiStaticByProfit,
            this.menuItem29,
            this.mmiStaticByProStatic3,
            this.menuItem32,
            this.mmiStaticByProStatic3K});
            this.mmiReport.Text = "项目统计";
            this.mmiReport.Popup += new System.EventHandler(this.mmiReport_Popup);
            // 
            // mmiStaticProInfo
            // 
            this.mmiStaticProInfo.Index = 0;
            this.mmiStaticProInfo.Text = "项目信息统计";
            this.mmiStaticProInfo.Visible = false;
            this.mmiStaticProInfo.Click += new System.EventHandler(this.mmiStaticProInfo_Click);
            // 
            // mmiStaticProInfo2
            // 
            this.mmiStaticProInfo2.Index = 1;
            this.mmiStaticProInfo2.Text = "项目信息统计(含费用)";
            this.mmiStaticProInfo2.Visible = false;
            this.mmiStaticProInfo2.Click += new System.EventHandler(this.mmiStaticProInfo2_Click);
            // 
            // menuItem21
            // 
            this.menuItem21.Index = 2;
            this.menuItem21.Text = "-";
            this.menuItem21.Visible = false;
            // 
            // mmiStaticUserWorks
            // 
            this.mmiStaticUserWorks.Index = 3;
            this.mmiStaticUserWorks.Text = "统计用户工作量";
            this.mmiStaticUserWorks.Visible = false;
            this.mmiStaticUserWorks.Click += new System.EventHandler(this.mmiStaticUserWorks_Click);
            // 
            // mmiStaticUserWorks2
            // 
            this.mmiStaticUserWorks2.Index = 4;
            this.mmiStaticUserWorks2.Text = "统计译员工作及费用";
            this.mmiStaticUserWorks2.Click += new System.EventHandler(this.mmiStaticUserWorks2_Click);
            // 
            // menuItem140
            // 
            this.menuItem140.Index = 5;
            this.menuItem140.Text = "-";
            // 
            // mmiStaticByCustomer
            // 
            this.mmiStaticByCustomer.Index = 6;
            this.mmiStaticByCustomer.Text = "统计客户订单及费用";
            this.mmiStaticByCustomer.Click += new System.EventHandler(this.mmiStaticByCustomer_Click);
            // 
            // menuItem10
            // 
            this.menuItem10.Index = 7;
            this.menuItem10.Text = "-";
            this.menuItem10.Visible = false;
            // 
            // mmiStaticByWorkInfo
            // 
            this.mmiStaticByWorkInfo.Index = 8;
            this.mmiStaticByWorkInfo.Text = "项目信息统计";
            this.mmiStaticByWorkInfo.Visible = false;
            this.mmiStaticByWorkInfo.Click += new System.EventHandler(this.mmiStaticByWorkInfo_Click);
            // 
            // mmiStaticByWorkInfo2
            // 
            this.mmiStaticByWorkInfo2.Index = 9;
            this.mmiStaticByWorkInfo2.Text = "项目综合统计(含费用)";
            this.mmiStaticByWorkInfo2.Visible = false;
            this.mmiStaticByWorkInfo2.Click += new System.EventHandler(this.menuItem28_Click);
            // 
            // menuItem138
            // 
            this.menuItem138.Index = 10;
            this.menuItem138.Text = "-";
            this.menuItem138.Visible = false;
            // 
            // mmiStaticByLan
            // 
            this.mmiStaticByLan.Index = 11;
            this.mmiStaticByLan.Text = "按语言方向统计项目工作量";
            this.mmiStaticByLan.Visible = false;
            this.mmiStaticByLan.Click += new System.EventHandler(this.mmiStaticByLan_Click);
            // 
            // spmmiStaticByProfit
            // 
            this.spmmiStaticByProfit.Index = 12;
            this.spmmiStaticByProfit.Text = "-";
            this.spmmiStaticByProfit.Visible = false;
            // 
            // mmiStaticByProfit
            // 
            this.mmiStaticByProfit.Index = 13;
            this.mmiStaticByProfit.Text = "项目盈利分析(费用)";
            this.mmiStaticByProfit.Visible = false;
            this.mmiStaticByProfit.Click += new System.EventHandler(this.mmiStaticByProfit_Click);
            // 
            // menuItem29
            // 
            this.menuItem29.Index = 14;
            this.menuItem29.Text = "-";
            // 
            // mmiStaticByProStatic3
            // 
            this.mmiStaticByProStatic3.Index = 15;
            this.mmiStaticByProStatic3.Text = "项目综合统计(笔译)";
            this.mmiStaticByProStatic3.Click += new System.EventHandler(this.mmiStaticByProStatic3_Click);
            // 
            // menuItem32
            // 
            this.menuItem32.Index = 16;
            this.menuItem32.Text = "-";
            // 
            // mmiStaticByProStatic3K
            // 
            this.mmiStaticByProStatic3K.Index = 17;
            this.mmiStaticByProStatic3K.Text = "项目综合统计(口译)";
            this.mmiStaticByProStatic3K.Click += new System.EventHandler(this.mmiStaticByProStatic3K_Click);
            // 
            // mmiWorkFlow
            // 
            this.mmiWorkFlow.Index = 9;
            this.mmiWorkFlow.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mmiWorkFlowTogether,
            this.menuItem27,
            this.mmiWorkFlowProject,
            this.menuItem40,
            this.mmiWorkFlowTranslator,
            this.menuItem42,
            this.mmiWorkFlowSystem});
            this.mmiWorkFlow.Text = "流程图";
            // 
            // mmiWorkFlowTogether
            // 
            this.mmiWorkFlowTogether.Index = 0;
            this.mmiWorkFlowTogether.Text = "翻译管理协作图";
            this.mmiWorkFlowTogether.Click += new System.EventHandler(this.mmiWorkFlowTogether_Click);
            // 
            // menuItem27
            // 
            this.menuItem27.Index = 1;
            this.menuItem27.Text = "-";
            // 
            // mmiWorkFlowProject
            // 
            this.mmiWorkFlowProject.Index = 2;
            this.mmiWorkFlowProject.Text = "项目管理流程图";
            this.mmiWorkFlowProject.Click += new System.EventHandler(this.mmiWorkFlowProject_Click);
            // 
            // menuItem40
            // 
            this.menuItem40.Index = 3;
            this.menuItem40.Text = "-";
            // 
            // mmiWorkFlowTranslator
            // 
            this.mmiWorkFlowTranslator.Index = 4;
            this.mmiWorkFlowTranslator.Text = "译员工作流程图";
            this.mmiWorkFlowTranslator.Click += new System.EventHandler(this.mmiWorkFlowTranslator_Click);
            // 
            // menuItem42
            // 
            this.menuItem42.Index = 5;
            this.menuItem42.Text = "-";
            // 
            // mmiWorkFlowSystem
            // 
            this.mmiWorkFlowSystem.Index = 6;
            this.mmiWorkFlowSystem.Text = "平台系统结构图";
            this.mmiWorkFlowSystem.Click += new System.EventHandler(this.mmiWorkFlowSystem_Click);
            // 
            // mmiHelp
            // 
            this.mmiHelp.Index = 10;
            this.mmiHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mmiHelpIndex,
            this.menuItem108,
            this.mmiSuport,
            this.menuItem130,
            this.mmiAbout});
            this.mmiHelp.Text = "帮助";
            // 
            // mmiHelpIndex
            // 
            this.mmiHelpIndex.Index = 0;
            this.mmiHelpIndex.Shortcut = System.Windows.Forms.Shortcut.F1;
            this.mmiHelpIndex.Text = "帮助主题";
            this.mmiHelpIndex.Click += new System.EventHandler(this.mmiHelpIndex_Click);
            // 
            // menuItem108
            // 
            this.menuItem108.Index = 1;
            this.menuItem108.Text = "-";
            this.menuItem108.Visible = false;
            // 
            // mmiSuport
            // 
            this.mmiSuport.Index = 2;
            this.mmiSuport.Text = "技术支持";
            this.mmiSuport.Visible = false;
            this.mmiSuport.Click += new System.EventHandler(this.mmiSuport_Click);
            // 
            // menuItem130
            // 
            this.menuItem130.Index = 3;
            this.menuItem130.Text = "-";
            // 
            // mmiAbout
            // 
            this.mmiAbout.Index = 4;
            this.mmiAbout.Text = "关于本程序";
            this.mmiAbout.Click += new System.EventHandler(this.mmiAbout_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "请选择目标文件夹";
            // 
            // frmProjectManager
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(995, 561);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.sbMain);
            this.Controls.Add(this.tBarMain);
            this.Controls.Add(this.btnProGroup);
            this.Menu = this.mainMenu1;
            this.Name = "frmProjectManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "翻译项目管理平台";
            this.Load += new System.EventHandler(this.frmProjectManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.pnlBody.ResumeLayout(false);
            this.pnBodyMain.ResumeLayout(false);
            this.pnlLv.ResumeLayout(false);
            this.pnlLVBody.ResumeLayout(false);
            this.pnlLVTopQuery.ResumeLayout(false);
            this.pnlLVTopQuery.PerformLayout();
            this.pnlDetail.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageBasic.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageFile.ResumeLayout(false);
            this.tabControlProFile.ResumeLayout(false);
            this.tabPageProSourceFile.ResumeLayout(false);
            this.pnlProSourceFile.ResumeLayout(false);
            this.tabPageProSampleFile.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.tabPageProMidFile.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.tabPageProPublicFile.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.tabPageR1.ResumeLayout(false);
            this.panel44.ResumeLayout(false);
            this.tabPageR2.ResumeLayout(false);
            this.panel46.ResumeLayout(false);
            this.tabPageR3.ResumeLayout(false);
            this.panel48.ResumeLayout(false);
            this.tabPageR4.ResumeLayout(false);
            this.panel50.ResumeLayout(false);
            this.tabPageProTargetFile.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.tabPageProDoubleFile.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.tabPageProContractFile.ResumeLayout(false);
            this.panel33.ResumeLayout(false);
            this.tabPageProToCustomerFile.ResumeLayout(false);
            this.panel36.ResumeLayout(false);
            this.tabPageProNoTypeFile.ResumeLayout(false);
            this.panel39.ResumeLayout(false);
            this.tabPageProOtherFile.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.tabPageProDo.ResumeLayout(false);
            this.tabPageMember.ResumeLayout(false);
            this.pnlProUserMid.ResumeLayout(false);
            this.pnlMemberBody.ResumeLayout(false);
            this.pnlMemberBodyBottom.ResumeLayout(false);
            this.pnlMemberBodyBottom.PerformLayout();
            this.tabPageTask.ResumeLayout(false);
            this.pnlTaskBody.ResumeLayout(false);
            this.pnlTaskList.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.pnlTaskBottom.ResumeLayout(false);
            this.pnlTaskBottom.PerformLayout();
            this.tabPageDatabase.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabControlNetDB.ResumeLayout(false);
            this.tabPageNetDict.ResumeLayout(false);
            this.pnlDictList.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.pnlDictBottom.ResumeLayout(false);
            this.pnlDictBottom.PerformLayout();
            this.tabPageNetTerm.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.pnlTermBottom.ResumeLayout(false);
            this.pnlTermBottom.PerformLayout();
            this.tabPageNetMem.ResumeLayout(false);
            this.pnlMenList.ResumeLayout(false);
            this.tabControl4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabPageState.ResumeLayout(false);
            this.panel54.ResumeLayout(false);
            this.tabPageGetDoc.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlGetDoc.ResumeLayout(false);
            this.pnlGetDocList.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabPageBid.ResumeLayout(false);
            this.panel52.ResumeLayout(false);
            this.tabPageFeedback.ResumeLayout(false);
            this.pnlFeedbackBody.ResumeLayout(false);
            this.pnlFeedbackList.ResumeLayout(false);
            this.pnlFeedbackRight.ResumeLayout(false);
            this.tabPageMark.ResumeLayout(false);
            this.pnlProMarkMain.ResumeLayout(false);
            this.pnlMarkList.ResumeLayout(false);
            this.pnlMarkRight.ResumeLayout(false);
            this.tabPageOther.ResumeLayout(false);
            this.tabPageEvent.ResumeLayout(false);
            this.pnlEventBody.ResumeLayout(false);
            this.pnlEventList.ResumeLayout(false);
            this.pnlEventRight.ResumeLayout(false);
            this.tabPageSummary.ResumeLayout(false);
            this.pnlSummaryBody.ResumeLayout(false);
            this.pnlSummaryList.ResumeLayout(false);
            this.pnlSummaryRight.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlLeftBody.ResumeLayout(false);
            this.pnlleftBottom.ResumeLayout(false);
            this.pnlLeftBottomBody.ResumeLayout(false);
            this.gbxLeftBottom.ResumeLayout(false);
            this.gbxLeftBottom.PerformLayout();
            this.panel43.ResumeLayout(false);
            this.panel43.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
