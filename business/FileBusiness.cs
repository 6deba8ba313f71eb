/*
 * Keeps chunked file transfers between clients and the application folder in memory. An upload
 * starts with InitTransFile, which allocates a buffer of the declared length under a key made of
 * creation ticks plus the lowercased name. TransFile then fills that buffer chunk by chunk, and
 * FinalTransFile writes it under the app path and drops the session. A download starts with
 * InitGetFile, which reads the whole file into a buffer; GetFileData hands it out in slices until
 * FinalGetFile or CancelGetFile drops it. Both kinds share FileList and DataList under FileList's
 * lock, and a timer-driven CheckTransFile sweep removes sessions older than about two hours.
 */
using System;
using System.Data;
using System.Collections;
using System.IO;
using WelteTia;
using model;
using System.Timers;

namespace business
{
	public class FileBusiness
	{
		//法移文件表
		private static Hashtable FileList=new Hashtable();
		/// <summary>
		/// Holds each session's byte buffer under the same key as FileList; adds and removes touch
		/// both tables.
		/// </summary>
		private static Hashtable DataList=new Hashtable();
		/// <summary>
		/// Age limit in milliseconds, 7,201,000 ms, which is two hours plus one second;
		/// CheckTransFile multiplies it by 10,000 to compare it with DateTime ticks.
		/// </summary>
		private static long MaxOffline=7200*1000+1000;
		/// <summary>
		/// Defaults to one hour between sweeps; no handler is attached until InitCheckTimer runs.
		/// </summary>
		private static Timer CheckTimer=new Timer(60*60*1000);

		/// <summary>
		/// Returns the new session key, or "-1" if the info or name is missing or blank, the user
		/// check fails, the target lies outside the app path, the folder can't be made, or anything
		/// throws. Example: ticks 638000000000000000 and name "Doc.TXT" give
		/// "638000000000000000|doc.txt".
		/// </summary>
		public static string InitTransFile(int userId,TransFile transFile,string checkString)
		{
			string key="-1";

			if(transFile==null)
			{
				return key;
			}
			if(transFile.name==null)
			{
				return key;
			}
			if(transFile.name.Trim().Length<1)
			{
				return key;
			}

			if(!UserBusiness.CheckUser2(userId,checkString))
			{
				return key;
			}

			try
			{
				string todir="";
				string path=Global.CurrentAppPath;
				if(transFile.exString!=null)
				{
					// Backslashes become the platform separator, so a client subfolder like "a\b"
					// resolves on either platform.
					todir=transFile.exString.Trim().Replace('\\',Path.DirectorySeparatorChar);
				}
				if(todir.Length>0)
				{
					path=path+Path.DirectorySeparatorChar+todir;
				}
				// Checked before any folder is created, so a name or subfolder whose ".." segments
				// resolve outside the app folder is refused early.
				if(!IsInAppPath(path+Path.DirectorySeparatorChar+transFile.name))
				{
					return key;
				}
				if(todir.Length>0)
				{
					if(!Directory.Exists(path))
					{
						try
						{
							Directory.CreateDirectory(path);
						}
						catch
						{
							// If direct creation throws, a "createdir|" message with the path is
							// sent over UDP to a local port, and the code waits; the existence
							// check below decides the outcome either way.
							try
							{
								System.Net.Sockets.UdpClient jsUdpClient=new System.Net.Sockets.UdpClient();
						
								jsUdpClient.Connect("127.0.0.1",8768);

								//Get the bytes to send for the message
								string jsMessage="createdir|"+path;
								Byte[] sendBytes=System.Text.Encoding.UTF8.GetBytes(jsMessage);
								jsUdpClient.Send(sendBytes,sendBytes.Length);

								System.Threading.Thread.Sleep(500);

								jsUdpClient.Close();
							}
							catch{}

							System.Threading.Thread.Sleep(500);
						}

						System.Threading.Thread.Sleep(100);
						if(!Directory.Exists(path))
						{
							return key;
						}
					}
				}

				// The tick count makes the key distinct per call and also records the start time
				// that CheckTransFile reads back from the key.
				long keyLong=DateTime.Now.Ticks;
				string newKey=keyLong.ToString()+"|"+transFile.name;
				newKey=newKey.Trim().ToLower();
				transFile.createDate=DateTime.Now.ToString();
				transFile.varString=keyLong.ToString();
				TransFile fs=transFile;
				// The upload is preallocated at the declared length; bytes never sent stay zero
				// and are still written out by FinalTransFile.
				byte[] datas=new byte[transFile.len];

				lock(FileList.SyncRoot)
				if(!FileList.ContainsKey(newKey))
				{
					FileList.Add(newKey,fs);
					DataList.Add(newKey,datas);
				}
				else
				{
					FileList[newKey]=fs;
					DataList[newKey]=datas;
				}
				key=newKey;
			}
			catch(Exception)
			{
			}

			return key;
		}

