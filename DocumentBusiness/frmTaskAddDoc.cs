/*
 * A WinForms dialog that lists the documents submitted under one folder path and lets the user
 * add, download and delete them. The path is built from ProPath, ProjectId, UserName and SubPath,
 * so callers set these public fields before showing the form. Load only enables a 10 ms timer, and
 * its first tick runs LoadDoc, so the query runs from a timer tick rather than inside Load. Adding
 * opens the upload dialog and, on OK, reloads the list and emails the project manager. It may then
 * copy the submitted file to the next user named in the matching ProState's exStringA.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using MyXPButton;

using System.ComponentModel;
using model;

namespace DocumentBusiness
{
	/// <summary>
	/// 任务稿件提交窗体。
	/// </summary>
	public class frmTaskAddDoc : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.GroupBox gbxUser;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ImageList imglistlvUser;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ListView lvList;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.ColumnHeader colNo;
		private System.Windows.Forms.ColumnHeader colDocName;
		private System.Windows.Forms.ColumnHeader colAddDate;
		private System.Windows.Forms.ColumnHeader colDocSize;
		private System.Windows.Forms.Label lblNote;
		private System.Windows.Forms.Timer timerLoad;

		/// <summary>
		/// ProjectId, UserName, ProPath and SubPath are formatted into the same "{0}\{1}\{2}\{3}"
		/// path by LoadDoc and btnAdd_Click, so the upload target and the listed folder match.
		/// </summary>
		public int ProjectId=-1;
		public string UserName="";
		public string ProPath="files\\project";
		public string SubPath="";
		public int TaskId=-1;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem pmiDown;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem pmiDelete;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem pmiAdd;

		public frmTaskAddDoc()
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

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTaskAddDoc));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.btnDelete = new System.Windows.Forms.Button();
			this.lblNote = new System.Windows.Forms.Label();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.gbxUser = new System.Windows.Forms.GroupBox();
			this.lvList = new System.Windows.Forms.ListView();
			this.colNo = new System.Windows.Forms.ColumnHeader();
			this.colDocName = new System.Windows.Forms.ColumnHeader();
			this.colDocSize = new System.Windows.Forms.ColumnHeader();
			this.colAddDate = new System.Windows.Forms.ColumnHeader();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.pmiAdd = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.pmiDown = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.pmiDelete = new System.Windows.Forms.MenuItem();
			this.imglistlvUser = new System.Windows.Forms.ImageList(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.timerLoad = new System.Windows.Forms.Timer(this.components);
			this.pnlMain.SuspendLayout();
			this.gbxUser.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.btnDelete);
			this.pnlMain.Controls.Add(this.lblNote);
			this.pnlMain.Controls.Add(this.btnAdd);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.gbxUser);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(522, 320);
			this.pnlMain.TabIndex = 0;
			this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
			// 
			// btnDelete
			// 
			this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnDelete.Location = new System.Drawing.Point(312, 336);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(77, 23);
			this.btnDelete.TabIndex = 15;
			this.btnDelete.Text = "删除稿件";
			this.btnDelete.Visible = false;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// lblNote
			// 
			this.lblNote.AutoSize = true;
			this.lblNote.Location = new System.Drawing.Point(32, 289);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size(185, 12);
			this.lblNote.TabIndex = 14;
			this.lblNote.Text = "提示：提交前请关闭要提交的文件";
			// 
			// btnAdd
			// 
			this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnAdd.Location = new System.Drawing.Point(284, 284);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(77, 23);
			this.btnAdd.TabIndex = 13;
			this.btnAdd.Text = "提交稿件 ";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Location = new System.Drawing.Point(411, 284);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 12;
			this.btnCancel.Text = "关闭";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// gbxUser
			// 
			this.gbxUser.Controls.Add(this.lvList);
			this.gbxUser.Location = new System.Drawing.Point(15, 18);
			this.gbxUser.Name = "gbxUser";
			this.gbxUser.Size = new System.Drawing.Size(489, 254);
			this.gbxUser.TabIndex = 1;
			this.gbxUser.TabStop = false;
			this.gbxUser.Text = "已提交稿件";
			this.gbxUser.Enter += new System.EventHandler(this.gbxUser_Enter);
			// 
			// lvList
			// 
			this.lvList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lvList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colNo,
            this.colDocName,
            this.colDocSize,
            this.colAddDate});
			this.lvList.ContextMenu = this.contextMenu1;
			this.lvList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvList.FullRowSelect = true;
			this.lvList.GridLines = true;
			this.lvList.Location = new System.Drawing.Point(15, 24);
			this.lvList.MultiSelect = false;
			this.lvList.Name = "lvList";
			this.lvList.Size = new System.Drawing.Size(456, 215);
			this.lvList.SmallImageList = this.imglistlvUser;
			this.lvList.TabIndex = 5;
			this.lvList.UseCompatibleStateImageBehavior = false;
			this.lvList.View = System.Windows.Forms.View.Details;
			this.lvList.SelectedIndexChanged += new System.EventHandler(this.lvUser_SelectedIndexChanged);
			// 
			// colNo
			// 
			this.colNo.Text = "序号";
			this.colNo.Width = 48;
			// 
			// colDocName
			// 
			this.colDocName.Text = "文件名";
			this.colDocName.Width = 174;
			// 
			// colDocSize
			// 
			this.colDocSize.Text = "文件大小";
			this.colDocSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colDocSize.Width = 86;
			// 
			// colAddDate
			// 
			this.colAddDate.Text = "提交日期";
			this.colAddDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colAddDate.Width = 147;
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.pmiAdd,
            this.menuItem4,
            this.pmiDown,
            this.menuItem2,
            this.pmiDelete});
			// 
			// pmiAdd
			// 
			this.pmiAdd.Index = 0;
			this.pmiAdd.Text = "增加稿件";
			this.pmiAdd.Click += new System.EventHandler(this.pmiAdd_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 1;
			this.menuItem4.Text = "-";
			// 
			// pmiDown
			// 
			this.pmiDown.Index = 2;
			this.pmiDown.Text = "下载稿件";
			this.pmiDown.Click += new System.EventHandler(this.pmiDown_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 3;
			this.menuItem2.Text = "-";
			// 
			// pmiDelete
			// 
			this.pmiDelete.Index = 4;
			this.pmiDelete.Text = "删除稿件";
			this.pmiDelete.Click += new System.EventHandler(this.pmiDelete_Click);
			// 
			// imglistlvUser
			// 
			this.imglistlvUser.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglistlvUser.ImageStream")));
			this.imglistlvUser.TransparentColor = System.Drawing.Color.Transparent;
			this.imglistlvUser.Images.SetKeyName(0, "");
			this.imglistlvUser.Images.SetKeyName(1, "");
			this.imglistlvUser.Images.SetKeyName(2, "");
			this.imglistlvUser.Images.SetKeyName(3, "");
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "");
			this.imageList1.Images.SetKeyName(2, "");
			// 
			// timerLoad
			// 
			this.timerLoad.Interval = 10;
			this.timerLoad.Tick += new System.EventHandler(this.timerLoad_Tick);
			// 
			// frmTaskAddDoc
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(522, 320);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmTaskAddDoc";
			this.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "提交稿件";
			this.Load += new System.EventHandler(this.frmOnlineUser_Load);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.gbxUser.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#region 方法定义
		

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void frmOnlineUser_Load(object sender, System.EventArgs e)
		{
			// Only starts the timer; the list is filled on the first tick.
			timerLoad.Enabled=true;
		}

		
		
		private void Act_Load()
		{
			// Disabling the timer first makes the load run once; otherwise LoadDoc would repeat
			// every 10 ms.
			timerLoad.Enabled=false;
			LoadDoc();
		}

		private void LoadDoc()
		{
			try
			{
				lvList.Items.Clear();
			}
			catch
			{
			}
			
			string docPosition="{0}\\{1}\\{2}\\{3}";

				docPosition=string.Format(docPosition,ProPath,
					ProjectId,
					UserName,
					SubPath);

			// Single quotes are doubled so a name containing ' stays inside the SQL string literal
			// of the condition.
			string docwhere="docposition='"+docPosition.Replace("'","''")+"'";
			
			Document[] pro_docs=TransServer.Global.netDocEngine.GetDocumentByCondition(docwhere);
			try
			{
				Document pdoc=null;
				// The number column shows i+1, the position in the returned array, so a skipped
				// null entry leaves a gap in the numbering.
				for(int i=0;i<pro_docs.Length;i++)
				{
					pdoc=pro_docs[i];
					if(pdoc==null)
					{
						continue;
					}

					if(pdoc!=null)
					{
						System.Windows.Forms.ListViewItem itm=new ListViewItem();
						itm.Text =(i+1).ToString();
						// The Document is kept in Tag so delete and download can read its
						// docPosition and docName later.
						itm.Tag=pdoc;
						itm.SubItems.Add(pdoc.docName);
						string strFileSize=TransServer.Share.GetFileSizeWithString(pdoc.docSize);

						itm.SubItems.Add(strFileSize);
						itm.SubItems.Add(pdoc.docAddDate);
						lvList.Items.Add(itm);
					}
				}
			}
			catch
			{
			}
		}

		

		
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// This form sets DialogResult only to Cancel; closing never reports OK to the caller.
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void timerLoad_Tick(object sender, System.EventArgs e)
		{
			Act_Load();
		}

		private void gbxUser_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void lvUser_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

	

		private void pnlMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			// MultiSelect is false, so only SelectedItems[0] is ever acted on.
			if(lvList.Items.Count<1)
				return;
			if(lvList.SelectedItems.Count>0)
			{
				if(MessageBox.Show("确实要删除吗？","提示信息",MessageBoxButtons.YesNo,MessageBoxIcon.Question)!=DialogResult.Yes)
				{
					return;
				}
				Document di=(Document)lvList.SelectedItems[0].Tag;

				// The server file is removed only after the record deletion succeeds; a failure in
				// DeleteFile is swallowed after the row is already gone from the list.
				if(TransServer.Global.netDocEngine.DeleteDocument(di))
				{
					lvList.SelectedItems[0].Remove();
					try
					{
						TransServer.Global.netEngine.DeleteFile(
						TransServer.Share.GetFilebDirFromFilePostion(di.docPosition),
						di.docName);
					}
					catch
					{
					}
				}
				else
				{
					MessageBox.Show("删除失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}

			}
		}

		
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			string filePosition="{0}\\{1}\\{2}\\{3}";
			
			
			filePosition=string.Format(filePosition,ProPath,
					ProjectId,
					UserName,
					SubPath);

			
			TransServer.frmAddFile frm=new TransServer.frmAddFile();
			
			frm.ProjectId=ProjectId;
			frm.UserName=UserName;
			
			// The upload dialog gets the same path LoadDoc queries, so the reload after OK shows
			// the new file.
			frm.FilePosition=filePosition;
			if(frm.ShowDialog()==DialogResult.OK)
			{
				LoadDoc();

				string aMsg="提交成功！";
				// The success message is shown before notification and forwarding, and the
				// catch-all around that block keeps their failures from reaching the user.
				MessageBox.Show(aMsg,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);

				//邮件通知：任务提交


				try
				{
					#region 对人物中心提交
					Project p=TransServer.Global.netProEngine.GetProjectById(this.ProjectId);
					try
					{

					
					string pMemo=string.Format("译员提交稿件，【项目：{0}】，【编号：{1}】，【提交用户：{2}】。",p.name,p.code,UserName);
					string title=string.Format("译员提交稿件：【项目：{0}】",p.code);
					
					#region 发邮件给项目负责人
					User us=null;
					// Mail is sent only when the manager name is non-empty, the user is found and
					// has a non-empty email; send errors are ignored.
					if(p.projectManager.Length>0)
					{
						us=TransServer.Global.GetUserByName(p.projectManager);
						if(us!=null)
						{
							if(us.email.Length>0)
							{
								try
								{
									TransServer.Global.netEngine.SendMail(us.email,
										title,
										pMemo);
								}
								catch
								{
								}
							}
						}
					}
					#endregion

						
					}
					catch
					{
					
					}
					#endregion

					// By default the state comes from project and user; in multi-task mode it is
					// replaced by the state whose id is the integer parsed from
					// Get1String(SubPath, '\'), and any parse or lookup failure sets pro to null,
					// which ends the flow.
					ProState pro=TransServer.Share.GetProState(ProjectId,this.UserName);

					#region 有效流程:新的多流程支持
					if(TransServer.Global.IsUserEnabaleMutiTasks)
					{
						try
						{
							string pps=TransServer.Share.Get1String(this.SubPath,'\\');
							int psId=int.Parse(pps);
							pro=TransServer.Global.netProEngine.GetProStateById(psId);
						}
						catch
						{
							pro=null;
						
						}
					}
					#endregion



					if(pro==null)
						return;
					// An exIntA of -1 stops forwarding for this state.
					if(pro.exIntA==-1)
						return;

					ArrayList navs=new ArrayList();

					if(pro.exStringA==null)
						pro.exStringA="";
					if(pro.exStringA.Trim().Length>0)
					{
						pro.exStringA=pro.exStringA.Trim();
						// The next user is the part Get1String returns for '=', or the whole
						// trimmed exStringA when that part is empty; if it equals the submitter,
						// compared case-insensitively, nothing is copied.
						string pp=TransServer.Share.Get1String(pro.exStringA,'=');
						if(pp.Length<1)
							pp=pro.exStringA;
						if(UserName.ToLower()==pp.ToLower())
							return;

						#region 老的流程支持
						if(!TransServer.Global.IsUserEnabaleMutiTasks)
						{
							// Without multi-task support the file goes into the next user's "原文"
							// folder.
							bool rzc=TransServer.Global.netProEngine.CopyUserProDocToOtherUser(
								this.UserName,	
								this.ProjectId,
								this.SubPath,
								frm.PureTransFileName,
								pp,
								this.ProjectId,
								"原文");
						}
						#endregion

							#region 新的多流程支持
						else
						{
							// With multi-task support the last ProState of the next user in this
							// project picks the target folder "{id}\原文"; with no state at all
							// nothing is copied.
							string strsql=string.Format("ProjectId={0} and username='{1}'",this.ProjectId,pp.Replace("'","''"));
							ProState[] pps=TransServer.Global.netProEngine.GetProStateByCondition(strsql);
							ProState ccps=null;
							if(pps.Length<1)
							{
								return;
							}
						
							ccps=pps[pps.Length-1];

							

							try
							{
								bool rzc=TransServer.Global.netProEngine.CopyUserProDocToOtherUser(
								this.UserName,	
								this.ProjectId,
								this.SubPath,
								frm.PureTransFileName,
								pp,
								this.ProjectId,
								ccps.id.ToString()+"\\"+"原文");
							}
							catch
							{
							}
							// With more than one state for the next user the method returns here;
							// with exactly one it continues to the navs block.
							if(pps.Length>1)
							{
								return;
							}
							
						
						}
						#endregion

					}
					else
					{
						return;
					}
					
					#region 发送：多项目情形
					if(navs.Count>0)
					{
						string pp="";
						for(int i=0;i<navs.Count;i++)
						{
							pp=(string)navs[i];

							try
							{
								bool rzc=TransServer.Global.netProEngine.CopyUserProDocToOtherUser(
									this.UserName,	
									this.ProjectId,
									this.SubPath,
									frm.PureTransFileName,
									pp,
									this.ProjectId,
									"原文");
							}
							catch
							{
							
							}
							// Pauses 200 ms between successive copies.
							System.Threading.Thread.Sleep(200);
						}
					}
						
					#endregion
				}
				catch
				{
					
				}
			}
		}

		/// <summary>
		/// 获取项目相关的项目分工：返回项目分工
		/// </summary>
		/// <param name="proId"></param>
		/// <returns></returns>
		private ProState[] GetProjectState(int proId)
		{
			#region 项目分工查询
			// Returns every ProState row of the given project.
			string strsql=string.Format("ProjectId={0}",proId);
			ProState[] pps=TransServer.Global.netProEngine.GetProStateByCondition(strsql);
			return pps;
			#endregion
		}

		/// <summary>
		/// return the users of this project who are in the member list
		/// </summary>
		/// <param name="proId"></param>
		/// <returns></returns>
		private ProState[] GetProjectState2(int proId,string members)
		{
			// Keeps only states whose userName is in the comma-separated members list; parts are
			// not trimmed, so "a, b" looks for " b".
			string[] ps=members.Split(',');

			if(ps.Length<1)
				return new ProState[0];

			#region 项目分工查询
			string strsql=string.Format("ProjectId={0}",proId);
			ProState[] pps=TransServer.Global.netProEngine.GetProStateByCondition(strsql);
			ArrayList result=new ArrayList();
			for(int i=0;i<pps.Length;i++)
			{
				if(TransServer.Share.IsStringInArray(pps[i].userName,ps))
				{
					result.Add(pps[i]);
				}
			}

			// The matches are copied from the ArrayList into a typed array in their query order.
			ProState[] ns=new ProState[result.Count];
			for(int i=0;i<result.Count;i++)
			{
				ns[i]=(ProState )result[i];
			}

			return ns;
			#endregion
		}



		#endregion

		private void pmiAdd_Click(object sender, System.EventArgs e)
		{
			// The menu reuses the button handler, which ignores sender.
			this.btnAdd_Click(null,System.EventArgs.Empty);
		}

		private void pmiDown_Click(object sender, System.EventArgs e)
		{
				if(lvList.Items.Count<1)
				return;
			if(lvList.SelectedItems.Count>0)
			{
				// The download dialog gets the document's stored position and a TransFile carrying
				// only its name.
				Document di=(Document)lvList.SelectedItems[0].Tag;
				string filePosition = di.docPosition;
				frmGetFile frm = new frmGetFile();
				frm.FilePosition = filePosition;				
				TransFile file = new TransFile();
				file.name=di.docName;
				frm.SetGetFile(file);
				frm.ShowDialog();


			}
		}

		private void pmiDelete_Click(object sender, System.EventArgs e)
		{
			// Reuses the delete handler, so deletion works from the menu even though btnDelete is
			// hidden.
			btnDelete_Click(null,System.EventArgs.Empty);
		}
	}
}
