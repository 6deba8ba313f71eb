/*
 * Stores, updates, deletes and queries Device records. Each operation has a typed form and an
 * XML-string form; the XML form deserializes through XmlObjectHelper and then calls the typed one.
 * Writes, single lookups, counts and the max id go through ComService, using the shared type name
 * and data-source name. List queries instead build their own SQL, run it through DBUtil and map
 * each DataRow into a model.Device by hand. Most methods turn exceptions into false, null, an
 * empty array or an empty string, so to callers a failure looks like a negative or empty result.
 */
using System;
using WelteTia;
using org.quanora.helper;
using org.quanora.comservice;
using org.quanora.db;
using System.Data;

namespace business
{
	public class DeviceBusiness
	{
		/// <summary>
		/// Type name handed to ComService for lookups, counts, updates, bulk deletes and the max
		/// id; the add, modify and delete calls pass only the object and dbSourceName.
		/// </summary>
		private static string objType = "Device";
		/// <summary>
		/// Resolved once when the class loads. Type.GetType with a bare name returns null when
		/// model.Device is not in the calling assembly or mscorlib, and that value is what every
		/// XML method passes to XmlObjectHelper.xmlToObject.
		/// </summary>
		private static Type objClass = Type.GetType("model.Device");
		/// <summary>
		/// Data-source name passed to every ComService call; GetDevicesByCondition uses its own
		/// literal "Device" for both the table and the connection instead.
		/// </summary>
		private static string dbSourceName = "Device";
		
