/*
 * Relays files between users through memory: a sender registers a file and uploads chunks into a
 * byte buffer, and the addressee finds, accepts and downloads it. Two hashtables share one key,
 * "ticks|name" in lower case; FileList holds the TransFile record and DataList its buffer. Calls
 * run in this order: InitTransFile for the key, then TransFile for each chunk, then
 * GetUserTransFile and AnswerTransFile on the receiving side. WaitTransFile lets the sender see
 * the state, GetFileData reads the data, and FinalGetFile or CancelTransFile drops both entries. A
 * timer calls CheckTransFile to purge old entries once InitCheckTimer and StartCheckTransFile have
 * run.
 */
using System;
using model;

namespace business {
	/// <summary>
	/// TransFileBusiness 的摘要说明。
	/// </summary>
	public class TransFileBusiness {
		#region TransFile Methods

		private static System.Collections.Hashtable FileList = new System.Collections.Hashtable();
		private static System.Collections.Hashtable DataList = new System.Collections.Hashtable();

		/// <summary>
		/// Multiplied by 10,000 ticks per millisecond in CheckTransFile, so it is a span of
		/// milliseconds: 18,001,000 ms, just over five hours.
		/// </summary>
		private static long MaxOffline = 18001000;

		private static System.Timers.Timer CheckTimer = new System.Timers.Timer(3.6e6);  //Interval 1 hour

 
		/// <summary>
		/// Returns the new key, or "-1" for a null or blank name, a failed CheckUser2 check, or any
		/// exception, such as a negative len when the buffer is allocated. For ticks 12345 and name
		/// "Report.DOC" the key is "12345|report.doc", and the ticks also go into varString.
		/// </summary>
		public static string InitTransFile(int userId,model.TransFile transFile,string checkString)
		{
			string rst="-1";
			if(transFile==null)
			{
				return rst;
			}
			if(transFile.name==null)
			{
				return rst;
			}
			if(transFile.name.Trim().Length<1)
			{
				return rst;
			}
			if(!UserBusiness.CheckUser2(userId,checkString))
			{
				return rst;
			}
			try
			{
				long ticks = DateTime.Now.Ticks;
				string key = ticks.ToString()+"|"+transFile.name;
				key = key.Trim().ToLower();

				transFile.createDate = DateTime.Now.ToString();
				transFile.varString = ticks.ToString();
				model.TransFile theFile=(model.TransFile)transFile;
				byte[] theData = new byte[transFile.len];
				// The lock covers only the following if/else, so both tables are updated together
				// under FileList's sync root.
				lock(FileList.SyncRoot)
				if(!FileList.ContainsKey(key))
				{
					FileList.Add(key,theFile);
					DataList.Add(key,theData);
				}
				else
				{
					FileList[key]=theFile;
					DataList[key]=theData;
				}

				rst = key;
			}
			catch
			{
			}
			return rst;
		}

		public static int TransFile(int userId,string fileName,int posBegin,int len,byte[] data,string checkString)
		{
			int rst = -1;
			if(data==null)
			{
				return -3;
			}
			if(!UserBusiness.CheckUser2(userId,checkString))
			{
				return rst;
			}
			// fileName is trimmed outside the try, so a null name throws to the caller.
			string key = fileName.Trim().ToLower();
			if(!FileList.ContainsKey(key))
			{
				return -2;
			}
			try
			{
				model.TransFile theInfo=(model.TransFile)FileList[key];
				byte[] theData=(byte[])DataList[key];
				// An out-of-range index throws and yields -1, leaving any bytes already copied in
				// place. On success varInt becomes the end of this chunk, e.g. posBegin 1000 and
				// len 500 give 1500, and GetFileData treats that as the readable limit.
				for(int i=0;i<len;i++)
				{
					theData[posBegin+i]=data[i];
				}
				theInfo.varInt=posBegin+len;
				rst=theInfo.varInt;
			}
			catch
			{
			}
			return rst;
		}

		public static int WaitTransFile(int userId,string fileName,string checkString)
		{
			int rst = -1;
			if(fileName==null)
			{
				return -3;
			}
			string key = fileName.Trim().ToLower();
			if(!FileList.ContainsKey(key))
			{
				return -2;
			}
			try
			{
				model.TransFile theInfo=(model.TransFile)FileList[key];
				// Reports the record's state, which AnswerTransFile sets to 1.
				rst=theInfo.state;
			}
			catch
			{
			}
			return rst;
		}

