namespace TransServer {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Runtime.Serialization.Json;

    public partial class frmProjectManager : System.Windows.Forms.Form {
        #region designer
        /// <summary>
        /// Only sets properties and wiring, so every control field must already be constructed.
        /// </summary>
        private void InitializeComponentPart5() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProjectManager));

            this.btnMemCancelSearch.Location = new System.Drawing.Point(357, 8);
            this.btnMemCancelSearch.Name = "btnMemCancelSearch";
            this.btnMemCancelSearch.Size = new System.Drawing.Size(79, 23);
            this.btnMemCancelSearch.TabIndex = 23;
            this.btnMemCancelSearch.Text = "全部可选库";
            this.btnMemCancelSearch.Click += new System.EventHandler(this.btnMemCancelSearch_Click);
            // 
            // btnMemAutoSearch
            // 
            this.btnMemAutoSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMemAutoSearch.Location = new System.Drawing.Point(11, 8);
            this.btnMemAutoSearch.Name = "btnMemAutoSearch";
            this.btnMemAutoSearch.Size = new System.Drawing.Size(79, 23);
            this.btnMemAutoSearch.TabIndex = 24;
            this.btnMemAutoSearch.Text = "自动匹配库";
            this.btnMemAutoSearch.Click += new System.EventHandler(this.btnMemAutoSearch_Click);
            // 
            // btnMemSearch
            // 
            this.btnMemSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMemSearch.Location = new System.Drawing.Point(275, 8);
            this.btnMemSearch.Name = "btnMemSearch";
            this.btnMemSearch.Size = new System.Drawing.Size(71, 23);
            this.btnMemSearch.TabIndex = 22;
            this.btnMemSearch.Text = "快速检索";
            this.btnMemSearch.Click += new System.EventHandler(this.btnMemSearch_Click);
            // 
            // edtMemSearch
            // 
            this.edtMemSearch.Location = new System.Drawing.Point(99, 9);
            this.edtMemSearch.Name = "edtMemSearch";
            this.edtMemSearch.Size = new System.Drawing.Size(168, 21);
            this.edtMemSearch.TabIndex = 20;
            // 
            // btnNetMemSelAll
            // 
            this.btnNetMemSelAll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNetMemSelAll.Location = new System.Drawing.Point(496, 88);
            this.btnNetMemSelAll.Name = "btnNetMemSelAll";
            this.btnNetMemSelAll.Size = new System.Drawing.Size(71, 23);
            this.btnNetMemSelAll.TabIndex = 15;
            this.btnNetMemSelAll.Text = "全选";
            this.btnNetMemSelAll.Click += new System.EventHandler(this.btnNetMemSelAll_Click);
            // 
            // btnNetMemUnSelAll
            // 
            this.btnNetMemUnSelAll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNetMemUnSelAll.Location = new System.Drawing.Point(496, 129);
            this.btnNetMemUnSelAll.Name = "btnNetMemUnSelAll";
            this.btnNetMemUnSelAll.Size = new System.Drawing.Size(71, 23);
            this.btnNetMemUnSelAll.TabIndex = 17;
            this.btnNetMemUnSelAll.Text = "全否";
            this.btnNetMemUnSelAll.Click += new System.EventHandler(this.btnNetMemUnSelAll_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.SystemColors.Control ;
            this.tabPage6.Controls.Add(this.label10);
            this.tabPage6.Controls.Add(this.lvNetMem2);
            this.tabPage6.Controls.Add(this.btnNetMemDelete);
            this.tabPage6.Controls.Add(this.btnNetMemMain);
            this.tabPage6.Controls.Add(this.btnNetMemSave);
            this.tabPage6.Controls.Add(this.btnNetMemManager);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(578, 209);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "已选库";
            // 
            // label10
            // 
            this.label10.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(500, 190);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 29;
            this.label10.Text = "蓝色为主库";
            // 
            // lvNetMem2
            // 
            this.lvNetMem2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lvNetMem2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader113,
            this.columnHeader114,
            this.columnHeader115,
            this.columnHeader116});
            this.lvNetMem2.FullRowSelect = true;
            this.lvNetMem2.Location = new System.Drawing.Point(6, 8);
            this.lvNetMem2.Name = "lvNetMem2";
            this.lvNetMem2.Size = new System.Drawing.Size(483, 197);
            this.lvNetMem2.TabIndex = 28;
            this.lvNetMem2.UseCompatibleStateImageBehavior = false;
            this.lvNetMem2.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader113
            // 
            this.columnHeader113.Text = "  库名称";
            this.columnHeader113.Width = 128;
            // 
            // columnHeader114
            // 
            this.columnHeader114.Text = "语言方向";
            this.columnHeader114.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader114.Width = 100;
            // 
            // columnHeader115
            // 
            this.columnHeader115.Text = "库标识";
            this.columnHeader115.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader115.Width = 140;
            // 
            // columnHeader116
            // 
            this.columnHeader116.Text = "库说明";
            this.columnHeader116.Width = 140;
            // 
            // btnNetMemDelete
            // 
            this.btnNetMemDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNetMemDelete.Location = new System.Drawing.Point(496, 70);
            this.btnNetMemDelete.Name = "btnNetMemDelete";
            this.btnNetMemDelete.Size = new System.Drawing.Size(71, 23);
            this.btnNetMemDelete.TabIndex = 27;
            this.btnNetMemDelete.Text = "删除选用";
            this.btnNetMemDelete.Click += new System.EventHandler(this.btnNetMemDelete_Click);
            // 
            // btnNetMemMain
            // 
            this.btnNetMemMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNetMemMain.Location = new System.Drawing.Point(496, 33);
            this.btnNetMemMain.Name = "btnNetMemMain";
            this.btnNetMemMain.Size = new System.Drawing.Size(71, 23);
            this.btnNetMemMain.TabIndex = 16;
            this.btnNetMemMain.Text = "设为主库";
            this.btnNetMemMain.Click += new System.EventHandler(this.btnNetMemMain_Click);
            // 
            // btnNetMemSave
            // 
            this.btnNetMemSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNetMemSave.Location = new System.Drawing.Point(496, 109);
            this.btnNetMemSave.Name = "btnNetMemSave";
            this.btnNetMemSave.Size = new System.Drawing.Size(71, 23);
            this.btnNetMemSave.TabIndex = 19;
            this.btnNetMemSave.Text = "保存设置";
            this.btnNetMemSave.Click += new System.EventHandler(this.button5_Click);
            // 
            // btnNetMemManager
            // 
            this.btnNetMemManager.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNetMemManager.Location = new System.Drawing.Point(496, 146);
            this.btnNetMemManager.Name = "btnNetMemManager";
            this.btnNetMemManager.Size = new System.Drawing.Size(71, 23);
            this.btnNetMemManager.TabIndex = 26;
            this.btnNetMemManager.Text = "管理";
            this.btnNetMemManager.Visible = false;
            this.btnNetMemManager.Click += new System.EventHandler(this.btnNetMemManager_Click);

            // 
            // chbxIsCanUseAllNetMem
            // 
            this.chbxIsCanUseAllNetMem.Location = new System.Drawing.Point(40, 216);
            this.chbxIsCanUseAllNetMem.Name = "chbxIsCanUseAllNetMem";
            this.chbxIsCanUseAllNetMem.Size = new System.Drawing.Size(207, 24);
            this.chbxIsCanUseAllNetMem.TabIndex = 19;
            this.chbxIsCanUseAllNetMem.Tag = "IsCanUseAllNetMem";
            this.chbxIsCanUseAllNetMem.Text = "允许使用全部记忆库";
            this.chbxIsCanUseAllNetMem.Visible = false;

            // 
            // btnMemManager3
            // 
            this.btnMemManager3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMemManager3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMemManager3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMemManager3.Image = ((System.Drawing.Image)(resources.GetObject("btnMemManager3.Image")));
            this.btnMemManager3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMemManager3.Location = new System.Drawing.Point(642, 187);
            this.btnMemManager3.Name = "btnMemManager3";
            this.btnMemManager3.Size = new System.Drawing.Size(121, 48);
            this.btnMemManager3.TabIndex = 30;
            this.btnMemManager3.Text = "记忆库管理";
            this.btnMemManager3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMemManager3.Visible = false;
            this.btnMemManager3.Click += new System.EventHandler(this.btnMemManager1_Click);
            // 
            // btnTermManager3
            // 
            this.btnTermManager3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTermManager3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTermManager3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTermManager3.Image = ((System.Drawing.Image)(resources.GetObject("btnTermManager3.Image")));
            this.btnTermManager3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTermManager3.Location = new System.Drawing.Point(642, 123);
            this.btnTermManager3.Name = "btnTermManager3";
            this.btnTermManager3.Size = new System.Drawing.Size(121, 48);
            this.btnTermManager3.TabIndex = 29;
            this.btnTermManager3.Text = "术语库管理";
            this.btnTermManager3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTermManager3.Visible = false;
            this.btnTermManager3.Click += new System.EventHandler(this.btnTermManager1_Click);
            // 
            // btnDictManager3
            // 
            this.btnDictManager3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDictManager3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDictManager3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDictManager3.Image = ((System.Drawing.Image)(resources.GetObject("btnDictManager3.Image")));
            this.btnDictManager3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDictManager3.Location = new System.Drawing.Point(642, 57);
            this.btnDictManager3.Name = "btnDictManager3";
            this.btnDictManager3.Size = new System.Drawing.Size(121, 48);
            this.btnDictManager3.TabIndex = 28;
            this.btnDictManager3.Text = "词库管理";
            this.btnDictManager3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDictManager3.Visible = false;
            this.btnDictManager3.Click += new System.EventHandler(this.btnDictManager1_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 244);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(777, 24);
            this.panel5.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(407, 12);
            this.label2.TabIndex = 22;
            this.label2.Text = "提示：增加时将增加到主库中，单个项目不要选择太多库，建议不超过3个。";
            // 
            // tabPageState
            // 
            this.tabPageState.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageState.Controls.Add(this.lvState);
            this.tabPageState.Controls.Add(this.panel53);
            this.tabPageState.Controls.Add(this.panel54);
            this.tabPageState.Location = new System.Drawing.Point(4, 22);
            this.tabPageState.Name = "tabPageState";
            this.tabPageState.Size = new System.Drawing.Size(785, 294);
            this.tabPageState.TabIndex = 4;
            this.tabPageState.Tag = "state";
            this.tabPageState.Text = "  成员进度  ";
            this.tabPageState.Visible = false;
            // 
            // lvState
            // 
            this.lvState.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader29,
            this.columnHeader7,
            this.columnHeader133,
            this.colProStateTaskName,
            this.colProStateState,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader30});
            this.lvState.ContextMenu = this.pmProProgress;
            this.lvState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvState.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvState.FullRowSelect = true;
            this.lvState.GridLines = true;
            this.lvState.Location = new System.Drawing.Point(0, 8);
            this.lvState.MultiSelect = false;
            this.lvState.Name = "lvState";
            this.lvState.Size = new System.Drawing.Size(681, 286);
            this.lvState.SmallImageList = this.imageState;
            this.lvState.TabIndex = 6;
            this.lvState.UseCompatibleStateImageBehavior = false;
            this.lvState.View = System.Windows.Forms.View.Details;
            this.lvState.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvState_ColumnClick);
            // 
            // columnHeader29
            // 
            this.columnHeader29.Text = "用户名";
            this.columnHeader29.Width = 79;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "姓名";
            this.columnHeader7.Width = 101;
            // 
            // columnHeader133
            // 
            this.columnHeader133.Text = "工作类型";
            this.columnHeader133.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader133.Width = 100;
            // 
            // colProStateTaskName
            // 
            this.colProStateTaskName.Text = "任务名称";
            this.colProStateTaskName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProStateTaskName.Width = 160;
            // 
            // colProStateState
            // 
            this.colProStateState.Text = "状态";
            this.colProStateState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProStateState.Width = 100;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "进度(%)";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader9.Width = 61;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "开始时间";
            this.columnHeader10.Width = 130;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "预计完成时间";
            this.columnHeader11.Width = 130;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "补充说明";
            this.columnHeader12.Width = 115;
            // 
            // columnHeader30
            // 
            this.columnHeader30.Text = "";
            this.columnHeader30.Width = 0;
            // 
            // pmProProgress
            // 
            this.pmProProgress.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.pmiSetupProgress,
            this.spmiRefreshProgress,
            this.pmiRefreshProgress});
            this.pmProProgress.Popup += new System.EventHandler(this.pmProProgress_Popup);
            // 
            // pmiSetupProgress
            // 
            this.pmiSetupProgress.Index = 0;
            this.pmiSetupProgress.Text = "设置进度";
            this.pmiSetupProgress.Click += new System.EventHandler(this.pmiSetupProgress_Click);
            // 
            // spmiRefreshProgress
            // 
            this.spmiRefreshProgress.Index = 1;
            this.spmiRefreshProgress.Text = "-";
            // 
            // pmiRefreshProgress
            // 
            this.pmiRefreshProgress.Index = 2;
            this.pmiRefreshProgress.Text = "刷新";
            this.pmiRefreshProgress.Click += new System.EventHandler(this.pmiRefreshProgress_Click);
            // 
            // panel53
            // 
            this.panel53.BackColor = System.Drawing.SystemColors.Control;
            this.panel53.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel53.Location = new System.Drawing.Point(0, 0);
            this.panel53.Name = "panel53";
            this.panel53.Size = new System.Drawing.Size(681, 8);
            this.panel53.TabIndex = 31;
            // 
            // panel54
            // 
            this.panel54.AutoScroll = true;
            this.panel54.BackColor = System.Drawing.SystemColors.Control;
            this.panel54.Controls.Add(this.btnTaskGetDoc);
            this.panel54.Controls.Add(this.btnTaskSetState);
            this.panel54.Controls.Add(this.btnTaskRefreshState);
            this.panel54.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel54.Location = new System.Drawing.Point(681, 0);
            this.panel54.Name = "panel54";
            this.panel54.Size = new System.Drawing.Size(104, 294);
            this.panel54.TabIndex = 30;
            // 
            // btnTaskGetDoc
            // 
            this.btnTaskGetDoc.Location = new System.Drawing.Point(12, 74);
            this.btnTaskGetDoc.Name = "btnTaskGetDoc";
            this.btnTaskGetDoc.Size = new System.Drawing.Size(68, 23);
            this.btnTaskGetDoc.TabIndex = 21;
            this.btnTaskGetDoc.Text = "收取稿件";
            this.btnTaskGetDoc.Click += new System.EventHandler(this.btnTaskGetDoc_Click);
            // 
            // btnTaskSetState
            // 
            this.btnTaskSetState.Location = new System.Drawing.Point(12, 32);
            this.btnTaskSetState.Name = "btnTaskSetState";
            this.btnTaskSetState.Size = new System.Drawing.Size(68, 23);
            this.btnTaskSetState.TabIndex = 19;
            this.btnTaskSetState.Text = "设置进度";
            this.btnTaskSetState.Click += new System.EventHandler(this.btnTaskSetState_Click);
            // 
            // btnTaskRefreshState
            // 
            this.btnTaskRefreshState.Location = new System.Drawing.Point(12, 118);
            this.btnTaskRefreshState.Name = "btnTaskRefreshState";
            this.btnTaskRefreshState.Size = new System.Drawing.Size(68, 23);
            this.btnTaskRefreshState.TabIndex = 18;
            this.btnTaskRefreshState.Text = "刷新";
            this.btnTaskRefreshState.Click += new System.EventHandler(this.btnTaskRefreshState_Click);
            // 
            // tabPageGetDoc
            // 
            this.tabPageGetDoc.Controls.Add(this.panel2);
            this.tabPageGetDoc.Location = new System.Drawing.Point(4, 22);
            this.tabPageGetDoc.Name = "tabPageGetDoc";
            this.tabPageGetDoc.Size = new System.Drawing.Size(785, 294);
            this.tabPageGetDoc.TabIndex = 1;
            this.tabPageGetDoc.Tag = "getdoc";
            this.tabPageGetDoc.Text = " 回稿详情  ";
            this.tabPageGetDoc.UseVisualStyleBackColor = true;
            this.tabPageGetDoc.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pnlGetDoc);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(785, 294);
            this.panel2.TabIndex = 1;
            // 
            // pnlGetDoc
            // 
            this.pnlGetDoc.Controls.Add(this.pnlGetDocList);
            this.pnlGetDoc.Controls.Add(this.panel42);
            this.pnlGetDoc.Controls.Add(this.panel4);
            this.pnlGetDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGetDoc.Location = new System.Drawing.Point(0, 0);
            this.pnlGetDoc.Name = "pnlGetDoc";
            this.pnlGetDoc.Size = new System.Drawing.Size(785, 294);
            this.pnlGetDoc.TabIndex = 0;
            // 
            // pnlGetDocList
            // 
            this.pnlGetDocList.AutoScroll = true;
            this.pnlGetDocList.BackColor = System.Drawing.SystemColors.Control;
            this.pnlGetDocList.Controls.Add(this.btnGetDocRefresh);
            this.pnlGetDocList.Controls.Add(this.btnGetDocGet);
            this.pnlGetDocList.Controls.Add(this.lvGetDoc);
            this.pnlGetDocList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGetDocList.Location = new System.Drawing.Point(0, 10);
            this.pnlGetDocList.Name = "pnlGetDocList";
            this.pnlGetDocList.Size = new System.Drawing.Size(785, 260);
            this.pnlGetDocList.TabIndex = 27;
            // 
            // btnGetDocRefresh
            // 
            this.btnGetDocRefresh.Location = new System.Drawing.Point(689, 94);
            this.btnGetDocRefresh.Name = "btnGetDocRefresh";
            this.btnGetDocRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnGetDocRefresh.TabIndex = 10;
            this.btnGetDocRefresh.Text = "刷新";
            this.btnGetDocRefresh.Click += new System.EventHandler(this.btnGetDocRefresh_Click);
            // 
            // btnGetDocGet
            // 
            this.btnGetDocGet.Location = new System.Drawing.Point(689, 38);
            this.btnGetDocGet.Name = "btnGetDocGet";
            this.btnGetDocGet.Size = new System.Drawing.Size(75, 23);
            this.btnGetDocGet.TabIndex = 9;
            this.btnGetDocGet.Text = "查看";
            this.btnGetDocGet.Click += new System.EventHandler(this.btnGetDocGet_Click);
            // 
            // lvGetDoc
            // 
            this.lvGetDoc.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader61,
            this.columnHeader62,
            this.columnHeader63,
            this.columnHeader67,
            this.columnHeader118});
            this.lvGetDoc.ContextMenu = this.pmProGetDoc;
            this.lvGetDoc.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvGetDoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvGetDoc.FullRowSelect = true;
            this.lvGetDoc.GridLines = true;
            this.lvGetDoc.Location = new System.Drawing.Point(0, 0);
            this.lvGetDoc.MultiSelect = false;
            this.lvGetDoc.Name = "lvGetDoc";
            this.lvGetDoc.Size = new System.Drawing.Size(683, 260);
            this.lvGetDoc.SmallImageList = this.imageState;
            this.lvGetDoc.TabIndex = 8;
            this.lvGetDoc.UseCompatibleStateImageBehavior = false;
            this.lvGetDoc.View = System.Windows.Forms.View.Details;
            this.lvGetDoc.DoubleClick += new System.EventHandler(this.lvGetDoc_DoubleClick);
            // 
            // columnHeader61
            // 
            this.columnHeader61.Text = "用户名";
            this.columnHeader61.Width = 70;
            // 
            // columnHeader62
            // 
            this.columnHeader62.Text = "姓名";
            this.columnHeader62.Width = 80;
            // 
            // columnHeader63
            // 
            this.columnHeader63.Text = "工作类型";
            this.columnHeader63.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader63.Width = 80;
            // 
            // columnHeader67
            // 
            this.columnHeader67.Text = "提交情况";
            this.columnHeader67.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader67.Width = 80;
            // 
            // columnHeader118
            // 
            this.columnHeader118.Text = " 稿件[ 回稿日期 ]";
            this.columnHeader118.Width = 340;
            // 
            // pmProGetDoc
            // 
            this.pmProGetDoc.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.pmiProGetDocGet,
            this.menuItem17,
            this.pmiProGetDocRefresh});
            // 
            // pmiProGetDocGet
            // 
            this.pmiProGetDocGet.Index = 0;
            this.pmiProGetDocGet.Text = "收取稿件";
            this.pmiProGetDocGet.Click += new System.EventHandler(this.pmiProGetDocGet_Click);
            // 
            // menuItem17
            // 
            this.menuItem17.Index = 1;
            this.menuItem17.Text = "-";
            // 
            // pmiProGetDocRefresh
            // 
            this.pmiProGetDocRefresh.Index = 2;
            this.pmiProGetDocRefresh.Text = "刷新";
            this.pmiProGetDocRefresh.Click += new System.EventHandler(this.pmiProGetDocRefresh_Click);
            // 
            // panel42
            // 
            this.panel42.BackColor = System.Drawing.SystemColors.Control;
            this.panel42.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel42.Location = new System.Drawing.Point(0, 0);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(785, 10);
            this.panel42.TabIndex = 26;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 270);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(785, 24);
            this.panel4.TabIndex = 24;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(281, 12);
            this.label5.TabIndex = 22;
            this.label5.Text = "提示：选择一个成员后可以收取该成员提交的译稿。";
            // 
            // tabPageBid
            // 
            this.tabPageBid.Controls.Add(this.lvBid);
            this.tabPageBid.Controls.Add(this.panel52);
            this.tabPageBid.Location = new System.Drawing.Point(4, 22);
            this.tabPageBid.Name = "tabPageBid";
            this.tabPageBid.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBid.Size = new System.Drawing.Size(785, 294);
            this.tabPageBid.TabIndex = 13;
            this.tabPageBid.Tag = "bid";
            this.tabPageBid.Text = " 项目竞标任务 ";
            this.tabPageBid.UseVisualStyleBackColor = true;
            // 
            // lvBid
            // 
            this.lvBid.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader140,
            this.columnHeader141,
            this.columnHeader148,
            this.columnHeader143,
            this.columnHeader152,
            this.columnHeader154,
            this.columnHeader151,
            this.columnHeader144,
            this.columnHeader145,
            this.columnHeader153,
            this.columnHeader142,
            this.columnHeader146,
            this.columnHeader147,
            this.columnHeader149,
            this.columnHeader150});
            this.lvBid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvBid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvBid.FullRowSelect = true;
            this.lvBid.GridLines = true;
            this.lvBid.Location = new System.Drawing.Point(3, 3);
            this.lvBid.MultiSelect = false;
            this.lvBid.Name = "lvBid";
            this.lvBid.Size = new System.Drawing.Size(647, 288);
            this.lvBid.SmallImageList = this.imageState;
            this.lvBid.TabIndex = 15;
            this.lvBid.UseCompatibleStateImageBehavior = false;
            this.lvBid.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader140
            // 
            this.columnHeader140.Text = "    发标用户、编号";
            this.columnHeader140.Width = 20;
            // 
            // columnHeader141
            // 
            this.columnHeader141.Text = "发标人姓名";
            this.columnHeader141.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader141.Width = 85;
            // 
            // columnHeader148
            // 
            this.columnHeader148.Text = "竞标编号";
            this.columnHeader148.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader148.Width = 70;
            // 
            // columnHeader143
            // 
            this.columnHeader143.Text = "竞标项目名称";
            this.columnHeader143.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader143.Width = 160;
            // 
            // columnHeader152
            // 
            this.columnHeader152.Text = "标类型";
            this.columnHeader152.Width = 55;
            // 
            // columnHeader154
            // 
            this.columnHeader154.Text = "是否显示";
            this.columnHeader154.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader154.Width = 70;
            // 
            // columnHeader151
            // 
            this.columnHeader151.Text = "标状态";
            this.columnHeader151.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader151.Width = 80;
            // 
            // columnHeader144
            // 
            this.columnHeader144.Text = "开始时间";
            this.columnHeader144.Width = 100;
            // 
            // columnHeader145
            // 
            this.columnHeader145.Text = "竞标截止时间";
            this.columnHeader145.Width = 100;
            // 
            // columnHeader153
            // 
            this.columnHeader153.Text = "语言";
            this.columnHeader153.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader153.Width = 100;
            // 
            // columnHeader142
            // 
            this.columnHeader142.Text = "领域";
            this.columnHeader142.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader146
            // 
            this.columnHeader146.Text = "工作量";
            this.columnHeader146.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader146.Width = 55;
            // 
            // columnHeader147
            // 
            this.columnHeader147.Text = "预算";
            this.columnHeader147.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader149
            // 
            this.columnHeader149.Text = "竞标要求";
            this.columnHeader149.Width = 200;
            // 
            // columnHeader150
            // 
            this.columnHeader150.Text = " ";
            this.columnHeader150.Width = 50;
            // 
            // panel52
            // 
            this.panel52.AutoScroll = true;
            this.panel52.BackColor = System.Drawing.SystemColors.Control;
            this.panel52.Controls.Add(this.btnBidDocB);
            this.panel52.Controls.Add(this.btnBidView);
            this.panel52.Controls.Add(this.btnBidStart);
            this.panel52.Controls.Add(this.btnBidModify);
            this.panel52.Controls.Add(this.btnBidDoc);
            this.panel52.Controls.Add(this.btnBidDelete);
            this.panel52.Controls.Add(this.btnBidAdd);
            this.panel52.Controls.Add(this.btnBidFresh);
            this.panel52.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel52.Location = new System.Drawing.Point(650, 3);
            this.panel52.Name = "panel52";
            this.panel52.Size = new System.Drawing.Size(132, 288);
            this.panel52.TabIndex = 16;
            // 
            // btnBidDocB
            // 
            this.btnBidDocB.Location = new System.Drawing.Point(14, 263);
            this.btnBidDocB.Name = "btnBidDocB";
            this.btnBidDocB.Size = new System.Drawing.Size(95, 23);
            this.btnBidDocB.TabIndex = 24;
            this.btnBidDocB.Text = "竞标译文";
            this.btnBidDocB.Visible = false;
            this.btnBidDocB.Click += new System.EventHandler(this.btnBidDocB_Click);
            // 
            // btnBidView
            // 
            this.btnBidView.Location = new System.Drawing.Point(14, 165);
            this.btnBidView.Name = "btnBidView";
            this.btnBidView.Size = new System.Drawing.Size(95, 23);
            this.btnBidView.TabIndex = 23;
            this.btnBidView.Text = "查看竞标";
            this.btnBidView.Click += new System.EventHandler(this.btnBidView_Click);
            // 
            // btnBidStart
            // 
            this.btnBidStart.Location = new System.Drawing.Point(14, 91);
            this.btnBidStart.Name = "btnBidStart";
            this.btnBidStart.Size = new System.Drawing.Size(95, 23);
            this.btnBidStart.TabIndex = 22;
            this.btnBidStart.Text = "启动竞标";
            this.btnBidStart.Click += new System.EventHandler(this.btnBidStart_Click);
            // 
            // btnBidModify
            // 
            this.btnBidModify.Location = new System.Drawing.Point(14, 130);
            this.btnBidModify.Name = "btnBidModify";
            this.btnBidModify.Size = new System.Drawing.Size(95, 23);
            this.btnBidModify.TabIndex = 20;
            this.btnBidModify.Text = "修改竞标";
            this.btnBidModify.Click += new System.EventHandler(this.btnBidModify_Click);
            // 
            // btnBidDoc
            // 
            this.btnBidDoc.Location = new System.Drawing.Point(14, 56);
            this.btnBidDoc.Name = "btnBidDoc";
            this.btnBidDoc.Size = new System.Drawing.Size(95, 23);
            this.btnBidDoc.TabIndex = 17;
            this.btnBidDoc.Text = "上传竞标文件";
            this.btnBidDoc.Click += new System.EventHandler(this.btnBidDoc_Click);
            // 
            // btnBidDelete
            // 
            this.btnBidDelete.Location = new System.Drawing.Point(14, 200);
            this.btnBidDelete.Name = "btnBidDelete";
            this.btnBidDelete.Size = new System.Drawing.Size(95, 23);
            this.btnBidDelete.TabIndex = 16;
            this.btnBidDelete.Text = "删除竞标";
            this.btnBidDelete.Click += new System.EventHandler(this.btnBidDelete_Click);
            // 
            // btnBidAdd
            // 
            this.btnBidAdd.Location = new System.Drawing.Point(14, 19);
            this.btnBidAdd.Name = "btnBidAdd";
            this.btnBidAdd.Size = new System.Drawing.Size(95, 23);
            this.btnBidAdd.TabIndex = 14;
            this.btnBidAdd.Text = "创建竞标";
            this.btnBidAdd.Click += new System.EventHandler(this.btnBidAdd_Click);
            // 
            // btnBidFresh
            // 
            this.btnBidFresh.Location = new System.Drawing.Point(14, 232);
            this.btnBidFresh.Name = "btnBidFresh";
            this.btnBidFresh.Size = new System.Drawing.Size(95, 23);
            this.btnBidFresh.TabIndex = 13;
            this.btnBidFresh.Text = "刷新";
            this.btnBidFresh.Click += new System.EventHandler(this.btnBidFresh_Click);
            // 
            // tabPageFeedback
            // 
            this.tabPageFeedback.Controls.Add(this.pnlFeedbackBody);
            this.tabPageFeedback.Controls.Add(this.panel21);
            this.tabPageFeedback.Controls.Add(this.panel22);
            this.tabPageFeedback.Location = new System.Drawing.Point(4, 22);
            this.tabPageFeedback.Name = "tabPageFeedback";
            this.tabPageFeedback.Size = new System.Drawing.Size(785, 294);
            this.tabPageFeedback.TabIndex = 8;
            this.tabPageFeedback.Tag = "feedback";
            this.tabPageFeedback.Text = " 客户反馈 ";
            this.tabPageFeedback.UseVisualStyleBackColor = true;
            // 
            // pnlFeedbackBody
            // 
            this.pnlFeedbackBody.AutoScroll = true;
            this.pnlFeedbackBody.Controls.Add(this.pnlFeedbackList);
            this.pnlFeedbackBody.Controls.Add(this.pnlFeedbackRight);
            this.pnlFeedbackBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFeedbackBody.Location = new System.Drawing.Point(0, 8);
            this.pnlFeedbackBody.Name = "pnlFeedbackBody";
            this.pnlFeedbackBody.Size = new System.Drawing.Size(785, 281);
            this.pnlFeedbackBody.TabIndex = 29;
            // 
            // pnlFeedbackList
            // 
            this.pnlFeedbackList.Controls.Add(this.lvProFeedbackList);
            this.pnlFeedbackList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFeedbackList.Location = new System.Drawing.Point(0, 0);
            this.pnlFeedbackList.Name = "pnlFeedbackList";
            this.pnlFeedbackList.Size = new System.Drawing.Size(681, 281);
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
            this.columnHeader78});
            this.lvProFeedbackList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProFeedbackList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvProFeedbackList.FullRowSelect = true;
            this.lvProFeedbackList.GridLines = true;
            this.lvProFeedbackList.Location = new System.Drawing.Point(0, 0);
            this.lvProFeedbackList.MultiSelect = false;
            this.lvProFeedbackList.Name = "lvProFeedbackList";
            this.lvProFeedbackList.Size = new System.Drawing.Size(681, 281);
            this.lvProFeedbackList.TabIndex = 13;
            this.lvProFeedbackList.UseCompatibleStateImageBehavior = false;
            this.lvProFeedbackList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader69
            // 
            this.columnHeader69.Text = "序号";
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
            this.columnHeader72.Width = 280;
            // 
            // columnHeader73
            // 
            this.columnHeader73.Text = "反馈者";
            // 
            // columnHeader78
            // 
            this.columnHeader78.Text = "备注";
            // 
            // pnlFeedbackRight
            // 
            this.pnlFeedbackRight.AutoScroll = true;
            this.pnlFeedbackRight.BackColor = System.Drawing.SystemColors.Control;
            this.pnlFeedbackRight.Controls.Add(this.btnProFeedbackView);
            this.pnlFeedbackRight.Controls.Add(this.btnProFeedbackModify);
            this.pnlFeedbackRight.Controls.Add(this.btnProFeedbackDelete);
            this.pnlFeedbackRight.Controls.Add(this.btnProFeedbackAdd);
            this.pnlFeedbackRight.Controls.Add(this.btnProFeedbackRefresh);
            this.pnlFeedbackRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlFeedbackRight.Location = new System.Drawing.Point(681, 0);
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
            this.panel21.BackColor = System.Drawing.SystemColors.Control;
            this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel21.Location = new System.Drawing.Point(0, 0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(785, 8);
            this.panel21.TabIndex = 28;
            // 
            // panel22
            // 
            this.panel22.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel22.Location = new System.Drawing.Point(0, 289);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(785, 5);
            this.panel22.TabIndex = 27;
            // 
            // tabPageMark
            // 
            this.tabPageMark.Controls.Add(this.pnlProMarkMain);
            this.tabPageMark.Location = new System.Drawing.Point(4, 22);
            this.tabPageMark.Name = "tabPageMark";
            this.tabPageMark.Size = new System.Drawing.Size(785, 294);
            this.tabPageMark.TabIndex = 5;
            this.tabPageMark.Tag = "mark";
            this.tabPageMark.Text = " 项目成员评价   ";
            this.tabPageMark.UseVisualStyleBackColor = true;
            // 
            // pnlProMarkMain
            // 
            this.pnlProMarkMain.Controls.Add(this.pnlMarkList);
            this.pnlProMarkMain.Controls.Add(this.pnlMarkRight);
            this.pnlProMarkMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProMarkMain.Location = new System.Drawing.Point(0, 0);
            this.pnlProMarkMain.Name = "pnlProMarkMain";
            this.pnlProMarkMain.Size = new System.Drawing.Size(785, 294);
            this.pnlProMarkMain.TabIndex = 8;
            // 
            // pnlMarkList
            // 
            this.pnlMarkList.Controls.Add(this.lvMark);
            this.pnlMarkList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMarkList.Location = new System.Drawing.Point(0, 0);
            this.pnlMarkList.Name = "pnlMarkList";
            this.pnlMarkList.Size = new System.Drawing.Size(681, 294);
            this.pnlMarkList.TabIndex = 20;
            // 
            // lvMark
            // 
            this.lvMark.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader39,
            this.columnHeader40,
            this.columnHeader48,
            this.columnHeader42,
            this.columnHeader43,
            this.columnHeader44,
            this.columnHeader45,
            this.columnHeader47,
            this.columnHeader33});
            this.lvMark.ContextMenu = this.pmProMark;
            this.lvMark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMark.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvMark.FullRowSelect = true;
            this.lvMark.GridLines = true;
            this.lvMark.Location = new System.Drawing.Point(0, 0);
            this.lvMark.MultiSelect = false;
            this.lvMark.Name = "lvMark";
            this.lvMark.Size = new System.Drawing.Size(681, 294);
            this.lvMark.SmallImageList = this.imageState;
            this.lvMark.TabIndex = 9;
            this.lvMark.UseCompatibleStateImageBehavior = false;
            this.lvMark.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader39
            // 
            this.columnHeader39.Text = "用户名";
            this.columnHeader39.Width = 75;
            // 
            // columnHeader40
            // 
            this.columnHeader40.Text = "姓名";
            this.columnHeader40.Width = 93;
            // 
            // columnHeader48
            // 
            this.columnHeader48.Text = "总体评分";
            this.columnHeader48.Width = 62;
            // 
            // columnHeader42
            // 
            this.columnHeader42.Text = "源语言理解";
            this.columnHeader42.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader42.Width = 86;
            // 
            // columnHeader43
            // 
            this.columnHeader43.Text = "语言组织";
            this.columnHeader43.Width = 65;
            // 
            // columnHeader44
            // 
            this.columnHeader44.Text = "专业词汇";
            this.columnHeader44.Width = 69;
            // 
            // columnHeader45
            // 
            this.columnHeader45.Text = "排版";
            this.columnHeader45.Width = 45;
            // 
            // columnHeader47
            // 
            this.columnHeader47.Text = "工作简评";
            this.columnHeader47.Width = 110;
            // 
            // columnHeader33
            // 
            this.columnHeader33.Text = "评分人";
            this.columnHeader33.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader33.Width = 80;
            // 
            // pmProMark
            // 
            this.pmProMark.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.pmiAddProMark,
            this.spmiModifyProMark,
            this.pmiModifyProMark,
            this.spmiDeleteProMark,
            this.pmiDeleteProMark,
            this.spmiRefreshProMark,
            this.pmiViewUserAllProMark,
            this.menuItem15,
            this.pmiRefreshProMark});
            this.pmProMark.Popup += new System.EventHandler(this.pmProMark_Popup);
            // 
            // pmiAddProMark
            // 
            this.pmiAddProMark.Index = 0;
            this.pmiAddProMark.Text = "增加评分";
            this.pmiAddProMark.Click += new System.EventHandler(this.pmiAddProMark_Click);
            // 
            // spmiModifyProMark
            // 
            this.spmiModifyProMark.Index = 1;
            this.spmiModifyProMark.Text = "-";
            // 
            // pmiModifyProMark
            // 
            this.pmiModifyProMark.Index = 2;
            this.pmiModifyProMark.Text = "编辑评分";
            this.pmiModifyProMark.Click += new System.EventHandler(this.pmiModifyProMark_Click);
            // 
            // spmiDeleteProMark
            // 
            this.spmiDeleteProMark.Index = 3;
            this.spmiDeleteProMark.Text = "-";
            // 
            // pmiDeleteProMark
            // 
            this.pmiDeleteProMark.Index = 4;
            this.pmiDeleteProMark.Text = "删除评分";
            this.pmiDeleteProMark.Click += new System.EventHandler(this.pmiDeleteProMark_Click);
            // 
            // spmiRefreshProMark
            // 
            this.spmiRefreshProMark.Index = 5;
            this.spmiRefreshProMark.Text = "-";
            // 
            // pmiViewUserAllProMark
            // 
            this.pmiViewUserAllProMark.Index = 6;
            this.pmiViewUserAllProMark.Text = "查看该用户其它项目评分";
            this.pmiViewUserAllProMark.Click += new System.EventHandler(this.pmiViewUserAllProMark_Click);
            // 
            // menuItem15
            // 
            this.menuItem15.Index = 7;
            this.menuItem15.Text = "-";
            // 
            // pmiRefreshProMark
            // 
            this.pmiRefreshProMark.Index = 8;
            this.pmiRefreshProMark.Text = "刷新";
            this.pmiRefreshProMark.Click += new System.EventHandler(this.pmiRefreshProMark_Click);
            // 
            // pnlMarkRight
            // 
            this.pnlMarkRight.AutoScroll = true;
            this.pnlMarkRight.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMarkRight.Controls.Add(this.btnMarkModify);
            this.pnlMarkRight.Controls.Add(this.btnMarkDelete);
            this.pnlMarkRight.Controls.Add(this.btnMarkAdd);
            this.pnlMarkRight.Controls.Add(this.btnMarkRefresh);
            this.pnlMarkRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlMarkRight.Location = new System.Drawing.Point(681, 0);
            this.pnlMarkRight.Name = "pnlMarkRight";
            this.pnlMarkRight.Size = new System.Drawing.Size(104, 294);
            this.pnlMarkRight.TabIndex = 19;
            // 
            // btnMarkModify
            // 
            this.btnMarkModify.Location = new System.Drawing.Point(12, 87);
            this.btnMarkModify.Name = "btnMarkModify";
            this.btnMarkModify.Size = new System.Drawing.Size(68, 23);
            this.btnMarkModify.TabIndex = 21;
            this.btnMarkModify.Text = "编辑评分";
            this.btnMarkModify.Click += new System.EventHandler(this.btnMarkModify_Click);
            // 
            // btnMarkDelete
            // 
            this.btnMarkDelete.Location = new System.Drawing.Point(12, 136);
            this.btnMarkDelete.Name = "btnMarkDelete";
            this.btnMarkDelete.Size = new System.Drawing.Size(68, 23);
            this.btnMarkDelete.TabIndex = 20;
            this.btnMarkDelete.Text = "删除评分";
            this.btnMarkDelete.Click += new System.EventHandler(this.btnMarkDelete_Click);
            // 
            // btnMarkAdd
            // 
            this.btnMarkAdd.Location = new System.Drawing.Point(12, 38);
            this.btnMarkAdd.Name = "btnMarkAdd";
            this.btnMarkAdd.Size = new System.Drawing.Size(68, 23);
            this.btnMarkAdd.TabIndex = 19;
            this.btnMarkAdd.Text = "增加评分";
            this.btnMarkAdd.Click += new System.EventHandler(this.btnMarkAdd_Click);
            // 
            // btnMarkRefresh
            // 
            this.btnMarkRefresh.Location = new System.Drawing.Point(12, 185);
            this.btnMarkRefresh.Name = "btnMarkRefresh";
            this.btnMarkRefresh.Size = new System.Drawing.Size(68, 23);
            this.btnMarkRefresh.TabIndex = 18;
            this.btnMarkRefresh.Text = "刷新";
            this.btnMarkRefresh.Click += new System.EventHandler(this.btnMarkRefresh_Click);
            // 
            // tabPageOther
            // 
            this.tabPageOther.Controls.Add(this.tabControlOther);
            this.tabPageOther.Location = new System.Drawing.Point(4, 22);
            this.tabPageOther.Name = "tabPageOther";
            this.tabPageOther.Size = new System.Drawing.Size(785, 294);
            this.tabPageOther.TabIndex = 11;
            this.tabPageOther.Tag = "other";
            this.tabPageOther.Text = " 其它  ";
            this.tabPageOther.UseVisualStyleBackColor = true;
            // 
            // tabControlOther
            // 
            this.tabControlOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlOther.Location = new System.Drawing.Point(0, 0);
            this.tabControlOther.Name = "tabControlOther";
            this.tabControlOther.SelectedIndex = 0;
            this.tabControlOther.Size = new System.Drawing.Size(785, 294);
            this.tabControlOther.TabIndex = 0;
            this.tabControlOther.SelectedIndexChanged += new System.EventHandler(this.tabControlOther_SelectedIndexChanged);
            // 
            // tabPageEvent
            // 
            this.tabPageEvent.Controls.Add(this.pnlEventBody);
            this.tabPageEvent.Controls.Add(this.panel18);
            this.tabPageEvent.Controls.Add(this.panel19);
            this.tabPageEvent.Location = new System.Drawing.Point(4, 22);
            this.tabPageEvent.Name = "tabPageEvent";
            this.tabPageEvent.Size = new System.Drawing.Size(785, 294);
            this.tabPageEvent.TabIndex = 10;
            this.tabPageEvent.Tag = "event";
            this.tabPageEvent.Text = " 项目日志  ";
            this.tabPageEvent.UseVisualStyleBackColor = true;
            // 
            // pnlEventBody
            // 
            this.pnlEventBody.AutoScroll = true;
            this.pnlEventBody.Controls.Add(this.pnlEventList);
            this.pnlEventBody.Controls.Add(this.pnlEventRight);
            this.pnlEventBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEventBody.Location = new System.Drawing.Point(0, 8);
            this.pnlEventBody.Name = "pnlEventBody";
            this.pnlEventBody.Size = new System.Drawing.Size(785, 281);
            this.pnlEventBody.TabIndex = 29;
            // 
            // pnlEventList
            // 
            this.pnlEventList.Controls.Add(this.lvProEventList);
            this.pnlEventList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEventList.Location = new System.Drawing.Point(0, 0);
            this.pnlEventList.Name = "pnlEventList";
            this.pnlEventList.Size = new System.Drawing.Size(681, 281);
            this.pnlEventList.TabIndex = 14;
            // 
            // lvProEventList
            // 
            this.lvProEventList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader64,
            this.columnHeader68,
            this.columnHeader65,
            this.columnHeader66,
            this.columnHeader77});
            this.lvProEventList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProEventList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvProEventList.FullRowSelect = true;
            this.lvProEventList.GridLines = true;
            this.lvProEventList.Location = new System.Drawing.Point(0, 0);
            this.lvProEventList.MultiSelect = false;
            this.lvProEventList.Name = "lvProEventList";
            this.lvProEventList.Size = new System.Drawing.Size(681, 281);
            this.lvProEventList.TabIndex = 8;
            this.lvProEventList.UseCompatibleStateImageBehavior = false;
            this.lvProEventList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader64
            // 
            this.columnHeader64.Text = "序号";
            // 
            // columnHeader68
            // 
            this.columnHeader68.Text = "日期";
            this.columnHeader68.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader68.Width = 131;
            // 
            // columnHeader65
            // 
            this.columnHeader65.Text = "主题";
            this.columnHeader65.Width = 110;
            // 
            // columnHeader66
            // 
            this.columnHeader66.Text = "日志内容";
            this.columnHeader66.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader66.Width = 300;
            // 
            // columnHeader77
            // 
            this.columnHeader77.Text = "备注";
            this.columnHeader77.Width = 90;
            // 
            // pnlEventRight
            // 
            this.pnlEventRight.AutoScroll = true;
            this.pnlEventRight.BackColor = System.Drawing.SystemColors.Control;
            this.pnlEventRight.Controls.Add(this.btnProEventView);
            this.pnlEventRight.Controls.Add(this.btnProEventModify);
            this.pnlEventRight.Controls.Add(this.btnProEventDelete);
            this.pnlEventRight.Controls.Add(this.btnProEventAdd);
            this.pnlEventRight.Controls.Add(this.btnProEventRefresh);
            this.pnlEventRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlEventRight.Location = new System.Drawing.Point(681, 0);
            this.pnlEventRight.Name = "pnlEventRight";
            this.pnlEventRight.Size = new System.Drawing.Size(104, 281);
            this.pnlEventRight.TabIndex = 13;
            // 
            // btnProEventView
            // 
            this.btnProEventView.Location = new System.Drawing.Point(12, 113);
            this.btnProEventView.Name = "btnProEventView";
            this.btnProEventView.Size = new System.Drawing.Size(68, 23);
            this.btnProEventView.TabIndex = 17;
            this.btnProEventView.Text = "查看";
            this.btnProEventView.Click += new System.EventHandler(this.btnProEventView_Click);
            // 
            // btnProEventModify
            // 
            this.btnProEventModify.Location = new System.Drawing.Point(12, 72);
            this.btnProEventModify.Name = "btnProEventModify";
            this.btnProEventModify.Size = new System.Drawing.Size(68, 23);
            this.btnProEventModify.TabIndex = 16;
            this.btnProEventModify.Text = "编辑";
            this.btnProEventModify.Click += new System.EventHandler(this.btnProEventModify_Click);
            // 
            // btnProEventDelete
            // 
            this.btnProEventDelete.Location = new System.Drawing.Point(12, 155);
            this.btnProEventDelete.Name = "btnProEventDelete";
            this.btnProEventDelete.Size = new System.Drawing.Size(68, 23);
            this.btnProEventDelete.TabIndex = 15;
            this.btnProEventDelete.Text = "删除";
            this.btnProEventDelete.Click += new System.EventHandler(this.btnProEventDelete_Click);
            // 
            // btnProEventAdd
            // 
            this.btnProEventAdd.Location = new System.Drawing.Point(12, 30);
            this.btnProEventAdd.Name = "btnProEventAdd";
            this.btnProEventAdd.Size = new System.Drawing.Size(68, 23);
            this.btnProEventAdd.TabIndex = 14;
            this.btnProEventAdd.Text = "增加";
            this.btnProEventAdd.Click += new System.EventHandler(this.btnProEventAdd_Click);
            // 
            // btnProEventRefresh
            // 
            this.btnProEventRefresh.Location = new System.Drawing.Point(12, 195);
            this.btnProEventRefresh.Name = "btnProEventRefresh";
            this.btnProEventRefresh.Size = new System.Drawing.Size(68, 23);
            this.btnProEventRefresh.TabIndex = 13;
            this.btnProEventRefresh.Text = "刷新";
            this.btnProEventRefresh.Click += new System.EventHandler(this.btnProEventRefresh_Click);
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.SystemColors.Control;
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(0, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(785, 8);
            this.panel18.TabIndex = 28;
            // 
            // panel19
            // 
            this.panel19.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel19.Location = new System.Drawing.Point(0, 289);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(785, 5);
            this.panel19.TabIndex = 27;
            // 
            // tabPageSummary
            // 
            this.tabPageSummary.Controls.Add(this.pnlSummaryBody);
            this.tabPageSummary.Controls.Add(this.panel24);
            this.tabPageSummary.Controls.Add(this.panel25);
            this.tabPageSummary.Location = new System.Drawing.Point(4, 22);
            this.tabPageSummary.Name = "tabPageSummary";
            this.tabPageSummary.Size = new System.Drawing.Size(785, 294);
            this.tabPageSummary.TabIndex = 9;
            this.tabPageSummary.Tag = "summary";
            this.tabPageSummary.Text = " 项目总结 ";
            this.tabPageSummary.UseVisualStyleBackColor = true;
            // 
            // pnlSummaryBody
            // 
            this.pnlSummaryBody.AutoScroll = true;
            this.pnlSummaryBody.Controls.Add(this.pnlSummaryList);
            this.pnlSummaryBody.Controls.Add(this.pnlSummaryRight);
            this.pnlSummaryBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSummaryBody.Location = new System.Drawing.Point(0, 8);
            this.pnlSummaryBody.Name = "pnlSummaryBody";
            this.pnlSummaryBody.Size = new System.Drawing.Size(785, 281);
            this.pnlSummaryBody.TabIndex = 29;
            // 
            // pnlSummaryList
            // 
            this.pnlSummaryList.Controls.Add(this.lvProSummaryList);
            this.pnlSummaryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSummaryList.Location = new System.Drawing.Point(0, 0);
            this.pnlSummaryList.Name = "pnlSummaryList";
            this.pnlSummaryList.Size = new System.Drawing.Size(681, 281);
            this.pnlSummaryList.TabIndex = 19;
            // 
            // lvProSummaryList
            // 
            this.lvProSummaryList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader75,
            this.columnHeader74,
            this.columnHeader76,
            this.columnHeader79});
            this.lvProSummaryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProSummaryList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvProSummaryList.FullRowSelect = true;
            this.lvProSummaryList.GridLines = true;
            this.lvProSummaryList.Location = new System.Drawing.Point(0, 0);
            this.lvProSummaryList.MultiSelect = false;
            this.lvProSummaryList.Name = "lvProSummaryList";
            this.lvProSummaryList.Size = new System.Drawing.Size(681, 281);
            this.lvProSummaryList.TabIndex = 13;
            this.lvProSummaryList.UseCompatibleStateImageBehavior = false;
            this.lvProSummaryList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader75
            // 
            this.columnHeader75.Text = "主题";
            this.columnHeader75.Width = 90;
            // 
            // columnHeader74
            // 
            this.columnHeader74.Text = "日期";
            this.columnHeader74.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader74.Width = 137;
            // 
            // columnHeader76
            // 
            this.columnHeader76.Text = "内容";
            this.columnHeader76.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader76.Width = 330;
            // 
            // columnHeader79
            // 
            this.columnHeader79.Text = "备注";
            this.columnHeader79.Width = 105;
            // 
            // pnlSummaryRight
            // 
            this.pnlSummaryRight.AutoScroll = true;
            this.pnlSummaryRight.BackColor = System.Drawing.SystemColors.Control;
            this.pnlSummaryRight.Controls.Add(this.btnProSummaryView);
            this.pnlSummaryRight.Controls.Add(this.btnProSummaryModify);
            this.pnlSummaryRight.Controls.Add(this.btnProSummaryDelete);
            this.pnlSummaryRight.Controls.Add(this.btnProSummaryAdd);
            this.pnlSummaryRight.Controls.Add(this.btnProSummaryRefresh);
            this.pnlSummaryRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSummaryRight.Location = new System.Drawing.Point(681, 0);
            this.pnlSummaryRight.Name = "pnlSummaryRight";
            this.pnlSummaryRight.Size = new System.Drawing.Size(104, 281);
            this.pnlSummaryRight.TabIndex = 18;
            // 
            // btnProSummaryView
            // 
            this.btnProSummaryView.Location = new System.Drawing.Point(12, 117);
            this.btnProSummaryView.Name = "btnProSummaryView";
            this.btnProSummaryView.Size = new System.Drawing.Size(68, 23);
            this.btnProSummaryView.TabIndex = 22;
            this.btnProSummaryView.Text = "查看";
            this.btnProSummaryView.Click += new System.EventHandler(this.btnProSummaryView_Click);
            // 
            // btnProSummaryModify
            // 
            this.btnProSummaryModify.Location = new System.Drawing.Point(12, 74);
            this.btnProSummaryModify.Name = "btnProSummaryModify";
            this.btnProSummaryModify.Size = new System.Drawing.Size(68, 23);
            this.btnProSummaryModify.TabIndex = 21;
            this.btnProSummaryModify.Text = "编辑";
            this.btnProSummaryModify.Click += new System.EventHandler(this.btnProSummaryModify_Click);
            // 
            // btnProSummaryDelete
            // 
            this.btnProSummaryDelete.Location = new System.Drawing.Point(12, 157);
            this.btnProSummaryDelete.Name = "btnProSummaryDelete";
            this.btnProSummaryDelete.Size = new System.Drawing.Size(68, 23);
            this.btnProSummaryDelete.TabIndex = 20;
            this.btnProSummaryDelete.Text = "删除";
            this.btnProSummaryDelete.Click += new System.EventHandler(this.btnProSummaryDelete_Click);
            // 
            // btnProSummaryAdd
            // 
            this.btnProSummaryAdd.Location = new System.Drawing.Point(12, 32);
            this.btnProSummaryAdd.Name = "btnProSummaryAdd";
            this.btnProSummaryAdd.Size = new System.Drawing.Size(68, 23);
            this.btnProSummaryAdd.TabIndex = 19;
            this.btnProSummaryAdd.Text = "增加";
            this.btnProSummaryAdd.Click += new System.EventHandler(this.btnProSummaryAdd_Click);
            // 
            // btnProSummaryRefresh
            // 
            this.btnProSummaryRefresh.Location = new System.Drawing.Point(12, 198);
            this.btnProSummaryRefresh.Name = "btnProSummaryRefresh";
            this.btnProSummaryRefresh.Size = new System.Drawing.Size(68, 23);
            this.btnProSummaryRefresh.TabIndex = 18;
            this.btnProSummaryRefresh.Text = "刷新";
            this.btnProSummaryRefresh.Click += new System.EventHandler(this.btnProSummaryRefresh_Click);
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.SystemColors.Control;
            this.panel24.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel24.Location = new System.Drawing.Point(0, 0);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(785, 8);
            this.panel24.TabIndex = 28;
            // 
            // panel25
            // 
            this.panel25.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel25.Location = new System.Drawing.Point(0, 289);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(785, 5);
            this.panel25.TabIndex = 27;
            // 
            // pnlBodyMailTop
            // 
            this.pnlBodyMailTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBodyMailTop.Location = new System.Drawing.Point(0, 0);
            this.pnlBodyMailTop.Name = "pnlBodyMailTop";
            this.pnlBodyMailTop.Size = new System.Drawing.Size(793, 2);
            this.pnlBodyMailTop.TabIndex = 3;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(199, 5);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 482);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.pnlLeftBody);
            this.pnlLeft.Controls.Add(this.splitterNav);
            this.pnlLeft.Controls.Add(this.pnlleftBottom);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 5);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(199, 482);
            this.pnlLeft.TabIndex = 2;
            // 
            // pnlLeftBody
            // 
            this.pnlLeftBody.Controls.Add(this.tvNav);
            this.pnlLeftBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLeftBody.Location = new System.Drawing.Point(0, 0);
            this.pnlLeftBody.Name = "pnlLeftBody";
            this.pnlLeftBody.Size = new System.Drawing.Size(199, 229);
            this.pnlLeftBody.TabIndex = 4;
            // 
            // tvNav
            // 
            this.tvNav.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvNav.ContextMenu = this.pmGroup;
            this.tvNav.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvNav.HideSelection = false;
            this.tvNav.ImageIndex = 0;
            this.tvNav.ImageList = this.imglistNav;
            this.tvNav.Location = new System.Drawing.Point(0, 0);
            this.tvNav.Name = "tvNav";
            this.tvNav.SelectedImageIndex = 0;
            this.tvNav.Size = new System.Drawing.Size(199, 229);
            this.tvNav.TabIndex = 2;
            this.tvNav.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvNav_MouseUp);
            this.tvNav.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvNav_AfterSelect);
            // 
            // pmGroup
            // 
            this.pmGroup.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miAddUserGroup,
            this.misModifyUserGroup,
            this.miModifyUserGroup,
            this.misDeleteUserGroup,
            this.miDeleteUserGroup,
            this.menuItem5,
            this.miRefreshGroup});
            this.pmGroup.Popup += new System.EventHandler(this.pmGroup_Popup);
            // 
            // miAddUserGroup
            // 
            this.miAddUserGroup.Index = 0;
            this.miAddUserGroup.Text = "新建项目组";
            this.miAddUserGroup.Click += new System.EventHandler(this.miAddUserGroup_Click);
            // 
            // misModifyUserGroup
            // 
            this.misModifyUserGroup.Index = 1;
            this.misModifyUserGroup.Text = "-";
            // 
            // miModifyUserGroup
            // 
            this.miModifyUserGroup.Index = 2;
            this.miModifyUserGroup.Text = "设置项目组";
            this.miModifyUserGroup.Click += new System.EventHandler(this.miModifyUserGroup_Click);
            // 
            // misDeleteUserGroup
            // 
            this.misDeleteUserGroup.Index = 3;
            this.misDeleteUserGroup.Text = "-";
            // 
            // miDeleteUserGroup
            // 
            this.miDeleteUserGroup.Index = 4;
            this.miDeleteUserGroup.Text = "删除项目组";
            this.miDeleteUserGroup.Click += new System.EventHandler(this.miDeleteUserGroup_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 5;
            this.menuItem5.Text = "-";
            // 
            // miRefreshGroup
            // 
            this.miRefreshGroup.Index = 6;
            this.miRefreshGroup.Text = "刷新";
            this.miRefreshGroup.Click += new System.EventHandler(this.miRefreshUserGroup_Click);
            // 
            // imglistNav
            // 
            this.imglistNav.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglistNav.ImageStream")));
            this.imglistNav.TransparentColor = System.Drawing.Color.Transparent;
            this.imglistNav.Images.SetKeyName(0, "image_edit.png");
            this.imglistNav.Images.SetKeyName(1, "");
            this.imglistNav.Images.SetKeyName(2, "images.png");
            this.imglistNav.Images.SetKeyName(3, "");
            this.imglistNav.Images.SetKeyName(4, "");
            this.imglistNav.Images.SetKeyName(5, "vcard_edit.png");
            this.imglistNav.Images.SetKeyName(6, "layout.png");
            this.imglistNav.Images.SetKeyName(7, "");
            this.imglistNav.Images.SetKeyName(8, "pictures.png");
            this.imglistNav.Images.SetKeyName(9, "ztop1.gif");
            // 
            // splitterNav
            // 
            this.splitterNav.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterNav.Location = new System.Drawing.Point(0, 229);
            this.splitterNav.Name = "splitterNav";
            this.splitterNav.Size = new System.Drawing.Size(199, 3);
            this.splitterNav.TabIndex = 3;
            this.splitterNav.TabStop = false;
            // 
            // pnlleftBottom
            // 
            this.pnlleftBottom.Controls.Add(this.pnlLeftBottomBody);
            this.pnlleftBottom.Controls.Add(this.pnlLeftBottomleftNap);
        }
        #endregion
    }
}