		#region 增加、修改、删除
		/// <summary>
		/// Returns true only when ComService reports success. The existence guard runs first and
		/// short-circuits to false, and any exception from the guard or the store also gives false.
		/// </summary>
		public static bool addDevice(int userId, model.Device obj, string checkString)
		{
			try
			{
				if(isDeviceExists(obj))
				{
					return false;
				}
				return ComService.addObjectEx(obj, dbSourceName);
			}
			catch(Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Deserializes data into a model.Device and hands it to addDevice. A parse or cast failure
		/// here is not caught, unlike the failures inside addDevice, so it reaches the caller as an
		/// exception.
		/// </summary>
		public static bool addDeviceWithXml(int userId, string data, string checkString)
		{
			object obj = XmlObjectHelper.xmlToObject(data, objClass);
			model.Device device = (model.Device)obj;

			return addDevice(userId, device, checkString);
		}

		/// <summary>
		/// Passes obj.id to the guard together with the object, then saves through
		/// ComService.modifyObjectEx; a guard hit or any exception gives false.
		/// </summary>
		public static bool modifyDevice(int userId, model.Device obj, string checkString)
		{
			try
			{
				if(isDeviceExistsExceptId(obj, obj.id))
				{
					return false;
				}
				return ComService.modifyObjectEx(obj, dbSourceName);
			}
			catch(Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Same XML path as addDeviceWithXml but ending in modifyDevice; deserialization and cast
		/// errors propagate to the caller.
		/// </summary>
		public static bool modifyDeviceWithXml(int userId, string data, string checkString)
		{
			object obj = XmlObjectHelper.xmlToObject(data, objClass);
			model.Device device = (model.Device)obj;

			return modifyDevice(userId, device, checkString);
		}

		/// <summary>
		/// Deletes with no guard in front of it; any exception from ComService becomes false.
		/// </summary>
		public static bool deleteDevice(int userId, model.Device obj, string checkString)
		{
			try
			{
				return ComService.deleteObjectEx(obj, dbSourceName);
			}
			catch(Exception)
			{
				return false;
			}
		}

		public static bool deleteDeviceWithXml(int userId, string data, string checkString)
		{
			object obj = XmlObjectHelper.xmlToObject(data, objClass);
			model.Device device = (model.Device)obj;

			return deleteDevice(userId, device, checkString);
		}
		#endregion

		#region 查询用
		/// <summary>
		/// Casts whatever ComService finds for the id to model.Device. A lookup that throws, or a
		/// found object of another type, both end in null.
		/// </summary>
		public static model.Device getDeviceById(int id)
		{
			try
			{
				return (model.Device)(ComService.findObjectByIdEx(objType, id, dbSourceName));
			}
			catch(Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Returns an empty string when objectToXml throws; what a null device serializes to is
		/// decided by XmlObjectHelper.
		/// </summary>
		public static string getDeviceByIdWithXml(int id)
		{
			model.Device device = getDeviceById(id);

			string data = "";
			try
			{
				data = XmlObjectHelper.objectToXml(device);
			}
			catch(Exception)
			{
			}
			return data;
		}

		/// <summary>
		/// Passes "1=1" because GetDevicesByCondition returns an empty array for a null or empty
		/// condition. The resulting SQL is "select * from Device where 1=1 and 1=1".
		/// </summary>
		public static model.Device[] getAllDevice()
		{
			//Return an array of all Device
			return GetDevicesByCondition("1=1");
		}

		/// <summary>
		/// An exception in objectsToXml leaves data as the empty string it was initialised with.
		/// </summary>
		public static string getAllDeviceWithXml()
		{
			model.Device[] devices = getAllDevice();
			string data = "";

			try
			{
				data = XmlObjectHelper.objectsToXml(devices);
			}
			catch(Exception)
			{
			}
			return data;
		}

		/// <summary>
		/// Thin alias for GetDevicesByCondition; condition is a raw SQL fragment inserted after
		/// "where 1=1 and".
		/// </summary>
		public static model.Device[] getDeviceByCondition(string condition)
		{
			return GetDevicesByCondition(condition);
		}

		/// <summary>
		/// Follows the same serialization rule as getAllDeviceWithXml, with the rows limited by
		/// condition.
		/// </summary>
		public static string getDeviceByConditionWithXml(string condition)
		{
			model.Device[] devices = getDeviceByCondition(condition);
			string data = "";

			try
			{
				data = XmlObjectHelper.objectsToXml(devices);
			}
			catch(Exception)
			{
			}
			return data;
		}

		/// <summary>
		/// Unlike most queries here this has no try block, so a ComService exception propagates to
		/// the caller.
		/// </summary>
		public static int getDeviceCountByCondition(string condition)
		{
			int count = ComService.getObjectCountByConditionEx(objType, condition, dbSourceName);
			return count;
		}

		/// <summary>
		/// setString and condition go to ComService exactly as given; any exception becomes false.
		/// </summary>
		public static bool updateDeviceByCondition(int userId, string setString, string condition, string checkString)
		{
			try
			{
				return ComService.updateObjectByConditionEx(objType, setString, condition, dbSourceName);
			}
			catch(Exception)
			{
				return false;
			}
		}
		#endregion

		#region 新增时，判断记录是否已存在用
		/// <summary>
		/// Guard consulted by addDevice, where true makes the add return false without storing. It
		/// returns false, so every add reaches ComService.
		/// </summary>
		private static bool isDeviceExists(model.Device obj)
		{
			//return false为可以插入，true为不可以插入
			return false;
		}
		#endregion

		#region 修改时，判断记录是否已存在用
		/// <summary>
		/// Guard consulted by modifyDevice with the record's own id, where true would block the
		/// update. It returns false, so every modification reaches ComService.
		/// </summary>
		private static bool isDeviceExistsExceptId(model.Device obj, int id)
		{
			//return false为可以插入，true为不可以插入
			return false;
		}
		#endregion

		#region  获取指定条件下的:最大id，记录数
		/// <summary>
		/// No try block: exceptions from ComService.getMaxIdEx reach the caller.
		/// </summary>
		public static int getMaxDeviceId()
		{
			int id = ComService.getMaxIdEx(objType, dbSourceName);
			return id;
		}
		#endregion

		#region  批量操作
		/// <summary>
		/// Removes every row matching condition in a single ComService call; an exception yields
		/// false.
		/// </summary>
		public static bool deleteDeviceByCondition(int userId, string condition, string checkString)
		{
			try
			{
				return ComService.deleteObjectByConditionEx(objType, condition, dbSourceName);
			}
			catch(Exception)
			{
				return false;
			}
		}
		#endregion

		#region 从裸DataSet中转换成对象集
		/// <summary>
		/// Formats the table name and condition into the template; for example, condition "state=1"
		/// gives "select * from Device where 1=1 and state=1". A null or empty condition returns an
		/// empty array without touching the database.
		/// </summary>
		public static model.Device[] GetDevicesByCondition(string condition)
		{

			if(condition == null)
			{
				return (new model.Device[0]);
			}
			if(condition.Length<1)
			{
				return (new model.Device[0]);
			}

			string tableName = "Device";
			string sql = "select * from {0} where 1=1 and {1}";
			sql = string.Format(sql,tableName,condition);

			string connectionStringName = "Device";
			// Opened before the try, so a failure here propagates to the caller. Once inside the
			// try, the finally frees the DataSet and closes the connection whether the query
			// succeeds or throws.
			IDbConnection conn = DBUtil.getConnection(connectionStringName);
			DataSet ds = null;
			// Stays an empty array if the query or the mapping throws, because objs is only
			// replaced after DataSetToDevices returns.
			model.Device[] objs = new model.Device[0];
		
			try
			{
				ds = DBUtil.getDataSet(conn, sql);
				objs = DataSetToDevices(ds);			
			}
			catch
			{
			}
			finally
			{
				DBUtil.freeData(ds);
				DBUtil.closeConnection(conn);
			}
			return objs;
		}

		/// <summary>
		/// Returns an empty array for a null DataSet. Otherwise it sizes the array from DBUtil's
		/// record count and reads that many rows by index from the first table, so the count must
		/// not exceed that table's row count.
		/// </summary>
		private static model.Device[] DataSetToDevices(DataSet ds)
		{
			if(ds== null)
			{
				return new model.Device[0];
			}

			model.Device[] objs;

			int count = DBUtil.getDataSetRecordCount(ds);
			objs = new model.Device[count];
			for(int i=0;i<count;i++)
			{
				DataRow row = ds.Tables[0].Rows[i];
				objs[i] = RowToDevice(row);
			}
			return objs;
		}

		/// <summary>
		/// Maps one row field by field, each assignment in its own try. A missing column or an
		/// unparsable value leaves that field at its default and mapping continues. This includes
		/// DBNull, whose ToString is empty and so fails int.Parse and float.Parse.
		/// </summary>
		private static model.Device RowToDevice(DataRow row)
		{
			model.Device obj = new model.Device();

			#region 类
			// The outer catch only receives exceptions from the unguarded projectCode assignment;
			// if that throws, every field after it keeps its default.
			try
			{
				//id
				try
				{
					obj.id = int.Parse(row["id"].ToString());
				}
				catch
				{}


				//projectCode
				obj.projectCode = row["projectCode"].ToString();

				//projectId
				try
				{
					obj.projectId = int.Parse(row["projectId"].ToString());
				}
				catch
				{}

				//beginDate
				try
				{
					obj.beginDate = row["beginDate"].ToString().Trim();
					// Rewrites the date text in Global.DateTimeFormat. If DateTime.Parse fails,
					// the field keeps the trimmed raw string from the line above, and an empty
					// value stays empty.
					obj.beginDate = DateTime.Parse(obj.beginDate).ToString(Global.DateTimeFormat);
				}
				catch
				{}

				//endDate
				try
				{
					obj.endDate = row["endDate"].ToString().Trim();
					obj.endDate = DateTime.Parse(obj.endDate).ToString(Global.DateTimeFormat);
				}
				catch
				{}

				//meetingName
				try
				{
					obj.meetingName = row["meetingName"].ToString();
				}
				catch
				{}

				//meetingCode
				try
				{
					obj.meetingCode = row["meetingCode"].ToString();
				}
				catch
				{}

				//meetingPlace
				try
				{
					obj.meetingPlace = row["meetingPlace"].ToString();
				}
				catch
				{}

				//meetingLan
				try
				{
					obj.meetingLan = row["meetingLan"].ToString();
				}
				catch
				{}

				//devCount
				try
				{
					// The devCount field is read from the column named counts, not devCount.
					obj.devCount = int.Parse(row["counts"].ToString());
				}
				catch
				{}

				//days
				try
				{
					obj.days = float.Parse(row["days"].ToString());
				}
				catch
				{}

				//price
				try
				{
					obj.price = float.Parse(row["price"].ToString());
				}
				catch
				{}

				//priceUnit
				try
				{
					obj.priceUnit = row["priceUnit"].ToString();
				}
				catch
				{}

				//calcTotalPrice
				try
				{
					obj.calcTotalPrice = float.Parse(row["calcTotalPrice"].ToString());
				}
				catch
				{}

				//totalPrice
				try
				{
					obj.totalPrice = float.Parse(row["totalPrice"].ToString());
				}
				catch
				{}

				//createUser
				try
				{
					obj.createUser = row["createUser"].ToString().Trim();
				}
				catch
				{}

				//createDate
				try
				{
					obj.createDate = row["createDate"].ToString().Trim();
					// Follows the same normalize-or-keep-raw rule as beginDate.
					obj.createDate = DateTime.Parse(obj.createDate).ToString(Global.DateTimeFormat);
				}
				catch
				{}

				//desc
				try
				{
					// The desc field comes from the column named description.
					obj.desc = row["description"].ToString();
				}
				catch
				{}

				//state
				try
				{
					obj.state = int.Parse(row["state"].ToString());
				}
				catch
				{}

				//remark
				try
				{
					obj.remark = row["remark"].ToString();
				}
				catch
				{}

				//exInt
				try
				{
					obj.exInt = int.Parse(row["exInt"].ToString());
				}
				catch
				{}

				//exString
				try
				{
					obj.exString = row["exString"].ToString();
				}
				catch
				{}

				//exInfo
				try
				{
					obj.exInfo = row["exInfo"].ToString();
				}
				catch
				{}

				//varInt
				try
				{
					obj.varInt = int.Parse(row["varInt"].ToString());
				}
				catch
				{}

				//varString
				try
				{
					obj.varString = row["varString"].ToString();
				}
				catch
				{}

				//payState
				try
				{
					obj.payState = row["payState"].ToString();
				}
				catch
				{}

				//paidPrice
				try
				{
					obj.paidPrice = float.Parse(row["paidPrice"].ToString());
				}
				catch
				{}

				//payStyle
				try
				{
					obj.payStyle = row["payStyle"].ToString();
				}
				catch
				{}

				//exIntA
				try
				{
					obj.exIntA = int.Parse(row["exIntA"].ToString());
				}
				catch
				{}

				//exIntB
				try
				{
					obj.exIntB = int.Parse(row["exIntB"].ToString());
				}
				catch
				{}

				//exIntC
				try
				{
					obj.exIntC = int.Parse(row["exIntC"].ToString());
				}
				catch
				{}

				//exIntD
				try
				{
					obj.exIntD = int.Parse(row["exIntD"].ToString());
				}
				catch
				{}

				//exIntE
				try
				{
					obj.exIntE = int.Parse(row["exIntE"].ToString());
				}
				catch
				{}

				//exIntF
				try
				{
					obj.exIntF = int.Parse(row["exIntF"].ToString());
				}
				catch
				{}

				//exIntG
				try
				{
					obj.exIntG = int.Parse(row["exIntG"].ToString());
				}
				catch
				{}

				//exIntH
				try
				{
					obj.exIntH = int.Parse(row["exIntH"].ToString());
				}
				catch
				{}

				//exIntI
				try
				{
					obj.exIntI = int.Parse(row["exIntI"].ToString());
				}
				catch
				{}

				//exIntJ
				try
				{
					obj.exIntJ = int.Parse(row["exIntJ"].ToString());
				}
				catch
				{}

				//exFloatA
				try
				{
					obj.exFloatA = float.Parse(row["exFloatA"].ToString());
				}
				catch
				{}

				//exFloatB
				try
				{
					obj.exFloatB = float.Parse(row["exFloatB"].ToString());
				}
				catch
				{}

				//exFloatC
				try
				{
					obj.exFloatC = float.Parse(row["exFloatC"].ToString());
				}
				catch
				{}

				//exFloatD
				try
				{
					obj.exFloatD = float.Parse(row["exFloatD"].ToString());
				}
				catch
				{}

				//exFloatE
				try
				{
					obj.exFloatE = float.Parse(row["exFloatE"].ToString());
				}
				catch
				{}

				//exFloatF
				try
				{
					obj.exFloatF = float.Parse(row["exFloatF"].ToString());
				}
				catch
				{}

				//exFloatG
				try
				{
					obj.exFloatG = float.Parse(row["exFloatG"].ToString());
				}
				catch
				{}

				//exFloatH
				try
				{
					obj.exFloatH = float.Parse(row["exFloatH"].ToString());
				}
				catch
				{}

				//exFloatI
				try
				{
					obj.exFloatI = float.Parse(row["exFloatI"].ToString());
				}
				catch
				{}

				//exFloatJ
				try
				{
					obj.exFloatJ = float.Parse(row["exFloatJ"].ToString());
				}
				catch
				{}

				//exStringA
				try
				{
					obj.exStringA = row["exStringA"].ToString();
				}
				catch
				{}

				//exStringB
				try
				{
					obj.exStringB = row["exStringB"].ToString();
				}
				catch
				{}

				//exStringC
				try
				{
					obj.exStringC = row["exStringC"].ToString();
				}
				catch
				{}

				//exStringD
				try
				{
					obj.exStringD = row["exStringD"].ToString();
				}
				catch
				{}

				//exStringE
				try
				{
					obj.exStringE = row["exStringE"].ToString();
				}
				catch
				{}

				//exStringF
				try
				{
					obj.exStringF = row["exStringF"].ToString();
				}
				catch
				{}

				//exStringG
				try
				{
					obj.exStringG = row["exStringG"].ToString();
				}
				catch
				{}

				//exStringH
				try
				{
					obj.exStringH = row["exStringH"].ToString();
				}
				catch
				{}

				//exStringI
				try
				{
					obj.exStringI = row["exStringI"].ToString();
				}
				catch
				{}

				//exStringJ
				try
				{
					obj.exStringJ = row["exStringJ"].ToString();
				}
				catch
				{}

				//exDateA
				try
				{
					obj.exDateA = row["exDateA"].ToString().Trim();
					// All five exDate fields follow the beginDate rule: reformatted when
					// parseable, otherwise the trimmed raw text.
					obj.exDateA = DateTime.Parse(obj.exDateA).ToString(Global.DateTimeFormat);
				}
				catch
				{}

				//exDateB
				try
				{
					obj.exDateB = row["exDateB"].ToString().Trim();
					obj.exDateB = DateTime.Parse(obj.exDateB).ToString(Global.DateTimeFormat);
				}
				catch
				{}

				//exDateC
				try
				{
					obj.exDateC = row["exDateC"].ToString().Trim();
					obj.exDateC = DateTime.Parse(obj.exDateC).ToString(Global.DateTimeFormat);
				}
				catch
				{}

				//exDateD
				try
				{
					obj.exDateD = row["exDateD"].ToString().Trim();
					obj.exDateD = DateTime.Parse(obj.exDateD).ToString(Global.DateTimeFormat);
				}
				catch
				{}

				//exDateE
				try
				{
					obj.exDateE = row["exDateE"].ToString().Trim();
					obj.exDateE = DateTime.Parse(obj.exDateE).ToString(Global.DateTimeFormat);
				}
				catch
				{}


				//machineCount
				try
				{
					obj.machineCount = int.Parse(row["machineCount"].ToString());
				}
				catch
				{}

				//machinePrice
				try
				{
					obj.machinePrice = float.Parse(row["machinePrice"].ToString());
				}
				catch
				{}

				//receiverCount
				try
				{
					obj.receiverCount = int.Parse(row["receiverCount"].ToString());
				}
				catch
				{}

				//receiverPrice
				try
				{
					obj.receiverPrice = float.Parse(row["receiverPrice"].ToString());
				}
				catch
				{}

				//panelCount
				try
				{
					obj.panelCount = int.Parse(row["panelCount"].ToString());
				}
				catch
				{}

				//panelPrice
				try
				{
					obj.panelPrice = float.Parse(row["panelPrice"].ToString());
				}
				catch
				{}

				//roomCount
				try
				{
					obj.roomCount = int.Parse(row["roomCount"].ToString());
				}
				catch
				{}

				//roomPrice
				try
				{
					obj.roomPrice = float.Parse(row["roomPrice"].ToString());
				}
				catch
				{}

				//benchCount
				try
				{
					obj.benchCount = int.Parse(row["benchCount"].ToString());
				}
				catch
				{}

				//benchPrice
				try
				{
					obj.benchPrice = float.Parse(row["benchPrice"].ToString());
				}
				catch
				{}





			}
			catch
			{}
			#endregion 类

			// Returned even when some or all fields failed to map, so a caller may receive an
			// object holding default values rather than null.
			return obj;
		}
		#endregion
	}
}
