/*
 * Drives the detail tabs of the user manager form: customer and project file lists, project
 * members with their task states, events, feedback, summaries, contacts, and a customer search.
 * Button handlers mostly pass a fixed Chinese category label to a shared Act_ method. That method
 * picks the matching ListView from the label, then calls the network engines hanging off Global.
 * Record lookups, deletions and customer queries go through SQL-like condition strings built here.
 * The methods rely on NowCustomer and NowProject already being set to the selection the tabs
 * describe.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Net.Sockets;
using Mailer.Controls;
using LocalService;

namespace TransServer
{
	public partial class frmUserManager : System.Windows.Forms.Form
	{
		/// <summary>
		/// Opens the download dialog for the selected customer document. The label picks the list:
		/// "客户", "合同" or "其它". Any other non-empty label falls back to lvCustomerFileList, because
		/// lv is seeded with it before the comparisons. Null or blank labels return silently, as
		/// does an empty list.
		/// </summary>
		private void Act_DownCustomerFile(string fileType)
		{
			if(fileType == null) return;
			fileType = fileType.Trim();
			if(fileType.Length < 1) return;

			ListView lv = lvCustomerFileList;
			if(fileType == "客户")
			{
				lv = lvCustomerFileList;
			}
			else if(fileType == "合同")
			{
				lv = lvContractFileList;
			}
			else if(fileType == "其它")
			{
				lv = lvCustomerOtherFileList;
			}
			
			if(lv.Items.Count < 1)
				return;
			if(lv.SelectedItems.Count > 0)
			{
				// Each row's Tag is expected to hold the model.Document it was built from; its
				// docPosition becomes the dialog's FilePosition.
				model.Document doc = (model.Document)lv.SelectedItems[0].Tag;
				string sFilePath = doc.docPosition;

				frmGetFile frmFile = new frmGetFile();
				frmFile.FilePosition = sFilePath;

				// Only the name is filled on the TransFile handed to frmGetFile; the location
				// travels separately through FilePosition.
				model.TransFile file = new model.TransFile();
				
				file.name = doc.docName;
				frmFile.SetGetFile(file);

				frmFile.ShowDialog();
				
			}	
			else 
			{
				MessageBox.Show("必须选择一个文件！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			
		}

		private void btnProSourceFileDelete_Click(object sender, System.EventArgs e)
		{
			Act_DeleteProFile("原文");
		}
		/// <summary>
		/// Deletes the selected document from one of the six project file lists, chosen by label.
		/// An unrecognised label falls back to the source list "原文". The database record is deleted
		/// first. The row and the stored file are removed only when that call returns true, so a
		/// failed record delete leaves the list unchanged.
		/// </summary>
		private void Act_DeleteProFile(string fileType)
		{
			if(fileType == null) return;
			fileType = fileType.Trim();
			if(fileType.Length < 1) return;
			
			ListView lv = lvProSourceFileList;
			if(fileType == "原文")
			{
				lv = lvProSourceFileList;
			}
			else if(fileType == "译文")
			{
				lv = lvProTargetFileList;
			}
			else if(fileType == "双语")
			{
				lv = lvProDoubleFileList;
			}
			else if(fileType == "参考")
			{
				lv = lvProSampleFileList;
			}
			else if(fileType == "给客户")
			{
				lv = lvProToCustomerFileList;
			}
			else if(fileType == "其它")
			{
				lv = lvProOtherFileList;
			}

			if(lv.Items.Count < 1)
				return;
			if(lv.SelectedItems.Count > 0)
			{
				// Declining the confirmation returns before anything is touched.
				if(MessageBox.Show("确实要删除吗？","提示信息",MessageBoxButtons.YesNo,MessageBoxIcon.Question) != DialogResult.Yes) return;
				model.Document doc = (model.Document)lv.SelectedItems[0].Tag;
				if(Global.netDocEngine.DeleteDocument(doc) == true)
				{
					lv.SelectedItems[0].Remove();
					// Any error deleting the physical file is swallowed; the record and row are
					// already gone by this point. The directory comes from
					// Share.GetFilebDirFromFilePostion applied to docPosition.
					try
					{
					Global.netEngine.DeleteFile(Share.GetFilebDirFromFilePostion(doc.docPosition),doc.docName);
					}
					catch{}
					
				}
				else 

				{
					MessageBox.Show("删除失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}	
			else 
			{
				MessageBox.Show("必须选择一个文件！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			
		}

		/// <summary>
		/// Same sequence as Act_DeleteProFile, but over the three customer file lists keyed by
		/// "客户", "合同" and "其它". Unknown labels fall back to lvCustomerFileList.
		/// </summary>
		private void Act_DeleteCustomerFile(string fileType)
		{
			if(fileType == null) return;
			fileType = fileType.Trim();
			if(fileType.Length < 1) return;
			ListView lv = lvCustomerFileList;
			if(fileType == "客户")
			{
				lv = lvCustomerFileList;
			}
			else if(fileType == "合同")
			{
				lv = lvContractFileList;
			}
			else if(fileType == "其它")
			{
				lv = lvCustomerOtherFileList;
			}
			if(lv.Items.Count < 1)
				return;
			if(lv.SelectedItems.Count > 0)
			{
				if(MessageBox.Show("确实要删除吗？","提示信息",MessageBoxButtons.YesNo,MessageBoxIcon.Question) != DialogResult.Yes) return;
				model.Document doc = (model.Document)lv.SelectedItems[0].Tag;
				if(Global.netDocEngine.DeleteDocument(doc) == true)
				{
					lv.SelectedItems[0].Remove();
					try
					{
						Global.netEngine.DeleteFile(Share.GetFilebDirFromFilePostion(doc.docPosition),doc.docName);
					}
					catch{}

				}
				else 
				{
					MessageBox.Show("删除失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}	
			else 
			{
				MessageBox.Show("必须选择一个文件！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
		}

		private void btnProSourceFileFresh_Click(object sender, System.EventArgs e)
		{
			Act_RefreshProFile("原文");
		}
		/// <summary>
		/// Does nothing when no project is selected. Otherwise it reloads the given category for
		/// NowProject through Act_ShowProFile.
		/// </summary>
		private void Act_RefreshProFile(string fileType)
		{
			if(NowProject == null) return;
			Act_ShowProFile(fileType,NowProject.id);
		}

		private void btnProTargrtFileDelete_Click(object sender, System.EventArgs e)
		{
			Act_DeleteProFile("译文");
		}

		private void btnProSampleFileAdd_Click(object sender, System.EventArgs e)
		{
			Act_AddProFile("参考");
		}

		private void btnProSourceFileDown_Click(object sender, System.EventArgs e)
		{
			Act_DownProFile("原文");
		}

		private void btnProTargrtFileAdd_Click(object sender, System.EventArgs e)
		{
			Act_AddProFile("译文");	
		}

		private void btnProDoubleFileAdd_Click(object sender, System.EventArgs e)
		{
			Act_AddProFile("双语");	
		}

		private void btnPublicFileAdd_Click(object sender, System.EventArgs e)
		{
			Act_AddProFile("给客户");
		}

		private void button29_Click(object sender, System.EventArgs e)
		{
			Act_AddProFile("其它");
		}

		private void btnProOtherFileDown_Click(object sender, System.EventArgs e)
		{
			Act_DownProFile("其它");
		}

		private void btnProSampleFileDown_Click(object sender, System.EventArgs e)
		{
			Act_DownProFile("参考");
		}

		private void btnProTargrtFileDown_Click(object sender, System.EventArgs e)
		{
			Act_DownProFile("译文");
		}

		private void btnProDoubleFileDown_Click(object sender, System.EventArgs e)
		{
			Act_DownProFile("双语");
		}

		private void btnPublicFileDown_Click(object sender, System.EventArgs e)
		{
			Act_DownProFile("给客户");	
		}

		private void btnProSampleFileDelete_Click(object sender, System.EventArgs e)
		{
			Act_DeleteProFile("参考");
		}

		private void btnProDoubleFileDelete_Click(object sender, System.EventArgs e)
		{
			Act_DeleteProFile("双语");
		}

		private void btnPublicFileDelete_Click(object sender, System.EventArgs e)
		{
			Act_DeleteProFile("给客户");
		}

		private void btnProOtherFileDelete_Click(object sender, System.EventArgs e)
		{
			Act_DeleteProFile("其它");
		}

		private void btnProOtherFileFresh_Click(object sender, System.EventArgs e)
		{
			Act_RefreshProFile("其它");	
		}

		private void btnToCustomerFileFresh_Click(object sender, System.EventArgs e)
		{
			Act_RefreshProFile("给客户");
		}

		private void btnProDoubleFileFresh_Click(object sender, System.EventArgs e)
		{
			Act_RefreshProFile("双语");	
		}

		private void btnProTargrtFileFresh_Click(object sender, System.EventArgs e)
		{
			Act_RefreshProFile("译文");
		}

		private void btnProSampleFileFresh_Click(object sender, System.EventArgs e)
		{
			Act_RefreshProFile("参考");	
		}

		/// <summary>
		/// Uses NowProject as-is when proId matches its id; otherwise it fetches the project by id.
		/// It then calls Act_ShowProTask, which clears lvProMember and refills it with task
		/// columns, so that listing is what stays on screen.
		/// </summary>
		private void Act_ShowProMember(int proId)
		{
			model.Project nowPro = NowProject; if(proId != NowProject.id) nowPro = Global.netProEngine.GetProjectById(proId);
			string members = nowPro.members;
			LoadProjectMembersToListView(members,lvProMember);
			Act_ShowProTask(proId);
		}
		/// <summary>
		/// Fills lv from a comma-separated member string. Names are used untrimmed here, unlike the
		/// task and state views. A name not found by Global.GetUserByName gets a placeholder user
		/// whose real name equals the login name and whose sex is blank.
		/// </summary>
		private void LoadProjectMembersToListView(string members,ListView lv)
		{
			try
			{
				lv.Items.Clear();
			}
			catch{}

			model.User[] users = Global.Users;

			// Any exception, such as a null members string, is swallowed. Rows added before the
			// failure stay in the list.
			try
			{
				model.User user = null;
				foreach(string stemp in members.Split(','))
				{
					user = Global.GetUserByName(stemp);
					if(user == null)
					{
						user = new model.User();
						user.name = stemp;
						user.trueName = stemp;
						user.sex = "";
					}
					if(user == null) continue;
					ListViewItem item = new ListViewItem();

					item.Text = user.name;
					item.Tag = user;
					item.ImageIndex = 0;

					item.SubItems.Add(user.trueName);
					item.SubItems.Add(user.sex);
					item.SubItems.Add("见任务分配");
					item.ImageIndex = 0;
					// A user whose state is -1000 gets image index 1; all others keep index 0.
					if(user.state == -1000)
						item.ImageIndex = 1;

					lv.Items.Add(item);
				}
			}
			catch{}
		}
		/// <summary>
		/// Rebuilds lvProMember with one row per non-blank name in NowProject.members. Each row
		/// shows that member's task from GetProState over the project's states. Names are trimmed,
		/// so "a, b" yields "a" and "b". Empty entries such as the middle of "a,,b" are skipped.
		/// </summary>
		private void Act_ShowProTask(int proId)
		{
			try
			{
			lvProMember.Items.Clear();
			}
			catch{}

			string[] members = NowProject.members.Split(',');
			if(members.Length < 1) return;

			model.ProState[] states = GetProjectState(proId);

			model.User[] users = Global.Users;

			ListViewItem item = null;
			model.ProState objState = null;
			string memberTemp = "";
			model.User userTemp = null;

			for(int i=0;i<members.Length;i++)
			{
				memberTemp = members[i].Trim();
				if(memberTemp.Length < 1)
					continue;

				userTemp = Global.GetUserByName(memberTemp);
				if(userTemp == null)
				{
					userTemp = new model.User();
					userTemp.name = memberTemp;
					userTemp.trueName = memberTemp;
					userTemp.sex = "";
				}
				if(userTemp == null) continue;

				item = new ListViewItem();
				objState = GetProState(memberTemp,states);
				
				Act_SetProTask(ref item,memberTemp,userTemp.trueName,objState);
				lvProMember.Items.Add(item);

			}
		}
		/// <summary>
		/// Writes a member row in place: login name as text, then real name, task type and count.
		/// The existing sub-items are cleared first, so a reused item does not keep stale columns.
		/// An empty user name leaves the item untouched.
		/// </summary>
		private void Act_SetProTask(ref ListViewItem item,string userName,string userTrueName,model.ProState state)
		{
			ListViewItem lvi = item;
			model.ProState objState = state;
			string userNameTemp = userName;
			if(userNameTemp.Length <1) return;

			lvi.SubItems.Clear();
			lvi.Text = userNameTemp;
			lvi.SubItems.Add(userTrueName);
			
			
			// A null state, or one whose id is the sentinel -10000, is shown as "还未分配" with a
			// blank count.
			if(objState == null || objState.id == -10000)
			{
				lvi.SubItems.Add("还未分配");
				lvi.SubItems.Add("");
			}
			else
			{
				lvi.SubItems.Add(objState.workType);
				string stemp = objState.workCount.ToString();
				// Counts of zero or below show as blank, so 0 gives "" while 350 gives "350".
				if(objState.workCount <= 0)
					stemp = "";

				lvi.SubItems.Add(stemp);
			}

			lvi.ImageIndex = 0;
		}
		/// <summary>
		/// Rebuilds lvProState with one row per task state of each project member, or one
		/// placeholder row for a member with no states. Online user names are fetched once and
		/// passed to every row. Names are resolved against Global's users first, then the extra
		/// users TWin.GetExUsers returns for the member string, then a placeholder user.
		/// </summary>
		private void Act_ShowProState(int proId)
		{
			try
			{
				lvProState.Items.Clear();
			}
			catch{}

			string[] members = NowProject.members.Split(',');
			if(members.Length < 1) return;

			model.ProState[] states = GetProjectState(proId);

			model.User[] users = Global.Users;

			string[] onlineUsers = Global.netUserEngine.getAllOnlineUserNames().Split(',');
			ListViewItem item = null;
			model.ProState objState = null;
			string memberTemp = "";
			model.User userTemp = null;
			model.User[] exUsers = TWin.GetExUsers(NowProject.members);

			for(int i=0;i<members.Length;i++)
			{
				memberTemp = members[i].Trim();
				if(memberTemp.Length < 1)
					continue;

				userTemp = Global.GetUserByName(memberTemp);
				if(userTemp == null)
				{
					userTemp = Global.GetUserByName(memberTemp,exUsers);
					if(userTemp == null)
					{
						userTemp = new model.User();
						userTemp.name = memberTemp;
						userTemp.trueName = memberTemp;
						userTemp.sex = "";
					}
				}
				if(userTemp == null) continue;

				// A member with three states produces three rows, each tagged with its ProState. A
				// member with none gets a single row whose Tag is null, so handlers reading Tag
				// must allow null.
				model.ProState[] stateArray = GetProStates(memberTemp,states);
				if(stateArray.Length > 0)
				{
					for(int j=0;j<stateArray.Length;j++)
					{
						objState = stateArray[j];

						item = new ListViewItem();
						Act_SetProState(ref item,memberTemp,userTemp.trueName,objState,onlineUsers);
						item.Tag = objState;
						lvProState.Items.Add(item);
					}
				}
				else
				{
					item = new ListViewItem();
					objState = null;
					Act_SetProState(ref item,memberTemp,userTemp.trueName,objState,onlineUsers);
					item.Tag = null;
					lvProState.Items.Add(item);
				}
			}
		}
		/// <summary>
		/// Returns every state whose userName matches case-insensitively. Only the argument is
		/// trimmed, not the stored name: "Bob " matches "bob", but a stored " bob" does not. A null
		/// input array yields an empty array rather than null, so callers can read Length directly.
		/// </summary>
		private model.ProState[] GetProStates(string userName,model.ProState[] proStates)
		{
			model.ProState[] states = new model.ProState[0];
			if(proStates == null) return states;

			model.ProState objProState = null;
			ArrayList list = new ArrayList();
			for(int i=0;i<proStates.Length;i++)
			{
				objProState = proStates[i];
				if(objProState.userName.ToLower() == userName.Trim().ToLower())
				{
					list.Add(objProState);
				}
			}
			states = new model.ProState[list.Count];
			for(int i=0;i<list.Count;i++)
			{
				states[i] = (model.ProState)list[i];
			}

			return states;
		}
		/// <summary>
		/// Fills a state row. Every branch adds exactly eight sub-items after the real name:
		/// status, work type, price, progress, begin date, end date, remark and paid flag. That
		/// keeps the columns of mixed rows aligned. The item is cleared first and left untouched
		/// for an empty user name.
		/// </summary>
		private void Act_SetProState(ref ListViewItem item,string userName,string userTrueName,model.ProState state,string[] onlineUserNames)
		{
			ListViewItem lvi = item;
			model.ProState objState = state;
			string userNameTemp = userName;
			if(userNameTemp.Length <1) return;
			lvi.SubItems.Clear();
			lvi.Text = userNameTemp;
			lvi.SubItems.Add(userTrueName);
			
			string stemp = "";
			// The unassigned row has the status text followed by seven blanks, matching the
			// eight-column layout.
			if(objState == null || objState.id == -10000)
			{
				stemp = "未分配任务";
				lvi.SubItems.Add(stemp);
				lvi.SubItems.Add("");
				lvi.SubItems.Add("");
				lvi.SubItems.Add("");
				lvi.SubItems.Add("");
				lvi.SubItems.Add("");
				lvi.SubItems.Add("");
			}
			else
			{
				stemp = GetProStateString(objState.state);
				// State 1000, or a finish rate of 100 or more, counts as complete. The status text
				// is overridden by "已完成" whatever GetProStateString returned, and the end date is
				// shown in brackets, e.g. "[2020-01-05]".
				if(objState.state == 1000 || objState.finishRate >= 100 )
				{
					stemp = "已完成";
					lvi.SubItems.Add(stemp);
					try
					{
						lvi.SubItems.Add(objState.workType);
					}
					catch
					{
						lvi.SubItems.Add("");
					}

					// Price is formatted with two decimals, so 12.5 shows as "12.50".
					lvi.SubItems.Add(objState.price.ToString("f2"));
					lvi.SubItems.Add(String.Format("100%",objState.finishRate));
					lvi.SubItems.Add(objState.beginDate);
					lvi.SubItems.Add("[" + objState.endDate + "]");
					lvi.SubItems.Add(objState.remark);

					string ss = "";
					// exIntH equal to 1 marks the task as paid; any other value leaves the column
					// blank.
					if(objState.exIntH == 1)
						ss = "已支付";
					lvi.SubItems.Add(ss);
				}
				else
				{
					// State 0 shows status, type and price, but leaves progress, dates and remark
					// blank.
					if(objState.state == 0)
					{
						lvi.SubItems.Add(stemp);
						try
						{
							lvi.SubItems.Add(objState.workType);
						}
						catch
						{
							lvi.SubItems.Add("");
						}

						lvi.SubItems.Add(objState.price.ToString("f2"));
						lvi.SubItems.Add("");
						lvi.SubItems.Add("");
						lvi.SubItems.Add("");
						lvi.SubItems.Add("");

						string ss = "";
						if(objState.exIntH == 1)
							ss = "已支付";
						lvi.SubItems.Add(ss);
					}
					else
					{
					string stemp1 = "";
					
					lvi.SubItems.Add(stemp);
					
					try
					{
					lvi.SubItems.Add(objState.workType);
					}
					catch
					{
						lvi.SubItems.Add("");
					}
					lvi.SubItems.Add(objState.price.ToString("f2"));
					lvi.SubItems.Add(String.Format("{0}%",objState.finishRate));
					lvi.SubItems.Add(objState.beginDate);
                    // For tasks in progress, the member's own end date is shown when it differs
                    // from createDate. When the two are equal, the project end date proEndDate is
                    // shown instead.
                    if(objState.createDate != objState.selfProEndDate)
					{
						stemp1 = objState.selfProEndDate;
					}
					else
					{
						stemp1 = objState.proEndDate;
					}
					lvi.SubItems.Add(stemp1);
					lvi.SubItems.Add(objState.remark);
					
					string ss = "";
					if(objState.exIntH == 1)
						ss = "已支付";
					lvi.SubItems.Add(ss);
					}
				}
			}

			lvi.ImageIndex = 0;
		}

		/// <summary>
		/// Lists the project's events numbered from 1 in returned order, each row tagged with its
		/// ProEvent. The condition is a raw "projectid=N" string, e.g. "projectid=42".
		/// </summary>
		private void Act_ShowProEvent(int proId)
		{
			ListView lv = lvProEvent;
			lv.Items.Clear();

			model.ProEvent[] events = new model.ProEvent[0];
			string condition = string.Format("projectid={0}",proId);
			events = Global.netProEngine.GetProEventByCondition(condition);

			model.ProEvent objEvent  = null;
			for(int i=0;i<events.Length;i++)
			{
				objEvent = events[i];

				ListViewItem item = new ListViewItem();
				item.Text = (i+1).ToString();
				item.Tag = objEvent;
				item.SubItems.Add(objEvent.date);
				item.SubItems.Add(objEvent.name);
				item.SubItems.Add(objEvent.description);
				item.SubItems.Add(objEvent.remark);
				
				lv.Items.Add(item);
			}
		}
		/// <summary>
		/// Lists feedback for one project the same way, numbered from 1 and tagged with the
		/// ProFeedback object.
		/// </summary>
		private void Act_ShowProFeedback(int proId)
		{
			ListView lv = lvProFeedback;
			lv.Items.Clear();

			model.ProFeedback[] feedbacks = new model.ProFeedback[0];
			string condition = string.Format("projectid={0}",proId);
			feedbacks = Global.netProEngine.GetProFeedbackByCondition(condition);

			model.ProFeedback objFeedback = null;
			for(int i=0;i<feedbacks.Length;i++)
			{
				objFeedback = feedbacks[i];

				ListViewItem item = new ListViewItem();
				item.Text = (i+1).ToString();
				item.Tag = objFeedback;
				item.SubItems.Add(objFeedback.name);
				item.SubItems.Add(objFeedback.date);
				item.SubItems.Add(objFeedback.description);
				item.SubItems.Add(objFeedback.user);
				item.SubItems.Add(objFeedback.remark);
				
				lv.Items.Add(item);
			}
		}
		/// <summary>
		/// Lists project summaries; unlike events and feedback, the row text is the summary name
		/// rather than a sequence number.
		/// </summary>
		private void Act_ShowProSummary(int proId)
		{
			ListView lv = lvProSummary;
			lv.Items.Clear();

			model.ProSummary[] sums = new model.ProSummary[0];
			string condition = string.Format("projectid={0}",proId);
			sums = Global.netProEngine.GetProSummaryByCondition(condition);

			model.ProSummary objSummary = null;
			for(int i=0;i<sums.Length;i++)
			{
				objSummary = sums[i];

				ListViewItem item = new ListViewItem();
				item.Tag = objSummary;
				item.Text = objSummary.name;
				item.SubItems.Add(objSummary.date);
				item.SubItems.Add(objSummary.description);
				item.SubItems.Add(objSummary.remark);
				
				lv.Items.Add(item);
			}
		}

		/// <summary>
		/// CheckSelect fills objCustomer from the current selection; a false result aborts before
		/// any dialog opens. The feedback dialog is opened with ProjectId -1 and an empty project
		/// name. On OK the customer's feedback list is reloaded.
		/// </summary>
		private void btnProFeedbackAdd_Click(object sender, System.EventArgs e)
		{
			model.Customer objCustomer = null; if(CheckSelect(ref objCustomer,true) == false) return;
			NowCustomer = objCustomer;

			if(NowCustomer == null)
			{
				MessageBox.Show("请","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			frmAddProFeedback frm = new frmAddProFeedback();
			frm.ProjectId = -1;
			frm.ProjectName="";
			frm.Customer = NowCustomer.id.ToString();
			if(frm.ShowDialog() == DialogResult.OK)
			{
				Act_ShowCustomerFeedback(NowCustomer.id);
			}
		}

		/// <summary>
		/// Feedback is looked up by customer, with the id quoted as text, e.g. customer='5'. Rows
		/// carry the project code in addition to the per-project view's columns.
		/// </summary>
		private void Act_ShowCustomerFeedback(int customerId)
		{
			ListView lv = lvProFeedbackList;
			lv.Items.Clear();

			model.ProFeedback[] feedbacks = new model.ProFeedback[0];
			string condition = string.Format("customer='{0}'",customerId);
			feedbacks = Global.netProEngine.GetProFeedbackByCondition(condition);

			model.ProFeedback objFeedback = null;
			for(int i=0;i<feedbacks.Length;i++)
			{
				objFeedback = feedbacks[i];

				ListViewItem item = new ListViewItem();
				item.Text = (i+1).ToString();
				item.Tag = objFeedback;
				item.SubItems.Add(objFeedback.name);
				item.SubItems.Add(objFeedback.date);
				item.SubItems.Add(objFeedback.description);
				item.SubItems.Add(objFeedback.user);
				item.SubItems.Add(objFeedback.projectCode);
				item.SubItems.Add(objFeedback.remark);
				
				lv.Items.Add(item);
			}
		}
		/// <summary>
		/// Lists a customer's contacts numbered from 1, each row tagged with its CustomerContacter
		/// for the edit handlers.
		/// </summary>
		private void Act_ShowCustomerContacter(int customerId)
		{
			ListView lv = lvContacter;
			lv.Items.Clear();

			model.CustomerContacter[] contacters = new model.CustomerContacter[0];
			string condition = string.Format("customerid={0}",customerId);
			contacters = Global.netCustomerEngine.GetCustomerContacterByCondition(condition);

			model.CustomerContacter objContacter = null;
			for(int i=0;i<contacters.Length;i++)
			{
				objContacter = contacters[i];

				ListViewItem item = new ListViewItem();
				item.Text = (i+1).ToString();
				item.Tag = objContacter;
				item.SubItems.Add(objContacter.trueName);
				item.SubItems.Add(objContacter.title);
				item.SubItems.Add(objContacter.orgName);
				item.SubItems.Add(objContacter.phone);
				item.SubItems.Add(objContacter.mobile);
				item.SubItems.Add(objContacter.email);
				item.SubItems.Add(objContacter.fax);
				item.SubItems.Add(objContacter.exInfo);
				item.SubItems.Add(objContacter.remark);
				
				lv.Items.Add(item);
			}
		}

		/// <summary>
		/// Opens the selected feedback in "modify" mode and reloads the list on OK. It needs
		/// NowCustomer set and a row selected.
		/// </summary>
		private void btnProFeedbackModify_Click(object sender, System.EventArgs e)
		{
			if(NowCustomer == null) return;
			ListView lv = lvProFeedbackList;
			if(lv.Items.Count < 1) return;
			if(lv.SelectedItems.Count > 0)
			{
				frmModifyProFeedback frm = new frmModifyProFeedback();
				frm.ManagerType = "modify";
				frm.Customer = NowCustomer.id.ToString();
				frm.ObjFeedback = (model.ProFeedback)lv.SelectedItems[0].Tag;
				if(frm.ShowDialog() == DialogResult.OK)
				{
					Act_ShowCustomerFeedback(NowCustomer.id);
				}
			}	
			else 
			{
				MessageBox.Show("必须选择一个反馈！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
		}

		private void btnProFeedbackRefresh_Click(object sender, System.EventArgs e)
		{
			// A null NowCustomer throws on .id; the catch turns that into a silent no-op.
			try
			{
				Act_ShowCustomerFeedback(NowCustomer.id);
			}
			catch
			{
			}
		}

		/// <summary>
		/// "view" mode opens the same dialog but sets no customer, and nothing is reloaded
		/// afterwards.
		/// </summary>
		private void btnProFeedbackView_Click(object sender, System.EventArgs e)
		{
			if(NowCustomer == null) return;
			ListView lv = lvProFeedbackList;
			if(lv.Items.Count < 1) return;
			if(lv.SelectedItems.Count > 0)
			{
				frmModifyProFeedback frm = new frmModifyProFeedback();
				frm.ManagerType = "view";
				frm.ObjFeedback = (model.ProFeedback)lv.SelectedItems[0].Tag;
				if(frm.ShowDialog() == DialogResult.OK)
				{
					
				}
			}	
			else 
			{
				MessageBox.Show("必须选择一个反馈！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
		}

		private void btnProFeedbackDelete_Click(object sender, System.EventArgs e)
		{
			ListView lv = lvProFeedbackList;
			if(lv.Items.Count < 1) return;
			if(lv.SelectedItems.Count > 0)
			{
				if(MessageBox.Show("确实要删除吗？","提示信息",MessageBoxButtons.YesNo,MessageBoxIcon.Question) != DialogResult.Yes) return;
				model.ProFeedback objFeedback = (model.ProFeedback)lv.SelectedItems[0].Tag;
				// Only after the feedback record is deleted does the row go. The documents whose
				// docposition is exactly files\customer\feedback\{customer}\{id} are then deleted.
				// For customer 7 and feedback 15 that is files\customer\feedback\7\15. Errors in
				// that document cleanup are swallowed.
				if(Global.netProEngine.DeleteProFeedback(objFeedback) == true)
				{
					lv.SelectedItems[0].Remove();
					try
					{
						string condition1 = string.Format("docposition ='{0}'",
							string.Format(@"files\customer\feedback\{0}\{1}",objFeedback.customer,objFeedback.id));
						Global.netDocEngine.DeleteDocumentByCondition(condition1);
					}
					catch{}

				}
				else 
				{
					MessageBox.Show("删除失败！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}	
			else 
			{
				MessageBox.Show("必须选择一个反馈！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
		}
		private void btnCustomerFileAdd_Click(object sender, System.EventArgs e)
		{
			Act_AddCustomerFile("客户");
		}

		/// <summary>
		/// Uploads into files\customer\{customerId}\{label}, so customer 12 with "合同" gives
		/// files\customer\12\合同. The dialog gets ProjectId -1 and UserName "-1". On OK only the
		/// list for that label is refreshed.
		/// </summary>
		private void Act_AddCustomerFile(string fileType)
		{
			if(NowCustomer == null) return;
			if(fileType == null) return;
			fileType = fileType.Trim();
			if(fileType.Length < 1) return;	

			string sFilePath = string.Format(@"{0}\{1}\{2}",@"files\customer",NowCustomer.id,fileType);
			frmAddFile frm = new frmAddFile();
			frm.ProjectId = -1;
			frm.UserName = "-1";
			frm.FilePosition = sFilePath;
			if(frm.ShowDialog() == DialogResult.OK)
			{
				Act_ShowCustomerFile(fileType,NowCustomer.id);
			}
		}

		private void tabControlCustomerFile_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Switching tabs reloads the customer file lists; a null NowCustomer throws on .id and
			// is swallowed.
			try
			{
			Act_ShowCustomerFile(NowCustomer.id);
			}
			catch{}
		}

		private void btnCustomerOtherFileAdd_Click(object sender, System.EventArgs e)
		{
			Act_AddCustomerFile("其它");	
		}

		private void btnCustomerContractFileAdd_Click(object sender, System.EventArgs e)
		{
			Act_AddCustomerFile("合同");	
		}

		private void btnCustomerFileDown_Click(object sender, System.EventArgs e)
		{
			Act_DownCustomerFile("客户");	
		}

		private void btnCustomerContractFileDown_Click(object sender, System.EventArgs e)
		{
			Act_DownCustomerFile("合同");	
		}

		private void btnCustomerOtherFileDown_Click(object sender, System.EventArgs e)
		{
			Act_DownCustomerFile("其它");	
		}

		/// <summary>
		/// Each of the three refresh buttons reloads all customer file lists through the
		/// single-argument overload, not just its own tab.
		/// </summary>
		private void btnCustomerFileFresh_Click(object sender, System.EventArgs e)
		{
			if(NowCustomer == null) return;
			Act_ShowCustomerFile(NowCustomer.id);	
		}

		private void btnCustomerContractFileRefresh_Click(object sender, System.EventArgs e)
		{
			if(NowCustomer == null) return;
			Act_ShowCustomerFile(NowCustomer.id);		
		}

		private void btnCustomerOtherFileRefresh_Click(object sender, System.EventArgs e)
		{
			if(NowCustomer == null) return;
			Act_ShowCustomerFile(NowCustomer.id);			
		}

		private void btnCustomerFileDelete_Click(object sender, System.EventArgs e)
		{
			Act_DeleteCustomerFile("客户");
		}

		private void btnCustomerContractFileDelete_Click(object sender, System.EventArgs e)
		{
			Act_DeleteCustomerFile("合同");		
		}

		private void btnCustomerOtherFileDelete_Click(object sender, System.EventArgs e)
		{
			Act_DeleteCustomerFile("其它");		
		}

		/// <summary>
		/// Opens frmCustomerStatic3 modally with XName "-1"; Act_CustPayStatic below opens the same
		/// form the same way.
		/// </summary>
		private void Act_StaticCustomerWork2()
		{
			frmCustomerStatic3 frm = new frmCustomerStatic3();

			frm.XName = "-1";
			
			frm.ShowDialog();
		}

		private void Act_SalesStatic()
		{
			frmSalesStatic frm = new frmSalesStatic();

			frm.XName = "-1";
			
			frm.ShowDialog();
		}
		private void Act_CustDevStatic()
		{
			frmCustDevStatic frm = new frmCustDevStatic();

			frm.XName = "-1";
			
			frm.ShowDialog();
		}
		

		private void Act_CustPayStatic()
		{
			frmCustomerStatic3 frm = new frmCustomerStatic3();

			frm.XName = "-1";
			
			frm.ShowDialog();
		}

		
		private void Act_AddPayment()
		{
            frmAddPayment frm = new frmAddPayment();
			frm.ShowDialog();
		}
		private void Act_PaymentManage()
		{
			frmPaymentManage frm = new frmPaymentManage();
			frm.ShowDialog();
		}

		/// <summary>
		/// Doubles single quotes so the value stays inside a quoted SQL literal: O'Neil becomes
		/// O''Neil. Null becomes an empty string, which the callers treat as "no filter".
		/// </summary>
		private static string SqlText(string value)
		{
			if(value == null) return "";
			return value.Replace("'","''");
		}

		/// <summary>
		/// Builds one WHERE condition from the search fields and loads the matching customers. Each
		/// filled field ANDs a clause onto condition2. The free-text box ORs a LIKE across ten
		/// columns. The date range is appended last. With only the name "abc" filled, the result is
		/// "(1=1) and (1=1) and (name like '%abc%')".
		/// </summary>
		private void btnProQuery_Click(object sender, System.EventArgs e)
		{
			string condition = "(1=1)";
			string idS = edtIdS.Text.Trim();
			string includeText = SqlText(edtIncludeText.Text.Trim());
			string condition2 = "(1=1)";
			if(idS.Length > 0)
			{
				int idValue;
				// A non-numeric id cannot match, so "(1=2)" is used to return nothing instead of
				// ignoring the field.
				if(int.TryParse(idS,out idValue))
					condition2 = string.Format("(id={0})",idValue);
				else
					condition2 = "(1=2)";
			}
			string nameS = SqlText(edtNameS.Text.Trim());
			if(nameS.Length > 0)
			{
				condition2 += string.Format(" and (name like '%{0}%')",nameS);
			}
			string typeS = SqlText(edtTypes.Text.Trim());
			if(typeS.Length > 0)
			{
				condition2 += string.Format(" and (exStringC = '{0}')",typeS);
			}
			string domainS = SqlText(edtDomainS.Text.Trim());
			if(domainS.Length > 0)
			{
				condition2 += string.Format(" and (exStringH = '{0}')",domainS);
			}
			string stateS = SqlText(cbxStateS.Text.Trim());
			if(stateS.Length > 0)
			{
				condition2 += string.Format(" and (exStringF = '{0}')",stateS);
			}
			string cityS = SqlText(edtCity.Text.Trim());
			if(cityS.Length > 0)
			{
				condition2 += string.Format(" and (exStringA = '{0}')",cityS);
			}
			
			// The manager box holds a real name, which is mapped to a login name. A result shorter
			// than two characters adds "(1 = 2)", so the search returns no customers instead of
			// ignoring the field.
			string managerS = edtManagerS.Text.Trim();
			string managerName = "";
			if(managerS.Length > 0)
			{
				managerName = Global.GetUserNameByTrueName(managerS);
				if(managerName.Length>1)
				{
				condition2 += string.Format(" and (managerUser = '{0}')",SqlText(managerName));
				}
				else
				{
					condition2 += string.Format(" and (1 = {0})",2);
				}
			}

			string condition3 = "";
			if(includeText.Length > 0)
			{
				condition3 = string.Format("((name like '%{0}%') or (shortName like '%{1}%') or (contacter like '%{2}%') or (phone like '%{3}%') or (mobile like '%{4}%') or (email like '%{5}%') or (remark like '%{6}%') or (exInfo like '%{7}%') or (area like '%{8}%') or (address like '%{9}%'))",includeText,includeText,includeText,includeText,includeText,includeText,includeText,includeText,includeText,includeText);

			}
			if(condition2.Length < 1 && condition3.Length < 1)
				return;

			if(condition2.Length > 0)
			{
				condition = condition + " and " + condition2;
			}
			if(condition3.Length > 0)
			{
				condition = condition + " and " + condition3;
			}
			if(chbxDate.Checked)
			{
				// The range covers whole days: from the start of the begin date to 23:59:59 on the
				// end date.
				string sDate11 = edtBeginTime.Value.ToString("yyyy-MM-dd 00:00:00");
				string sDate22 = edtEndTime.Value.ToString("yyyy-MM-dd 23:59:59");
				string sDBType = Global.netEngine.GetDBType("Customer");
				// Access-style stores, and an empty type name, get dates in # delimiters; every
				// other database type gets quoted string literals.
				if(sDBType == "" | sDBType == "ACCESS" | sDBType == "NORMAL")
				{
					condition += string.Format(" and createdate >= #{0}# and createdate <= #{1}#",sDate11,sDate22);
				}
				else
				{
					condition += string.Format(" and createdate >= '{0}' and createdate <= '{1}'",sDate11,sDate22);
				}
			}

			LoadCustomersByCondotion(condition);
		}
		/// <summary>
		/// Runs the condition against the customer store, replaces the contents of LV with the
		/// result, then updates the count display.
		/// </summary>
		public void LoadCustomersByCondotion(string condition)
		{
			model.Customer[] customers1 = Global.netCustomerEngine.GetCustomerByCondition(condition);

			AddObjsToListView(customers1,LV);
			this.FreshNum();
		}

		private void btnQueryCancel_Click(object sender, System.EventArgs e)
		{
			// Clears every search field, including cbxArea, which the query itself does not read.
			// The list is then reset to Global.TempCustomers rather than re-queried; any error in
			// these steps is swallowed.
			try
			{
				edtIdS.Text = "";
				edtNameS.Text = "";
				edtIncludeText.Text = "";
				edtDomainS.Text = "";
				edtManagerS.Text = "";
				cbxArea.Text = "";
				edtTypes.Text = "";
				edtCity.Text = "";
				chbxDate.Checked = false;
				cbxStateS.Text = "";
				AddObjsToListView(Global.TempCustomers,LV);
				this.FreshNum();
			}
			catch{}
		}
	}
}
