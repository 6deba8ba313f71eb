/*
 * Partial form code for the project manager that handles engine-list checks, project state
 * changes, context menus, navigation-tree dispatch and the project detail panes. Several engine
 * ListViews mark their main entry by painting it Color.Blue, and the helpers read that colour back
 * to find it and to build the checks that return an empty string when valid or an error message
 * otherwise. The navigation tree stores either an int group id or a string key in each node's Tag:
 * NavTree_SelectedNode uses it to set NowCondition and load projects, or to switch tabs and run
 * actions. LV_SelectedIndexChanged_1 loads the selected row into NowProject through CheckSelect,
 * which drives whether the detail panes are cleared or filled. Disable, close and enable calls
 * update the server through Global.netProEngine first and change the local project state and the
 * selected LV row only when that call succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using 										model;

namespace TransServer {
	/// <summary>
	/// frmProjectManager 的摘要说明。
	/// </summary>
	public partial class frmProjectManager : System.Windows.Forms.Form {
		/// <summary>
		/// Calls SetItemLanWayStr on every item of the list; returns at once for a null or empty
		/// list, so it is a no-op there.
		/// </summary>
		private void ClearMainBase(System.Windows.Forms.ListView lv){
			if(lv==null) return;
			if(lv.Items.Count<1) return;
			System.Windows.Forms.ListViewItem item=null;
			for(int k=0;k<lv.Items.Count;k++){
				item=lv.Items[k];
				SetItemLanWayStr(item);
			}
		}
		/// <summary>
		/// Same loop as ClearMainBase, kept separate for the network dictionary list.
		/// </summary>
		private void ClearNetDictMainBase(System.Windows.Forms.ListView lv){
			if(lv==null) return;
			if(lv.Items.Count<1) return;
			System.Windows.Forms.ListViewItem item=null;
			for(int k=0;k<lv.Items.Count;k++){
				item=lv.Items[k];
				SetItemLanWayStr(item);
			}
		}
		/// <summary>
		/// Same loop as ClearMainBase, kept separate for the network term list.
		/// </summary>
		private void ClearNetTermMainBase(System.Windows.Forms.ListView lv){
			if(lv==null) return;
			if(lv.Items.Count<1) return;
			System.Windows.Forms.ListViewItem item=null;
			for(int k=0;k<lv.Items.Count;k++){
				item=lv.Items[k];
				SetItemLanWayStr(item);
			}
		}
		/// <summary>
		/// Same loop as ClearMainBase, kept separate for the network memory list.
		/// </summary>
		private void ClearNetMemMainBase(System.Windows.Forms.ListView lv){
			if(lv==null) return;
			if(lv.Items.Count<1) return;
			System.Windows.Forms.ListViewItem item=null;
			for(int k=0;k<lv.Items.Count;k++){
				item=lv.Items[k];
				SetItemLanWayStr(item);
			}
		}
		/// <summary>
		/// True only when GetMainBaseItem finds a blue item, that is, when a main entry has been
		/// set in this list.
		/// </summary>
		private bool IsMainBaseItemSelected(System.Windows.Forms.ListView lv){
			System.Windows.Forms.ListViewItem lvItem=GetMainBaseItem(lv);
			bool f=false;
			if(lvItem!=null){
				f=true;
			}
			return f;
		}
		/// <summary>
		/// The main entry is recognised purely by colour: the first item whose ForeColor equals
		/// Color.Blue is returned, and null comes back for a null list, an empty list or no blue
		/// item.
		/// </summary>
		private System.Windows.Forms.ListViewItem GetMainBaseItem(System.Windows.Forms.ListView lv){
			if(lv==null) return null;
			if(lv.Items.Count<1) return null;
			System.Windows.Forms.ListViewItem lvItem=null,item=null;
			for(int k=0;k<lv.Items.Count;k++){
				item=lv.Items[k];
				if(item.ForeColor==Color.Blue){
					lvItem=item;
					break;
				}
			}
			return lvItem;
		}
		/// <summary>
		/// Joins the Text of every item in the list, not only the highlighted ones, with ";". For
		/// items "A" and "B" the loop builds ";A;B", and Substring(1) drops the leading separator
		/// to give "A;B". Returns "" for a null or empty list.
		/// </summary>
		private string GetSelectedEngineNames(System.Windows.Forms.ListView lv){
			if(lv==null) return "";
			if(lv.Items.Count<1) return "";
			string names="";
			System.Windows.Forms.ListViewItem item=null;
			for(int k=0;k<lv.Items.Count;k++){
				item=lv.Items[k];
				names+=";"+item.Text;
			}
			if(names.Length>0){
				names=names.Substring(1).Trim();
			}
			return names;
		}
		/// <summary>
		/// Returns the trimmed Text of the first blue item, using the same colour rule as
		/// GetMainBaseItem, or "" when none is blue.
		/// </summary>
		private string GetMainEngineName(System.Windows.Forms.ListView lv){
			if(lv==null) return "";
			if(lv.Items.Count<1) return "";
			string name="";
			System.Windows.Forms.ListViewItem item=null;
			for(int k=0;k<lv.Items.Count;k++){
				item=lv.Items[k];
				if(item.ForeColor==Color.Blue){
					name=item.Text.Trim();
					break;
				}
			}
			return name;
		}
		/// <summary>
		/// Checks run in the fixed order dictionary, term, memory, each as "something selected"
		/// then "main set", and only the first failure is reported. Returns "" when all six strings
		/// are non-empty. Null arguments would throw on Length.
		/// </summary>
		private string GetSelectErrorString(string selectedDictEngineNames, string mainDictEngineName, string selectedTermEngineNames, string mainTermEngineName, string selectedMemEngineNames,string mainMemEngineName){
			string s="";
			if(selectedDictEngineNames.Length<1){
				s="必须选择一个网络词库！请检查。";
			}else if(mainDictEngineName.Length<1){
				s="必须设置一个主网络词库！请检查。";
			}else if(selectedTermEngineNames.Length<1){
				s="必须选择一个网络术语库！请检查。";
			}else if(mainTermEngineName.Length<1){
				s="必须设置一个主网络术语库！请检查。";
			}else if(selectedMemEngineNames.Length<1){
				s="必须选择一个网络记忆库！请检查。";
			}else if(mainMemEngineName.Length<1){
				s="必须设置一个主网络记忆库！请检查。";
			}
			return s;
		}
		/// <summary>
		/// Each category is checked only when its NetDictDatabases, NetTermDatabases or
		/// NetMemDatabases array is non-empty. Unlike GetSelectErrorString, every block assigns s,
		/// so when several categories fail the later message wins. For example, a missing main
		/// dictionary and no selected memory return the memory message.
		/// </summary>
		private string GetNetSelectErrorString(string selectedDictEngineNames, string mainDictEngineName, string selectedTermEngineNames, string mainTermEngineName, string selectedMemEngineNames,string mainMemEngineName){
			string s="";
			if(NetDictDatabases.Length>0){
				if(selectedDictEngineNames.Length<1){
					s="必须选择一个词库！请检查。";
				}else if(mainDictEngineName.Length<1){
					s="必须设置一个主词库！请检查。";
				}
			}
			if(NetTermDatabases.Length>0){
				if(selectedTermEngineNames.Length<1){
					s="必须选择一个术语库！请检查。";
				}else if(mainTermEngineName.Length<1){
					s="必须设置一个主术语库！请检查。";
				}
			}
			if(NetMemDatabases.Length>0){
				if(selectedMemEngineNames.Length<1){
					s="必须选择一个记忆库！请检查。";
				}else if(mainMemEngineName.Length<1){
					s="必须设置一个主记忆库！请检查。";
				}
			}
			return s;
		}
		/// <summary>
		/// Checks that each of lvNetDict2, lvNetTerm2 and lvNetMem2 has a blue main item, reporting
		/// the first list that lacks one, or "" if all do.
		/// </summary>
		private string GetMactchErrorString2(){
			string s="";
			if(!IsMainBaseItemSelected(lvNetDict2)){
				s="主词库必须为选择的词库！请检查。";
			}else if(!IsMainBaseItemSelected(lvNetTerm2)){
				s="主术语库库必须为选择的术语库！请检查。";
			}else if(!IsMainBaseItemSelected(lvNetMem2)){
				s="主记忆库必须为选择的记忆库！请检查。";
			}
			return s;
		}
		/// <summary>
		/// Joins the name of the model.User held in each item's Tag with ",". Every Tag must be a
		/// model.User, because the cast throws on any other type and a null Tag throws on .name.
		/// </summary>
		private string GetSelectedUsers(System.Windows.Forms.ListView lv){
			if(lv==null) return "";
			if(lv.Items.Count<1) return "";
			string names="";
			System.Windows.Forms.ListViewItem item=null;
			for(int k=0;k<lv.Items.Count;k++){
				item=lv.Items[k];
				names+=","+((model.User)item.Tag).name;
			}
			if(names.Length>0){
				names=names.Substring(1).Trim();
			}
			return names;
		}
		//以下私有方法
		public void DisableProject(model.Project obj){
			if(MessageBox.Show("确实要将所选择项目暂停吗？","提示信息",System.Windows.Forms.MessageBoxButtons.OKCancel,System.Windows.Forms.MessageBoxIcon.Question)!=System.Windows.Forms.DialogResult.OK) return;
			bool f=Global.netProEngine.DisableProject(obj);
			if(!f){
				MessageBox.Show("暂停项目失败！","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
			}else{
				obj.state=-1000;
				SetListViewItemValue(this.LV.SelectedItems[0],obj);
			}
		}
		/// <summary>
		/// Does nothing for null or for a project already at state 100. When CheckProFinishRate
		/// fails, the user must confirm forcing the close before the server call is made.
		/// </summary>
		public void CloseProject(model.Project obj){
			if(obj==null) return;
			if(obj.state==100) return;
			if(!CheckProFinishRate(obj)){
				if(MessageBox.Show("还有用户没有100%完成,是否强制结束该项目？\r\n(建议全部用户完成任务后再结束项目)","提示信息",System.Windows.Forms.MessageBoxButtons.OKCancel,System.Windows.Forms.MessageBoxIcon.Question)!=System.Windows.Forms.DialogResult.OK) return;
			}
			bool f=Global.netProEngine.CloseProject(obj);
			if(!f){
				MessageBox.Show("结束项目失败！","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
			}else{
				// End date is stamped with local time as text in "yyyy-MM-dd HH:mm:ss" form, and
				// only after the server accepted the close.
				obj.endDate=DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
				obj.state=100;
				this.SetListViewItemValue(this.LV.SelectedItems[0],obj);
				// The notice goes to the customer manager looked up by name when that field is
				// set, otherwise to the creator looked up by addUser id. It is skipped when
				// Global.isAppLocalVer is true or the user has no email. Both try blocks swallow
				// errors so a mail failure cannot undo the close already applied.
				try{
					//发送消息
					string MailBody=string.Format("项目完成通知：【编号：{0}】项目已处理完毕。",obj.code);
					string MailTitle=string.Format("项目完成通知：【编号：{0}】",obj.code);
					model.User u=null;
					if(obj.customerManager.Length>0){
						u=Global.GetUserByName(obj.customerManager);
						if(u!=null){
							if(u.email.Length>0){
								try{
									if(!Global.isAppLocalVer){
										Global.netEngine.SendMail(u.email,MailTitle,MailBody);
									}
								}catch{
								}
							}
						}
					}else{
						u=Global.GetUserById(obj.addUser);
						if(u!=null){
							if(u.email.Length>0){
								try{
									if(!Global.isAppLocalVer){
										Global.netEngine.SendMail(u.email,MailTitle,MailBody);
									}
								}catch{
								}
							}
						}
					}
				}catch{
				}
			}
		}
		/// <summary>
		/// Returns true for a null project or an empty member list. It returns false when no
		/// ProState rows exist at all. Otherwise every member that still resolves to a user needs
		/// at least one state row whose userName matches, trimmed and case-insensitive, and every
		/// matching row must have finishRate 100. Members "a,b" with states a:100 and b:80 return
		/// false at b. Members no longer found by GetUserByName are skipped.
		/// </summary>
		public bool CheckProFinishRate(model.Project obj){
				if(obj==null) return true;
				string strs=obj.members.Trim();
				if(strs.Length<1) return true;
				string[] member=strs.Split(',');
				model.ProState[] states=GetProjectState(obj.id);
				if(states.Length<1) return false;
				string mname="";
				model.User mobj=null;
				model.ProState pstate=null;
				for(int i=0;i<member.Length;i++){
					 mname=member[i].Trim();
					 mobj=Global.GetUserByName(mname);
					if(mobj==null){//用户已不存在就跳过这个任务单
					}else{
						bool f=false;
						for(int j=0;j<states.Length;j++){
							pstate=states[j];
							if(pstate.userName.Trim().ToLower()==mname.ToLower()){//匹配用户名
								// Any matching row below 100 fails the whole check at once, even
								// if another row for the same user reads 100.
								if(pstate.finishRate!=100){
									return f=false;
								}else{
									f=true;
								}
							}
						}
						// f stays false when no state row matched this member, so a member with no
						// recorded progress also fails the check.
						if(!f){
							return false;
						}
					}
                
				}
				return true;
		}
		/// <summary>
		/// Runs without a confirmation prompt. On success the state is reset to 0 and the selected
		/// LV row is refreshed, which again needs a selected row in LV.
		/// </summary>
		public void EnableProject(model.Project obj){
			bool f=Global.netProEngine.EnableProject(obj);
			if(!f){
				MessageBox.Show("取消结束项目失败！","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
			}else{
				obj.state=0;
				this.SetListViewItemValue(this.LV.SelectedItems[0],obj);
			}
		}
		//右键菜单
		private void LV_SelectedIndexChanged(object sender, System.EventArgs e) {
			
		}
		/// <summary>
		/// The menu handlers below only forward to the matching Act_ methods.
		/// </summary>
		private void miAdd_Click(object sender, System.EventArgs e) {
			Act_Add();
		}
		private void miModify_Click(object sender, System.EventArgs e) {
			Act_Modify();
		}
		private void miDelete_Click(object sender, System.EventArgs e) {
			Act_Delete();
		}
		private void miView_Click(object sender, System.EventArgs e) {
			Act_View();
		}
		private void miClose_Click(object sender, System.EventArgs e) {
			Act_CloseProject();
		}
		private void miUnClose_Click(object sender, System.EventArgs e) {
			Act_UnCloseProject();
		}
		/// <summary>
		/// When CheckSelect finds a project, items depend on its state: -1000 offers miUnStop only,
		/// 100 offers miUnClose only, and any other value offers miStop and miClose. With no
		/// project every item is shown. The database items follow Global.isAppEnableDBManager in
		/// both menus.
		/// </summary>
		private void contextMenu1_Popup(object sender, System.EventArgs e) {
			model.Project obj=null;
			bool f=CheckSelect(ref obj,false);
			if(f){
				miStop.Visible=obj.state!=-1000 && obj.state!=100;
				miUnStop.Visible=obj.state==-1000;//具有项目管理权限的人可以反取消
				spiClose.Visible=obj.state!=100;
				miClose.Visible=obj.state!=100;
				miUnClose.Visible=obj.state==100;
			}else{//已经被删除的为阅读权限
				miStop.Visible=true;
				miUnStop.Visible=true;
				spiClose.Visible=true;
				miClose.Visible=true;
				miUnClose.Visible=true;
			}
			miProDatabase.Visible=Global.isAppEnableDBManager;
			pmiProDatabase.Visible=miProDatabase.Visible;
		}
		private void miAddUserGroup_Click(object sender, System.EventArgs e) {
			Act_NewGroup();
		}
		//分组右键菜单
		private void tvNav_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
			if(this.tvNav.Nodes.Count<0) return;
			System.Windows.Forms.TreeNode tv=this.tvNav.GetNodeAt(e.X,e.Y);
			if(tv!=null){
				tvNav.SelectedNode=tv;
			}else{
				tvNav.SelectedNode=null;
			}
			
		}

		/// <summary>
		/// A node counts as a project group only when its Tag is an int of 0 or more. String-keyed
		/// nodes make the cast throw, which leaves id at -10000. The modify and delete items and
		/// their separators are shown only for groups.
		/// </summary>
		private void pmGroup_Popup(object sender, System.EventArgs e) {
			System.Windows.Forms.TreeNode tn=tvNav.SelectedNode;
			int id=-10000;
			bool IsProGroup=false;
			if(tn!=null){
				try{
					id=(int)tn.Tag;
				}catch{
				}
				IsProGroup=id>=0;
			}
			miModifyUserGroup.Visible=IsProGroup;
			misModifyUserGroup.Visible=IsProGroup;
			miDeleteUserGroup.Visible=IsProGroup;
			misDeleteUserGroup.Visible=IsProGroup;
		}

		/// <summary>
		/// Uses the same Tag test as pmGroup_Popup, then loads the group from the server. The two
		/// groups with the built-in names shown are refused. Unless
		/// Global.IsManagerCanManageOtherProjectGroup is set or the user name is "admin" in any
		/// case, only the group's creator may delete it. The tree node is removed only after the
		/// server delete succeeds.
		/// </summary>
		private void miDeleteUserGroup_Click(object sender, System.EventArgs e) {
			System.Windows.Forms.TreeNode tn=tvNav.SelectedNode;
			int id=-10000;
			bool IsProGroup=false;
			if(tn!=null){
				try{
					id=(int)tn.Tag;
					IsProGroup=id>=0;
				}catch{
				}
			}
			if(!IsProGroup){
				MessageBox.Show("必须选择一个项目组！","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
				return;
			}
			model.ProjectGroup obj=Global.netProEngine.GetProjectGroupById(id);
			if(obj==null){
				MessageBox.Show("提取该项目组信息失败！不能完成删除。","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
				return;
			}
			if(obj.name.Trim()=="进行中项目" || obj.name.Trim()=="已结束项目"){
				MessageBox.Show("所选择的项目组为系统分组，不能删除！","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
				return;
			}
			if(!Global.IsManagerCanManageOtherProjectGroup){
				if(Global.UserName.ToLower()!="admin"){
					if(obj.createUser!=Global.UserId){
						string tn1=Global.GetUserNameAndTrueNameById(obj.createUser);
						if(tn1.Length<1) tn1="未知";
						MessageBox.Show("没有权限删除该项目组！该项目组的管理者是："+tn1+"。","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
						return;
					}
				}
			}
			if(MessageBox.Show("删除是不可恢复的，确实要删除选择的组吗？","提示信息",System.Windows.Forms.MessageBoxButtons.OKCancel,System.Windows.Forms.MessageBoxIcon.Question)!=System.Windows.Forms.DialogResult.OK) return;
			bool f=Global.netProEngine.DeleteProjectGroup(obj);
			if(!f){
				MessageBox.Show("删除失败！","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
			}else{
				tn.Remove();
			}
		}

		/// <summary>
		/// Uses the same group test and ownership rule as deletion, then edits the group in
		/// frmAddGroup with ManagerType 1. On OK the node takes the returned name and id, is
		/// labelled "name [creator]" when Global.IsShowProjectGroupManagerOnNavTree is set, and the
		/// group's projects are reloaded.
		/// </summary>
		private void miModifyUserGroup_Click(object sender, System.EventArgs e) {
			System.Windows.Forms.TreeNode tn=tvNav.SelectedNode;
			int id=-10000;
			bool IsProGroup=false;
			if(tn!=null){
				try{
					id=(int)tn.Tag;
					IsProGroup=id>=0;
				}catch{
				}
			}
			if(!IsProGroup){
				MessageBox.Show("必须选择一个项目组！","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
				return;
			}
			model.ProjectGroup obj=Global.netProEngine.GetProjectGroupById(id);
			if(obj==null){
				MessageBox.Show("提取该项目组信息失败！不能进行设置。","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
				return;
			}
			if(!Global.IsManagerCanManageOtherProjectGroup){
				if(Global.UserName.ToLower()!="admin"){
					if(obj.createUser!=Global.UserId){
						string tn1=Global.GetUserNameAndTrueNameById(obj.createUser);
						if(tn1.Length<1) tn1="未知";
						MessageBox.Show("没有权限设置该项目组！该项目组的管理者是："+tn1+"。","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
						return;
					}
				}
			}
			frmAddGroup o=new frmAddGroup();
			o.FGroup=obj;
			o.ManagerType=1;
			if(o.ShowDialog()==System.Windows.Forms.DialogResult.OK){
				tn.Text=o.FGroup.name;
				tn.Tag=o.FGroup.id;
				if(Global.IsShowProjectGroupManagerOnNavTree){
					string tn1=Global.GetUserTrueNameById(o.FGroup.createUser);
					if(tn1.Length<1) tn1="未知";
					tn.Text=string.Format("{0} [{1}]",o.FGroup.name,tn1);
				}
				LoadGroupProjects(o.FGroup.id);
			}
		}
		/// <summary>
		/// Tag is tried both as a string key and as an int id, and a failed cast leaves the
		/// default. An int Tag therefore gives key "", and a string Tag gives id -10000. NowTagStr
		/// records the key even for group nodes. No selected node means nothing happens.
		/// </summary>
		private void NavTree_SelectedNode(){
			System.Windows.Forms.TreeNode tn=this.tvNav.SelectedNode;
			int id=-10000;
			string key="";
			bool IsProGroup=false;
			if(tn!=null){
				try{
					key=(string)tn.Tag;
				}catch{
				}
				this.NowTagStr=key;
				try{
					id=(int)tn.Tag;
				}catch{
				}
				IsProGroup=id>=0;
			}else{
				return;
			}
			if(IsProGroup)	{
				this.NowGroup=id;
				LoadGroupProjects(id);
			}else{
				// The list filters build NowCondition as a condition fragment joined to
				// UserCondition and ProjectCondition with " and ", then load page 1. For example
				// "projectend" gives "(state = 100) and " followed by both conditions. Some keys,
				// such as "TQManager", have empty branches and do nothing.
				if(key=="AllProject"){
					this.NowCondition="1=1";
					this.NowCondition=this.NowCondition+" and "+this.UserCondition+" and "+this.ProjectCondition;
					LoadPageProjects(1);
				}else if(key=="ProMoreInfo"){//项目更多信息
					this.tabControl1.SelectedTab=this.tabPageBasic;
				}else if(key=="ProMember"){//项目更多信息
					try{
						this.tabControl1.SelectedTab=this.tabPageProDo;
						this.tabControlProDo.SelectedTab=this.tabPageMember;
					}catch{
					}
				}else if(key=="ProTask"){//项目更多信息
					try{
						this.tabControl1.SelectedTab=this.tabPageProDo;
						this.tabControlProDo.SelectedTab=this.tabPageTask;
					}catch{
					}
				}else if(key=="ProDatabase"){//项目更多信息
					try{
						this.tabControl1.SelectedTab=this.tabPageProDo;
						this.tabControlProDo.SelectedTab=this.tabPageDatabase;
					}catch{
					}
				}else if(key=="ProState"){//项目更多信息
					try{
						this.tabControl1.SelectedTab=this.tabPageProDo;
						this.tabControlProDo.SelectedTab=this.tabPageState;
					}catch{
					}
				}else if(key=="ProGetDoc"){//项目更多信息
					try{
						this.tabControl1.SelectedTab=this.tabPageFile;
						tabControlProFile.SelectedTab=tabPageGetDoc;
					}catch{
					}
				}else if(key=="ProFile"){//项目更多信息
					this.tabControl1.SelectedTab=this.tabPageFile;
				}else if(key=="ProMark"){//项目更多信息
					this.tabControl1.SelectedTab=this.tabPageMark;
				}else if(key=="ProEvent"){//项目更多信息
					this.tabControl1.SelectedTab=this.tabPageOther;
					this.tabControlOther.SelectedTab=this.tabPageEvent;
				}else if(key=="ProFeedback"){//项目更多信息
					this.tabControl1.SelectedTab=this.tabPageFeedback;
				}else if(key=="ProSummary"){//项目更多信息
					this.tabControl1.SelectedTab=this.tabPageOther;
					this.tabControlOther.SelectedTab=this.tabPageSummary;
				}else if(key=="ProInfoStatic"){//项目基本统计
					Act_ProStaticB3();				
				}else if(key=="ProWorkStatic"){//项目字数统计
					Act_ProStatic();
				}else if(key=="ProStaticByLan"){//语言对统计
					Act_ProStatic();
				}else if(key=="ProStaticUserWork"){//项目个人绩效
					Act_StaticUserWork2();					
				}else if(key=="projecttodo"){
					this.NowCondition="(members = '' and state = 0)";
					this.NowCondition=this.NowCondition+" and "+this.UserCondition+" and "+this.ProjectCondition;
					LoadPageProjects(1);
				}else if(key=="projectnow"){
					this.NowCondition="(members <> '' and state = 0)";
					this.NowCondition=this.NowCondition+" and "+this.UserCondition+" and "+this.ProjectCondition;
					LoadPageProjects(1);
				}else if(key=="projectend"){
					this.NowCondition="(state = 100)";
					this.NowCondition=this.NowCondition+" and "+this.UserCondition+" and "+this.ProjectCondition;
					LoadPageProjects(1);
				}else if(key=="projectcanpay"){//可以支付费用的项目
					this.NowCondition="(ExIntE = 1)";
					this.NowCondition=this.NowCondition+" and "+this.UserCondition+" and "+this.ProjectCondition;
					LoadPageProjects(1);
				}else if(key=="-301"){
					this.Act_AddPayment();//录入付款信息
				}else if(key=="-302"){
					this.Act_PaymentManage();//付款信息管理
				}else if(key=="UserManager"){
					Act_UserManager();
				}else if(key=="NewUser"){
					Act_AddUser();
				}else if(key=="UserRight"){
					Act_UserRight();
				}else if(key=="UserWorkStatic"){
					Act_StaticUserWork();
				}else if(key=="DBManager"){
					Act_DBManager("",false);
				}else if(key=="DictManager"){
					Act_DBManager("DictManager",true);
				}else if(key=="TermManager"){
					Act_DBManager("TermManager",true);
				}else if(key=="MemManager"){
					Act_DBManager("MemManager",true);
				}else if(key=="TQManager"){
				}else if(key=="TQRight"){
					Act_TQRight();
				}else if(key=="TQSetup"){
				}else if(key=="SendSysMessage"){
					Act_SendSysMessage();
				}else if(key=="OnlineUser"){
					Act_OnlineUser();
				}else if(key=="SysManager"){
				}else if(key=="StaticSetup"){
					Act_StaticSetup();
				}else if(key=="ChangePassword"){
					Act_ChangePassword();
				}else if(key=="SelfCompanyInfo"){
					Act_SelfCompanyInfo();
				}

			}
			// Only after a group or "AllProject" load: the current project and detail panes are
			// cleared, the sorter's Order is inverted before being passed with its SortColumn to
			// Sorter.ListViewColumnSorter.Sort, and the first row is selected. An empty list makes
			// Items[0] throw, and the outer catch absorbs it.
			try{
				if(IsProGroup || key=="AllProject"){
					NowProject=null;
					Act_InitProjectDetail();//清除项目详细信息
					try{
						Sorter.ListViewColumnSorter so = (Sorter.ListViewColumnSorter)LV.ListViewItemSorter;
						if(so.Order == SortOrder.Descending) {
							so.Order = SortOrder.Ascending;
						}else{
							so.Order = SortOrder.Descending;
						}
						LV.ListViewItemSorter = so;
						Sorter.ListViewColumnSorter.Sort(LV, so.SortColumn);
					}catch{
					}
					LV.Items[0].Selected=true;
				}
			}catch{
			}
		}
		private void tvNav_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e) {
			NavTree_SelectedNode();
		}
		private void LV_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e) {
			Sorter.ListViewColumnSorter.Sort(sender, e.Column);
		}

		private void LV_DoubleClick_1(object sender, System.EventArgs e) {
			Act_View();
		}

		/// <summary>
		/// CheckSelect writes the chosen project into NowProject through ref. Its result decides
		/// whether the detail panes are cleared or refilled, and errors from either path are
		/// swallowed.
		/// </summary>
		private void LV_SelectedIndexChanged_1(object sender, System.EventArgs e) {
			if(!this.CheckSelect(ref this.NowProject,false)){
				try{
					Act_InitProjectDetail();
				}catch{
				}
			}else{
				try{
					Act_ShowProjectDetail();
				}catch{
				}
			}
		}
		/// <summary>
		/// Resets IsProjectShowed and empties every detail field and list, so no data from the
		/// previously selected project remains visible.
		/// </summary>
		private void Act_InitProjectDetail(){
			try{
				IsProjectShowed=false;
				edtName.Text="";
				edtDesc.Text="";
				edtDomain.Text="";
				edtWorkCount.Text="";
				edtRemark.Text="";
				lblCreateDate.Text="";
				lblCreateUser.Text="";
				edtRequirement.Text="";
				lvMember.Items.Clear();
				lvTask.Items.Clear();
				lvState.Items.Clear();
				lvMark.Items.Clear();
				lvGetDoc.Items.Clear();
				lvSourceFileList.Items.Clear();
				lvTargetFileList.Items.Clear();
				lvPublicFileList.Items.Clear();
				lvOtherFileList.Items.Clear();
				lvProEventList.Items.Clear();
				lvProFeedbackList.Items.Clear();
				lvProSummaryList.Items.Clear();
				lvBid.Items.Clear();
			}catch{
			}
		}
		/// <summary>
		/// Sets IsProjectShowed, adjusts the layout for the project type, then fills only the pane
		/// named by NowTabPage. Any exception, including a null NowProject, ends the method
		/// silently through the outer catch.
		/// </summary>
		private void Act_ShowProjectDetail(){
			try{
				IsProjectShowed=true;
				try{
					// When exIntF is 2 or 3, the task file buttons are disabled, date, price,
					// state and task-name columns are hidden by width 0, and the database tab is
					// detached. The other branch restores the widths and reattaches the database
					// tab only when Global.isAppEnableDBManager is set.
					if(NowProject.exIntF==2 | NowProject.exIntF==3){
						this.btnTaskAddFile.Enabled=false;
						this.btnTaskGetFile.Enabled=false;
						colProStateBeginDate.Width=0;
						colProStateEndDate.Width=0;
						colProStateCaclTotalPtice.Width=0;
						colProStateRemark.Width=300;
						colProStateFiles.Text="";
						tabPageDatabase.Parent=null;
						colProStateState.Width=0;
						colProTaskName.Width=0;
						colProStateTaskName.Width=0;
					}else{
						this.btnTaskAddFile.Enabled=true;
						this.btnTaskGetFile.Enabled=true;
						colProStateBeginDate.Width=130;
						colProStateEndDate.Width=130;
						colProStateCaclTotalPtice.Width=65;
						colProStateRemark.Width=200;
						colProStateFiles.Text="稿件";
						tabPageDatabase.Parent=null;
						if(Global.isAppEnableDBManager){
							tabPageDatabase.Parent=this.tabControlProDo;
						}
						colProStateState.Width=100;
						colProTaskName.Width=160;
						colProStateTaskName.Width=160;
					}
				}catch{
				}
				if(NowTabPage=="basic"){//基本
					Act_ShowProBasic(NowProject.id);
				}else if(NowTabPage=="member"){//成员
					Act_ShowProMember(NowProject.id);
				}else if(NowTabPage=="database"){//资源库分配
					Act_ShowProDatabase(NowProject.id);
				}else if(NowTabPage=="doc"){//分析文件
					Act_ShowProDoc(NowProject.id);
				}else if(NowTabPage=="task"){//任务
					Act_ShowProTask(NowProject.id);
				}else if(NowTabPage=="bid"){//中标公司
					Act_ShowProBid(NowProject.id);
				}else if(NowTabPage=="state"){//完成情况
					Act_ShowProState(NowProject.id);
				}else if(NowTabPage=="mark"){//量化打分
					Act_ShowProMark(NowProject.id);
				}else if(NowTabPage=="getdoc"){//语料提取
					Act_ShowProGetDoc(NowProject.id);
				}else if(NowTabPage=="file"){//文件
					Act_ShowProFile(NowProject.id);
				}else if(NowTabPage=="other"){
					if(this.tabControlOther.SelectedTab==this.tabPageEvent){//日志反馈
						try{
							Act_ShowProEvent(NowProject.id);
						}catch{
						}
					}
					if(this.tabControlOther.SelectedTab==this.tabPageFeedback){//日志反馈
						try{
							Act_ShowProFeedback(NowProject.id);
						}catch{
						}
					}
					if(this.tabControlOther.SelectedTab==this.tabPageSummary){//本周小结
						try{
							Act_ShowProSummary(NowProject.id);
						}catch{
						}
					}
				}else if(NowTabPage=="prodo"){//项目操作
					if(this.tabControlProDo.SelectedIndex==0){//进度
					}
					if(this.tabControlProDo.SelectedIndex==0){//任务
						Act_ShowProTask(NowProject.id);
					}
					if(this.tabControlProDo.SelectedIndex==2){//资源库分配
						Act_ShowProDatabase(NowProject.id);
					}
					if(this.tabControlProDo.SelectedIndex==1){//完成情况
						Act_ShowProState(NowProject.id);
					}
				}
				// These two panes are reloaded after the switch whatever NowTabPage is.
				Act_ShowProGetDoc(NowProject.id);
				Act_ShowProFeedback(NowProject.id);
			}catch{
			}
		}
		/// <summary>
		/// The user picker starts with the current members as comma-joined names from lvMember.
		/// Share.SetProMembers receives both the old and new lists and may replace NowProject
		/// through ref. On success the member, task, state and mark views are reloaded.
		/// </summary>
		private void btnMemberAdd_Click(object sender, System.EventArgs e) {
			if(!CheckUserPermission()) return;
			if(this.NowProject==null){
				MessageBox.Show("请先选择一个项目！","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
			}else{
				frmSelectUser f=new frmSelectUser();
				string memNames=GetSelectedUsers(lvMember);
				f.SelectedUsers=memNames;
				if(f.ShowDialog()==System.Windows.Forms.DialogResult.OK){
					string selNames=f.SelectedUsers;
                    //增加成员
					bool bolR=Share.SetProMembers(ref NowProject,memNames,selNames);
					if(bolR){
						Act_ShowProMember(NowProject.id);
						Act_ShowProTask(NowProject.id);
						Act_ShowProState(NowProject.id);
						Act_ShowProMark(NowProject.id);
					}
				}
			}
		}

		/// <summary>
		/// Stops when CheckUserPermission fails, when lvMember is empty or when nothing is
		/// selected. After the user confirms, each selected member is deleted by its item Text.
		/// </summary>
		private void btnMemberDelete_Click(object sender, System.EventArgs e) {
			if(!CheckUserPermission()) return;
			System.Windows.Forms.ListView lv1=this.lvMember;
			if(lv1.Items.Count<1){
				MessageBox.Show("没有成员可以删除！","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
				return;
			}
			if(lv1.SelectedItems.Count<1){
				MessageBox.Show("必须先选择一个成员！","提示信息",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
				return;
			}
			if(lv1.SelectedItems.Count>0){
				string tips1="删除该成员将同时删除该成员任务，确实要删除该成员吗？";
				if(MessageBox.Show(tips1,"提示信息",System.Windows.Forms.MessageBoxButtons.OKCancel,System.Windows.Forms.MessageBoxIcon.Question)!=System.Windows.Forms.DialogResult.OK) return;
				// The loop walks SelectedItems from the last one back, because removing an item
				// shrinks the collection and would shift the indexes still to be visited.
				for(int n=lv1.SelectedItems.Count-1;n>=0;n--){
					bool bolR=Share.DeleteProMember(ref NowProject,lv1.SelectedItems[n].Text);
					if(bolR){
						lv1.SelectedItems[n].Remove();
					}
				}
				
				// After deletion the project's LV row is rewritten from NowProject, which needs a
				// selected row in LV, and the task, state and mark views are reloaded.
				SetListViewItemValue(this.LV.SelectedItems[0],NowProject);
				Act_ShowProTask(NowProject.id);
				Act_ShowProState(NowProject.id);
				Act_ShowProMark(NowProject.id);
			}
		}

		private void btnMemberSave_Click(object sender, System.EventArgs e) {
			Act_SaveProMember();
		}
	}
}
