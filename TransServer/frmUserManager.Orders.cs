/*
 * Runs the order-project part of the user manager form: buttons and Act_ methods take the selected
 * project from lvProjectList through CheckSelect, confirm with message boxes, call
 * Global.netProEngine or Share to change the server record, and then patch the matching list row
 * with SetListViewItemValue instead of reloading the page. Add and modify dialogs report back
 * through events handled by the DoAddFinished and DoModifyFinished overloads, which insert or
 * update rows. Changing the list selection writes the shared NowProject field, and the detail tabs
 * read it. File tabs list document records whose position is files\project\{id}\{type} or
 * files\customer\{id}\{type}. Many steps swallow exceptions so the form keeps running.
 */
using System;
using System.Windows.Forms;
using System.Web.Services.Protocols;

namespace TransServer
{
	/// <summary>
	/// FrmUserManager 的摘要说明。
	/// </summary>
	public partial class frmUserManager : System.Windows.Forms.Form
	{

		/// <summary>
		/// The toolbar handlers only forward to Act_ methods, and each of those runs its own
		/// selection check.
		/// </summary>
		private void btnProView_Click(object sender, System.EventArgs e)
		{
			//查看项目

			Act_ViewProject();
		}

		private void btnProDelete_Click(object sender, System.EventArgs e)
		{
			//删除项目
			Act_DeleteProject();
		}

		private void btnProRefresh_Click(object sender, System.EventArgs e)
		{
			//刷新项目列表
			Act_RefreshProject();
		}

		//添加项目完成后的处理：向列表中添加项目。
		private void DoAddFinished(object sender, frmAddProject.AddEventArgs e)
		{
			// The new project is inserted at index 0 so it shows at the top, and the total count
			// is then re-read from the server.
			model.Project obj = e.project;
			//插入到列表中
			InsertProjectToListView(obj, this.lvProjectList, 0);
			FreshProjectRecordCount();
			try
			{
				// Focusing comes before Act_AddProFile because that method reads NowProject, and
				// selecting the row raises lvProjectList_SelectedIndexChanged, which updates
				// NowProject through CheckSelect.
				FoucusToNowProject(e.project.id);
				//如果是原创创建项目，则需要添加源文件
				this.tabControl2.SelectedTab = this.tabPageProDoc;
				this.tabControlProFile.SelectedTab = tabPageProSourceFile;
				Act_AddProFile("原文");
			}
			catch{}
			// Lets pending paint and selection messages run before control goes back to the add
			// dialog that raised the event.
			System.Windows.Forms.Application.DoEvents();
		}
		//添加项目完成后的处理：向列表中添加项目。
		private void DoAddFinished(object sender, frmAddProjectK.AddEventArgs e)
		{
			// Same insert and focus as the frmAddProject handler, but this one does not switch to
			// the file tab or open the source-file upload dialog.
			model.Project obj = e.project;
			//插入到列表中
			InsertProjectToListView(obj, this.lvProjectList, 0);
			FreshProjectRecordCount();
			try
			{
				FoucusToNowProject(e.project.id);
			}
			catch{}
			System.Windows.Forms.Application.DoEvents();

		}
		//创建记录成功后的处理
		private void DoAddFinished(object sender, frmAddRecord.AddEventArgs e)
		{
			// A new record goes to lvrecord through AddObjToListView; the try block after it is
			// empty.
			model.Record obj = e.obj;
			//插入到列表中
			AddObjToListView(obj, this.lvrecord);
			try
			{
			}
			catch{}
			System.Windows.Forms.Application.DoEvents();
		}
		private void DoModifyFinished(object sender,frmAddRecord.ModifyEventArgs e)
		{
			// Writes the saved record into the first selected row of lvrecord; with no selection
			// SelectedItems[0] throws and the catch drops the update.
			model.Record obj = e.obj;
			try
			{
				SetListViewItemValue(lvrecord.SelectedItems[0],obj);
			}
			catch{}
			System.Windows.Forms.Application.DoEvents();
		
		}
		#region  修改项目发生后

		private void DoModifyFinished(object sender, frmModifyProject.ModifyEventArgs e)
		{
			// SelectedItems[0] is read outside any try, so this handler expects the edited
			// project's row to still be selected; with no selection it throws.
			System.Windows.Forms.ListViewItem lvi = this.lvProjectList.SelectedItems[0];//被修改的项目
			model.Project obj = e.project;
			SetListViewItemValue(lvi,obj);
			//重载项目

			try
			{
				// bLoad true makes Act_ShowProBasic re-read the project from the server even when
				// the id equals NowProject.id, so the panel shows what was saved.
				Act_ShowProBasic(obj.id,true);
			}
			catch{}
		}

		/// <summary>
		/// Same as the frmModifyProject handler; this one is wired when the project's exIntF is 2.
		/// </summary>
		private void DoModifyFinished(object sender, frmModifyProjectK.ModifyEventArgs e)
		{
			System.Windows.Forms.ListViewItem lvi = this.lvProjectList.SelectedItems[0];//被修改的项目
			model.Project obj = e.project;
			SetListViewItemValue(lvi,obj);
			//重载项目

			try
			{
				Act_ShowProBasic(obj.id,true);
			}
			catch{}
		}
		#endregion