		/// <summary>
		/// Copies len bytes of data into the buffer at posBegin and returns posBegin+len, which is
		/// also stored in varInt as progress. Returns -3 for null data, -2 for an unknown key, and
		/// -1 if the range overruns either array. Example: buffer 1000, posBegin 900, len 100
		/// returns 1000.
		/// </summary>
		public static int TransFile(int userId,string fileName,int posBegin,int len,byte[] data,string checkString)
		{
			int result=-1;

			if(data==null)
			{
				return -3;
			}
			
			// Keys are stored trimmed and lowercased, so the lookup key is normalized the same
			// way.
			string fn=fileName.Trim().ToLower();

			if(!FileList.ContainsKey(fn))
			{
				return -2;
			}

			try
			{
				TransFile fs=(TransFile) FileList[fn];
				byte[] datas=(byte[]) DataList[fn];

				for(int i=0;i<len;i++)
				{
					datas[posBegin+i]=data[i];
				}

				fs.varInt=posBegin+len;

				result=fs.varInt;
			}
			catch
			{
			}

			return result;
		}

		/// <summary>
		/// Drops an upload session from both tables and returns 1 whether or not the key existed;
		/// it returns -1 only for a blank name or a failed user check.
		/// </summary>
		public static int CancelTransFile(int userId,string fileName,string checkString)
		{
			int result=-1;

			if(fileName==null)
			{
				return result;
			}
			
			string fn=fileName.Trim().ToLower();
			if(fn.Length<1)
			{
				return result;
			}
			if(!UserBusiness.CheckUser2(userId,checkString))
			{
				return result;
			}

			// Each step has its own try, so a missing entry in one table doesn't stop removal from
			// the other.
			lock(FileList.SyncRoot)
			try
			{
				byte[] datas=(byte[]) DataList[fn];
				datas.Initialize();
				datas=null;
				DataList[fn]=null;
			}
			catch{}

			lock(FileList.SyncRoot)
			try
			{
				DataList.Remove(fn);
			}
			catch{}
			
			lock(FileList.SyncRoot)
			try
			{
				FileList.Remove(fn);
			}
			catch{}

			try
			{
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
			catch{}

			result=1;
			
			return result;
		}

		/// <summary>
		/// Writes the buffered upload to its target and returns 1 on success, -2 for an unknown
		/// key, and -1 otherwise, including a path outside the app folder.
		/// </summary>
		public static int FinalTransFile(int userId,string fileName,string checkString)
		{
			int result=-1;

			if(fileName==null)
			{
				return result;
			}
			
			string fn=fileName.Trim().ToLower();
			if(fn.Length<1)
			{
				return result;
			}

			if(!UserBusiness.CheckUser2(userId,checkString))
			{
				return result;
			}

			if(!FileList.ContainsKey(fn))
			{
				return -2;
			}
			
			TransFile fs=(TransFile) FileList[fn];
			string toName=fs.name;

			try
			{
				if(fs.exString!=null)
				{
					fs.exString=fs.exString.Trim();
				}
				string toDir=fs.exString.Trim().Replace('\\',Path.DirectorySeparatorChar);

				string savePath=Global.CurrentAppPath;
				string fullName=(toDir.Length>0)?savePath+Path.DirectorySeparatorChar+toDir+Path.DirectorySeparatorChar+toName:savePath+Path.DirectorySeparatorChar+toName;
				// The stored subfolder and name are checked again here, before anything is
				// written.
				if(!IsInAppPath(fullName))
				{
					CancelTransFile(userId,fileName,checkString);
					return -1;
				}
				if(fs.exString.Length>0)
				{
					savePath=savePath+Path.DirectorySeparatorChar+toDir;
					if(!Directory.Exists(savePath))
					{
						try
						{
							Directory.CreateDirectory(savePath);
						}
						catch
						{
							try
							{
								System.Net.Sockets.UdpClient jsUdpClient=new System.Net.Sockets.UdpClient();
						
								jsUdpClient.Connect("127.0.0.1",8768);

								//Get the bytes to send for the message
								string jsMessage="createdir|"+savePath;
								Byte[] sendBytes=System.Text.Encoding.UTF8.GetBytes(jsMessage);
								jsUdpClient.Send(sendBytes,sendBytes.Length);

								System.Threading.Thread.Sleep(500);

								jsUdpClient.Close();
							}
							catch{}

							System.Threading.Thread.Sleep(500);
						}
						System.Threading.Thread.Sleep(100);
					}
				}

				toName=savePath+Path.DirectorySeparatorChar+toName;
				
				byte[] datas=(byte[]) DataList[fn];

				bool rb=SaveDataToFile(datas,toName);

				if(rb)
				{
					result=1;
				}
			}
			catch
			{
				result=-1;
			}

			// The session is dropped after every attempt that gets this far, so a failed save
			// can't be retried under the same key.
			CancelTransFile(userId,fileName,checkString);
			return result;
		}

		/// <summary>
		/// Reads the whole file into memory and opens a download session, returning its key and
		/// byte count; it returns "-1" with fileSize 0 on the same failures as InitTransFile or
		/// when the file doesn't exist.
		/// </summary>
		public static string InitGetFile(int userId,TransFile transFile,string checkString,out int fileSize)
		{
			string key="-1";
			fileSize=0;

			if(transFile==null)
			{
				return key;
			}
			if(transFile.name==null)
			{
				return key;
			}
			if(transFile.name.Trim().Length<1)
			{
				return key;
			}

			if(!UserBusiness.CheckUser2(userId,checkString))
			{
				return key;
			}

			try
			{
				long keyLong=DateTime.Now.Ticks;
				string newKey=keyLong.ToString()+"|"+transFile.name;
				newKey=newKey.Trim().ToLower();
				transFile.createDate=DateTime.Now.ToString();
				transFile.varString=keyLong.ToString();

				string getDir="";
				string getName=transFile.name;
				if(transFile.exString!=null)
				{
					getDir=transFile.exString.Trim().Replace('\\',Path.DirectorySeparatorChar);
				}
				string root=Global.CurrentAppPath;
				if(getDir.Length>0)
				{
					root=Global.CurrentAppPath+Path.DirectorySeparatorChar+getDir;
				}
				getName=root+Path.DirectorySeparatorChar+getName;
				if(!IsInAppPath(getName))
				{
					return key;
				}
				if(!File.Exists(getName))
				{
					return key;
				}

				byte[] datas=GetDataFromFile(getName);
				fileSize=datas.Length;
				transFile.len=fileSize;
				// varInt is set to the full length so GetFileData's progress check passes every
				// slice.
				transFile.varInt=fileSize;
				TransFile fs=transFile;

				lock(FileList.SyncRoot)
				if(!FileList.ContainsKey(newKey))
				{
					FileList.Add(newKey,fs);
					DataList.Add(newKey,datas);
				}
				else
				{
					FileList[newKey]=fs;
					DataList[newKey]=datas;
				}
				key=newKey;
			}
			catch(Exception)
			{
			}

			return key;
		}
		
		/// <summary>
		/// Returns the slice starting at posBegin in data and the end position as the result,
		/// clamped to the buffer. Example: buffer 100, posBegin 90, len 20 gives len 10 and returns
		/// 100; posBegin 150 clamps to 100 and returns 100 with an empty slice.
		/// </summary>
		public static int GetFileData(int userId,string fileName,int posBegin,int len,string checkString,out byte[] data)
		{
			data=new byte[0];
			int posEnd=posBegin;

			if(data==null)
			{
				return posEnd;
			}
			
			try
			{
				string fn=fileName.Trim().ToLower();
				if(!FileList.ContainsKey(fn))
				{
					return -2;
				}
				if(!DataList.ContainsKey(fn))
				{
					return -2;
				}

				try
				{
					TransFile fs=(TransFile) FileList[fn];
					byte[] datas=(byte[]) DataList[fn];
					if(posBegin>=datas.Length)
					{
						posBegin=datas.Length;
					}
					if((posBegin+len)>=datas.Length)
					{
						len=datas.Length-posBegin;
					}
					// For an upload session varInt is how far TransFile has written; a slice
					// beyond it returns posBegin with empty data.
					if(fs.varInt<(posBegin+len))
					{
						return posBegin;
					}
					data=new byte[len];

					for(int i=0;i<len;i++)
					{
						data[i]=datas[posBegin+i];
					}
					
					posEnd=posBegin+len;
				}
				catch
				{
					posEnd=-1;
				}
			}
			catch
			{
				posEnd=-1;
			}

			return posEnd;
		}

		public static int CancelGetFile(int userId,string fileName,string checkString)
		{
			int result=-1;

			if(fileName==null)
			{
				return result;
			}
			
			string fn=fileName.Trim().ToLower();
			if(fn.Length<1)
			{
				return result;
			}
			if(!UserBusiness.CheckUser2(userId,checkString))
			{
				return result;
			}

			lock(FileList.SyncRoot)
			try
			{
				byte[] datas=(byte[]) DataList[fn];
				datas.Initialize();
				datas=null;
				DataList[fn]=null;
			}
			catch{}

			lock(FileList.SyncRoot)
			try
			{
				DataList.Remove(fn);
			}
			catch{}
			
			lock(FileList.SyncRoot)
			try
			{
				FileList.Remove(fn);
			}
			catch{}

			try
			{
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
			catch{}

			result=1;
			
			return result;
		}

		/// <summary>
		/// Finishing a download needs only cleanup, since nothing is written.
		/// </summary>
		public static int FinalGetFile(int userId,string fileName,string checkString)
		{
			return CancelGetFile(userId,fileName,checkString);
		}


		/// <summary>
		/// Removes every session whose key's tick prefix is older than MaxOffline. Example: a key
		/// made 72,010,000,001 ticks ago is removed.
		/// </summary>
		public static void CheckTransFile()
		{
			if(FileList.Count<1)
			{
				return;
			}

			lock(FileList.SyncRoot)
			try
			{
				long now=DateTime.Now.Ticks;
				// A clone is enumerated so that removing from FileList inside the loop doesn't
				// invalidate the enumerator.
				Hashtable df=(Hashtable) FileList.Clone();
				IDictionaryEnumerator en=df.GetEnumerator();
				en.Reset();
				long tempkey=0;
				long offlineTime=0;
				string tempstr="";
				while(en.MoveNext())
				{
					tempstr=(string) en.Key;
					// A key without "|" yields an empty string, so long.Parse throws and the outer
					// catch ends the sweep for the remaining keys.
					tempkey=long.Parse(Get1String(tempstr,'|'));
					offlineTime=now-tempkey;
					if(offlineTime>(MaxOffline*10000))
					{
						try
						{
							byte[] datas=(byte[]) DataList[tempstr];
							datas.Initialize();
							datas=null;
							DataList[tempstr]=null;
						}
						catch{}

						try
						{
							DataList.Remove(tempstr);
						}
						catch{}
			
						try
						{
							FileList.Remove(tempstr);
						}
						catch{}

						try
						{
							GC.Collect();
							GC.WaitForPendingFinalizers();
						}
						catch{}
					}
				}

			}
			catch(Exception)
			{
			}
		}

		private static void CheckTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			CheckTransFile();
		}

		/// <summary>
		/// Must run before StartCheckTransFile to attach the handler; each further call attaches
		/// another copy, so each tick would sweep once per call.
		/// </summary>
		public static void InitCheckTimer(double interval)
		{
			try
			{
				CheckTimer.Interval=interval;
				CheckTimer.Elapsed+=new ElapsedEventHandler(CheckTimer_Elapsed);
			}
			catch{}
		}

		public static void StartCheckTransFile()
		{
			try
			{
				CheckTimer.Start();
			}
			catch{}
		}


		public static void StopCheckTransFile()
		{
			try
			{
				CheckTimer.Stop();
			}
			catch{}
		}
		public static void DesposeCheckTimer()
		{
			try
			{
				CheckTimer.Elapsed-=new ElapsedEventHandler(CheckTimer_Elapsed);
			}
			catch{}
			StopCheckTransFile();
		}

		/// <summary>
		/// Path.GetFullPath folds ".." segments before a case-insensitive prefix test; the trailing
		/// separator keeps "/app2/x" from passing for base "/app".
		/// </summary>
		private static bool IsInAppPath(string path)
		{
			string basePath=Path.GetFullPath(Global.CurrentAppPath+Path.DirectorySeparatorChar);
			if(!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				basePath=basePath+Path.DirectorySeparatorChar;
			}
			string fullPath=Path.GetFullPath(path);
			return fullPath.StartsWith(basePath,StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Example: "638|a.txt" gives "638"; null, empty or no separator gives "".
		/// </summary>
		private static string Get1String(string value,char split)//取出分隔符之前的部分
		{
			string result=value;
			if(value==null)
			{
				return "";
			}
			if(value.Length<1)
			{
				return "";
			}

			int pos=value.IndexOf(split);
			if(pos<0)
			{
				return "";
			}

			result=value.Substring(0,pos);

			return result;
		}
		/// <summary>
		/// Example: "638|a.txt" gives "a.txt"; only the first separator splits.
		/// </summary>
		private static string Get2String(string value,char split)//取出分隔符之后的部分
		{
			string result=value;
			if(value==null)
			{
				return "";
			}
			if(value.Length<1)
			{
				return "";
			}

			int pos=value.IndexOf(split);
			if(pos<0)
			{
				return "";
			}

			result=value.Substring(pos+1);

			return result;
		}

		/// <summary>
		/// FileMode.Create truncates any existing file; any error yields false instead of an
		/// exception.
		/// </summary>
		public static bool SaveDataToFile(byte[] data, string toFileName)
		{
			bool result=false;

			try
			{
				FileStream f=new FileStream(toFileName,FileMode.Create);
				f.Write(data,0,data.Length);
				f.Flush();
				f.Close();
				result=true;
			}
			catch{}

			return result;
		}

		/// <summary>
		/// FileShare.ReadWrite allows reading while others hold the file open; any error yields an
		/// empty array, which InitGetFile reports as size 0.
		/// </summary>
		public static byte[] GetDataFromFile(string fileName)
		{
			byte[] result=new byte[0];

			try
			{
				FileStream f=new FileStream(fileName,FileMode.Open,FileAccess.Read,FileShare.ReadWrite);
				byte[] b=new byte[f.Length];
				f.Read(b,0,b.Length);
				f.Flush();
				f.Close();
				result=b;
			}
			catch{}

			return result;
	}
	}
}
