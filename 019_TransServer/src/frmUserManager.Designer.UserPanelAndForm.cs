/*
 * Sets fonts, captions, positions and event handlers for this form's panels, labels, lists,
 * buttons and timers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Data.OleDb;
using NSiteEngine;
using CfgEngine;

namespace TransServer
{
    public partial class frmUserManager : System.Windows.Forms.Form
    {
        #region 界面初始化
        /// <summary>
        /// EndInit and ResumeLayout calls come last, so layout runs only after every property is
        /// set.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserManager));
            this.panel2.Controls.Add(this.lblUser);
            this.panel2.Controls.Add(this.lblNowUser);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 141);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(188, 48);
            this.panel2.TabIndex = 7;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUser.Location = new System.Drawing.Point(30, 15);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(70, 14);
            this.lblUser.TabIndex = 4;
            this.lblUser.Text = "当前用户:";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNowUser.AutoSize = true;
            this.lblNowUser.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNowUser.Location = new System.Drawing.Point(103, 16);
            this.lblNowUser.Name = "lblNowUser";
            this.lblNowUser.Size = new System.Drawing.Size(35, 14);
            this.lblNowUser.TabIndex = 5;
            this.lblNowUser.Text = "未知";
            // 
            // chbxOnlyMy
            // 
            this.chbxOnlyMy.Location = new System.Drawing.Point(33, 17);
            this.chbxOnlyMy.Name = "chbxOnlyMy";
            this.chbxOnlyMy.Size = new System.Drawing.Size(128, 24);
            this.chbxOnlyMy.TabIndex = 6;
            this.chbxOnlyMy.Text = "只显示我管理客户";
            this.chbxOnlyMy.Visible = false;
            this.chbxOnlyMy.CheckedChanged += new System.EventHandler(this.chbxOnlyMy_CheckedChanged);
            // 
            // lblWeek
            // 
            this.lblWeek.AutoSize = true;
            this.lblWeek.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWeek.Location = new System.Drawing.Point(64, 130);
            this.lblWeek.Name = "lblWeek";
            this.lblWeek.Size = new System.Drawing.Size(66, 19);
            this.lblWeek.TabIndex = 3;
            this.lblWeek.Text = "星期一";
            // 
            // lblDay
            // 
            this.lblDay.AutoSize = true;
            this.lblDay.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDay.Location = new System.Drawing.Point(26, 97);
            this.lblDay.Name = "lblDay";
            this.lblDay.Size = new System.Drawing.Size(146, 19);
            this.lblDay.TabIndex = 2;
            this.lblDay.Text = "2008年07月07日";
            // 
            // lblToday
            // 
            this.lblToday.AutoSize = true;
            this.lblToday.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblToday.Location = new System.Drawing.Point(63, 62);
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
            this.pnlLeftBottomleftNap.Size = new System.Drawing.Size(6, 192);
            this.pnlLeftBottomleftNap.TabIndex = 5;
            // 
            // pnlInfo
            // 
            this.pnlInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(1199, 10);
            this.pnlInfo.TabIndex = 0;
            // 
            // timerInit
            // 
            this.timerInit.Interval = 10;
            this.timerInit.Tick += new System.EventHandler(this.timerInit_Tick);
            // 
            // columnHeader143
            // 
            this.columnHeader143.Text = "备注";
            // 
            // columnHeader142
            // 
            this.columnHeader142.Text = "反馈者";
            // 
            // columnHeader141
            // 
            this.columnHeader141.Text = "反馈描述";
            this.columnHeader141.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader141.Width = 280;
            // 
            // columnHeader140
            // 
            this.columnHeader140.Text = "反馈日期";
            this.columnHeader140.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader140.Width = 134;
            // 
            // columnHeader139
            // 
            this.columnHeader139.Text = "主题";
            this.columnHeader139.Width = 99;
            // 
            // columnHeader138
            // 
            this.columnHeader138.Text = "序号";
            this.columnHeader138.Width = 37;
            // 
            // listView9
            // 
            this.listView9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView9.FullRowSelect = true;
            this.listView9.GridLines = true;
            this.listView9.Location = new System.Drawing.Point(0, 0);
            this.listView9.MultiSelect = false;
            this.listView9.Name = "listView9";
            this.listView9.Size = new System.Drawing.Size(413, 122);
            this.listView9.TabIndex = 13;
            this.listView9.UseCompatibleStateImageBehavior = false;
            this.listView9.View = System.Windows.Forms.View.Details;
            // 
            // panel68
            // 
            this.panel68.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel68.Location = new System.Drawing.Point(0, 0);
            this.panel68.Name = "panel68";
            this.panel68.Size = new System.Drawing.Size(413, 122);
            this.panel68.TabIndex = 19;
            // 
            // button36
            // 
            this.button36.Location = new System.Drawing.Point(12, 128);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(68, 23);
            this.button36.TabIndex = 22;
            this.button36.Text = "查看";
            // 
            // button37
            // 
            this.button37.Location = new System.Drawing.Point(12, 82);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(68, 23);
            this.button37.TabIndex = 21;
            this.button37.Text = "编辑";
            // 
            // button38
            // 
            this.button38.Location = new System.Drawing.Point(12, 174);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(68, 23);
            this.button38.TabIndex = 20;
            this.button38.Text = "删除";
            // 
            // button39
            // 
            this.button39.Location = new System.Drawing.Point(12, 36);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(68, 23);
            this.button39.TabIndex = 19;
            this.button39.Text = "增加";
            // 
            // button40
            // 
            this.button40.Location = new System.Drawing.Point(12, 220);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(68, 23);
            this.button40.TabIndex = 18;
            this.button40.Text = "刷新";
            // 
            // panel69
            // 
            this.panel69.AutoScroll = true;
            this.panel69.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel69.Location = new System.Drawing.Point(413, 0);
            this.panel69.Name = "panel69";
            this.panel69.Size = new System.Drawing.Size(104, 122);
            this.panel69.TabIndex = 18;
            // 
            // btnDispachFile
            // 
            this.btnDispachFile.Location = new System.Drawing.Point(19, 168);
            this.btnDispachFile.Name = "btnDispachFile";
            this.btnDispachFile.Size = new System.Drawing.Size(67, 23);
            this.btnDispachFile.TabIndex = 5;
            this.btnDispachFile.Text = "分派稿件";
            // 
            // btnTask
            // 
            this.btnTask.Location = new System.Drawing.Point(19, 113);
            this.btnTask.Name = "btnTask";
            this.btnTask.Size = new System.Drawing.Size(67, 23);
            this.btnTask.TabIndex = 4;
            this.btnTask.Text = "分配任务";
            // 
            // btnMemberDelete
            // 
            this.btnMemberDelete.Location = new System.Drawing.Point(19, 223);
            this.btnMemberDelete.Name = "btnMemberDelete";
            this.btnMemberDelete.Size = new System.Drawing.Size(67, 23);
            this.btnMemberDelete.TabIndex = 3;
            this.btnMemberDelete.Text = "删除成员";
            // 
            // btnMemberAdd
            // 
            this.btnMemberAdd.Location = new System.Drawing.Point(19, 58);
            this.btnMemberAdd.Name = "btnMemberAdd";
            this.btnMemberAdd.Size = new System.Drawing.Size(65, 23);
            this.btnMemberAdd.TabIndex = 2;
            this.btnMemberAdd.Text = "设置成员";
            // 
            // btnMemberSave
            // 
            this.btnMemberSave.Location = new System.Drawing.Point(20, 263);
            this.btnMemberSave.Name = "btnMemberSave";
            this.btnMemberSave.Size = new System.Drawing.Size(64, 23);
            this.btnMemberSave.TabIndex = 0;
            this.btnMemberSave.Text = "保存";
            this.btnMemberSave.Visible = false;
            // 
            // colTypes
            // 
            this.colTypes.Text = "工作类型";
            this.colTypes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTypes.Width = 100;
            // 
            // colSex
            // 
            this.colSex.Text = "性别";
            this.colSex.Width = 62;
            // 
            // colTrueName
            // 
            this.colTrueName.Text = "姓名";
            this.colTrueName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTrueName.Width = 122;
            // 
            // colUserName
            // 
            this.colUserName.Text = "用户名";
            this.colUserName.Width = 80;
            // 
            // lvMember
            // 
            this.lvMember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMember.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvMember.FullRowSelect = true;
            this.lvMember.GridLines = true;
            this.lvMember.Location = new System.Drawing.Point(0, 16);
            this.lvMember.MultiSelect = false;
            this.lvMember.Name = "lvMember";
            this.lvMember.Size = new System.Drawing.Size(400, 95);
            this.lvMember.TabIndex = 8;
            this.lvMember.UseCompatibleStateImageBehavior = false;
            this.lvMember.View = System.Windows.Forms.View.Details;
            // 
            // ppnlMemberBodyTop
            // 
            this.ppnlMemberBodyTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.ppnlMemberBodyTop.Location = new System.Drawing.Point(0, 0);
            this.ppnlMemberBodyTop.Name = "ppnlMemberBodyTop";
            this.ppnlMemberBodyTop.Size = new System.Drawing.Size(400, 16);
            this.ppnlMemberBodyTop.TabIndex = 7;
            // 
            // lblMemberNote
            // 
            this.lblMemberNote.AutoSize = true;
            this.lblMemberNote.Location = new System.Drawing.Point(5, 8);
            this.lblMemberNote.Name = "lblMemberNote";
            this.lblMemberNote.Size = new System.Drawing.Size(0, 17);
            this.lblMemberNote.TabIndex = 23;
            // 
            // pnlMemberBodyBottom
            // 
            this.pnlMemberBodyBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMemberBodyBottom.Location = new System.Drawing.Point(0, 111);
            this.pnlMemberBodyBottom.Name = "pnlMemberBodyBottom";
            this.pnlMemberBodyBottom.Size = new System.Drawing.Size(400, 24);
            this.pnlMemberBodyBottom.TabIndex = 0;
            this.pnlMemberBodyBottom.Visible = false;
            // 
            // imglistlv
            // 
            this.imglistlv.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglistlv.ImageStream")));
            this.imglistlv.TransparentColor = System.Drawing.Color.Transparent;
            this.imglistlv.Images.SetKeyName(0, "");
            this.imglistlv.Images.SetKeyName(1, "");
            this.imglistlv.Images.SetKeyName(2, "");
            // 
            // dlgFile
            // 
            this.dlgFile.FileName = "订单列表";
            this.dlgFile.OverwritePrompt = false;
            // 
            // timerCheckPayment
            // 
            this.timerCheckPayment.Interval = 1500;
            this.timerCheckPayment.Tick += new System.EventHandler(this.timerCheckPayment_Tick);
            // 
            // lblNoPaidTotalPrice
            // 
            this.lblNoPaidTotalPrice.AutoSize = true;
            this.lblNoPaidTotalPrice.Location = new System.Drawing.Point(540, 59);
            this.lblNoPaidTotalPrice.Name = "lblNoPaidTotalPrice";
            this.lblNoPaidTotalPrice.Size = new System.Drawing.Size(125, 12);
            this.lblNoPaidTotalPrice.TabIndex = 26;
            this.lblNoPaidTotalPrice.Text = "未回款金额【0.00】元";
            // 
            // frmUserManager
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1199, 567);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.sbMain);
            this.Controls.Add(this.tBarMain);
            this.Name = "frmUserManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "财务管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmUserManager_Load);
            this.SizeChanged += new System.EventHandler(this.frmUserManager_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.pnlBody.ResumeLayout(false);
            this.pnlBodyMain.ResumeLayout(false);
            this.pnlLv.ResumeLayout(false);
            this.pnlLvBody.ResumeLayout(false);
            this.plnlvMainBody.ResumeLayout(false);
            this.pnlLVTopQuery.ResumeLayout(false);
            this.pnlLVTopQuery.PerformLayout();
            this.pnlDetail.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageBasic.ResumeLayout(false);
            this.pnlBasic.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageContacter.ResumeLayout(false);
            this.pnlTaskBody.ResumeLayout(false);
            this.pnlTaskList.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.tabPageProject.ResumeLayout(false);
            this.pnlProjectBody.ResumeLayout(false);
            this.pnlProjectListBody.ResumeLayout(false);
            this.pnlProjectList.ResumeLayout(false);
            this.pnlProjectListBottom.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPageProBasic.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPageProDoc.ResumeLayout(false);
            this.tabControlProFile.ResumeLayout(false);
            this.tabPageProSourceFile.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.tabPageProSampleFile.ResumeLayout(false);
            this.panel44.ResumeLayout(false);
            this.tabPageProTargetFile.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.tabPageProDoubleFile.ResumeLayout(false);
            this.panel41.ResumeLayout(false);
            this.tabPageProToCustomerFile.ResumeLayout(false);
            this.panel50.ResumeLayout(false);
            this.tabPageProOtherFile.ResumeLayout(false);
            this.panel59.ResumeLayout(false);
            this.tabPageProMember.ResumeLayout(false);
            this.pnlMemberBody.ResumeLayout(false);
            this.tabPageProState.ResumeLayout(false);
            this.tabPageProEvent.ResumeLayout(false);
            this.pnlEventBody.ResumeLayout(false);
            this.pnlEventList.ResumeLayout(false);
            this.pnlEventRight.ResumeLayout(false);
            this.tabPageProFeedBack.ResumeLayout(false);
            this.panel67.ResumeLayout(false);
            this.tabPageProSummary.ResumeLayout(false);
            this.panel72.ResumeLayout(false);
            this.panel73.ResumeLayout(false);
            this.panel74.ResumeLayout(false);
            this.pnlProjectRight.ResumeLayout(false);
            this.pnlPageInfo.ResumeLayout(false);
            this.pnlPageInfo.PerformLayout();
            this.pnlProjectTop.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabPageFile.ResumeLayout(false);
            this.tabControlCustomerFile.ResumeLayout(false);
            this.tabPageCustomerFile.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.tabPageCustomerContractFile.ResumeLayout(false);
            this.panel33.ResumeLayout(false);
            this.tabPageCustomerOtherFile.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.tabPageFeedback.ResumeLayout(false);
            this.pnlFeedbackBody.ResumeLayout(false);
            this.pnlFeedbackList.ResumeLayout(false);
            this.pnlFeedbackRight.ResumeLayout(false);
            this.tabPageRecord.ResumeLayout(false);
            this.pnlRecord.ResumeLayout(false);
            this.pnlrecordbody.ResumeLayout(false);
            this.pnlrecordlist.ResumeLayout(false);
            this.pnlrecordright.ResumeLayout(false);
            this.pnlRecordTop.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.pnlLeft.ResumeLayout(false);
            this.pnlNavTree.ResumeLayout(false);
            this.pnlleftBottom.ResumeLayout(false);
            this.pnlLeftBottomBody.ResumeLayout(false);
            this.gbxLeftBottom.ResumeLayout(false);
            this.gbxLeftBottom.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