		#region  检查是否有足够的选择：
		/// <summary>
		/// 
		/// </summary>
		/// <param name="obj">选中的项目记录变量</param>
		/// <param name="showMessage">当没有被选中的记录时是否弹出消息。</param>
		/// <returns>返回是否选中了项目。</returns>
		public bool CheckSelect(ref model.Project obj,bool showMessage)
		{
			// obj is passed by ref: if GetSelectedProjectFromListView throws, obj keeps the value
			// it came in with. Callers that pass null then get false, but
			// lvProjectList_SelectedIndexChanged passes NowProject and would keep the old project
			// and get true.
			bool rtnValue = false;			
			try
			{
				obj = GetSelectedProjectFromListView(lvProjectList);
			}
			catch{}
			if(obj!=null)
			{
				rtnValue = true;
			}
			else
			{
				if(showMessage)
				{
					MessageBox.Show("请先选择一个订单项目！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
			}
			return rtnValue;	

		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="userName">选择的用户借口。</param>
		/// <param name="showMessage">当没有选择时，是否弹出提示信息</param>
		/// <param name="lv">用户列表。</param>
		/// <returns></returns>
		public bool CheckSelectUser(ref string userName,bool showMessage,System.Windows.Forms.ListView lv)
		{
			// Success means any value other than "". GetSelectedUserNameFromListView returns ""
			// for an empty list or no selection. On an exception userName keeps its incoming
			// value, so callers should pass "".
			bool rtnValue = false;			
			try
			{
				userName = GetSelectedUserNameFromListView(lv);
			}
			catch{}
			if(userName!="")
			{
				rtnValue = true;
			}
			else
			{
				if(showMessage)
				{
					MessageBox.Show("请先选择一个用户！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
			}
			return rtnValue;	

		}

		#endregion

		#region  查找所选择的项目
		/// <summary>
		/// Returns the first-column text of the first selected item; the user name is read from the
		/// display text, not from Tag.
		/// </summary>
		public string GetSelectedUserNameFromListView(System.Windows.Forms.ListView lv)
		{
			string rtnValue = "";
			if(lv.Items.Count<1)return rtnValue;
			if(lv.SelectedItems.Count<1)return rtnValue;
			System.Windows.Forms.ListViewItem lvi = lv.SelectedItems[0];
  		    string nameTest = lvi.Text;
			rtnValue = nameTest;
			return rtnValue;
		}


		#endregion

		#region 删除项目

		/// <summary>
		/// 删除指定的项目
		/// </summary>
		/// <param name="obj"></param>
		public void DeleteProject(model.Project obj)
		{
			//确认是否真的要删除该项目
			string strWarnning = "删除操作将把订单项目从系统中彻底删除，是不可恢复的！请仔细检查和确认是否要删除该订单项目。\r\n确实要删除所选择订单项目吗？";
			// Button2 (Cancel) is the default, so pressing Enter on this prompt does not delete;
			// anything but OK returns with nothing changed.
			if(MessageBox.Show(strWarnning,"提示信息",MessageBoxButtons.OKCancel,MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button2)!=DialogResult.OK)return ;
			
			bool rtn = Share.DeleteProject(obj,true);
			if(!rtn)
			{//删除失败
				MessageBox.Show("删除失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			else
			{
				//从LIST中删除
				DeleteProjectFromListView(obj,this.lvProjectList);
				// The row is removed only after the server delete succeeds, and the total is then
				// re-counted from the server rather than decremented.
				FreshProjectRecordCount();
				
				// Per the inline comment, exIntF 2 marks a meeting project, whose meeting and
				// device rows are deleted by projectid. Each delete has its own try, so a failed
				// meeting delete does not skip the device delete.
				if((obj.exIntF==2))
				{//如果是会议项目，则还需要删除会议记录
					try
					{
						Global.netProEngine.DeleteMeetingByCondition("projectid="+obj.id.ToString());
					}
					catch{}
					try
					{
						Global.netProEngine.DeleteDeviceByCondition("projectid="+obj.id.ToString());
					}
					catch{}
				}
			}
		}

		/// <summary>
		/// 更新项目的总数
		/// </summary>
		public void FreshProjectRecordCount()
		{
			//重新统计总的项目个数
			int proCount = 0;
			try
			{				
				// Counts with NowCondition, the list's current filter, so the total matches the
				// paged list; if the call throws the total becomes 0.
				proCount = Global.netProEngine.GetProjectCountByCondition(this.NowCondition);
			}
			catch{}

			//重新统计页面中项目个数
			totalRecordCount = proCount;

			// Page information is recomputed from totalRecordCount, so that field must be set
			// before this call.
			CheckPageInfo(this.lvProjectList);
		}

		/// <summary>
		/// 从List中删除项目
		/// </summary>
		/// <param name="obj"></param>
		public void DeleteProjectFromListView(model.Project obj,System.Windows.Forms.ListView lv)
		{
			// Rows are matched by project id, not by reference, because Tag holds the list's own
			// copy. Only the first match is removed; rows with a null Tag are skipped, and a Tag
			// of another type makes the cast throw.
			if(obj!=null)
			{
				model.Project pObj = null;
				for(int i=0;i<lv.Items.Count;i++)
				{
					pObj = (model.Project)lv.Items[i].Tag;
					if(pObj==null)continue;
					//删除该结点
					if(obj.id==pObj.id)
					{
						lv.Items[i].Remove();
						break;
					}
				}
			}
			
		}
		#endregion

		#region  禁用项目

		public void DisableProject( model.Project obj)
		{
			// No null check here; callers get obj from CheckSelect first. After the server call
			// succeeds, the local state is set to -1000 and the selected row is redrawn.
			if(MessageBox.Show("确实要将所选择项目暂停吗？","提示信息",MessageBoxButtons.OKCancel,MessageBoxIcon.Question)!=DialogResult.OK)return ;
						
			bool rtn = Global.netProEngine.DisableProject(obj);
			if(!rtn)
			{//更新失败	
				MessageBox.Show("暂停项目失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			else
			{
				obj.state = -1000;
				SetListViewItemValue(lvProjectList.SelectedItems[0],obj);
			}
		}
		#endregion

		#region  关闭订单项目

		/// <summary>
		/// 关闭订单项目
		/// </summary>
		/// <param name="obj"></param>
		public void CloseProject( model.Project obj)
		{
			// Per the inline comment, state 100 means already closed, so closing again returns
			// without a message.
			if(obj==null)return ;
			if(obj.state==100)return ;//已关闭
			// The force prompt only appears when some member is below 100% or has no state row;
			// see CheckProFinishRate.
			if(!CheckProFinishRate(obj))
			{
				if(MessageBox.Show("还有用户没有100%完成,是否强制结束该项目？\r\n(建议全部用户完成任务后再结束项目)","提示信息",MessageBoxButtons.OKCancel,MessageBoxIcon.Question)!=DialogResult.OK)return ;			
			}
			bool rtn = Global.netProEngine.CloseProject(obj);
			if(!rtn)
			{//更新失败	
				MessageBox.Show("结束项目失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			else
			{
				// The row shows the client's current time in yyyy-MM-dd HH:mm:ss form plus state
				// 100. The selected row is assumed to be obj's row.
				obj.endDate = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
				obj.state = 100;
				SetListViewItemValue(lvProjectList.SelectedItems[0],obj);
			}
		}


		/// <summary>
		/// 
		/// </summary>
		/// <returns>返回所有用户是否都完成： False表示有未完成的用户。</returns>
		public bool CheckProFinishRate(model.Project obj)
		{
			// Null project or empty members means there is nothing to wait for, so it returns
			// true. Members is a comma-separated name list; if the project has members but no
			// state rows, the result is false.
			if(obj==null)return true;
			string members = obj.members.Trim();
			if(members.Length<1)return true;
			string[] memberArr = members.Split(',');
			model.ProState[] mems = GetProjectState(obj.id);
			if(mems.Length<1)return false;
			string nowName = "";
			model.User uObj = null;
			model.ProState pObj = null;
			// Names that Global.GetUserByName cannot resolve are skipped. Each resolved name needs
			// at least one state row matching it, compared trimmed and case-insensitively, and
			// every matching row must have finishRate 100. Example: members "a, b" with rows a=100
			// and b=60 returns false at b; "a, x" with x unknown returns true.
			for(int i=0;i<memberArr.Length;i++)
			{
				nowName = memberArr[i].Trim();
				uObj = Global.GetUserByName(nowName);
				if(uObj==null)continue;
				bool checkFind = false;
				for(int j=0;j<mems.Length;j++)
				{
					pObj = mems[j];
					if(pObj.userName.Trim().ToLower()==nowName.ToLower())
					{
						if(pObj.finishRate!=100)
						{
							// The assignment to checkFind only produces the false that is
							// returned; one unfinished row ends the whole check.
							return checkFind = false;
						}
						checkFind = true;
					}
				}
				if(!checkFind)
				{
					return false;
				}
			}

			return true;
		}
		/// <summary>
		/// 开始项目
		/// </summary>
		/// <param name="obj"></param>
		public void EnableProject( model.Project obj)
		{			
			// Both Act_EnableProject and Act_UnCloseProject end here, with no confirmation.
			// Success resets the local state to 0 and redraws the selected row.
			bool rtn = Global.netProEngine.EnableProject(obj);
			if(!rtn)
			{//更新失败					
				MessageBox.Show("取消结束项目失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			else
			{
				obj.state = 0;
				SetListViewItemValue(lvProjectList.SelectedItems[0],obj);
			}
		}

		#endregion

		#region  添加项目

		/// <summary>
		/// When pnlProjectTop is shorter than 20 pixels, the dialog is preset with the current
		/// customer as "id=name". The try absorbs a null NowCustomer; Act_AddProjectK has no try
		/// and would throw.
		/// </summary>
		private void Act_AddProject()
		{
			frmAddProject frmAddProjectDlg=new frmAddProject();
			try
			{
				if(this.pnlProjectTop.Height < 20)
				{
					frmAddProjectDlg.Customer = this.NowCustomer.id.ToString()+"="+this.NowCustomer.name;				
				}	
			}
			catch{}

			//添加时的事件
			frmAddProjectDlg.AddFinished +=new frmAddProject.AddHandle(DoAddFinished);
			// The dialog result is not used; the new project reaches the list only through the
			// AddFinished event.
			if(frmAddProjectDlg.ShowDialog()==DialogResult.OK)
			{
			}
		}

		private void Act_AddProjectK()
		{
			frmAddProjectK frmAddProjectDlg=new frmAddProjectK();
			if(this.pnlProjectTop.Height < 20)
			{
				frmAddProjectDlg.Customer = this.NowCustomer.id.ToString()+"="+this.NowCustomer.name;				
			}	
			//添加时的事件
			frmAddProjectDlg.AddFinished +=new frmAddProjectK.AddHandle(DoAddFinished);
			if(frmAddProjectDlg.ShowDialog()==DialogResult.OK)
			{
			}
		}

		/// <summary>
		/// 按客户，客户经理，项目来创建订单
		/// </summary>
		/// <param name="customer"></param>
		/// <param name="customerUser"></param>
		private void Act_AddProjectB(string customer,string customerUser,int sourceIndex)
		{
			// Batch creation: each OK reopens the dialog through recursion with the customer,
			// customer user and source index just used, so values carry over until the user
			// cancels. Each round adds a stack frame.
			frmAddProject frmAddProjectDlg=new frmAddProject();
			//批量添加文本
			frmAddProjectDlg.Text = "批量创建订单项目";
			//设置客户
			frmAddProjectDlg.Customer = customer;
			frmAddProjectDlg.CustomerUser = customerUser;
			//取内容来源
			frmAddProjectDlg.SourceIndex = sourceIndex;

			//添加时的事件
			frmAddProjectDlg.AddFinished +=new frmAddProject.AddHandle(DoAddFinished);
			if(frmAddProjectDlg.ShowDialog()==DialogResult.OK)
			{
				Act_AddProjectB(frmAddProjectDlg.Customer,frmAddProjectDlg.CustomerUser,frmAddProjectDlg.SourceIndex);
			}
		}
		/// <summary>
		/// 项目修改
		/// </summary>
		private void Act_ModifyProject()
		{
			model.Project obj = null;
			if(!CheckSelect(ref obj,true))return;//检查是否选择了一个项目
			
			// exIntF 2 uses the K modify form and every other value uses frmModifyProject; each
			// form is wired to its matching DoModifyFinished overload.
			if(obj.exIntF!=2)
			{
		
			frmModifyProject frmModifyProjectDlg=new frmModifyProject();
			frmModifyProjectDlg.ProjectId = obj.id;
			//修改项目时的事件
			frmModifyProjectDlg.ModifyFinished +=new frmModifyProject.ModifyHandle(DoModifyFinished);
			if(frmModifyProjectDlg.ShowDialog()==DialogResult.OK)
			{
			}
			}
			else
			{
				frmModifyProjectK frmModifyProjectKDlg=new frmModifyProjectK();
				frmModifyProjectKDlg.ProjectId = obj.id;
				//修改项目时的事件
				frmModifyProjectKDlg.ModifyFinished +=new frmModifyProjectK.ModifyHandle(DoModifyFinished);
				if(frmModifyProjectKDlg.ShowDialog()==DialogResult.OK)
				{
				}
			}
		}
		#endregion

		#region  客户验收，或者客户反馈

		/// <summary>
		/// 客户反馈
		/// </summary>
		private void Act_AddProjectFeedBack()
		{
			model.Project obj = null;
			if(!CheckSelect(ref obj,true))return;//检查是否选择了一个项目

			frmAddProFeedback frmAddProjectDlg=new frmAddProFeedback();
			frmAddProjectDlg.ProjectId = obj.id;
			// The list's project object has its code overwritten with the id string before it is
			// shown; Act_ShowProBasic also puts the id in the code box.
			obj.code = obj.id.ToString();
			frmAddProjectDlg.ProjectCode = obj.code ;
			frmAddProjectDlg.ProjectName = obj.name;
			frmAddProjectDlg.Customer	= obj.customer;

			if(frmAddProjectDlg.ShowDialog()==DialogResult.OK)
			{
			}
		}
		#endregion
		#region  项目状态
		/// <summary>
		/// 禁用项目
		/// </summary>
		private void Act_DisableProject()
		{
			// The status wrappers all require a selected project; the selected row is then what
			// DisableProject, CloseProject and EnableProject redraw.
			model.Project obj = null;
			if(!CheckSelect(ref obj,true))return;//检查是否选择了一个项目
			DisableProject(obj);
		}

		/// <summary>
		/// 关闭项目
		/// </summary>
		private void Act_CloseProject()
		{
			model.Project obj = null;
			if(!CheckSelect(ref obj,true))return;//检查是否选择了一个项目
			CloseProject(obj);
		}

		/// <summary>
		/// 启用项目
		/// </summary>
		private void Act_EnableProject()
		{
			model.Project obj = null;
			if(!CheckSelect(ref obj,true))return;//检查是否选择了一个项目
			EnableProject(obj);
		}

		/// <summary>
		/// 取消结束项目
		/// </summary>
		private void Act_UnCloseProject()
		{

			// Undo-close uses the same EnableProject call as starting a project, so both set state
			// 0.
			model.Project obj = null;
			if(!CheckSelect(ref obj,true))return;//检查是否选择了一个项目
			EnableProject(obj);
		}
		#endregion

		#region  刷新项目列表
		/// <summary>
		/// 刷新项目列表
		/// </summary>
		private void Act_RefreshProject()
		{
			// Reloads only the current page index; the total count is not re-read here.
			LoadPageProjects(NowPageIndex);
		}

		/// <summary>
		/// 把指定的项目高亮度显示
		/// </summary>
		private void FoucusToNowProject(int nowProId)
		{
			// A negative id, an id not in the list, or a Tag that breaks the cast ends the search,
			// and the first row is selected instead. Selecting a row raises SelectedIndexChanged,
			// which refreshes NowProject and the detail tabs.
			if(lvProjectList.Items.Count >0)
			{
				bool bFind = false;

				if(nowProId>=0)
				{
					try
					{
						for(int i=0;i<lvProjectList.Items.Count;i++)
						{
							if(nowProId == ((model.Project)lvProjectList.Items[i].Tag).id)
							{
								bFind = true;
								lvProjectList.Items[i].Selected = true;
								break;
							}
						}
					}
					catch{}
				}
				if(!bFind)
				{
					//定位到第一项
					lvProjectList.Items[0].Selected = true;
				}
			}
		}

		#endregion

		#region 删除项目
		/// <summary>
		///删除项目
		/// </summary>
		private void Act_DeleteProject()
		{
			//删除项目
			model.Project obj = null;
			// A project with any members assigned cannot be deleted from here; the user is told to
			// have it cancelled instead.
			if(!CheckSelect(ref obj,true))return;//检查是否选择了一个项目

			if(obj.members.Length > 0)
			{
				MessageBox.Show("该订单项目已安排处理中，不能删除！请与项目部协调处理取消该订单项目任务。","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return ;
			}
			
			
			DeleteProject(obj);
		}
		#endregion
		#region  支付

		private void Act_EnableProjectPay()
		{
			model.Project obj = null;
			if(!CheckSelect(ref obj,true))return;//检查是否选择了一个项目

			// Re-read from the server so the type, payment flag and state checks below use current
			// values, not the list's copy; a missing project returns silently.
			obj = Global.netProEngine.GetProjectById(obj.id);
			if(obj==null)
			{
				return;
			}
			// exStringB holds the order type; the two types named here cannot be approved for
			// payment.
			if(obj.exStringB =="询价订单" | obj.exStringB=="结算订单")
			{				
				MessageBox.Show("订单不支持该操作！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return ;

			}
			// Per the message, exIntE 1 means payment already approved, so the action stops with a
			// warning.
			if(obj.exIntE == 1)
			{
				MessageBox.Show("该订单项目已处于同意付款状态！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return ;
			}


			string strWarnning = "同意付款将允许向该项目成员译员支付费用，请仔细检查并确认。\r\n确实要将所选择订单 [{0}] 设置为同意付款状态吗？";
	
			strWarnning = string.Format(strWarnning,obj.id.ToString()+"="+obj.name);
			// Two confirmations, both defaulting to Cancel; the second only appears when the
			// project is not yet closed (state other than 100).
			if(MessageBox.Show(strWarnning,"提示信息",MessageBoxButtons.OKCancel,MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button2)!=DialogResult.OK)return ;
			if(obj.state!=100)
			{
				strWarnning = "该订单项目还未结束！确实同意付款吗？";
				if(MessageBox.Show(strWarnning,"提示信息",MessageBoxButtons.OKCancel,MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button2)!=DialogResult.OK)return ;				
			}

			
			obj.exIntE = 1;
			bool rtn  = false;
			
			// Only the exintE column of the row with this id is updated; other fields on the
			// server are left as they are.
			rtn = Global.netProEngine.UpdateProjectByCondition("exintE=1",string.Format("id={0}",obj.id));

			
			if(!rtn)
			{//失败
				MessageBox.Show("操作失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			else
			{
				MessageBox.Show("操作成功！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			// The approval time comes from the server clock through Global.netEngine and is
			// written to exDateE. This runs after the result message whatever rtn is, and any
			// failure is swallowed.
			string dateTimeNow;
			//更新审核时间
			try
			{
				dateTimeNow = Global.netEngine.GetServerNowDateTime();
				rtn = Global.netProEngine.UpdateProjectByCondition("exDateE='"+dateTimeNow+"'",string.Format("id={0}",obj.id));

			}
			catch{}

		}

		/// <summary>
		/// Mirror of Act_EnableProjectPay: it re-reads the project, stops when exIntE is already 0,
		/// confirms with Cancel as default and writes exintE=0. There is no order-type check and no
		/// timestamp update.
		/// </summary>
		private void Act_DisableProjectPay()
		{
			model.Project obj = null;
			if(!CheckSelect(ref obj,true))return;//检查是否选择了一个项目

			obj = Global.netProEngine.GetProjectById(obj.id);
			if(obj==null)
			{
				return;
			}
			if(obj.exIntE == 0)
			{
				MessageBox.Show("该订单项目已处于不同意付款状态！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return ;
			}


			string strWarnning = "取消同意付款将不允许向该项目成员支付费用，请仔细检查并确认。\r\n确实要将所选择订单 [{0}] 设置为不同意付款状态吗？";
	
			strWarnning = string.Format(strWarnning,obj.id.ToString()+"="+obj.name);
			if(MessageBox.Show(strWarnning,"提示信息",MessageBoxButtons.OKCancel,MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button2)!=DialogResult.OK)return ;
			
			obj.exIntE = 1;
			bool rtn  = false;
			rtn = Global.netProEngine.UpdateProjectByCondition("exintE=0",string.Format("id={0}",obj.id));
			
			if(!rtn)
			{//失败
				MessageBox.Show("操作失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			else
			{
				MessageBox.Show("操作成功！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}
		#endregion





		#region 查看订单详细
		/// <summary>
		/// 查看订单详细
		/// </summary>
		private void Act_ViewProject()
		{
			// Projects with exIntF other than 2 open frmViewProject, and OK writes its ViewProject
			// back into the selected row. exIntF 2 opens the K modify form in view mode, and its
			// result is ignored.
			model.Project obj = null;
			if(!CheckSelect(ref obj,true))return;//检查是否选择了一个项目
			if(obj.exIntF!=2)
			{
		
				frmViewProject frmViewProjectDlg=new frmViewProject();
				frmViewProjectDlg.ProjectId = obj.id;
				if(frmViewProjectDlg.ShowDialog()==DialogResult.OK)
				{
					SetListViewItemValue(this.lvProjectList.SelectedItems[0],frmViewProjectDlg.ViewProject);
				}
			}
			else
			{
				frmModifyProjectK frmModifyProjectKDlg=new frmModifyProjectK();
				frmModifyProjectKDlg.ProjectId = obj.id;
				frmModifyProjectKDlg.IsView = true;
				if(frmModifyProjectKDlg.ShowDialog()==DialogResult.OK)
				{
				}
			}
		}
		#endregion

		#region 获取项目中各个成员的状态信息

		/// <summary>
		/// 获取项目中各个成员的状态信息
		/// </summary>
		private model.ProState[] GetProjectState(int proId)
		{
			// Only state rows with exint=0 for this project are read; the order the server returns
			// matters to GetProState.
			string strWhere = string.Format("ProjectId={0} and exint=0",proId);
			model.ProState[] proStateArr = Global.netProEngine.GetProStateByCondition(strWhere);
			return proStateArr;
		}

		/// <summary>
		/// Only 0, 1 and 1000 have labels; any other state gives "".
		/// </summary>
		private string GetProStateString(int proState)
		{
			string rtnValue = "";
			if(proState==0)
			{
				rtnValue = "未登录工作";
			}
			else if(proState == 1)
			{
				rtnValue = "工作进行中";
			}
			else if(proState == 1000)
			{
				rtnValue = "已完成";
			}
			return rtnValue;
		}

		/// <summary>
		/// A null array gives null. The loop runs backwards but keeps only the first hit, so the
		/// result is the last matching element in array order. Example: rows [a rate 50, a rate
		/// 100] return the second. The argument is trimmed but the row's userName is not.
		/// </summary>
		private model.ProState GetProState(string userName,model.ProState[] proStates)
		{
			model.ProState rtnValue = null;
			
			if(proStates == null)return rtnValue;
			model.ProState tmp = null;
			for(int i=proStates.Length-1;i>=0;i--)
			{
				tmp = proStates[i];
				if(tmp.userName.ToLower()==userName.Trim().ToLower())
				{
					if(rtnValue==null)
					{
						rtnValue = tmp;
					}
				}
			}

			return rtnValue;
		}

		#endregion

		private void btnSourceFileAdd_Click(object sender, System.EventArgs e)
		{

			Act_AddProFile("原文");
		}

		/// <summary>
		/// Needs a current project and a non-blank type. For project id 15 and "原文" the upload
		/// target is files\project\15\原文, the same position Act_ShowProFile queries. UserName "-1"
		/// is passed to the dialog. On OK that type's list is reloaded and its tab selected.
		/// </summary>
		private void Act_AddProFile(string fileType)
		{
			if(NowProject==null)return ;

			if(fileType==null)return;
			fileType = fileType.Trim();
			if(fileType.Length<1)return;

			string strPath = string.Format("{0}\\{1}\\{2}","files\\project",NowProject.id,fileType);

			frmAddFile frmAddFileDlg=new frmAddFile();
			frmAddFileDlg.ProjectId =  NowProject.id;
			frmAddFileDlg.UserName = "-1";
			frmAddFileDlg.FilePosition = strPath;

			if(frmAddFileDlg.ShowDialog()==DialogResult.OK)
			{
				this.Act_ShowProFile(fileType,NowProject.id);
			}


		}
		#region  显示与项目相关的文件

		/// <summary>
		/// 显示与项目相关的文件
		/// </summary>
		/// <param name="proId"></param>
		private void Act_ShowProFile(int proId)
		{
			// Maps the visible file tab to its type string; if no tab matches, fileType stays ""
			// and the overload returns without loading.
			string fileType = "";

			if(this.tabControlProFile.SelectedTab == this.tabPageProSourceFile)
			{//源文件标签页              
				fileType = "原文";
			}
			else if(this.tabControlProFile.SelectedTab == this.tabPageProTargetFile)
			{
				//译文标签页
				fileType = "译文";

			}
			else if(this.tabControlProFile.SelectedTab == this.tabPageProDoubleFile)
			{
				//双语标签页
				fileType = "双语";
			}
			else if(this.tabControlProFile.SelectedTab == this.tabPageProSampleFile)
			{
				//参考标签页
				fileType = "参考";
			}
			else if(this.tabControlProFile.SelectedTab == this.tabPageProToCustomerFile)
			{
				//给客户
				fileType = "给客户";
			}
			else if(this.tabControlProFile.SelectedTab == this.tabPageProOtherFile)
			{
				//其它
				fileType = "其它";
			}

			Act_ShowProFile(fileType,proId);
		}
		
		/// <summary>
		/// 显示与项目相关的文件
		/// </summary>
		/// <param name="proId"></param>
		private void Act_ShowProFile(string fileType,int proId)
		{
			if(fileType==null)return;
			fileType = fileType.Trim();
			if(fileType.Length<1)return;

			// Each type selects its tab if needed and its list view; a type outside the six leaves
			// lv on the source-file list.
			System.Windows.Forms.ListView lv = this.lvProSourceFileList;
			if(fileType=="原文")
			{//源文件标签页              
				if(this.tabControlProFile.SelectedTab != this.tabPageProSourceFile)
				{
					this.tabControlProFile.SelectedTab = this.tabPageProSourceFile;
				}
				lv = this.lvProSourceFileList;
			}
			else if(fileType=="译文")
			{
				//译文标签页
				if(this.tabControlProFile.SelectedTab != this.tabPageProTargetFile)
				{
					this.tabControlProFile.SelectedTab = this.tabPageProTargetFile;
				}
				lv = this.lvProTargetFileList;
			}
			else if(fileType=="双语")
			{
				//双语标签页
				if(this.tabControlProFile.SelectedTab != this.tabPageProDoubleFile)
				{
					this.tabControlProFile.SelectedTab = this.tabPageProDoubleFile;
				}
				lv = this.lvProDoubleFileList;
			}
			else if(fileType=="参考")
			{
				//参考标签页
				if(this.tabControlProFile.SelectedTab != this.tabPageProSampleFile)
				{
					this.tabControlProFile.SelectedTab = this.tabPageProSampleFile;
				}
				lv = this.lvProSampleFileList;
			}
			else if(fileType=="给客户")
			{
				//给客户标签页
				if(this.tabControlProFile.SelectedTab != this.tabPageProToCustomerFile)
				{
					this.tabControlProFile.SelectedTab = this.tabPageProToCustomerFile;
				}
				lv = this.lvProToCustomerFileList;
			}
			else if(fileType=="其它")
			{
				if(this.tabControlProFile.SelectedTab != this.tabPageProOtherFile)
				{
					this.tabControlProFile.SelectedTab = this.tabPageProOtherFile;
				}
				lv = this.lvProOtherFileList;
			}
			try
			{
				lv.Items.Clear();
			}
			catch{}

			// Same path format as Act_AddProFile, and the query matches docposition exactly, so
			// only files stored under this project and type appear.
			string strPath = string.Format("{0}\\{1}\\{2}","files\\project",proId,fileType);

			string serviceCmd=  string.Format("docposition='{0}'",strPath);
			model.Document[] docs = Global.netDocEngine.GetDocumentByCondition(serviceCmd);     
			
			try
			{			
				model.Document nowObj = null;
				// If the service returns null, docs.Length throws inside the try and the list
				// stays empty.
				for(int i=0;i<docs.Length;i++)
				{//添加结点
					nowObj = docs[i];
					if(nowObj==null)continue;
					if(nowObj!=null)
					{
						System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem();
						// Row numbers come from the array index, so a null entry that is skipped
						// leaves a gap in the numbering; Tag keeps the Document for download.
						lvi.Text = (i+1).ToString();
						lvi.Tag = nowObj;		
						lvi.SubItems.Add(nowObj.docName);

						string strSize = Share.GetFileSizeWithString(nowObj.docSize);
						lvi.SubItems.Add(strSize);
						lvi.SubItems.Add(nowObj.docAddDate);
					
						lv.Items.Add(lvi);
					}
				}
			}
			catch
			{}
		}

		#endregion

		/// <summary>
		/// 改变了项目列表中实际选中的项目。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lvProjectList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// NowProject is passed by ref, so whatever the selection yields becomes the shared
			// current project before the detail panels read it.
			if(!CheckSelect(ref NowProject,false))
			{//没有选择项目
				Act_InitProjectDetail();
			}
			else
			{//选择了项目
				Act_ShowProjectDetail();
			}
		}

		#region  客户相关的文件

		/// <summary>
		/// 显示与客户相关的文件
		/// </summary>
		/// <param name="customerId"></param>
		private void Act_ShowCustomerFile(int customerId)
		{
			// Customer files use their own tab set with the types "客户", "合同" and "其它"; an
			// unmatched tab leaves "" and nothing is loaded.
			string fileType = "";

			if(this.tabControlCustomerFile.SelectedTab == this.tabPageCustomerFile)
			{
				fileType = "客户";
			}
			else if(this.tabControlCustomerFile.SelectedTab == this.tabPageCustomerContractFile)
			{
				fileType = "合同";
			}
			else if(this.tabControlCustomerFile.SelectedTab == this.tabPageCustomerOtherFile)
			{
				fileType = "其它";
			}

			Act_ShowCustomerFile(fileType,customerId);
		}
		
		/// <summary>
		/// 显示与客户相关的文件
		/// </summary>
		/// <param name="customerId"></param>
		private void Act_ShowCustomerFile(string fileType,int customerId)
		{
			if(fileType==null)return;
			fileType = fileType.Trim();
			if(fileType.Length<1)return;

			System.Windows.Forms.ListView lv = this.lvProSourceFileList;
			if(fileType=="客户")
			{              
				if(this.tabControlCustomerFile.SelectedTab != this.tabPageCustomerFile)
				{
					this.tabControlCustomerFile.SelectedTab = this.tabPageCustomerFile;
				}
				lv = this.lvCustomerFileList;
			}
			else if(fileType=="合同")
			{

				if(this.tabControlCustomerFile.SelectedTab != this.tabPageCustomerContractFile)
				{
					this.tabControlCustomerFile.SelectedTab = this.tabPageCustomerContractFile;
				}
				lv = this.lvContractFileList;
			}
			else if(fileType=="其它")
			{
				if(this.tabControlCustomerFile.SelectedTab != this.tabPageCustomerOtherFile)
				{
					this.tabControlCustomerFile.SelectedTab = this.tabPageCustomerOtherFile;
				}
				lv = this.lvCustomerOtherFileList;
			}
			try
			{
				lv.Items.Clear();
			}
			catch{}

			// Customer documents live under files\customer\{id}\{type}, parallel to the project
			// path; the listing fills rows the same way as project files.
			string strPath = string.Format("{0}\\{1}\\{2}","files\\customer",customerId,fileType);

			string serviceCmd= string.Format("docposition='{0}'",strPath);
			model.Document[] docs = Global.netDocEngine.GetDocumentByCondition(serviceCmd);     
			try
			{			
				model.Document nowObj = null;
				for(int i=0;i<docs.Length;i++)
				{//添加结点
					nowObj = docs[i];
					if(nowObj==null)continue;
					if(nowObj!=null)
					{
						System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem();
						lvi.Text = (i+1).ToString();
						lvi.Tag = nowObj;		
						lvi.SubItems.Add(nowObj.docName);

						string strSize = Share.GetFileSizeWithString(nowObj.docSize);
						lvi.SubItems.Add(strSize);
						lvi.SubItems.Add(nowObj.docAddDate);
					
						lv.Items.Add(lvi);
					}
				}
			}
			catch
			{}
		}
		#endregion
		#region  显示项目详细
		/// <summary>
		/// 初始化项目详细信息和客户详细信息的显示
		/// </summary>
		private void Act_InitProjectDetail()
		{
			try
			{
				// Only clears IsProjectShowed; the detail controls keep their old contents.
				this.IsProjectShowed = false;
			}
			catch{}
		}

		/// <summary>
		/// 浏览者，显示项目详细信息：（改变项目列表中的项目选择后的处理）
		/// </summary>
		private void Act_ShowProjectDetail()
		{
			try
			{
				
				// Basic info uses the cached NowProject (bLoad false), then only the visible
				// detail tab is loaded; other tabs load when they are shown. Everything shares one
				// try, so a failure in basic info skips the tab load.
				IsProjectShowed = true;
				Act_ShowProBasic(NowProject.id,false);

				//文件标签页
				if(this.tabControl2.SelectedTab == this.tabPageProDoc)
				{
					this.Act_ShowProFile(NowProject.id);
				}
				//项目成员标签页
				if(this.tabControl2.SelectedTab == this.tabPageProMember)
				{
					this.Act_ShowProMember(NowProject.id);
				}
				//项目状态标签页
				if(this.tabControl2.SelectedTab == this.tabPageProState)
				{
					this.Act_ShowProState(NowProject.id);
				}
				//项目事件标签页
				if(this.tabControl2.SelectedTab == this.tabPageProEvent)
				{
					this.Act_ShowProEvent(NowProject.id);
				}
				//反馈情况标签页
				if(this.tabControl2.SelectedTab == this.tabPageProFeedBack)
				{
					this.Act_ShowProFeedback(NowProject.id);
				}
				if(this.tabControl2.SelectedTab == this.tabPageProSummary)
				{
					//项目统计信息
					this.Act_ShowProSummary(NowProject.id);
				}
			}
			catch{}
		}

		/// <summary>
		/// 在基本信息栏显示项目信息
		/// </summary>
		/// <param name="proId"></param>
		private void Act_ShowProBasic(int proId,bool bLoad)
		{
			// The language combo boxes are refilled on every call before the project's languages
			// are selected.
			model.Language[] lanArr = Global.Languages;
			AddLanguagesToComboBox(lanArr,this.cbxSourceLan,true);
			AddLanguagesToComboBox(lanArr,this.cbxTargetLan,true);

			model.Project proObj = NowProject;
			// The server is queried only when a different id is asked for or bLoad is set;
			// otherwise NowProject's fields are shown as they are.
			if(proId!=this.NowProject.id || bLoad)
			{
				proObj = Global.netProEngine.GetProjectById(proId);				
			}

			
			SelectLanguageItemByLanId(this.cbxSourceLan,proObj.sourceLanguage);
			SelectLanguageItemByLanId(this.cbxTargetLan,proObj.targetLanguage);	
			
			this.edtProName.Text = proObj.name;
			this.edtCode.Text = proObj.code;
			this.edtCode.Text = proObj.id.ToString();
			
			SelectLanguageItemByLanId(this.cbxSourceLan,proObj.sourceLanguage);
			SelectLanguageItemByLanId(this.cbxTargetLan,proObj.targetLanguage);

			this.edtDomain.Text = proObj.domain;
			try
			{//开始日期
				// An unparsable date leaves the picker at its previous value instead of clearing
				// it.
				this.edtProBeginTime.Value = DateTime.Parse(proObj.beginDate);
			}
			catch{}
			try
			{//结束日期
				this.edtProEndTime.Value = DateTime.Parse(proObj.proEndDate);
			}
			catch{}
			this.edtWorkCount.Text = proObj.workCount.ToString();
			// A work count of 0 or less shows an empty box.
			if(proObj.workCount<=0)
			{
				this.edtWorkCount.Text = "";
			}
			this.edtRemark.Text = proObj.remark;
			edtInfo.Text = "";

			
			
			try
			{
				lblCreateDate.Text ="创建日期："+ DateTime.Parse(proObj.createDate).ToString("yyyy年MM月dd日 HH时mm分ss秒") ;
			}
			catch{}

			
			this.edtProReq.Text = proObj.requirement;

			
			this.edtServiceType.Text = proObj.exStringA;
			edtExStringF.Text = proObj.exStringF;
			//========显示项目描述信息
			

			//项目描述:edtDesc
			//--众包评估--
			//(1)难度级别:edtPingG1
			//(2)规范程度:edtPingG2
			//(3)专业程度:edtPingG3
			//(4)资金耗费比较:edtPingG4
			
			//众包难点预估:edtDesc

			this.edtDesc.Text = proObj.description;
			// difficulty is cut with Share.Get2String on '|' and then Share.Get1String on '='. The
			// remainder is split on ',' into four values in the order given in the next comment.
			string strEname = Share.Get2String(proObj.difficulty,'|');
			strEname = Share.Get1String(strEname,'=');
			if(strEname.Length>0)
			{
				string[] eArr = strEname.Split(',');//难度级别|规范程度|专业程度|资金耗费比较
			
				// With fewer than four values the index error is caught partway: with three, the
				// label is set but edtPingG4 keeps its old text; with two or fewer, the label is
				// not changed. Fields already assigned keep their new values.
				try
				{
					edtPingG1.Text = eArr[0];
					edtPingG2.Text = eArr[1];
					edtPingG3.Text = eArr[2];
					// The fourth field's caption depends on exIntF 2, the same value that picks
					// the K forms elsewhere.
					if(proObj.exIntF==2)
					{
						lblPingG4.Text = "活动级别";
					}
					else
					{
						lblPingG4.Text = "发表级别";
					}
					edtPingG4.Text = eArr[3];
				}
				catch{}
			}
		}

		#endregion

		#region  点击某标签页时的处理

		private void tabControlProFile_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Changing the file tab clears IsProjectShowed and then reloads the list for the new
			// tab from NowProject; the flag stays false afterwards.
			Act_InitProjectDetail();
			if(this.NowProject!=null)
			{
				this.Act_ShowProFile(NowProject.id);
			}

		}
		#endregion

		/// <summary>
		/// Picks the list view by type without switching tabs; an unmatched type falls back to the
		/// source-file list.
		/// </summary>
		private void Act_DownProFile(string fileType)//一般文件的下载
		{
			if(fileType==null)return;
			fileType = fileType.Trim();
			if(fileType.Length<1)return;

			System.Windows.Forms.ListView lv = this.lvProSourceFileList;
			if(fileType=="原文")
			{//源文件标签页              
				lv = this.lvProSourceFileList;
			}
			else if(fileType=="译文")
			{
				//译文标签页
				lv = this.lvProTargetFileList;
			}
			else if(fileType=="双语")
			{
				//双语标签页
				lv = this.lvProDoubleFileList;
			}
			else if(fileType=="参考")
			{
				//参考标签页
				lv = this.lvProSampleFileList;
			}
			else if(fileType=="给客户")
			{
				//给客户标签页
				lv = this.lvProToCustomerFileList;
			}
			else if(fileType=="其它")
			{
				lv = lvProOtherFileList;
			}

			// An empty list returns without a message; a list with rows but no selection shows the
			// warning.
			if(lv.Items.Count<1)return;
			if(lv.SelectedItems.Count>0)
			{				
				model.Document obj = (model.Document)lv.SelectedItems[0].Tag;

				// The @ is only an identifier prefix, so docPosition is passed unchanged as the
				// server location; the TransFile carries just the file name.
				string strPath = @obj.docPosition;

				frmGetFile frmGetFileDlg=new frmGetFile();
				frmGetFileDlg.FilePosition = strPath;//服务器位置

				
				model.TransFile file = new model.TransFile();
				file.name = obj.docName;

				frmGetFileDlg.SetGetFile(file);
				frmGetFileDlg.ShowDialog();
			}
			else
			{
				MessageBox.Show("必须选择一个文件！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}
	}
}