		public static int CancelTransFile(int userId,string fileName,string checkString)
		{
			int rst = -1;

			if(fileName==null)
			{
				return rst;
			}
			string key = fileName.Trim().ToLower();
			if(key.Length<1)
			{
				return rst;
			}
			if(!UserBusiness.CheckUser2(userId,checkString))
			{
				return rst;
			}
			// Each lock covers only the try after it. A missing key makes this first step throw
			// and the removals do nothing, yet the method still returns 1.
			lock(FileList.SyncRoot)
			try
			{
				byte[] theData=(byte[])DataList[key];
				theData.Initialize();
				theData=null;
				DataList[key]=null;
			}
			catch
			{
			}
			lock(FileList.SyncRoot)
			try
			{
				DataList.Remove(key);
			}
			catch
			{
			}
			lock(FileList.SyncRoot)
			try
			{
				FileList.Remove(key);
			}
			catch
			{
			}
			try
			{
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
			catch
			{
			}
			rst=1;
			return rst;
		}

		public static model.TransFile[] GetUserTransFile(int userId,string user,int fileType,long lastDate,string checkString,out long rLastDate)
		{
			// rLastDate hands back the current ticks for the caller to pass as lastDate next time,
			// so later polls see only files registered after this one. A lastDate in the future is
			// reset to 0, which matches every entry.
			rLastDate=DateTime.Now.Ticks;
			if(lastDate>rLastDate)
			{
				lastDate=0;
			}
			model.TransFile[] rst = new model.TransFile[0];
			if(!UserBusiness.CheckUser2(userId,checkString))
			{
				return rst;
			}
			if(FileList.Count<1)
			{
				return rst;
			}

			lock(FileList.SyncRoot)
			try
			{
				System.Collections.ArrayList list = new System.Collections.ArrayList();
				string key;
				long theDateTicks;
				model.TransFile oneInfo=null;
				System.Collections.IDictionaryEnumerator myEnumerator = FileList.GetEnumerator();
				myEnumerator.Reset();
				while ( myEnumerator.MoveNext() )
				{
					key = (string)myEnumerator.Key;
					
					// The key's text before '|' is the registration ticks. An unparsable key
					// throws and ends the scan, returning the empty array.
					theDateTicks = long.Parse(Get1String(key,'|'));
					
					oneInfo = (model.TransFile)myEnumerator.Value;
					if(oneInfo!=null)
					{
						if(theDateTicks>lastDate)
						{
							if(oneInfo.toUser.ToLower().Trim()==user.ToLower().Trim())
							{
								if(fileType==oneInfo.types)
								{
									list.Add(oneInfo);
								}
							}
						}
					}
				}
				rst = new model.TransFile[list.Count];
				for(int i=0;i<list.Count;i++)
				{
					rst[i] = (model.TransFile)list[i];
				} 
				
			}
			catch (Exception exce)
			{
			}
			return rst;
		}

		public static int AnswerTransFile(int userId,string fileName,string checkString)
		{
			int rst = -1;

			if(fileName==null)
			{
				return -3;
			}
			if(!UserBusiness.CheckUser2(userId,checkString))
			{
				return -3;
			}

			string key = fileName.Trim().ToLower();
			if(!FileList.ContainsKey(key))
			{
				return -2;
			}
			try
			{
				model.TransFile theInfo=(model.TransFile)FileList[key];
				theInfo.state=1;
			}
			catch
			{
			}
			return rst;
		}

		public static int GetFileData(int userId,string fileName,int posBegin,int len,string checkString,out byte[] data)
		{
			data = new byte[0];
			int rst= posBegin;
			if(!UserBusiness.CheckUser2(userId,checkString))
			{
				return -1;
			}
			if(data==null)
			{
				return rst;
			}
			
			try
			{
				string key = fileName.Trim().ToLower();
				if(!FileList.ContainsKey(key))
				{
					return -2;
				}
				if(!DataList.ContainsKey(key))
				{
					return -2;
				}
				
				try
				{
					model.TransFile theInfo=(model.TransFile)FileList[key];
					byte[] theData=(byte[])DataList[key];
					// A start past the end is clamped to the buffer length, and len is cut so the
					// read stops at the end; for a 1000-byte buffer, posBegin 900 and len 200
					// become 900 and 100.
					if(posBegin>=theData .Length)
					{
						posBegin = theData.Length;
					}
					if(posBegin+len>=theData.Length)
					{
						len=theData.Length-posBegin;
					}

					// The requested data is not yet uploaded, so posBegin comes back with an empty
					// array and the caller retries. With varInt 600, posBegin 500 and len 200
					// waits, while posBegin 400 and len 200 copies bytes 400 to 599 and returns
					// 600.
					if(theInfo.varInt<(posBegin+len))
					{
						return posBegin;
					}

					data = new byte[len];
					for(int i=0;i<len;i++)
					{
						data[i]=theData[posBegin+i];
					}
					rst=posBegin+len;
				}
				catch
				{
					rst=-1;
				}
			}
			catch
			{
				rst=-1;
			}
			return rst;
		}

		public static int FinalGetFile(int userId,string fileName,string checkString)
		{
			return CancelTransFile(userId,fileName,checkString);
		}

		public static void CheckTransFile()
		{
			if(FileList.Count<1)
			{
				return;
			}
			lock(FileList.SyncRoot)
			try
			{
				long nowticks = DateTime.Now.Ticks;
				long theticks;
				string key;
				long minutes;
				// Keys are collected first and removed after the loop, because changing a
				// Hashtable while it is enumerated invalidates the enumerator.
				System.Collections.ArrayList expiredKeys = new System.Collections.ArrayList();

				System.Collections.IDictionaryEnumerator myEnumerator = FileList.GetEnumerator();
				myEnumerator.Reset();
				while ( myEnumerator.MoveNext() )
				{
					key = (string)myEnumerator.Key;
					
					theticks = long.Parse(Get1String(key,'|'));
					minutes = nowticks - theticks;
					if(minutes>(MaxOffline*10000))
					{
						expiredKeys.Add(key);
					}
				}
				foreach(string expiredKey in expiredKeys)
				{
					try
					{
						DataList.Remove(expiredKey);
					}
					catch
					{
					}
					try
					{
						FileList.Remove(expiredKey);
					}
					catch
					{
					}
				}
			}
			catch (Exception exce)
			{
			}
		}

		private static void CheckTimer_Elapsed(object sender,System.Timers.ElapsedEventArgs e) 
		{
			TransFileBusiness.CheckTransFile();
		}

		public static void InitCheckTimer(double interval)
		{
			try
			{
				CheckTimer.Interval = interval;
				// Each call adds another handler, so calling it twice runs the purge twice per
				// tick.
				CheckTimer.Elapsed +=new System.Timers.ElapsedEventHandler(CheckTimer_Elapsed);
			}
			catch
			{
			}
		}

		public static void StartCheckTransFile()
		{
			try
			{
				CheckTimer.Start();
			}
			catch
			{
			}
		}

		public static void StopCheckTransFile()
		{
			try
			{
				CheckTimer.Stop();
			}
			catch
			{
			}
		}

		public static void DesposeCheckTimer()
		{
			try
			{
				CheckTimer.Elapsed -= new System.Timers.ElapsedEventHandler(CheckTimer_Elapsed);
			}
			catch
			{
			}
			StopCheckTransFile();
		}

		/// <summary>
		/// Returns the text before the first split character, or "" when the value is null, empty
		/// or lacks that character; Get2String returns the text after it.
		/// </summary>
		private static string Get1String(string value,char split)
		{
			string rst= value;
			if(value==null)
			{
				return "";
			}
			if(value.Length<1)
			{
				return "";
			}
			int pos = value.IndexOf(split);
			if(pos<0)
			{
				return "";            
			}
			rst = value.Substring(0,pos);
			return rst;
		}

		private static string Get2String(string value,char split)
		{
			string rst= value;
			if(value==null)
			{
				return "";
			}
			if(value.Length<1)
			{
				return "";
			}
			int pos = value.IndexOf(split);
			if(pos<0)
			{
				return "";            
			}
			rst = value.Substring(pos+1);
			return rst;
		}
		#endregion 
	}
}
