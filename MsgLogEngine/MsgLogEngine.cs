/*
 * Keeps one user's message log as a DataTable that is mirrored to an XML file. The constructor
 * builds the columns from the types of the matching model.MessageLog properties and loads the file
 * if it exists. AddMessageLog appends a row and rewrites the whole file. The queries filter the
 * in-memory table and turn rows back into MessageLog objects through ToLogs. Adds and queries lock
 * the table object itself; the constructor does not.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;

namespace MsgLogEngine
{
	/// <summary>
	/// 一个用户本机的消息记录 (如 msg\user1msglog.dat)：model.MessageLog 的表，以 XML 存于文件。
	/// 条件为 DataTable 的筛选表达式，列名即 MessageLog 的成员名 (如 "fromUser='a' and types=1")。
	/// </summary>
	public class MsgLogEngine
	{
		/// <summary>
		/// Every name must be a public property of model.MessageLog, because the constructor,
		/// AddMessageLog and ToLogs all look each one up by reflection.
		/// </summary>
		private static readonly string[] Columns = { "id", "fromUser", "fromUserName", "toUser", "toUserName", "title", "content", "types", "createDate", "state", "exInt", "exString", "varInt", "varString" };
		private string fileName = "";
		private DataTable table = new DataTable("MessageLog");

		public MsgLogEngine(string filePath, string fileName)
		{
			this.fileName = Path.Combine(filePath, fileName);
			foreach (string c in Columns)
			{
				// Each column takes its property's type, so the values read back from XML convert
				// straight into the properties in ToLogs.
				Type t = typeof(model.MessageLog).GetProperty(c).PropertyType;
				table.Columns.Add(c, t);
			}
			try
			{
				// Any read error is swallowed and leaves the table empty, with the columns already
				// defined.
				if (File.Exists(this.fileName)) table.ReadXml(this.fileName);
			}
			catch
			{
			}
		}

		/// <summary>加入一条记录，id 取最大 id+1，返回 id；失败返回 -1</summary>
		public int AddMessageLog(model.MessageLog log)
		{
			if (log == null) return -1;
			lock (table)
			{
				int id = 0;
				// The new id is the largest existing id plus one, so an empty table gives 1 and
				// ids 1, 2 and 5 give 6. The caller's log.id is overwritten with it.
				foreach (DataRow r in table.Rows) id = Math.Max(id, (int)r["id"]);
				log.id = id + 1;
				DataRow row = table.NewRow();
				foreach (string c in Columns)
				{
					object v = typeof(model.MessageLog).GetProperty(c).GetValue(log, null);
					// Null property values are stored as DBNull, because DataRow columns do not
					// take a C# null.
					row[c] = v == null ? (object)DBNull.Value : v;
				}
				table.Rows.Add(row);
				try
				{
					Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
					// The whole table is written with its schema, so the column types survive the
					// next constructor's ReadXml.
					table.WriteXml(fileName, XmlWriteMode.WriteSchema);
				}
				catch
				{
					// On a failed write the row is removed again so the table matches the file.
					// log.id still holds the id that was assigned, even though -1 is returned.
					table.Rows.Remove(row);
					return -1;
				}
				return log.id;
			}
		}

		/// <summary>满足条件的记录，按 id 先后</summary>
		public model.MessageLog[] GetMessageLogsByCondition(string condition)
		{
			lock (table)
			{
				// An empty condition selects every row, and the "id" sort gives ascending id
				// order, which is insertion order.
				return ToLogs(table.Select(condition, "id"));
			}
		}

		/// <summary>
		/// userName 与 xUserName 之间往来的最近 top 条记录，按先后排列；xUserName 与 userName 相同时为
		/// userName 收发的全部记录。isIncludeSys 为 false 时不含系统消息 (types=0)。
		/// </summary>
		public model.MessageLog[] GetMessageLogsByUser(string userName, string xUserName, bool isIncludeSys, int top)
		{
			// Both names are compared trimmed and lower-cased; a null argument throws here.
			string u = userName.Trim().ToLower();
			string x = xUserName.Trim().ToLower();
			ArrayList list = new ArrayList();
			foreach (model.MessageLog log in GetMessageLogsByCondition(""))
			{
				if (!isIncludeSys && log.types == 0) continue;
				string from = (log.fromUser == null ? "" : log.fromUser).Trim().ToLower();
				// Every space is removed from toUser, not just the ends, so that "a, b" splits
				// cleanly on commas into recipients.
				string to = (log.toUser == null ? "" : log.toUser).Replace(" ", "").ToLower();
				// When the two names are equal, a log matches if u sent it or u is among its
				// recipients. Otherwise it matches if u sent it to exactly x, or x sent it with u
				// among the recipients. So with u="a" and x="b", a log from "b" to "c,a" matches,
				// but a log from "a" to "b,c" does not.
				bool match = x == u
					? from == u || Array.IndexOf(to.Split(','), u) >= 0
					: (from == u && to == x.Replace(" ", "")) || (from == x && Array.IndexOf(to.Split(','), u) >= 0);
				if (match) list.Add(log);
			}
			// Only the last top matches are kept, which are the newest ones. A negative top keeps
			// all matches and a top of 0 keeps none.
			if (top >= 0 && list.Count > top) list.RemoveRange(0, list.Count - top);
			return (model.MessageLog[])list.ToArray(typeof(model.MessageLog));
		}

		private static model.MessageLog[] ToLogs(DataRow[] rows)
		{
			model.MessageLog[] logs = new model.MessageLog[rows.Length];
			for (int i = 0; i < rows.Length; i++)
			{
				logs[i] = new model.MessageLog();
				foreach (string c in Columns)
				{
					// A DBNull column is skipped, so that property keeps its default value from
					// the new MessageLog.
					if (rows[i][c] != DBNull.Value) typeof(model.MessageLog).GetProperty(c).SetValue(logs[i], rows[i][c], null);
				}
			}
			return logs;
		}
	}
}
