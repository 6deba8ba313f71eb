/*
 * Event handlers for the project manager form: filtering the network memory-database list,
 * refreshing project tabs, collecting returned documents per user and task, assigning project
 * members, opening and batch-downloading project files, opening payment and statistics dialogs,
 * and driving bid projects. Most handlers read the shared NowProject field and pass its id to
 * Act_Show* loaders. Many wrap that in an empty catch, so a missing project or a loader failure
 * leaves the view unchanged without any message. Bid handlers run the same checks in order: a
 * project is selected through CheckSelect, a bid is selected in lvBid through CheckSelectBid, and
 * for changing actions the user must be the project manager. Only then do they ask the site engine
 * for the bid's status.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using model;

namespace TransServer
{
	/// <summary>
	/// frmProjectManager 的摘要说明。
	/// </summary>
	public partial class frmProjectManager : System.Windows.Forms.Form
	{


		#region

		/// <summary>
		/// Rebuilds lv from the engines array, keeping only engines that match the search box and
		/// showing name, language pair, remark and description. Each item's Tag holds its Database
		/// object for later handlers. A fresh column sorter is assigned before the items are
		/// cleared.
		/// </summary>
		private void AddNetMemEnginesToListView2(Database[] engines,string Mems,string mainMem,bool IsCanUseAllNetMem,ListView lv)
		{
			lv.ListViewItemSorter = new Sorter.ListViewColumnSorter();
			lv.Items.Clear();
			string[] arr1;
			string[] arr2;
			string urls;
			string str;
			string ss;



			string Ms=Mems;
			string Main=mainMem;

			if(Ms.Trim()=="")Ms="-1";

			// When the project may use every network memory, the semicolon list taken from Mems is
			// replaced by the names of all NetMemDatabases, whatever Mems held.
			if(IsCanUseAllNetMem)
			{
				Ms=GetDatabaseNames(NetMemDatabases);
			}
			if(Main.Trim()=="")Main="Default.mem";
			arr1 = Ms.Split(';');	

			
		
			
			arr2 = Main.Split(';');

			
			string str1THIS;
			// The search text is trimmed and lower-cased once, so the IndexOf checks below are
			// case-insensitive because each field is lower-cased too.
			str1THIS=this.edtMemSearch.Text.Trim().ToLower();

			// Splitting on single spaces can produce empty terms when spaces repeat; the loop
			// below skips those.
			string[] arrSearch=str1THIS.Split(' ');
			
			if(engines.Length>0)
			{
				
				urls="";
				for(int i=0;i<engines.Length;i++)
				{
					Database engine=engines[i];
					// An empty search box skips filtering, so every engine is listed.
					if(str1THIS.Length>0)
					{
						// A null remark is replaced with an empty string on the engine object
						// itself, so the lower-casing below and the remark column both work.
						if(engine.remark==null)engine.remark="";
						string s3="";
						bool goon=false;
						// An engine is kept if any single term appears in its name, description or
						// remark. For example, the search "law med" keeps an engine whose
						// description contains "medical" even though "law" matches nothing.
						for(int n=0;n<arrSearch.Length;n++)
						{
							s3=arrSearch[n].Trim();
							if(s3.Length<=0)continue;
							// The non-short-circuit | evaluates all three IndexOf calls for each
							// term before the result is tested.
							if(
								(engine.name.ToLower().IndexOf(s3)>=0
								|engine.Description.ToLower().IndexOf(s3)>=0	
								|engine.remark.ToLower().IndexOf(s3)>=0)
								)
							{
								goon=true;
								break;
							}
						}
						if(!goon)continue;
					}
					ListViewItem item=new ListViewItem();
					urls=engines[i].name;
					item.Text=urls;
					item.Tag=engine;

					urls=engines[i].name;
					item.Text=urls;
					item.Tag=engine;
					// Column two shows the source and target language pair as text built by
					// Global.GetLanWayString.
					str=Global.GetLanWayString(engine.SourceLanguage, engine.TargetLanguage, true);
					item.SubItems.Add(str);
					item.SubItems.Add(engine.remark);
					ss=engine.Description;
					item.SubItems.Add(ss);
					lv.Items.Add(item);
					
				}
				
			}
			
			
			
			
			
			
		
			lv.ListViewItemSorter = new Sorter.ListViewColumnSorter();

		}
		#endregion

		/// <summary>
		/// Puts the current project's domain into the search box and runs the same handler as a
		/// manual search. A null NowProject throws inside the try and is swallowed, leaving the box
		/// unchanged.
		/// </summary>
		private void btnMemAutoSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				edtMemSearch.Text = NowProject.domain;
				btnMemSearch_Click(null,EventArgs.Empty);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Reloads lvNetMem from the project's stored memory settings (mems, mainMem, isUseAllMem),
		/// fetched fresh by project id. Any failure, including a null NowProject, is swallowed.
		/// </summary>
		private void btnMemCancelSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				ProDatabase ProD=GetProjectDatabase(NowProject.id);
				AddNetMemEnginesToListView(NetMemDatabases,ProD.mems,ProD.mainMem,ProD.isUseAllMem,lvNetMem);
			}
			catch
			{
			}
		}

		

		private void btnNetMemSave1_Click(object sender, System.EventArgs e)
		{
			DeSelListViewCheck(lvNetMem);
		}

      

        private void btnNetMemDelete_Click(object sender, System.EventArgs e)
        {
            DeleteSelectedItem(lvNetMem2);
        }

      


      
        private void mmiAddCustomer_Click(object sender, System.EventArgs e)
        {
        	Act_AddCustomer();
        }

        private void mmiCustomerManager_Click(object sender, System.EventArgs e)
        {
        	Act_CustomerManager();
        }

        private void mmiStaticByCustomer_Click(object sender, System.EventArgs e)
        {
        	Act_ProStaticByCustomer();
        }
        private void pmiProStaticByCustomer_Click(object sender, System.EventArgs e)
        {
        	Act_ProStaticByCustomer();
        }
        private void Act_ProStaticByCustomer()
        {
        	frmCustomerStatic3 frm=new frmCustomerStatic3();
        	frm.ShowDialog();
        }

        private void mmiStaticByProStatic3_Click(object sender, System.EventArgs e)
        {
        	Act_ProStaticB3();
        }

        private void pmiStaticByProStatic3_Click(object sender, System.EventArgs e)
        {
        	Act_ProStaticB3();
        }

       
        private void btnTaskRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                Act_ShowProTask(NowProject.id);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each tab switch reloads only the selected tab's data for NowProject. Index 2 loads the
        /// project databases and index 1 the project states; other indexes load nothing here.
        /// </summary>
        private void tabControlProDo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //项目人员管理的索引是8
                //任务管理的索引是0
                if(tabControlProDo.SelectedIndex == 8)
                {
                   Act_ShowProMember(NowProject.id);
                }
                if (tabControlProDo.SelectedIndex == 0)
                {
                    Act_ShowProTask(NowProject.id);
                }
                if (tabControlProDo.SelectedIndex == 2)
                {
                    Act_ShowProDatabase(NowProject.id);
                }
                if (tabControlProDo.SelectedIndex == 1)
                {
                    Act_ShowProState(NowProject.id);
                }
            }
            catch
            {
            }
        }

        private void pmiStaticByProStatic3K_Click(object sender, EventArgs e)
        {
        	Act_ProStaticB3K();
        }

        private void mmiStaticByProStatic3K_Click(object sender, EventArgs e)
        {
        	Act_ProStaticB3K();
        }

        /// <summary>
        /// The four btnR handlers do the same thing: each reloads the document-receipt data for the
        /// current project and does nothing when no project is selected.
        /// </summary>
        private void btnR1_Click(object sender, EventArgs e)
        {
        	if(NowProject!=null)
        	{
        		Act_ShowProGetDoc(NowProject.id);
        	}
        }

        private void btnR2_Click(object sender, EventArgs e)
        {
        	if(NowProject!=null)
        	{
        		Act_ShowProGetDoc(NowProject.id);
        	}
        }

        private void btnR3_Click(object sender, EventArgs e)
        {
        	if(NowProject!=null)
        	{
        		Act_ShowProGetDoc(NowProject.id);
        	}
        }

        private void btnR4_Click(object sender, EventArgs e)
        {
        	if(NowProject!=null)
        	{
        		Act_ShowProGetDoc(NowProject.id);
        	}
        }

        /// <summary>
        /// Opens the document-receipt dialog for the user and task selected in listViewR1. btnF2 to
        /// btnF4 differ only in the list view they read.
        /// </summary>
        private void btnF1_Click(object sender, EventArgs e)
        {
        	// The permission check comes first, so no selection is read for a user without
        	// permission.
        	if(!CheckUserPermission())return;
        	
        	string User="";
        	// CheckSelectUser fills User by reference and returns false to stop the handler when
        	// no usable user is selected.
        	if(!CheckSelectUser(ref User,true,this.listViewR1))return;
        	
        	// A null state means no task record exists for the selection, and the handler stops
        	// without a message.
        	ProState State=GetSelectedProState(this.listViewR1);
        	if(State==null)return;
        	frmTaskGetDoc frm=new frmTaskGetDoc();
        	frm.ProjectId=NowProject.id;
        	frm.UserName=User;
        	// The dialog gets a fixed relative project path and sub-folder, plus the task id, so
        	// files land under that task.
        	frm.ProPath="files\\project";	
        	frm.SubPath="译文";
        	frm.TaskId=State.id;
        	
			if(frm.ShowDialog()==DialogResult.OK)
			{
				
			}
        }

        private void btnF2_Click(object sender, EventArgs e)
        {
        	if(!CheckUserPermission())return;
        	string User="";
        	if(!CheckSelectUser(ref User,true,this.listViewR2))return;
        	
        	ProState State=GetSelectedProState(this.listViewR2);
        	if(State==null)return;
        	frmTaskGetDoc frm=new frmTaskGetDoc();
        	frm.ProjectId=NowProject.id;
        	frm.UserName=User;
        	frm.ProPath="files\\project";	
        	frm.SubPath="译文";
        	frm.TaskId=State.id;
        	
			if(frm.ShowDialog()==DialogResult.OK)
			{
			}
        }

        private void btnF3_Click(object sender, EventArgs e)
        {
        	if(!CheckUserPermission())return;
        	string User="";
        	if(!CheckSelectUser(ref User,true,this.listViewR3))return;
        	
        	ProState State=GetSelectedProState(this.listViewR3);
        	if(State==null)return;
        	frmTaskGetDoc frm=new frmTaskGetDoc();
        	frm.ProjectId=NowProject.id;
        	frm.UserName=User;
        	frm.ProPath="files\\project";	
        	frm.SubPath="译文";
        	frm.TaskId=State.id;
        	
			if(frm.ShowDialog()==DialogResult.OK)
			{
			}
        }

        private void btnF4_Click(object sender, EventArgs e)
        {
        	if(!CheckUserPermission())return;
        	string User="";
        	if(!CheckSelectUser(ref User,true,this.listViewR4))return;
        	
        	ProState State=GetSelectedProState(this.listViewR4);
        	if(State==null)return;
        	frmTaskGetDoc frm=new frmTaskGetDoc();
        	frm.ProjectId=NowProject.id;
        	frm.UserName=User;
        	frm.ProPath="files\\project";	
        	frm.SubPath="译文";
        	frm.TaskId=State.id;
        	
			if(frm.ShowDialog()==DialogResult.OK)
			{
			}
        }

        /// <summary>
        /// Each double-click forwards to the matching btnF handler. The empty catch swallows any
        /// exception it throws, such as a null NowProject.
        /// </summary>
        private void listViewR1_DoubleClick(object sender, EventArgs e)
        {
        	try
        	{
        		btnF1_Click(null,EventArgs.Empty);
        	}
        	catch
        	{
        	}
        }

        private void listViewR2_DoubleClick(object sender, EventArgs e)
        {
        	try
        	{
        		btnF2_Click(null,EventArgs.Empty);
        	}
        	catch
        	{
        	}
        }

        private void listViewR3_DoubleClick(object sender, EventArgs e)
        {
        	try
        	{
        		btnF3_Click(null,EventArgs.Empty);
        	}
        	catch
        	{
        	}
        }

        private void listViewR4_DoubleClick(object sender, EventArgs e)
        {
        	try
        	{
        		btnF4_Click(null,EventArgs.Empty);
        	}
        	catch
        	{
        	}
        }

       

        private void lvGetDoc_DoubleClick(object sender, EventArgs e)
        {
        	try
        	{
        		btnGetDocGet_Click(null,EventArgs.Empty);
        	}
        	catch
        	{
        	}
        }

      
        

       

        /// <summary>
        /// Lets the user pick project members, then saves the change through Share.SetProMembers
        /// and refreshes the views that depend on membership.
        /// </summary>
        private void btnTaskSetMembers_Click(object sender, EventArgs e)
        {
        	if(!CheckUserPermission())return;
            if (NowProject == null)
            {
                MessageBox.Show("请先选择一个项目！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            frmSelectUserST frm = new frmSelectUserST();
            // The current members string both preselects users in the dialog and is passed to
            // SetProMembers as the old list to compare against.
            string str = NowProject.members;
            frm.SelectedUsers = str;
            if(frm.ShowDialog()== DialogResult.OK)
            {
                string newusers = frm.SelectedUsers;
                // NowProject is passed by reference, so SetProMembers may replace the shared
                // current project; the refresh calls below read its id afterwards.
                bool bb=Share.SetProMembers(ref NowProject, str, newusers);
                if(bb)
                {
                	this.Act_ShowProMember(NowProject.id);
                	this.Act_ShowProTask(NowProject.id);
                	this.Act_ShowProState(NowProject.id);
                	this.Act_ShowProMark(NowProject.id);
                }
            	
                // The task list is reloaded again whether or not SetProMembers returned true, with
                // failures swallowed.
                try
                {
                	Act_ShowProTask(NowProject.id);
                }
                catch
                {
                }
            }


        }

        /// <summary>
        /// Each file-list double-click hands its own list view to Share.Act_OpenFile, which decides
        /// which item to open.
        /// </summary>
        private void lvSourceFileList_DoubleClick(object sender, EventArgs e)
        {
        	Share.Act_OpenFile(this.lvSourceFileList);
        }

        private void lvSampleFileList_DoubleClick(object sender, EventArgs e)
        {
        	Share.Act_OpenFile(this.lvSampleFileList);
        }

        private void lvMidFileList_DoubleClick(object sender, EventArgs e)
        {
        	Share.Act_OpenFile(this.lvMidFileList);
        }

        private void lvPublicFileList_DoubleClick(object sender, EventArgs e)
        {
        	Share.Act_OpenFile(this.lvPublicFileList);
        }

        private void lvTargetFileList_DoubleClick(object sender, EventArgs e)
        {
        	Share.Act_OpenFile(this.lvTargetFileList);
        }

        private void lvDoubleFileList_DoubleClick(object sender, EventArgs e)
        {
        	Share.Act_OpenFile(this.lvDoubleFileList);
        }

        private void lvContractFileList_DoubleClick(object sender, EventArgs e)
        {
        	Share.Act_OpenFile(this.lvContractFileList);
        }

        private void lvToCustomerFileList_DoubleClick(object sender, EventArgs e)
        {
        	Share.Act_OpenFile(this.lvToCustomerFileList);
        }

        private void lvNoTypeFileList_DoubleClick(object sender, EventArgs e)
        {
        	Share.Act_OpenFile(this.lvNoTypeFileList);
        }

        private void lvOtherFileList_DoubleClick(object sender, EventArgs e)
        {
        	Share.Act_OpenFile(this.lvOtherFileList);
        }

       

        
        

        private void btnTaskEdit_Click(object sender, EventArgs e)
        {
        	Act_ProTaskEdit();
        }

        private void btnTaskMember_Click(object sender, EventArgs e)
        {
        	Act_DeleteProMember();
        }

        private void miAddPayMent_Click(object sender, EventArgs e)
        {
        	Act_AddPayment();
        }

        private void miPaymentManage_Click(object sender, EventArgs e)
        {
        	Act_PaymentManage();
        }
        private void Act_AddPayment()
        {
        	
            // Users whose types value is 10 are refused here and in the two payment methods below,
            // before any dialog is created.
            if (Global.User.types == 10)
            {
                MessageBox.Show("没有权限！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            frmAddPaymentNew frm = new frmAddPaymentNew() ;
            frm.ShowDialog();
        }
        private void Act_PaymentManage()
        {
            if (Global.User.types == 10)
            {
                MessageBox.Show("没有权限！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        	frmPaymentManage frm=new TransServer.frmPaymentManage();
            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
        }
        private void Act_PaymentStatic()
        {
            if (Global.User.types == 10)
            {
                MessageBox.Show("没有权限！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        	frmTPaymentStatic frm=new TransServer.frmTPaymentStatic();
            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
        }

        private void edtDesc_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnTaskSendAgreement_Click(object sender, EventArgs e)
        {
        	Act_ProTaskSendAgreement();
        }

        private void pmiProjectDateImportance_Click(object sender, EventArgs e)
        {
        	TransServer.frmProjectDateImportanceStatic frm=new TransServer.frmProjectDateImportanceStatic();
        	frm.ShowDialog();
        }

        private void pmiCustomerDayWorkCount_Click(object sender, EventArgs e)
        {
        	TransServer.frmCustomerDayWorkCountStatic frm=new TransServer.frmCustomerDayWorkCountStatic();
        	frm.ShowDialog();
        }

        private void pmiProjectCostAnalysisStatic_Click(object sender, EventArgs e)
        {
        	TransServer.frmProjectCostAnalysisStaticByCustomer frm=new TransServer.frmProjectCostAnalysisStaticByCustomer();
        	frm.ShowDialog();
        }

        private void pmiProjectCostAnalysisStaticByDomain_Click(object sender, EventArgs e)
        {
        	TransServer.frmProjectCostAnalysisStaticByDomain frm=new TransServer.frmProjectCostAnalysisStaticByDomain();
        	frm.ShowDialog();
        }

        private void pmiProjectCostAnalysisStaticByLanguage_Click(object sender, EventArgs e)
        {
        	TransServer.frmProjectCostAnalysisStaticByLanguage frm=new TransServer.frmProjectCostAnalysisStaticByLanguage();
        	frm.ShowDialog();
        }

        /// <summary>
        /// Passes every document in the sample file list to the batch download dialog. The four
        /// other DownAll handlers below do the same for their own lists.
        /// </summary>
        private void btnSampleFileDownAll_Click(object sender, EventArgs e)
        {
        	ListView lv=lvSampleFileList;
        	if(lv.Items.Count>0)
        	{
        		// The array follows list order, and each Tag must hold a Document, otherwise the
        		// cast throws.
        		Document[] Files=new Document[lv.Items.Count];
        		for(int i=0;i<lv.Items.Count;i++)
        		{
        			Files[i]=(Document)lv.Items[i].Tag;
        		}
        		frmBatchGetFile frm=new frmBatchGetFile();
        		frm.Files=Files;
        		frm.ShowDialog();
        	}
        	else
        	{
        		MessageBox.Show("没有文件可以被下载！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
        	}
        }

        private void btnSourceFileDownAll_Click(object sender, EventArgs e)
        {
        	ListView lv=lvSourceFileList;
        	if(lv.Items.Count>0)
        	{
        		Document[] Files=new Document[lv.Items.Count];
        		for(int i=0;i<lv.Items.Count;i++)
        		{
        			Files[i]=(Document)lv.Items[i].Tag;
        		}
        		frmBatchGetFile frm=new frmBatchGetFile();
        		frm.Files=Files;
        		frm.ShowDialog();
        	}
        	else
        	{
        		MessageBox.Show("没有文件可以被下载！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
        	}
        }

        private void btnMidFileDownAll_Click(object sender, EventArgs e)
        {
        	ListView lv=lvMidFileList;
        	if(lv.Items.Count>0)
        	{
        		Document[] Files=new Document[lv.Items.Count];
        		for(int i=0;i<lv.Items.Count;i++)
        		{
        			Files[i]=(Document)lv.Items[i].Tag;
        		}
        		frmBatchGetFile frm=new frmBatchGetFile();
        		frm.Files=Files;
        		frm.ShowDialog();
        	}
        	else
        	{
        		MessageBox.Show("没有文件可以被下载！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
        	}
        }

        private void btnPublicFileDownAll_Click(object sender, EventArgs e)
        {
        	ListView lv=lvPublicFileList;
        	if(lv.Items.Count>0)
        	{
        		Document[] Files=new Document[lv.Items.Count];
        		for(int i=0;i<lv.Items.Count;i++)
        		{
        			Files[i]=(Document)lv.Items[i].Tag;
        		}
        		frmBatchGetFile frm=new frmBatchGetFile();
        		frm.Files=Files;
        		frm.ShowDialog();
        	}
        	else
        	{
        		MessageBox.Show("没有文件可以被下载！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
        	}
        }

        private void btnTargetFileDownAll_Click(object sender, EventArgs e)
        {
        	ListView lv=lvTargetFileList;
        	if(lv.Items.Count>0)
        	{
        		Document[] Files=new Document[lv.Items.Count];
        		for(int i=0;i<lv.Items.Count;i++)
        		{
        			Files[i]=(Document)lv.Items[i].Tag;
        		}
        		frmBatchGetFile frm=new frmBatchGetFile();
        		frm.Files=Files;
        		frm.ShowDialog();
        	}
        	else
        	{
        		MessageBox.Show("没有文件可以被下载！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
        	}
        }

        private void miPaymentStatic_Click(object sender, EventArgs e)
        {
        	Act_PaymentStatic();
        }

        private void pmiTaskModifyPayStateToPaid_Click(object sender, EventArgs e)
        {
        	Act_ModifyProPayStateToNotPaid();
        }

        private void pmiTaskModifyPayStateToNotPaid_Click(object sender, EventArgs e)
        {
        	Act_ModifyProPayStateToPaid();
        }

        /// <summary>
        /// Opens the bid document dialog for the selected bid, but only for the manager of the
        /// selected project.
        /// </summary>
        private void btnBidDoc_Click(object sender, EventArgs e)
        {
       		Project p = null;
			if(!CheckSelect(ref p,true))return;  
			string id = "";
			// After both selections succeed, the project manager name is compared with the
			// logged-in user name ignoring case; any other user gets a message and the dialog is
			// not opened.
			if(!CheckSelectBid(ref id,true,lvBid))return;
			//检查是不是项目经理
			if(p.projectManager.ToLower() != Global.UserName.ToLower())
			{
				MessageBox.Show("只有该项目经理才能操作！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			frmBidDoc frm=new frmBidDoc();
			frm.BidId=id;
			frm.ShowDialog();
        }

        private void btnBidStart_Click(object sender, EventArgs e)
        {
       		Project p = null;
			if(!CheckSelect(ref p,true))return;  
			string id = "";
			if(!CheckSelectBid(ref id,true,lvBid))return;
			//检查是不是项目经理
			if(p.projectManager.ToLower() != Global.UserName.ToLower())
			{
				MessageBox.Show("只有该项目经理才能操作！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			// The bid id is embedded in a quoted string literal, so each single quote is doubled
			// before the status lookup on the site engine.
			string str=Global.netSiteEngine.FindForString("StatusID from Bid_Project",string.Format("[ID]='{0}'",id.Replace("'","''")));
			int iStatusID=-1;
			try
			{
				// If the status text is not an integer, iStatusID stays -1 and the next check
				// rejects the bid as being in an abnormal state.
				iStatusID=int.Parse(str);
			}
			catch
			{
			}
			// Status values pass in ranges: below 1001 is rejected; exactly 1001 needs the config
			// check; 1004 and above counts as already started. So only 1001 to 1003 reach the
			// confirmation.
			if(iStatusID<1001)
			{
				MessageBox.Show("该竞标状态异常，不能完成启动！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			else if(iStatusID == 1001)
			{
				// At status 1001, the MustCheckBid config value, compared case-insensitively with
				// "true", blocks the start until an administrator has reviewed the bid.
				string caa =Global.netSiteEngine.GetConfigValue("MustCheckBid");
				if(caa.ToLower()=="true")
				{
					MessageBox.Show("管理员审核后才能启动竞标！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					return;
				}
			}
			if(iStatusID>=1004)
			{
				MessageBox.Show("竞标已启动过，不能重复启动！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			
			string ms="确定要启动竞标吗？";
			// At status 1001 the confirmation text also warns that bid details can no longer be
			// changed after starting.
			if(iStatusID == 1001)
			{
				ms="确定要启动竞标吗？启动后竞标信息将不能修改，启动前请仔细检查竞标信息是否正确。";
			}
			
			if(MessageBox.Show(ms,"提示信息",MessageBoxButtons.OKCancel,MessageBoxIcon.Question) != DialogResult.OK)return;
			
			string re="";
			try
			{
				// An exception from StartBidProject leaves re empty, which is then reported as a
				// failed start.
				re=Global.netSiteEngine.StartBidProject(id);
			}
			catch
			{
			}
			// The bid list is refreshed before the outcome is shown, so the displayed status
			// matches the server whatever the result.
			this.btnBidFresh_Click(null,EventArgs.Empty);
			if(re.Length<1)
			{
				MessageBox.Show("启动失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			else if(re == "true")
			{
				// Only the exact string "true" counts as success; any other non-empty reply is
				// shown to the user as the error text.
				MessageBox.Show("启动成功！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			else
			{
				MessageBox.Show(re,"提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
        }

        /// <summary>
        /// Opens the bid edit dialog for the project manager while the bid status is at most 1001,
        /// and refreshes the bid list when the dialog returns OK.
        /// </summary>
        private void btnBidModify_Click(object sender, EventArgs e)
        {
       		Project p = null;
			if(!CheckSelect(ref p,true))return;  
			string id = "";
			if(!CheckSelectBid(ref id,true,lvBid))return;
			//检查是不是项目经理
			if(p.projectManager.ToLower() != Global.UserName.ToLower())
			{
				MessageBox.Show("只有该项目经理才能操作！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			// The status lookup quotes the id the same way as in btnBidStart_Click.
			string str=Global.netSiteEngine.FindForString("StatusID from Bid_Project",string.Format("[ID]='{0}'",id.Replace("'","''")));
			int iStatusID=-1;
			try
			{
				iStatusID=int.Parse(str);
			}
			catch
			{
			}
			// Any status above 1001 blocks editing. Unparseable status text leaves -1 here, which
			// passes this check, unlike in btnBidStart_Click.
			if(iStatusID>1001)
			{
				MessageBox.Show("通过审核或已启动过的竞标不能修改！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return;
			}
			
			frmModifyBidProject frm=new frmModifyBidProject();
			frm.BidId=id;
			if(frm.ShowDialog()==DialogResult.OK)
			{
				btnBidFresh_Click(null,EventArgs.Empty);
			}
        }

        private void btnBidAdd_Click(object sender, EventArgs e)
        {
        	Act_AddBid_Project();
        }

        /// <summary>
        /// Deleting a bid is never done from this form; the handler only shows a message.
        /// </summary>
        private void btnBidDelete_Click(object sender, EventArgs e)
        {
        	MessageBox.Show("不能删除竞标，如果要删除竞标请通知网站管理员进行删除！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
        }

        private void btnBidFresh_Click(object sender, EventArgs e)
        {
        	try
        	{
        		Act_ShowProBid(NowProject.id);
        	}
        	catch
        	{
        	}
        }

        /// <summary>
        /// This dialog and the bid view below need only a selected project and bid, with no
        /// project-manager check.
        /// </summary>
        private void btnBidDocB_Click(object sender, EventArgs e)
        {
        	Project p = null;
			if(!CheckSelect(ref p,true))return;  
			string id = "";
			if(!CheckSelectBid(ref id,true,lvBid))return;
			frmBidDocB frm=new frmBidDocB();
			frm.BidId=id;
			frm.ShowDialog();
        }

        private void btnBidView_Click(object sender, EventArgs e)
        {
        	Project p = null;
			if(!CheckSelect(ref p,true))return;  
			string id = "";
			if(!CheckSelectBid(ref id,true,lvBid))return;
			
			frmViewBidProject frm=new frmViewBidProject();
			frm.BidId=id;
			frm.ShowDialog();
        	
        }

		
		private void btnTaskSetState_Click(object sender, EventArgs e)
        {
            if (NowProject != null)
            {
                Act_TaskSetup();
            }
        }

        /// <summary>
        /// Same flow as the btnF handlers, but reads the user and task from lvState and tells the
        /// user when the task does not exist yet.
        /// </summary>
        private void btnTaskGetDoc_Click(object sender, EventArgs e)
        {
        	if(!CheckUserPermission())return;
        	string User="";
        	if(!CheckSelectUser(ref User,true,this.lvState))return;
        	
        	ProState State=GetSelectedProState(this.lvState);
        	// A null state here means the task has not been created, so there is nothing to
        	// receive documents for.
        	if(State==null)
        	{
        		MessageBox.Show("该任务还未创建，不能收取稿件！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
        		return;
        	}
        	frmTaskGetDoc frm=new frmTaskGetDoc();
        	frm.ProjectId=NowProject.id;
        	frm.UserName=User;
        	
        	frm.ProPath="files\\project";	
        	frm.SubPath="译文";
        	frm.TaskId=State.id;
        	
			if(frm.ShowDialog()==DialogResult.OK)
			{
				
			}
        }

        private void btnTaskRefreshState_Click(object sender, EventArgs e)
        {
            try
            {
                Act_ShowProState(NowProject.id);
            }
            catch
            {
            }
            
        }

        /// <summary>
        /// Copies each checked database in lvNetMem into lvNetMem2 by name, one call per checked
        /// item. Checked items stay checked afterwards.
        /// </summary>
        private void btnMemSelect_Click(object sender, EventArgs e)
        {
			bool bb = false;
			for(int i=0;i<lvNetMem.Items.Count;i++)
			{
				if(lvNetMem.Items[i].Checked)
				{
					bb = true;
					AddNetDBEnginesToListView(lvNetMem.Items[i].Text,NetMemDatabases,lvNetMem2,false,true);
				}
			}
			// bb is true when at least one item was checked, and one summary message is shown
			// after all items are added instead of one per item.
			if(bb)
			{
				MessageBox.Show("选择库被添加到选用库中。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			else
			{
				MessageBox.Show("必须选择一个库！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
        }
		
	}
}
