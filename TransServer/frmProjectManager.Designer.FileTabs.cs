/*
 * Lays out the form's file tabs: list views, buttons and spacer panels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace TransServer
{
    //项目管理
    public partial class frmProjectManager : System.Windows.Forms.Form
    {
	/// <summary>
	/// Every control used here must already be constructed before this call.
	/// </summary>
	private void InitializeComponentPart3()
	{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProjectManager));
			System.Windows.Forms.ColumnHeader[] temp6;
			this.btnSampleFileDelete.Location = new System.Drawing.Point(576, 152);
			this.btnSampleFileDelete.Name = "btnSampleFileDelete";
			this.btnSampleFileDelete.Size = new System.Drawing.Size(68, 23);
			this.btnSampleFileDelete.TabIndex = 10;
			this.btnSampleFileDelete.Text = "删除";
			this.btnSampleFileDelete.Click += new System.EventHandler(this.btnSampleFileDelete_Click);
			this.btnSampleFileAdd.Location = new System.Drawing.Point(576, 38);
			this.btnSampleFileAdd.Name = "btnSampleFileAdd";
			this.btnSampleFileAdd.Size = new System.Drawing.Size(68, 23);
			this.btnSampleFileAdd.TabIndex = 9;
			this.btnSampleFileAdd.Text = "增加";
			this.btnSampleFileAdd.Click += new System.EventHandler(this.btnSampleFileAdd_Click);
			this.btnSampleFileRefresh.Location = new System.Drawing.Point(576, 187);
			this.btnSampleFileRefresh.Name = "btnSampleFileRefresh";
			this.btnSampleFileRefresh.Size = new System.Drawing.Size(68, 23);
			this.btnSampleFileRefresh.TabIndex = 8;
			this.btnSampleFileRefresh.Text = "刷新";
			this.btnSampleFileRefresh.Click += new System.EventHandler(this.btnSampleFileRefresh_Click);
			temp6 = new System.Windows.Forms.ColumnHeader[] {
																this.columnHeader86,
																this.columnHeader87,
																this.columnHeader88,
																this.columnHeader89};
			this.lvSampleFileList.Columns.AddRange(temp6);
			this.lvSampleFileList.Dock = System.Windows.Forms.DockStyle.Left;
			this.lvSampleFileList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lvSampleFileList.FullRowSelect = true;
			this.lvSampleFileList.GridLines = true;
			this.lvSampleFileList.Location = new System.Drawing.Point(0, 0);
			this.lvSampleFileList.MultiSelect = false;
			this.lvSampleFileList.Name = "lvSampleFileList";
			this.lvSampleFileList.Size = new System.Drawing.Size(560, 255);
			this.lvSampleFileList.TabIndex = 7;
			this.lvSampleFileList.UseCompatibleStateImageBehavior = false;
			this.lvSampleFileList.View = System.Windows.Forms.View.Details;
			this.lvSampleFileList.DoubleClick += new System.EventHandler(this.lvSampleFileList_DoubleClick);
			// 
			// columnHeader86
			// 
			this.columnHeader86.Text = "序号";
			this.columnHeader86.Width = 45;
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
			this.panel31.Size = new System.Drawing.Size(777, 8);
			this.panel31.TabIndex = 28;
			// 
			// panel32
			// 
			this.panel32.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel32.Location = new System.Drawing.Point(0, 263);
			this.panel32.Name = "panel32";
			this.panel32.Size = new System.Drawing.Size(777, 5);
			this.panel32.TabIndex = 27;
			// 
			// tabPageProMidFile
			// 
			this.tabPageProMidFile.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageProMidFile.Controls.AddRange(new System.Windows.Forms.Control[] {
																							this.panel20,
																							this.panel23,
																							this.panel26});
			this.tabPageProMidFile.Location = new System.Drawing.Point(4, 22);
			this.tabPageProMidFile.Name = "tabPageProMidFile";
			this.tabPageProMidFile.Size = new System.Drawing.Size(777, 268);
			this.tabPageProMidFile.TabIndex = 4;
			this.tabPageProMidFile.Tag = "";
			this.tabPageProMidFile.Text = " 预处理文件  ";
			// 
			// panel20
			// 
			this.panel20.AutoScroll = true;
			this.panel20.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.btnMidFileDownAll,
																				  this.btnMidFileDown,
																				  this.btnMidFileDelete,
																				  this.btnMidFileAdd,
																				  this.btnMidFileRefresh,
																				  this.lvMidFileList});
			this.panel20.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel20.Location = new System.Drawing.Point(0, 8);
			this.panel20.Name = "panel20";
			this.panel20.Size = new System.Drawing.Size(777, 255);
			this.panel20.TabIndex = 29;
			// 
			// btnMidFileDownAll
			// 
			this.btnMidFileDownAll.Location = new System.Drawing.Point(576, 116);
			this.btnMidFileDownAll.Name = "btnMidFileDownAll";
			this.btnMidFileDownAll.Size = new System.Drawing.Size(68, 23);
			this.btnMidFileDownAll.TabIndex = 14;
			this.btnMidFileDownAll.Text = "下载全部";
			this.btnMidFileDownAll.Click += new System.EventHandler(this.btnMidFileDownAll_Click);
			// 
			// btnMidFileDown
			// 
			this.btnMidFileDown.Location = new System.Drawing.Point(576, 78);
			this.btnMidFileDown.Name = "btnMidFileDown";
			this.btnMidFileDown.Size = new System.Drawing.Size(68, 23);
			this.btnMidFileDown.TabIndex = 11;
			this.btnMidFileDown.Text = "下载";
			this.btnMidFileDown.Click += new System.EventHandler(this.btnMidFileDown_Click);
			// 
			// btnMidFileDelete
			// 
			this.btnMidFileDelete.Location = new System.Drawing.Point(576, 152);
			this.btnMidFileDelete.Name = "btnMidFileDelete";
			this.btnMidFileDelete.Size = new System.Drawing.Size(68, 23);
			this.btnMidFileDelete.TabIndex = 10;
			this.btnMidFileDelete.Text = "删除";
			this.btnMidFileDelete.Click += new System.EventHandler(this.btnMidFileDelete_Click);
			// 
			// btnMidFileAdd
			// 
			this.btnMidFileAdd.Location = new System.Drawing.Point(576, 38);
			this.btnMidFileAdd.Name = "btnMidFileAdd";
			this.btnMidFileAdd.Size = new System.Drawing.Size(68, 23);
			this.btnMidFileAdd.TabIndex = 9;
			this.btnMidFileAdd.Text = "增加";
			this.btnMidFileAdd.Click += new System.EventHandler(this.btnMidFileAdd_Click);
			// 
			// btnMidFileRefresh
			// 
			this.btnMidFileRefresh.Location = new System.Drawing.Point(576, 190);
			this.btnMidFileRefresh.Name = "btnMidFileRefresh";
			this.btnMidFileRefresh.Size = new System.Drawing.Size(68, 23);
			this.btnMidFileRefresh.TabIndex = 8;
			this.btnMidFileRefresh.Text = "刷新";
			this.btnMidFileRefresh.Click += new System.EventHandler(this.btnMidFileRefresh_Click);
			// 
			// lvMidFileList
			// 
			ColumnHeader[] temp10;
			temp10 = new System.Windows.Forms.ColumnHeader[] {
																 this.columnHeader41,
																 this.columnHeader46,
																 this.columnHeader80,
																 this.columnHeader81};
			this.lvMidFileList.Columns.AddRange(temp10);
			this.lvMidFileList.Dock = System.Windows.Forms.DockStyle.Left;
			this.lvMidFileList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lvMidFileList.FullRowSelect = true;
			this.lvMidFileList.GridLines = true;
			this.lvMidFileList.Location = new System.Drawing.Point(0, 0);
			this.lvMidFileList.MultiSelect = false;
			this.lvMidFileList.Name = "lvMidFileList";
			this.lvMidFileList.Size = new System.Drawing.Size(560, 255);
			this.lvMidFileList.TabIndex = 7;
			this.lvMidFileList.UseCompatibleStateImageBehavior = false;
			this.lvMidFileList.View = System.Windows.Forms.View.Details;
			this.lvMidFileList.DoubleClick += new System.EventHandler(this.lvMidFileList_DoubleClick);
			// 
			// columnHeader41
			// 
			this.columnHeader41.Text = "序号";
			this.columnHeader41.Width = 38;
			// 
			// columnHeader46
			// 
			this.columnHeader46.Text = "文件名";
			this.columnHeader46.Width = 214;
			// 
			// columnHeader80
			// 
			this.columnHeader80.Text = "文件大小";
			this.columnHeader80.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader80.Width = 70;
			// 
			// columnHeader81
			// 
			this.columnHeader81.Text = "日期";
			this.columnHeader81.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader81.Width = 133;
			// 
			// panel23
			// 
			this.panel23.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel23.Location = new System.Drawing.Point(0, 0);
			this.panel23.Name = "panel23";
			this.panel23.Size = new System.Drawing.Size(777, 8);
			this.panel23.TabIndex = 28;
			// 
			// panel26
			// 
			this.panel26.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel26.Location = new System.Drawing.Point(0, 263);
			this.panel26.Name = "panel26";
			this.panel26.Size = new System.Drawing.Size(777, 5);
			this.panel26.TabIndex = 27;
			// 
			// tabPageProPublicFile
			// 
			this.tabPageProPublicFile.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageProPublicFile.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.panel15,
																							  this.panel12,
																							  this.panel9});
			this.tabPageProPublicFile.Location = new System.Drawing.Point(4, 22);
			this.tabPageProPublicFile.Name = "tabPageProPublicFile";
			this.tabPageProPublicFile.Size = new System.Drawing.Size(777, 268);
			this.tabPageProPublicFile.TabIndex = 2;
			this.tabPageProPublicFile.Text = "项目公共文件";
			// 
			// panel15
			// 
			this.panel15.AutoScroll = true;
			this.panel15.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.btnPublicFileDownAll,
																				  this.btnPublicFileDown,
																				  this.btnPublicFileDelete,
																				  this.btnPublicFileAdd,
																				  this.btnPublicFileRefresh,
																				  this.lvPublicFileList});
			this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel15.Location = new System.Drawing.Point(0, 8);
			this.panel15.Name = "panel15";
			this.panel15.Size = new System.Drawing.Size(777, 255);
			this.panel15.TabIndex = 27;
			// 
			// btnPublicFileDownAll
			// 
			this.btnPublicFileDownAll.Location = new System.Drawing.Point(576, 118);
			this.btnPublicFileDownAll.Name = "btnPublicFileDownAll";
			this.btnPublicFileDownAll.Size = new System.Drawing.Size(68, 23);
			this.btnPublicFileDownAll.TabIndex = 14;
			this.btnPublicFileDownAll.Text = "下载全部";
			this.btnPublicFileDownAll.Click += new System.EventHandler(this.btnPublicFileDownAll_Click);
			// 
			// btnPublicFileDown
			// 
			this.btnPublicFileDown.Location = new System.Drawing.Point(576, 79);
			this.btnPublicFileDown.Name = "btnPublicFileDown";
			this.btnPublicFileDown.Size = new System.Drawing.Size(68, 23);
			this.btnPublicFileDown.TabIndex = 11;
			this.btnPublicFileDown.Text = "下载";
			this.btnPublicFileDown.Click += new System.EventHandler(this.btnPublicFileDown_Click);
			// 
			// btnPublicFileDelete
			// 
			this.btnPublicFileDelete.Location = new System.Drawing.Point(576, 153);
			this.btnPublicFileDelete.Name = "btnPublicFileDelete";
			this.btnPublicFileDelete.Size = new System.Drawing.Size(68, 23);
			this.btnPublicFileDelete.TabIndex = 10;
			this.btnPublicFileDelete.Text = "删除";
			this.btnPublicFileDelete.Click += new System.EventHandler(this.btnPublicFileDelete_Click);
			// 
			// btnPublicFileAdd
			// 
			this.btnPublicFileAdd.Location = new System.Drawing.Point(576, 39);
			this.btnPublicFileAdd.Name = "btnPublicFileAdd";
			this.btnPublicFileAdd.Size = new System.Drawing.Size(68, 23);
			this.btnPublicFileAdd.TabIndex = 9;
			this.btnPublicFileAdd.Text = "增加";
			this.btnPublicFileAdd.Click += new System.EventHandler(this.btnPublicFileAdd_Click);
			// 
			// btnPublicFileRefresh
			// 
			this.btnPublicFileRefresh.Location = new System.Drawing.Point(576, 189);
			this.btnPublicFileRefresh.Name = "btnPublicFileRefresh";
			this.btnPublicFileRefresh.Size = new System.Drawing.Size(68, 23);
			this.btnPublicFileRefresh.TabIndex = 8;
			this.btnPublicFileRefresh.Text = "刷新";
			this.btnPublicFileRefresh.Click += new System.EventHandler(this.btnPublicFileRefresh_Click);
			// 
			// lvPublicFileList
			// 
			ColumnHeader[] temp9;
			temp9 = new System.Windows.Forms.ColumnHeader[] {
																this.columnHeader53,
																this.columnHeader54,
																this.columnHeader55,
																this.columnHeader56};
			this.lvPublicFileList.Columns.AddRange(temp9);
			this.lvPublicFileList.Dock = System.Windows.Forms.DockStyle.Left;
			this.lvPublicFileList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lvPublicFileList.FullRowSelect = true;
			this.lvPublicFileList.GridLines = true;
			this.lvPublicFileList.Location = new System.Drawing.Point(0, 0);
			this.lvPublicFileList.MultiSelect = false;
			this.lvPublicFileList.Name = "lvPublicFileList";
			this.lvPublicFileList.Size = new System.Drawing.Size(560, 255);
			this.lvPublicFileList.TabIndex = 7;
			this.lvPublicFileList.UseCompatibleStateImageBehavior = false;
			this.lvPublicFileList.View = System.Windows.Forms.View.Details;
			this.lvPublicFileList.DoubleClick += new System.EventHandler(this.lvPublicFileList_DoubleClick);
			// 
			// columnHeader53
			// 
			this.columnHeader53.Text = "序号";
			this.columnHeader53.Width = 45;
			// 
			// columnHeader54
			// 
			this.columnHeader54.Text = "文件名";
			this.columnHeader54.Width = 205;
			// 
			// columnHeader55
			// 
			this.columnHeader55.Text = "文件大小";
			this.columnHeader55.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader55.Width = 70;
			// 
			// columnHeader56
			// 
			this.columnHeader56.Text = "日期";
			this.columnHeader56.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader56.Width = 137;
			// 
			// panel12
			// 
			this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel12.Location = new System.Drawing.Point(0, 0);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(777, 8);
			this.panel12.TabIndex = 26;
			// 
			// panel9
			// 
			this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel9.Location = new System.Drawing.Point(0, 263);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(777, 5);
			this.panel9.TabIndex = 25;
			// 
			// tabPageR1
			// 
			this.tabPageR1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.panel44,
																					this.panel45});
			this.tabPageR1.Location = new System.Drawing.Point(4, 22);
			this.tabPageR1.Name = "tabPageR1";
			this.tabPageR1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageR1.Size = new System.Drawing.Size(777, 268);
			this.tabPageR1.TabIndex = 10;
			this.tabPageR1.Tag = "getdoc";
			this.tabPageR1.Text = " 翻译回稿 ";
			this.tabPageR1.UseVisualStyleBackColor = true;
			// 
			// panel44
			// 
			this.panel44.AutoScroll = true;
			this.panel44.BackColor = System.Drawing.SystemColors.Control;
			this.panel44.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.btnR1,
																				  this.btnF1,
																				  this.listViewR1});
			this.panel44.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel44.Location = new System.Drawing.Point(3, 13);
			this.panel44.Name = "panel44";
			this.panel44.Size = new System.Drawing.Size(771, 252);
			this.panel44.TabIndex = 29;
			// 
			// btnR1
			// 
			this.btnR1.Location = new System.Drawing.Point(678, 90);
			this.btnR1.Name = "btnR1";
			this.btnR1.Size = new System.Drawing.Size(75, 23);
			this.btnR1.TabIndex = 10;
			this.btnR1.Text = "刷新";
			this.btnR1.Click += new System.EventHandler(this.btnR1_Click);
			// 
			// btnF1
			// 
			this.btnF1.Location = new System.Drawing.Point(678, 34);
			this.btnF1.Name = "btnF1";
			this.btnF1.Size = new System.Drawing.Size(75, 23);
			this.btnF1.TabIndex = 9;
			this.btnF1.Text = "打开";
			this.btnF1.Click += new System.EventHandler(this.btnF1_Click);
			// 
			// listViewR1
			// 
			ColumnHeader[] temp11;
			temp11 = new System.Windows.Forms.ColumnHeader[] {
																 this.columnHeader8,
																 this.columnHeader35,
																 this.columnHeader36,
																 this.columnHeader37,
																 this.columnHeader38};
			this.listViewR1.Columns.AddRange(temp11);
			this.listViewR1.Dock = System.Windows.Forms.DockStyle.Left;
			this.listViewR1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.listViewR1.FullRowSelect = true;
			this.listViewR1.GridLines = true;
			this.listViewR1.Location = new System.Drawing.Point(0, 0);
			this.listViewR1.MultiSelect = false;
			this.listViewR1.Name = "listViewR1";
			this.listViewR1.Size = new System.Drawing.Size(667, 252);
			this.listViewR1.SmallImageList = this.imageState;
			this.listViewR1.TabIndex = 8;
			this.listViewR1.UseCompatibleStateImageBehavior = false;
			this.listViewR1.View = System.Windows.Forms.View.Details;
			this.listViewR1.DoubleClick += new System.EventHandler(this.listViewR1_DoubleClick);
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "用户名";
			this.columnHeader8.Width = 70;
			// 
			// columnHeader35
			// 
			this.columnHeader35.Text = "姓名";
			this.columnHeader35.Width = 80;
			// 
			// columnHeader36
			// 
			this.columnHeader36.Text = "工作类型";
			this.columnHeader36.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader36.Width = 80;
			// 
			// columnHeader37
			// 
			this.columnHeader37.Text = "回稿情况";
			this.columnHeader37.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader37.Width = 80;
			// 
			// columnHeader38
			// 
			this.columnHeader38.Text = " 稿件 [ 回稿日期 ]";
			this.columnHeader38.Width = 330;
			// 
			// imageState
			// 
			this.imageState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageState.ImageStream")));
			this.imageState.TransparentColor = System.Drawing.Color.Transparent;
			this.imageState.Images.SetKeyName(0, "");
			this.imageState.Images.SetKeyName(1, "");
			this.imageState.Images.SetKeyName(2, "");
			this.imageState.Images.SetKeyName(3, "");
			// 
			// panel45
			// 
			this.panel45.BackColor = System.Drawing.SystemColors.Control;
			this.panel45.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel45.Location = new System.Drawing.Point(3, 3);
			this.panel45.Name = "panel45";
			this.panel45.Size = new System.Drawing.Size(771, 10);
			this.panel45.TabIndex = 28;
			// 
			// tabPageR2
			// 
			this.tabPageR2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.panel46,
																					this.panel47});
			this.tabPageR2.Location = new System.Drawing.Point(4, 22);
			this.tabPageR2.Name = "tabPageR2";
			this.tabPageR2.Size = new System.Drawing.Size(777, 268);
			this.tabPageR2.TabIndex = 11;
			this.tabPageR2.Tag = "getdoc";
			this.tabPageR2.Text = " 审校回稿 ";
			this.tabPageR2.UseVisualStyleBackColor = true;
			// 
			// panel46
			// 
			this.panel46.AutoScroll = true;
			this.panel46.BackColor = System.Drawing.SystemColors.Control;
			this.panel46.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.btnR2,
																				  this.btnF2,
																				  this.listViewR2});
			this.panel46.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel46.Location = new System.Drawing.Point(0, 10);
			this.panel46.Name = "panel46";
			this.panel46.Size = new System.Drawing.Size(777, 258);
			this.panel46.TabIndex = 29;
			// 
			// btnR2
			// 
			this.btnR2.Location = new System.Drawing.Point(688, 92);
			this.btnR2.Name = "btnR2";
			this.btnR2.Size = new System.Drawing.Size(75, 23);
			this.btnR2.TabIndex = 10;
			this.btnR2.Text = "刷新";
			this.btnR2.Click += new System.EventHandler(this.btnR2_Click);
			// 
			// btnF2
			// 
			this.btnF2.Location = new System.Drawing.Point(688, 36);
			this.btnF2.Name = "btnF2";
			this.btnF2.Size = new System.Drawing.Size(75, 23);
			this.btnF2.TabIndex = 9;
			this.btnF2.Text = "打开";
			this.btnF2.Click += new System.EventHandler(this.btnF2_Click);
			// 
			// listViewR2
			// 
			ColumnHeader[] temp13;
			temp13 = new System.Windows.Forms.ColumnHeader[] {
																 this.columnHeader117,
																 this.columnHeader119,
																 this.columnHeader120,
																 this.columnHeader121,
																 this.columnHeader122};
			this.listViewR2.Columns.AddRange(temp13);
			this.listViewR2.Dock = System.Windows.Forms.DockStyle.Left;
			this.listViewR2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.listViewR2.FullRowSelect = true;
			this.listViewR2.GridLines = true;
			this.listViewR2.Location = new System.Drawing.Point(0, 0);
			this.listViewR2.MultiSelect = false;
			this.listViewR2.Name = "listViewR2";
			this.listViewR2.Size = new System.Drawing.Size(678, 258);
			this.listViewR2.SmallImageList = this.imageState;
			this.listViewR2.TabIndex = 8;
			this.listViewR2.UseCompatibleStateImageBehavior = false;
			this.listViewR2.View = System.Windows.Forms.View.Details;
			this.listViewR2.DoubleClick += new System.EventHandler(this.listViewR2_DoubleClick);
			// 
			// columnHeader117
			// 
			this.columnHeader117.Text = "用户名";
			this.columnHeader117.Width = 70;
			// 
			// columnHeader119
			// 
			this.columnHeader119.Text = "姓名";
			this.columnHeader119.Width = 80;
			// 
			// columnHeader120
			// 
			this.columnHeader120.Text = "工作类型";
			this.columnHeader120.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader120.Width = 80;
			// 
			// columnHeader121
			// 
			this.columnHeader121.Text = "回稿情况";
			this.columnHeader121.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader121.Width = 80;
			// 
			// columnHeader122
			// 
			this.columnHeader122.Text = " 稿件[ 回稿日期 ]";
			this.columnHeader122.Width = 330;
			// 
			// panel47
			// 
			this.panel47.BackColor = System.Drawing.SystemColors.Control;
			this.panel47.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel47.Location = new System.Drawing.Point(0, 0);
			this.panel47.Name = "panel47";
			this.panel47.Size = new System.Drawing.Size(777, 10);
			this.panel47.TabIndex = 28;
			// 
			// tabPageR3
			// 
			this.tabPageR3.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.panel48,
																					this.panel49});
			this.tabPageR3.Location = new System.Drawing.Point(4, 22);
			this.tabPageR3.Name = "tabPageR3";
			this.tabPageR3.Size = new System.Drawing.Size(777, 268);
			this.tabPageR3.TabIndex = 12;
			this.tabPageR3.Tag = "getdoc";
			this.tabPageR3.Text = " 排版回稿 ";
			this.tabPageR3.UseVisualStyleBackColor = true;
			// 
			// panel48
			// 
			this.panel48.AutoScroll = true;
			this.panel48.BackColor = System.Drawing.SystemColors.Control;
			this.panel48.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.btnR3,
																				  this.btnF3,
																				  this.listViewR3});
			this.panel48.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel48.Location = new System.Drawing.Point(0, 10);
			this.panel48.Name = "panel48";
			this.panel48.Size = new System.Drawing.Size(777, 258);
			this.panel48.TabIndex = 29;
			// 
			// btnR3
			// 
			this.btnR3.Location = new System.Drawing.Point(685, 93);
			this.btnR3.Name = "btnR3";
			this.btnR3.Size = new System.Drawing.Size(75, 23);
			this.btnR3.TabIndex = 10;
			this.btnR3.Text = "刷新";
			this.btnR3.Click += new System.EventHandler(this.btnR3_Click);
			// 
			// btnF3
			// 
			this.btnF3.Location = new System.Drawing.Point(685, 37);
			this.btnF3.Name = "btnF3";
			this.btnF3.Size = new System.Drawing.Size(75, 23);
			this.btnF3.TabIndex = 9;
			this.btnF3.Text = "打开";
			this.btnF3.Click += new System.EventHandler(this.btnF3_Click);
			// 
			// listViewR3
			// 
			ColumnHeader[] temp12;
			temp12 = new System.Windows.Forms.ColumnHeader[] {
																 this.columnHeader123,
																 this.columnHeader124,
																 this.columnHeader125,
																 this.columnHeader126,
																 this.columnHeader127};
			this.listViewR3.Columns.AddRange(temp12);
			this.listViewR3.Dock = System.Windows.Forms.DockStyle.Left;
			this.listViewR3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.listViewR3.FullRowSelect = true;
			this.listViewR3.GridLines = true;
			this.listViewR3.Location = new System.Drawing.Point(0, 0);
			this.listViewR3.MultiSelect = false;
			this.listViewR3.Name = "listViewR3";
			this.listViewR3.Size = new System.Drawing.Size(677, 258);
			this.listViewR3.SmallImageList = this.imageState;
			this.listViewR3.TabIndex = 8;
			this.listViewR3.UseCompatibleStateImageBehavior = false;
			this.listViewR3.View = System.Windows.Forms.View.Details;
			this.listViewR3.DoubleClick += new System.EventHandler(this.listViewR3_DoubleClick);
			// 
			// columnHeader123
			// 
			this.columnHeader123.Text = "用户名";
			this.columnHeader123.Width = 80;
			// 
			// columnHeader124
			// 
			this.columnHeader124.Text = "姓名";
			this.columnHeader124.Width = 80;
			// 
			// columnHeader125
			// 
			this.columnHeader125.Text = "工作类型";
			this.columnHeader125.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader125.Width = 80;
			// 
			// columnHeader126
			// 
			this.columnHeader126.Text = "回稿情况";
			this.columnHeader126.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader126.Width = 80;
			// 
			// columnHeader127
			// 
			this.columnHeader127.Text = " 稿件[ 回稿日期 ]";
			this.columnHeader127.Width = 330;
			// 
			// panel49
			// 
			this.panel49.BackColor = System.Drawing.SystemColors.Control;
			this.panel49.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel49.Location = new System.Drawing.Point(0, 0);
			this.panel49.Name = "panel49";
			this.panel49.Size = new System.Drawing.Size(777, 10);
			this.panel49.TabIndex = 28;
			// 
			// tabPageR4
			// 
			this.tabPageR4.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.panel50,
																					this.panel51});
			this.tabPageR4.Location = new System.Drawing.Point(4, 22);
			this.tabPageR4.Name = "tabPageR4";
			this.tabPageR4.Size = new System.Drawing.Size(777, 268);
			this.tabPageR4.TabIndex = 13;
			this.tabPageR4.Tag = "getdoc";
			this.tabPageR4.Text = "质检回稿 ";
			this.tabPageR4.UseVisualStyleBackColor = true;
			// 
			// panel50
			// 
			this.panel50.AutoScroll = true;
			this.panel50.BackColor = System.Drawing.SystemColors.Control;
			this.panel50.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.btnR4,
																				  this.btnF4,
																				  this.listViewR4});
			this.panel50.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel50.Location = new System.Drawing.Point(0, 10);
			this.panel50.Name = "panel50";
			this.panel50.Size = new System.Drawing.Size(777, 258);
			this.panel50.TabIndex = 29;
			// 
			// btnR4
			// 
			this.btnR4.Location = new System.Drawing.Point(687, 91);
			this.btnR4.Name = "btnR4";
			this.btnR4.Size = new System.Drawing.Size(75, 23);
			this.btnR4.TabIndex = 10;
			this.btnR4.Text = "刷新";
			this.btnR4.Click += new System.EventHandler(this.btnR4_Click);
			// 
			// btnF4
			// 
			this.btnF4.Location = new System.Drawing.Point(687, 35);
			this.btnF4.Name = "btnF4";
			this.btnF4.Size = new System.Drawing.Size(75, 23);
			this.btnF4.TabIndex = 9;
			this.btnF4.Text = "打开";
			this.btnF4.Click += new System.EventHandler(this.btnF4_Click);
			// 
			// listViewR4
			// 
			ColumnHeader[] temp14;
			temp14 = new System.Windows.Forms.ColumnHeader[] {
																 this.columnHeader128,
																 this.columnHeader129,
																 this.columnHeader130,
																 this.columnHeader131,
																 this.columnHeader132};
			this.listViewR4.Columns.AddRange(temp14);
			this.listViewR4.Dock = System.Windows.Forms.DockStyle.Left;
			this.listViewR4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.listViewR4.FullRowSelect = true;
			this.listViewR4.GridLines = true;
			this.listViewR4.Location = new System.Drawing.Point(0, 0);
			this.listViewR4.MultiSelect = false;
			this.listViewR4.Name = "listViewR4";
			this.listViewR4.Size = new System.Drawing.Size(677, 258);
			this.listViewR4.SmallImageList = this.imageState;
			this.listViewR4.TabIndex = 8;
			this.listViewR4.UseCompatibleStateImageBehavior = false;
			this.listViewR4.View = System.Windows.Forms.View.Details;
			this.listViewR4.DoubleClick += new System.EventHandler(this.listViewR4_DoubleClick);
			// 
			// columnHeader128
			// 
			this.columnHeader128.Text = "用户名";
			this.columnHeader128.Width = 70;
			// 
			// columnHeader129
			// 
			this.columnHeader129.Text = "姓名";
			this.columnHeader129.Width = 80;
			// 
			// columnHeader130
			// 
			this.columnHeader130.Text = "工作类型";
			this.columnHeader130.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader130.Width = 80;
			// 
			// columnHeader131
			// 
			this.columnHeader131.Text = "回稿情况";
			this.columnHeader131.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader131.Width = 80;
			// 
			// columnHeader132
			// 
			this.columnHeader132.Text = " 稿件[ 回稿日期 ]";
			this.columnHeader132.Width = 330;
			// 
			// panel51
			// 
			this.panel51.BackColor = System.Drawing.SystemColors.Control;
			this.panel51.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel51.Location = new System.Drawing.Point(0, 0);
			this.panel51.Name = "panel51";
			this.panel51.Size = new System.Drawing.Size(777, 10);
			this.panel51.TabIndex = 28;
			// 
			// tabPageProTargetFile
			// 
			this.tabPageProTargetFile.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageProTargetFile.Controls.AddRange(new System.Windows.Forms.Control[] {
																							   this.panel14,
																							   this.panel11,
																							   this.panel8});
			this.tabPageProTargetFile.Location = new System.Drawing.Point(4, 22);
			this.tabPageProTargetFile.Name = "tabPageProTargetFile";
			this.tabPageProTargetFile.Size = new System.Drawing.Size(777, 268);
			this.tabPageProTargetFile.TabIndex = 1;
			this.tabPageProTargetFile.Text = " 项目终稿  ";
			// 
			// panel14
			// 
			this.panel14.AutoScroll = true;
			this.panel14.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.btnTargetFileDownAll,
																				  this.btnTargetFileDown,
																				  this.btnTargetFileDelete,
																				  this.btnTargetFileAdd,
																				  this.btnTargetFileRefresh,
																				  this.lvTargetFileList});
			this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel14.Location = new System.Drawing.Point(0, 8);
			this.panel14.Name = "panel14";
			this.panel14.Size = new System.Drawing.Size(777, 255);
			this.panel14.TabIndex = 27;
			// 
			// btnTargetFileDownAll
			// 
			this.btnTargetFileDownAll.Location = new System.Drawing.Point(580, 116);
			this.btnTargetFileDownAll.Name = "btnTargetFileDownAll";
			this.btnTargetFileDownAll.Size = new System.Drawing.Size(68, 23);
			this.btnTargetFileDownAll.TabIndex = 15;
			this.btnTargetFileDownAll.Text = "下载全部";
			this.btnTargetFileDownAll.Click += new System.EventHandler(this.btnTargetFileDownAll_Click);
			// 
			// btnTargetFileDown
			// 
			this.btnTargetFileDown.Location = new System.Drawing.Point(580, 76);
			this.btnTargetFileDown.Name = "btnTargetFileDown";
			this.btnTargetFileDown.Size = new System.Drawing.Size(68, 23);
			this.btnTargetFileDown.TabIndex = 11;
			this.btnTargetFileDown.Text = "下载";
			this.btnTargetFileDown.Click += new System.EventHandler(this.btnTargetFileDown_Click);
			// 
			// btnTargetFileDelete
			// 
			this.btnTargetFileDelete.Location = new System.Drawing.Point(580, 154);
			this.btnTargetFileDelete.Name = "btnTargetFileDelete";
			this.btnTargetFileDelete.Size = new System.Drawing.Size(68, 23);
			this.btnTargetFileDelete.TabIndex = 10;
			this.btnTargetFileDelete.Text = "删除";
			this.btnTargetFileDelete.Click += new System.EventHandler(this.btnTargetFileDelete_Click);
			// 
			// btnTargetFileAdd
			// 
			this.btnTargetFileAdd.Location = new System.Drawing.Point(580, 36);
			this.btnTargetFileAdd.Name = "btnTargetFileAdd";
			this.btnTargetFileAdd.Size = new System.Drawing.Size(68, 23);
			this.btnTargetFileAdd.TabIndex = 9;
			this.btnTargetFileAdd.Text = "增加";
			this.btnTargetFileAdd.Click += new System.EventHandler(this.btnTargetFileAdd_Click);
			// 
			// btnTargetFileRefresh
			// 
			this.btnTargetFileRefresh.Location = new System.Drawing.Point(580, 190);
			this.btnTargetFileRefresh.Name = "btnTargetFileRefresh";
			this.btnTargetFileRefresh.Size = new System.Drawing.Size(68, 23);
			this.btnTargetFileRefresh.TabIndex = 8;
			this.btnTargetFileRefresh.Text = "刷新";
			this.btnTargetFileRefresh.Click += new System.EventHandler(this.btnTargetFileRefresh_Click);
			// 
			// lvTargetFileList
			// 
			ColumnHeader[] temp8;
			temp8 = new System.Windows.Forms.ColumnHeader[] {
																this.columnHeader49,
																this.columnHeader50,
																this.columnHeader51,
																this.columnHeader52};
			this.lvTargetFileList.Columns.AddRange(temp8);
			this.lvTargetFileList.Dock = System.Windows.Forms.DockStyle.Left;
			this.lvTargetFileList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lvTargetFileList.FullRowSelect = true;
			this.lvTargetFileList.GridLines = true;
			this.lvTargetFileList.Location = new System.Drawing.Point(0, 0);
			this.lvTargetFileList.MultiSelect = false;
			this.lvTargetFileList.Name = "lvTargetFileList";
			this.lvTargetFileList.Size = new System.Drawing.Size(563, 255);
			this.lvTargetFileList.TabIndex = 7;
			this.lvTargetFileList.UseCompatibleStateImageBehavior = false;
			this.lvTargetFileList.View = System.Windows.Forms.View.Details;
			this.lvTargetFileList.DoubleClick += new System.EventHandler(this.lvTargetFileList_DoubleClick);
			// 
			// columnHeader49
			// 
			this.columnHeader49.Text = "序号";
			this.columnHeader49.Width = 45;
			// 
			// columnHeader50
			// 
			this.columnHeader50.Text = "文件名";
			this.columnHeader50.Width = 203;
			// 
			// columnHeader51
			// 
			this.columnHeader51.Text = "文件大小";
			this.columnHeader51.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader51.Width = 72;
			// 
			// columnHeader52
			// 
			this.columnHeader52.Text = "日期";
			this.columnHeader52.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader52.Width = 150;
			// 
			// panel11
			// 
			this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel11.Location = new System.Drawing.Point(0, 0);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(777, 8);
			this.panel11.TabIndex = 26;
			// 
			// panel8
			// 
			this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel8.Location = new System.Drawing.Point(0, 263);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(777, 5);
			this.panel8.TabIndex = 25;
			// 
			// tabPageProDoubleFile
			// 
			this.tabPageProDoubleFile.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageProDoubleFile.Controls.AddRange(new System.Windows.Forms.Control[] {
																							   this.panel27,
																							   this.panel28,
																							   this.panel29});
			this.tabPageProDoubleFile.Location = new System.Drawing.Point(4, 22);
			this.tabPageProDoubleFile.Name = "tabPageProDoubleFile";
			this.tabPageProDoubleFile.Size = new System.Drawing.Size(777, 268);
			this.tabPageProDoubleFile.TabIndex = 5;
			this.tabPageProDoubleFile.Text = "双语文件 ";
			// 
			// panel27
			// 
			this.panel27.AutoScroll = true;
			this.panel27.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.btnDoubleFileDown,
																				  this.btnDoubleFileDelete,
																				  this.btnDoubleFileAdd,
																				  this.btnDoubleFileRefresh,
																				  this.lvDoubleFileList});
			this.panel27.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel27.Location = new System.Drawing.Point(0, 8);
			this.panel27.Name = "panel27";
			this.panel27.Size = new System.Drawing.Size(777, 255);
			this.panel27.TabIndex = 29;
			// 
			// btnDoubleFileDown
			// 
			this.btnDoubleFileDown.Location = new System.Drawing.Point(576, 87);
			this.btnDoubleFileDown.Name = "btnDoubleFileDown";
			this.btnDoubleFileDown.Size = new System.Drawing.Size(68, 23);
			this.btnDoubleFileDown.TabIndex = 11;
			this.btnDoubleFileDown.Text = "下载";
			this.btnDoubleFileDown.Click += new System.EventHandler(this.btnDoubleFileDown_Click);
			// 
			// btnDoubleFileDelete
			// 
			this.btnDoubleFileDelete.Location = new System.Drawing.Point(576, 136);
			this.btnDoubleFileDelete.Name = "btnDoubleFileDelete";
			this.btnDoubleFileDelete.Size = new System.Drawing.Size(68, 23);
			this.btnDoubleFileDelete.TabIndex = 10;
			this.btnDoubleFileDelete.Text = "删除";
			this.btnDoubleFileDelete.Click += new System.EventHandler(this.btnDoubleFileDelete_Click);
			// 
			// btnDoubleFileAdd
			// 
			this.btnDoubleFileAdd.Location = new System.Drawing.Point(576, 38);
			this.btnDoubleFileAdd.Name = "btnDoubleFileAdd";
			this.btnDoubleFileAdd.Size = new System.Drawing.Size(68, 23);
			this.btnDoubleFileAdd.TabIndex = 9;
			this.btnDoubleFileAdd.Text = "增加";
			this.btnDoubleFileAdd.Click += new System.EventHandler(this.btnDoubleFileAdd_Click);
			// 
			// btnDoubleFileRefresh
			// 
			this.btnDoubleFileRefresh.Location = new System.Drawing.Point(576, 185);
			this.btnDoubleFileRefresh.Name = "btnDoubleFileRefresh";
			this.btnDoubleFileRefresh.Size = new System.Drawing.Size(68, 23);
			this.btnDoubleFileRefresh.TabIndex = 8;
			this.btnDoubleFileRefresh.Text = "刷新";
			this.btnDoubleFileRefresh.Click += new System.EventHandler(this.btnDoubleFileRefresh_Click);
			// 
			// lvDoubleFileList
			// 
			ColumnHeader[] temp15;
			temp15 = new System.Windows.Forms.ColumnHeader[] {
																 this.columnHeader82,
																 this.columnHeader83,
																 this.columnHeader84,
																 this.columnHeader85};
			this.lvDoubleFileList.Columns.AddRange(temp15);
			this.lvDoubleFileList.Dock = System.Windows.Forms.DockStyle.Left;
			this.lvDoubleFileList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lvDoubleFileList.FullRowSelect = true;
			this.lvDoubleFileList.GridLines = true;
			this.lvDoubleFileList.Location = new System.Drawing.Point(0, 0);
			this.lvDoubleFileList.MultiSelect = false;
			this.lvDoubleFileList.Name = "lvDoubleFileList";
			this.lvDoubleFileList.Size = new System.Drawing.Size(560, 255);
			this.lvDoubleFileList.TabIndex = 7;
			this.lvDoubleFileList.UseCompatibleStateImageBehavior = false;
			this.lvDoubleFileList.View = System.Windows.Forms.View.Details;
			this.lvDoubleFileList.DoubleClick += new System.EventHandler(this.lvDoubleFileList_DoubleClick);
			// 
			// columnHeader82
			// 
			this.columnHeader82.Text = "序号";
			this.columnHeader82.Width = 38;
			// 
			// columnHeader83
			// 
			this.columnHeader83.Text = "文件名";
			this.columnHeader83.Width = 203;
			// 
			// columnHeader84
			// 
			this.columnHeader84.Text = "文件大小";
			this.columnHeader84.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader84.Width = 70;
			// 
			// columnHeader85
			// 
			this.columnHeader85.Text = "日期";
			this.columnHeader85.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader85.Width = 134;
			// 
			// panel28
			// 
			this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel28.Location = new System.Drawing.Point(0, 0);
			this.panel28.Name = "panel28";
			this.panel28.Size = new System.Drawing.Size(777, 8);
			this.panel28.TabIndex = 28;
			// 
			// panel29
			// 
			this.panel29.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel29.Location = new System.Drawing.Point(0, 263);
			this.panel29.Name = "panel29";
			this.panel29.Size = new System.Drawing.Size(777, 5);
			this.panel29.TabIndex = 27;
			// 
			// tabPageProContractFile
			// 
			this.tabPageProContractFile.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageProContractFile.Controls.AddRange(new System.Windows.Forms.Control[] {
																								 this.panel33,
																								 this.panel34,
																								 this.panel35});
			this.tabPageProContractFile.Location = new System.Drawing.Point(4, 22);
			this.tabPageProContractFile.Name = "tabPageProContractFile";
			this.tabPageProContractFile.Size = new System.Drawing.Size(777, 268);
			this.tabPageProContractFile.TabIndex = 9;
			this.tabPageProContractFile.Text = "项目合同 ";
			// 
			// panel33
			// 
			this.panel33.AutoScroll = true;
			this.panel33.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.btnContractFileDown,
																				  this.btnContractFileDelete,
																				  this.btnContractFileAdd,
																				  this.btnContractFileRefresh,
																				  this.lvContractFileList});
			this.panel33.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel33.Location = new System.Drawing.Point(0, 8);
			this.panel33.Name = "panel33";
			this.panel33.Size = new System.Drawing.Size(777, 255);
			this.panel33.TabIndex = 29;
			// 
			// btnContractFileDown
			// 
			this.btnContractFileDown.Location = new System.Drawing.Point(576, 87);
			this.btnContractFileDown.Name = "btnContractFileDown";
			this.btnContractFileDown.Size = new System.Drawing.Size(68, 23);
			this.btnContractFileDown.TabIndex = 11;
			this.btnContractFileDown.Text = "下载";
			this.btnContractFileDown.Click += new System.EventHandler(this.btnContractFileDown_Click);
			// 
			// btnContractFileDelete
			// 
			this.btnContractFileDelete.Location = new System.Drawing.Point(576, 136);
			this.btnContractFileDelete.Name = "btnContractFileDelete";
			this.btnContractFileDelete.Size = new System.Drawing.Size(68, 23);
			this.btnContractFileDelete.TabIndex = 10;
			this.btnContractFileDelete.Text = "删除";
			this.btnContractFileDelete.Click += new System.EventHandler(this.btnContractFileDelete_Click);
			// 
			// btnContractFileAdd
			// 
			this.btnContractFileAdd.Location = new System.Drawing.Point(576, 38);
			this.btnContractFileAdd.Name = "btnContractFileAdd";
			this.btnContractFileAdd.Size = new System.Drawing.Size(68, 23);
			this.btnContractFileAdd.TabIndex = 9;
			this.btnContractFileAdd.Text = "增加";
			this.btnContractFileAdd.Click += new System.EventHandler(this.btnContractFileAdd_Click);
			// 
			// btnContractFileRefresh
			// 
			this.btnContractFileRefresh.Location = new System.Drawing.Point(576, 185);
			this.btnContractFileRefresh.Name = "btnContractFileRefresh";
			this.btnContractFileRefresh.Size = new System.Drawing.Size(68, 23);
			this.btnContractFileRefresh.TabIndex = 8;
			this.btnContractFileRefresh.Text = "刷新";
			this.btnContractFileRefresh.Click += new System.EventHandler(this.btnContractFileRefresh_Click);
			// 
			// lvContractFileList
			// 
			ColumnHeader[] temp16;
			temp16 = new System.Windows.Forms.ColumnHeader[] {
																 this.columnHeader90,
																 this.columnHeader91,
																 this.columnHeader92,
																 this.columnHeader93};
			this.lvContractFileList.Columns.AddRange(temp16);
			this.lvContractFileList.Dock = System.Windows.Forms.DockStyle.Left;
			this.lvContractFileList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
			this.columnHeader90.Width = 38;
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
			this.panel34.Size = new System.Drawing.Size(777, 8);
			this.panel34.TabIndex = 28;
			// 
			// panel35
			// 
			this.panel35.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel35.Location = new System.Drawing.Point(0, 263);
			this.panel35.Name = "panel35";
			this.panel35.Size = new System.Drawing.Size(777, 5);
			this.panel35.TabIndex = 27;
			// 
			// tabPageProToCustomerFile
			// 
			this.tabPageProToCustomerFile.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageProToCustomerFile.Controls.AddRange(new System.Windows.Forms.Control[] {
																								   this.panel36,
																								   this.panel37,
																								   this.panel38});
			this.tabPageProToCustomerFile.Location = new System.Drawing.Point(4, 22);
			this.tabPageProToCustomerFile.Name = "tabPageProToCustomerFile";
			this.tabPageProToCustomerFile.Size = new System.Drawing.Size(777, 268);
			this.tabPageProToCustomerFile.TabIndex = 8;
			this.tabPageProToCustomerFile.Text = "给客户文件 ";
			// 
			// panel36
			// 
			this.panel36.AutoScroll = true;
			this.panel36.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.btnToCustomerFileDown,
																				  this.btnToCustomerFileDelete,
																				  this.btnToCustomerFileAdd,
																				  this.btnToCustomerFileRefresh,
																				  this.lvToCustomerFileList});
			this.panel36.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel36.Location = new System.Drawing.Point(0, 8);
			this.panel36.Name = "panel36";
			this.panel36.Size = new System.Drawing.Size(777, 255);
			this.panel36.TabIndex = 29;
			// 
			// btnToCustomerFileDown
			// 
			this.btnToCustomerFileDown.Location = new System.Drawing.Point(576, 87);
			this.btnToCustomerFileDown.Name = "btnToCustomerFileDown";
			this.btnToCustomerFileDown.Size = new System.Drawing.Size(68, 23);
			this.btnToCustomerFileDown.TabIndex = 11;
			this.btnToCustomerFileDown.Text = "下载";
			this.btnToCustomerFileDown.Click += new System.EventHandler(this.btnToCustomerFileDown_Click);
			// 
			// btnToCustomerFileDelete
			// 
			this.btnToCustomerFileDelete.Location = new System.Drawing.Point(576, 136);
			this.btnToCustomerFileDelete.Name = "btnToCustomerFileDelete";
			this.btnToCustomerFileDelete.Size = new System.Drawing.Size(68, 23);
			this.btnToCustomerFileDelete.TabIndex = 10;
			this.btnToCustomerFileDelete.Text = "删除";
			this.btnToCustomerFileDelete.Click += new System.EventHandler(this.btnToCustomerFileDelete_Click);
			// 
			// btnToCustomerFileAdd
			// 
			this.btnToCustomerFileAdd.Location = new System.Drawing.Point(576, 38);
			this.btnToCustomerFileAdd.Name = "btnToCustomerFileAdd";
			this.btnToCustomerFileAdd.Size = new System.Drawing.Size(68, 23);
			this.btnToCustomerFileAdd.TabIndex = 9;
			this.btnToCustomerFileAdd.Text = "增加";
			this.btnToCustomerFileAdd.Click += new System.EventHandler(this.btnToCustomerFileAdd_Click);
			// 
			// btnToCustomerFileRefresh
			// 
			this.btnToCustomerFileRefresh.Location = new System.Drawing.Point(576, 185);
			this.btnToCustomerFileRefresh.Name = "btnToCustomerFileRefresh";
			this.btnToCustomerFileRefresh.Size = new System.Drawing.Size(68, 23);
			this.btnToCustomerFileRefresh.TabIndex = 8;
			this.btnToCustomerFileRefresh.Text = "刷新";
			this.btnToCustomerFileRefresh.Click += new System.EventHandler(this.btnToCustomerFileRefresh_Click);
			// 
			// lvToCustomerFileList
			// 
			ColumnHeader[] temp17;
			temp17 = new System.Windows.Forms.ColumnHeader[] {
																 this.columnHeader94,
																 this.columnHeader95,
																 this.columnHeader96,
																 this.columnHeader97};
			this.lvToCustomerFileList.Columns.AddRange(temp17);
			this.lvToCustomerFileList.Dock = System.Windows.Forms.DockStyle.Left;
			this.lvToCustomerFileList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lvToCustomerFileList.FullRowSelect = true;
			this.lvToCustomerFileList.GridLines = true;
			this.lvToCustomerFileList.Location = new System.Drawing.Point(0, 0);
			this.lvToCustomerFileList.MultiSelect = false;
			this.lvToCustomerFileList.Name = "lvToCustomerFileList";
			this.lvToCustomerFileList.Size = new System.Drawing.Size(560, 255);
			this.lvToCustomerFileList.TabIndex = 7;
			this.lvToCustomerFileList.UseCompatibleStateImageBehavior = false;
			this.lvToCustomerFileList.View = System.Windows.Forms.View.Details;
			this.lvToCustomerFileList.DoubleClick += new System.EventHandler(this.lvToCustomerFileList_DoubleClick);
			// 
			// columnHeader94
			// 
			this.columnHeader94.Text = "序号";
			this.columnHeader94.Width = 38;
			// 
			// columnHeader95
			// 
			this.columnHeader95.Text = "文件名";
			this.columnHeader95.Width = 204;
			// 
			// columnHeader96
			// 
			this.columnHeader96.Text = "文件大小";
			this.columnHeader96.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader96.Width = 70;
			// 
			// columnHeader97
			// 
			this.columnHeader97.Text = "日期";
			this.columnHeader97.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader97.Width = 139;
			// 
			// panel37
			// 
			this.panel37.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel37.Location = new System.Drawing.Point(0, 0);
			this.panel37.Name = "panel37";
			this.panel37.Size = new System.Drawing.Size(777, 8);
			this.panel37.TabIndex = 28;
			// 
			// panel38
			// 
			this.panel38.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel38.Location = new System.Drawing.Point(0, 263);
			this.panel38.Name = "panel38";
			this.panel38.Size = new System.Drawing.Size(777, 5);
			this.panel38.TabIndex = 27;
			// 
			// tabPageProNoTypeFile
			// 
			this.tabPageProNoTypeFile.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageProNoTypeFile.Controls.AddRange(new System.Windows.Forms.Control[] {
																							   this.panel39,
																							   this.panel40,
																							   this.panel41});
			this.tabPageProNoTypeFile.Location = new System.Drawing.Point(4, 22);
			this.tabPageProNoTypeFile.Name = "tabPageProNoTypeFile";
			this.tabPageProNoTypeFile.Size = new System.Drawing.Size(777, 268);
			this.tabPageProNoTypeFile.TabIndex = 7;
			this.tabPageProNoTypeFile.Text = "杂项文件";
			// 
			// panel39
			// 
			this.panel39.AutoScroll = true;
			this.panel39.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.btnNoTypeFileDown,
																				  this.btnNoTypeFileDelete,
																				  this.btnNoTypeFileAdd,
																				  this.btnNoTypeFileRefresh,
																				  this.lvNoTypeFileList});
			this.panel39.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel39.Location = new System.Drawing.Point(0, 8);
			this.panel39.Name = "panel39";
			this.panel39.Size = new System.Drawing.Size(777, 255);
			this.panel39.TabIndex = 29;
			// 
			// btnNoTypeFileDown
			// 
			this.btnNoTypeFileDown.Location = new System.Drawing.Point(576, 87);
			this.btnNoTypeFileDown.Name = "btnNoTypeFileDown";
			this.btnNoTypeFileDown.Size = new System.Drawing.Size(68, 23);
			this.btnNoTypeFileDown.TabIndex = 11;
			this.btnNoTypeFileDown.Text = "下载";
			this.btnNoTypeFileDown.Click += new System.EventHandler(this.btnNoTypeFileDown_Click);
			// 
			// btnNoTypeFileDelete
			// 
			this.btnNoTypeFileDelete.Location = new System.Drawing.Point(576, 136);
			this.btnNoTypeFileDelete.Name = "btnNoTypeFileDelete";
			this.btnNoTypeFileDelete.Size = new System.Drawing.Size(68, 23);
			this.btnNoTypeFileDelete.TabIndex = 10;
			this.btnNoTypeFileDelete.Text = "删除";
			this.btnNoTypeFileDelete.Click += new System.EventHandler(this.btnNoTypeFileDelete_Click);
			// 
			// btnNoTypeFileAdd
			// 
			this.btnNoTypeFileAdd.Location = new System.Drawing.Point(576, 38);
			this.btnNoTypeFileAdd.Name = "btnNoTypeFileAdd";
			this.btnNoTypeFileAdd.Size = new System.Drawing.Size(68, 23);
			this.btnNoTypeFileAdd.TabIndex = 9;
			this.btnNoTypeFileAdd.Text = "增加";
			this.btnNoTypeFileAdd.Click += new System.EventHandler(this.btnNoTypeFileAdd_Click);
			// 
			// btnNoTypeFileRefresh
			// 
			this.btnNoTypeFileRefresh.Location = new System.Drawing.Point(576, 185);
			this.btnNoTypeFileRefresh.Name = "btnNoTypeFileRefresh";
			this.btnNoTypeFileRefresh.Size = new System.Drawing.Size(68, 23);
			this.btnNoTypeFileRefresh.TabIndex = 8;
			this.btnNoTypeFileRefresh.Text = "刷新";
			this.btnNoTypeFileRefresh.Click += new System.EventHandler(this.btnNoTypeFileRefresh_Click);
			// 
			// lvNoTypeFileList
			// 
			ColumnHeader[] temp18;
			temp18 = new System.Windows.Forms.ColumnHeader[] {
																 this.columnHeader98,
																 this.columnHeader99,
																 this.columnHeader100,
																 this.columnHeader101};
			this.lvNoTypeFileList.Columns.AddRange(temp18);
			this.lvNoTypeFileList.Dock = System.Windows.Forms.DockStyle.Left;
			this.lvNoTypeFileList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lvNoTypeFileList.FullRowSelect = true;
			this.lvNoTypeFileList.GridLines = true;
			this.lvNoTypeFileList.Location = new System.Drawing.Point(0, 0);
			this.lvNoTypeFileList.MultiSelect = false;
			this.lvNoTypeFileList.Name = "lvNoTypeFileList";
			this.lvNoTypeFileList.Size = new System.Drawing.Size(560, 255);
			this.lvNoTypeFileList.TabIndex = 7;
			this.lvNoTypeFileList.UseCompatibleStateImageBehavior = false;
			this.lvNoTypeFileList.View = System.Windows.Forms.View.Details;
			this.lvNoTypeFileList.DoubleClick += new System.EventHandler(this.lvNoTypeFileList_DoubleClick);
			// 
			// columnHeader98
			// 
			this.columnHeader98.Text = "序号";
			this.columnHeader98.Width = 38;
			// 
			// columnHeader99
			// 
			this.columnHeader99.Text = "文件名";
			this.columnHeader99.Width = 207;
			// 
			// columnHeader100
			// 
			this.columnHeader100.Text = "文件大小";
			this.columnHeader100.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader100.Width = 70;
			// 
			// columnHeader101
			// 
			this.columnHeader101.Text = "日期";
			this.columnHeader101.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader101.Width = 138;
			// 
			// panel40
			// 
			this.panel40.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel40.Location = new System.Drawing.Point(0, 0);
			this.panel40.Name = "panel40";
			this.panel40.Size = new System.Drawing.Size(777, 8);
			this.panel40.TabIndex = 28;
			// 
			// panel41
			// 
			this.panel41.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel41.Location = new System.Drawing.Point(0, 263);
			this.panel41.Name = "panel41";
			this.panel41.Size = new System.Drawing.Size(777, 5);
			this.panel41.TabIndex = 27;
			// 
			// tabPageProOtherFile
			// 
			this.tabPageProOtherFile.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageProOtherFile.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.panel16,
																							  this.panel13,
																							  this.panel10});
			this.tabPageProOtherFile.Location = new System.Drawing.Point(4, 22);
			this.tabPageProOtherFile.Name = "tabPageProOtherFile";
			this.tabPageProOtherFile.Size = new System.Drawing.Size(777, 268);
			this.tabPageProOtherFile.TabIndex = 3;
			this.tabPageProOtherFile.Text = "其它文件";
			// 
			// panel16
			// 
			this.panel16.AutoScroll = true;
			this.panel16.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.btnOtherFileDown,
																				  this.btnOtherFileDelete,
																				  this.btnOtherFileAdd,
																				  this.btnOtherFileRefresh,
																				  this.lvOtherFileList});
			this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel16.Location = new System.Drawing.Point(0, 8);
			this.panel16.Name = "panel16";
			this.panel16.Size = new System.Drawing.Size(777, 255);
			this.panel16.TabIndex = 27;
			// 
			// btnOtherFileDown
			// 
			this.btnOtherFileDown.Location = new System.Drawing.Point(576, 87);
			this.btnOtherFileDown.Name = "btnOtherFileDown";
			this.btnOtherFileDown.Size = new System.Drawing.Size(68, 23);
			this.btnOtherFileDown.TabIndex = 11;
			this.btnOtherFileDown.Text = "下载";
			this.btnOtherFileDown.Click += new System.EventHandler(this.btnOtherFileDown_Click);
			// 
			// btnOtherFileDelete
			// 
			this.btnOtherFileDelete.Location = new System.Drawing.Point(576, 136);
			this.btnOtherFileDelete.Name = "btnOtherFileDelete";
			this.btnOtherFileDelete.Size = new System.Drawing.Size(68, 23);
			this.btnOtherFileDelete.TabIndex = 10;
			this.btnOtherFileDelete.Text = "删除";
			this.btnOtherFileDelete.Click += new System.EventHandler(this.btnOtherFileDelete_Click);
			// 
			// btnOtherFileAdd
			// 
			this.btnOtherFileAdd.Location = new System.Drawing.Point(576, 38);
			this.btnOtherFileAdd.Name = "btnOtherFileAdd";
			this.btnOtherFileAdd.Size = new System.Drawing.Size(68, 23);
			this.btnOtherFileAdd.TabIndex = 9;
			this.btnOtherFileAdd.Text = "增加";
			this.btnOtherFileAdd.Click += new System.EventHandler(this.btnOtherFileAdd_Click);
			// 
			// btnOtherFileRefresh
			// 
			this.btnOtherFileRefresh.Location = new System.Drawing.Point(576, 185);
			this.btnOtherFileRefresh.Name = "btnOtherFileRefresh";
			this.btnOtherFileRefresh.Size = new System.Drawing.Size(68, 23);
			this.btnOtherFileRefresh.TabIndex = 8;
			this.btnOtherFileRefresh.Text = "刷新";
			this.btnOtherFileRefresh.Click += new System.EventHandler(this.btnOtherFileRefresh_Click);
			// 
			// lvOtherFileList
			// 
			ColumnHeader[] temp7;
			temp7 = new System.Windows.Forms.ColumnHeader[] {
																this.columnHeader57,
																this.columnHeader58,
																this.columnHeader59,
																this.columnHeader60};
			this.lvOtherFileList.Columns.AddRange(temp7);
			this.lvOtherFileList.Dock = System.Windows.Forms.DockStyle.Left;
			this.lvOtherFileList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lvOtherFileList.FullRowSelect = true;
			this.lvOtherFileList.GridLines = true;
			this.lvOtherFileList.Location = new System.Drawing.Point(0, 0);
			this.lvOtherFileList.MultiSelect = false;
			this.lvOtherFileList.Name = "lvOtherFileList";
			this.lvOtherFileList.Size = new System.Drawing.Size(560, 255);
			this.lvOtherFileList.TabIndex = 7;
			this.lvOtherFileList.UseCompatibleStateImageBehavior = false;
			this.lvOtherFileList.View = System.Windows.Forms.View.Details;
			this.lvOtherFileList.DoubleClick += new System.EventHandler(this.lvOtherFileList_DoubleClick);
			// 
			// columnHeader57
			// 
			this.columnHeader57.Text = "序号";
			this.columnHeader57.Width = 38;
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
			this.panel13.Size = new System.Drawing.Size(777, 8);
			this.panel13.TabIndex = 26;
			// 
			// panel10
			// 
			this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel10.Location = new System.Drawing.Point(0, 263);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(777, 5);
			this.panel10.TabIndex = 25;
			// 
			// tabPageProDo
			// 
			this.tabPageProDo.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageProDo.Controls.Add(this.tabControlProDo);
			this.tabPageProDo.Location = new System.Drawing.Point(4, 22);
			this.tabPageProDo.Name = "tabPageProDo";
			this.tabPageProDo.Size = new System.Drawing.Size(785, 294);
			this.tabPageProDo.TabIndex = 12;
			this.tabPageProDo.Tag = "prodo";
			this.tabPageProDo.Text = " 项目处理 ";
			// 
			// tabControlProDo
			// 
			this.tabControlProDo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlProDo.Location = new System.Drawing.Point(0, 0);
			this.tabControlProDo.Name = "tabControlProDo";
			this.tabControlProDo.SelectedIndex = 0;
			this.tabControlProDo.Size = new System.Drawing.Size(785, 294);
			this.tabControlProDo.TabIndex = 1;
			this.tabControlProDo.SelectedIndexChanged += new System.EventHandler(this.tabControlProDo_SelectedIndexChanged);
			// 
			// tabPageMember
			// 
			this.tabPageMember.BackColor = System.Drawing.SystemColors.Control;
			this.tabPageMember.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.btnOnlineUser,
																						this.btnAddUser,
																						this.btnUserMnager,
																						this.pnlProUserMid,
																						this.pnlMemberBody});
			this.tabPageMember.Location = new System.Drawing.Point(4, 22);
			this.tabPageMember.Name = "tabPageMember";
			this.tabPageMember.Size = new System.Drawing.Size(785, 294);
			this.tabPageMember.TabIndex = 1;
			this.tabPageMember.Tag = "member";
			this.tabPageMember.Text = " 项目成员  ";
			this.tabPageMember.Visible = false;
			// 
			// btnOnlineUser
			// 
			this.btnOnlineUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOnlineUser.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnOnlineUser.Image = ((System.Drawing.Image)(resources.GetObject("btnOnlineUser.Image")));
			this.btnOnlineUser.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnOnlineUser.Location = new System.Drawing.Point(660, 224);
			this.btnOnlineUser.Name = "btnOnlineUser";
		}
    }
}
