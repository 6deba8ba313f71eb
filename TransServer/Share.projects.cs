using System;
using System.Windows.Forms;

namespace TransServer
{
	// Share members the project manager window and its forms call: found in no copy of Share,
	// except EscapeSqlValue and GetUserDocName(proId, userName, taskId, fileType), copied from 019's Share.
	public partial class Share
	{
		/// <summary>
		/// Sorts projects by createDate, newest first; dates that do not parse sort last.
		/// </summary>
		public static void SortPrejectsByDateDesc(ref model.Project[] projects)
		{
			if (projects == null) return;
			Array.Sort(projects, delegate(model.Project a, model.Project b)
			{
				return ProjectDate(b).CompareTo(ProjectDate(a));
			});
		}

		private static DateTime ProjectDate(model.Project p)
		{
			DateTime d;
			if (p == null || !DateTime.TryParse(p.createDate, out d)) return DateTime.MinValue;
			return d;
		}

		/// <summary>
		/// The star rating text for a count, one ☆ per star as in the rating lists (0 or less gives "").
		/// </summary>
		public static string GetProStars(int stars)
		{
			return stars > 0 ? new string('☆', stars) : "";
		}

		/// <summary>
		/// Opens the bid document selected in lvList: text-only content in a viewer, an attachment
		/// fetched from the bid site (saved as attachment id + extension under the document name).
		/// </summary>
		public static void Act_OpenBidFile(ListView lvList)
		{
			if (lvList.SelectedItems.Count < 1)
			{
				MessageBox.Show("请选择一个文件！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			model.Document doc = (model.Document)lvList.SelectedItems[0].Tag;
			if (doc.docPosition.Length < 1 && doc.exString.Length < 1)
			{
				frmViewTextFileForBid frmText = new frmViewTextFileForBid();
				frmText.FileContent = doc.exInfo;
				frmText.ShowDialog();
				return;
			}
			DocumentBusiness.frmOpenBidFile frm = new DocumentBusiness.frmOpenBidFile();
			frm.FilePosition = "";
			model.TransFile getinfo = new model.TransFile();
			getinfo.name = doc.docPosition + "." + doc.exString;
			getinfo.varString = doc.docName + "." + doc.exString;
			frm.SetGetFile(getinfo);
			frm.ShowDialog();
		}

		private static string EscapeSqlValue(string value)
		{
			if (value == null) return value;
			return value.Replace("'", "''");
		}

		public static string GetUserDocName(int proId, string userName, int taskId, string fileType)
		{
			string rName = "";
			string docPosition = string.Format("{0}\\{1}\\{2}\\{3}\\{4}", "files\\project", proId, userName, taskId, fileType);

			string docCondition = string.Format("docposition='{0}'", EscapeSqlValue(docPosition));

			model.Document[] objs = Global.netDocEngine.GetDocumentByCondition(docCondition);

			model.Document obj = null;
			try
			{
				for (int i = 0; i < objs.Length; i++)
				{
					obj = objs[i];

					if (obj == null)
					{
						continue;
					}
					if (obj != null)
					{
						rName = rName + obj.docName + "；";
					}
				}

			}
			catch
			{
			}
			rName = rName.TrimEnd('；');
			return rName;

		}
	}
}
