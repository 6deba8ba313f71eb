/*
 * Provides the static business operations for customer records: add, modify, delete, enable and
 * disable, queries, a name-and-password login check, and an in-memory list of customers. Writes
 * and most reads go through ComService using the type name and data source name held in the static
 * fields. The XML variants convert between XML strings and model.Customer objects with
 * XmlObjectHelper and then call the object versions. After a successful add, modify, delete,
 * disable, enable or condition update, a cache method runs so the shared CustomerList follows the
 * database. GetTopCustomersByCondition instead builds its own SQL and maps rows with
 * DataSetToCustomers and RowToCustomer, and many methods turn exceptions into -1, false, null, an
 * empty array or an empty string instead of throwing.
 */
using System;
using System.Data;
using org.quanora.helper;
using org.quanora.comservice;
using WelteTia;
using System.Collections;


namespace business{
	/// <summary>
	/// 与表Customer相关的业务类。提供接口服务的具体实现。
	/// </summary>
	public class CustomerBusiness
	{
		#region 常用属性

		/// <summary>
		/// Type name passed to ComService lookups, used as the table name in
		/// GetTopCustomersByCondition's SQL, and used as the prefix of the [%Customer.Name%] style
		/// field placeholders built by the existence checks.
		/// </summary>
		private static string objType = "Customer";
		/// <summary>
		/// Runtime type handed to XmlObjectHelper.xmlToObject so the XML variants produce
		/// model.Customer objects; Type.GetType returns null if this name cannot be resolved.
		/// </summary>
		private static Type objClass = Type.GetType("model.Customer");
		/// <summary>
		/// Data source name sent with each ComService call; GetTopCustomersByCondition declares a
		/// local with the same name and value that hides this field.
		/// </summary>
		private static string dbSourceName = "Customer";

		#endregion


		#region 使用缓冲
		/// <summary>
		/// Process-wide customer cache shared by all callers: LoadAllCustomerToCatch fills it, the
		/// add, modify, delete, enable, disable and condition-update paths keep it in step, and
		/// GetCustomerByIdFromCatch and getAllCustomerFromCatch read it.
		/// </summary>
		private static ArrayList CustomerList = new ArrayList();
		#endregion


		#region 属性与方法
	
		/// <summary>
		/// 根据客户资料对象增加一条记录。成功返回新记录ID，失败返回-1
		/// </summary>
		/// <param name="userId">提交的用户ID</param>
		/// <param name="obj">客户资料对象</param>
		/// <param name="checkString">检查代码，防止非完美的程序调用</param>
		/// @func :::CM0010A
		/// @user :::CM0010A_user
		/// @case :::CM0010A_case
		/// @ackn :::CM0010A_ackn
		public static int addCustomer(int userId , model.Customer obj ,  string checkString)
		{
			// Failure value, returned when the name is already taken, when the insert reports
			// false, or when anything inside the try throws.
			int returnID = -1;
			try
			{
				// Rejects the add when any stored customer already has the same name; nothing is
				// written and -1 comes back.
				if(isCustomerExists(obj))
				{
					return returnID;
				}

				// The caller's object is changed in place to hold the encrypted password.
				// checkCustomer encrypts the entered password with the same call and second
				// argument and compares the results in SQL, so the two calls must stay identical.
				obj.password = util.Encrypt.EncryptString(obj.password , 123);
				// The new ID is read from obj.id after this call, so the add relies on addObjectEx
				// filling it in.
				bool bResult=  ComService.addObjectEx(obj, dbSourceName);
				if(bResult==false) return returnID;

				//允许添加操作
				int rid = obj.id;
				// Reloads the row by ID so the cache holds what the database stored; if the reload
				// returns null, AddCustomerToCatch skips caching but the ID is still returned.
				obj = getCustomerById(rid);
				AddCustomerToCatch(obj);
				return rid;
			}
			catch(Exception exp)
			{
				return returnID;
			}
		}

		/// <summary>
		/// 根据Xml字符串，增加一客户资料对象记录。成功返回新记录ID，失败返回-1
		/// </summary>
		/// <param name="userId">提交的用户ID</param>
		/// <param name="data">Xml字符串数据</param>
		/// <param name="checkString">检查代码，防止非完美的程序调用</param>
		/// @func :::CM0010A
		/// @user :::CM0010A_user
		/// @case :::CM0010A_case
		/// @ackn :::CM0010A_ackn
		public static int addCustomerWithXml(int userId , string data , string checkString)
		{			
			// Deserialization and the cast run outside any try block, so an exception here reaches
			// the caller instead of becoming -1.
			model.Customer obj = (model.Customer)XmlObjectHelper.xmlToObject(data, objClass);
			return addCustomer(userId , obj ,  checkString);
		}


		/// <summary>
		/// 根据客户资料对象修改一条记录。成功返回TRUE，失败返回FALSE
		/// </summary>
		/// <param name="userId">提交的用户ID</param>
		/// <param name="obj">客户资料对象</param>
		/// <param name="checkString">检查代码，防止非完美的程序调用</param>
		/// @func :::CM0010B
		/// @user :::CM0010B_user
		/// @case :::CM0010B_case
		/// @ackn :::CM0010B_ackn
		public static bool modifyCustomer(int userId , model.Customer obj ,  string checkString)
		{
			try
			{
				// Checks name uniqueness while ignoring the record being edited: a customer may
				// keep its own name, but a rename to another customer's name returns false without
				// writing.
				if(isCustomerExistsExceptId(obj, obj.id))
				{
					return false;
				}
				bool result = ComService.modifyObjectEx(obj, dbSourceName);

				//修改
				if(result)
				{
					// Puts the caller's object itself into the cache, not a reloaded copy; if the
					// ID is not cached, the cache is left unchanged.
					ModifyCustomerFromCatch(obj);
				}
				return result;
			}
			catch(Exception exp)
			{
				return false;
			}
		}


		/// <summary>
		/// 根据Xml字符串，修改一客户资料对象记录。成功返回TRUE，失败返回FALSE
		/// </summary>
		/// <param name="userId">提交的用户ID</param>
		/// <param name="data">Xml字符串数据</param>
		/// <param name="checkString">检查代码，防止非完美的程序调用</param>
		/// @func :::CM0010B
		/// @user :::CM0010B_user
		/// @case :::CM0010B_case
		/// @ackn :::CM0010B_ackn
		public static bool modifyCustomerWithXml(int userId , string data , string checkString)
		{			
			// Same pattern as addCustomerWithXml: exceptions from deserialization here are not
			// turned into false.
			model.Customer obj = (model.Customer)XmlObjectHelper.xmlToObject(data , objClass);
			return modifyCustomer(userId , obj ,  checkString);
		}
		/// <summary>
		/// 根据客户资料对象删除一条记录。成功返回TRUE，失败返回FALSE
		/// </summary>
		/// <param name="userId">提交的用户ID</param>
		/// <param name="obj">客户资料对象</param>
		/// <param name="checkString">检查代码，防止非完美的程序调用</param>
		/// @func :::CM0010D
		/// @user :::CM0010D_user
		/// @case :::CM0010D_case
		/// @ackn :::CM0010D_ackn
		public static bool deleteCustomer(int userId , model.Customer obj ,  string checkString)
		{
			try
			{
				bool iResult = ComService.deleteObjectEx(obj , dbSourceName);
				// The cached entry with the same id is removed only after the database delete
				// succeeds.
				if(iResult)
				{
					DeleteCustomerByIdFromCatch(obj.id);
				}
				return iResult;
			}
			catch(Exception exp)
			{
				return false;
			}
		}

		/// <summary>
		/// 根据Xml字符串，删除一客户资料对象记录。成功返回TRUE，失败返回FALSE
		/// </summary>
		/// <param name="userId">提交的用户ID</param>
		/// <param name="data">Xml字符串数据</param>
		/// <param name="checkString">检查代码，防止非完美的程序调用</param>
		/// @func :::CM0010D
		/// @user :::CM0010D_user
		/// @case :::CM0010D_case
		/// @ackn :::CM0010D_ackn
		public static bool deleteCustomerWithXml(int userId , string data , string checkString)
		{
			model.Customer obj = (model.Customer)XmlObjectHelper.xmlToObject(data , objClass);
			return deleteCustomer(userId , obj ,  checkString);
		}

		/// <summary>
		/// 根据ID获得客户资料对象
		/// </summary>
		/// <param name="id"></param>
		public static model.Customer getCustomerById(int id)
		{	
			try
			{
				// Any exception yields null; the cache paths check for null before storing a
				// result.
				return (model.Customer)ComService.findObjectByIdEx(objType,id , dbSourceName);
			}
			catch(Exception exp)
			{
				return null;
			}
		}


		/// <summary>
		/// 根据指定条件获得对应的Xml数据。
		/// </summary>
		/// <param name="id"></param>
		public static string getCustomerByIdWithXml(int id)
		{
			model.Customer obj = getCustomerById(id);
			
			string data = "";
			try
			{
				// If the lookup gave null or serialization throws, the empty string is returned,
				// so callers cannot tell a missing record from an error.
				data = XmlObjectHelper.objectToXml(obj);
			}
			catch(Exception exp)
			{
			}
			return data;
		}

		/// <summary>
		/// 获得所有对象记录
		/// </summary>
		public static model.Customer[] getAllCustomer()
		{
			// Starts as an empty array so a failed fetch returns zero customers rather than null;
			// LoadAllCustomerToCatch passes this result straight to AddRange.
			model.Customer[] customerList = new model.Customer[0];
			try
			{
				object[] _list = ComService.getAllObjectEx(objType , dbSourceName);
				model.Customer[] cList = new model.Customer[_list.Length];
				
				// Copies element by element into a typed array; one element of the wrong type
				// throws and the whole result falls back to the empty array.
				for(int i = 0 ; i < _list.Length; i++)
				{
					cList[i] = (model.Customer)_list[i];
				}
					
				customerList = cList;
			}
			catch(Exception exp)
			{
			}	
			return customerList;
		}


		/// <summary>
		/// 根据指定条件获得对应的Xml数据。
		/// </summary>
		/// <returns></returns>
		public static string getAllCustomerWithXml()
		{
			model.Customer[] _list = getAllCustomer();			
			string data = "";
			try
			{
				data = XmlObjectHelper.objectsToXml(_list);
			}
			catch(Exception exp)
			{
			}
			return data;						
		}	

		/// <summary>
		/// 根据条件获得对象列表
		/// </summary>
		/// @func :::CM0010E
		/// @user :::CM0010E_user
		/// @case :::CM0010E_case
		/// @ackn :::CM0010E_ackn
		public static model.Customer[] getCustomerByCondition(string condition)
		{
			try
			{
				// Unlike getAllCustomer, a failure here returns null rather than an empty array,
				// so callers must check for null.
				object[] _list = ComService.findObjectByConditionEx(objType , condition, dbSourceName);
				model.Customer[] objList = new model.Customer[_list.Length];
				
				for(int i = 0 ; i < _list.Length; i++)
				{
					objList[i] = (model.Customer)_list[i];
				}
					
				return objList;
			}
			catch(Exception exp)
			{
				return null;
			}		
		}
		/// <summary>
		/// 获得指定条件前几条记录
		/// </summary>
		/// <param name="top"></param>
		/// <param name="condition"></param>
		/// <returns></returns>
		public static model.Customer[] GetTopCustomersByCondition(int top,string condition)
		{	
			// A null or empty condition returns an empty array before any connection is opened.
			if(condition==null) return new model.Customer[0];
			if(condition.Length <1) return new model.Customer[0];


			#region 数据转对象

			string tName = objType;
			// The 1=1 lets the caller's condition follow a fixed "and". For top 5 and condition
			// state=0 the result is: select top 5 * from Customer where 1=1 and state=0. Both
			// values are inserted verbatim, so condition must be valid SQL for this table.
			string strSelect = "select top {0} * from {1} where 1=1 and {2}";
			strSelect = string.Format(strSelect,new object[]{top , tName , condition});


			string dbSourceName = "Customer";
			// The connection is obtained before the try, so a failure here propagates; once the
			// try is entered, the finally block frees the data set and closes the connection.
			IDbConnection conn = org.quanora.db.DBUtil.getConnection(dbSourceName);
			DataSet ds = null;
			model.Customer[] objList = new model.Customer[0];
			try
			{
				ds = org.quanora.db.DBUtil.getDataSet(conn , strSelect);
				// Any error while querying or mapping is swallowed, and the empty array set above
				// is returned.
				objList = DataSetToCustomers(ds);

			}
			catch
			{
			}
			finally
			{
				org.quanora.db.DBUtil.freeData(ds);
				org.quanora.db.DBUtil.closeConnection(conn);
			}

			return objList;

			#endregion
		}

		/// <summary>
		/// 根据指定条件获得对应的Xml数据。
		/// </summary>
		/// @func :::CM0010E
		/// @user :::CM0010E_user
		/// @case :::CM0010E_case
		/// @ackn :::CM0010E_ackn
		public static string getCustomerByConditionWithXml(string condition)
		{
			// A null list from a failed query is still passed to objectsToXml; any exception there
			// yields an empty string.
			model.Customer[] _list = getCustomerByCondition(condition);

			
			string data = "";
			try
			{
				data = XmlObjectHelper.objectsToXml(_list);
			}
			catch(Exception exp)
			{
			}
			return data;						
		}

		/// <summary>
		/// 根据SQL语句修改对象记录。成功返回TRUE，失败返回FALSE
		/// </summary>
		/// <param name="userId"></param>
		/// <param name="setString"></param>
		/// <param name="condition"></param>
		/// <param name="checkString"></param>
		/// <returns></returns>
		public static bool updateCustomerByCondition(int userId , string setString , string condition , string checkString)
		{
			bool hasFinish=false;
			try
			{
				hasFinish= ComService.updateObjectByConditionEx(objType , setString , condition , dbSourceName);
				// A condition update can change any number of rows, so the whole cache is cleared
				// and reloaded rather than patched entry by entry.
				if(hasFinish)
					LoadAllCustomerToCatch();
			}
			catch(Exception exp)
			{
			}
			return hasFinish;
		}
		/// <summary>
		/// 获取当前条件的客户个数
		/// </summary>
		/// <param name="condition"></param>
		/// <returns></returns>
		public static int getCustomerCountByCondition(string condition)
		{
			// Not wrapped in a try, so exceptions from the count reach the caller.
			int iResult = ComService.getObjectCountByConditionEx(objType , condition , dbSourceName);
			return iResult;
		}

		/// <summary>
		/// 判断是否重复记录
		/// 之前必须先为obj中的字段赋值
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		private static bool isCustomerExists(model.Customer obj)
		{			
			// Doubles single quotes so the name stays inside the SQL literal; for example, O'Neil
			// becomes 'O''Neil'. A null name gives Name='' because concatenating null adds
			// nothing. ComService resolves the [%...%] placeholder.
			string sCondition = "[%" + objType + ".Name%]='" + (obj.name == null ? null : obj.name.Replace("'", "''")) + "'";
			int iResult = ComService.getObjectCountByConditionEx(objType, sCondition, dbSourceName);
			if(iResult > 0)
			{
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// 判断是否重复记录
		/// 之前必须先为obj中的字段赋值
		/// 相同Id对象除外
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		private static bool isCustomerExistsExceptId(model.Customer obj , int id)
		{			
			// Same check as isCustomerExists plus an Id exclusion: for id 7 and name A the
			// condition reads Name='A' and Id<>7, which matches only other customers.
			string sCondition = " [%" + objType + ".Name%]='" + (obj.name == null ? null : obj.name.Replace("'", "''")) + "' and [%" + objType + ".Id%]<>" + id.ToString();
			int iResult = ComService.getObjectCountByConditionEx(objType , sCondition , dbSourceName);
			if(iResult > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 获得最大ID值
		/// </summary>
		/// <returns></returns>
		public static int getMaxCustomerId()
		{
			int result = ComService.getMaxIdEx(objType , dbSourceName);

			return result;
		}



		#endregion


		#region 将用户Disable
		/// <summary>
		/// 根据指定ID停用用户(停用后依然存在，状态变为-1000)。操作成功返回true，否则返回false
		/// </summary>
		/// @func :::CM0010D
		/// @user :::CM0010D_user
		/// @case :::CM0010D_case
		/// @ackn :::CM0010D_ackn
		public static bool disableCustomer(int userId , model.Customer obj ,  string checkString)
		{										
			try
			{
				// State -1000 marks a disabled account, and checkCustomer tests for that exact
				// value; the row stays in the table.
				string retStr = string.Format("state={0}" , -1000);
				bool bResult = ComService.updateObjectByIdEx(objType,retStr,obj.id , dbSourceName);

				//修改
				if(bResult)
				{
					// Reloads the row so the cache gets the new state; the caller's obj is not
					// updated.
					model.Customer tobj = getCustomerById(obj.id);
					if(tobj!=null) ModifyCustomerFromCatch(tobj);
				}
				return bResult;
			}
			catch(Exception exp)
			{
				return false;
			}
		}
		
		/// <summary>
		/// 根据指定ID激活用户。操作成功返回true，否则返回false
		/// </summary>
		/// @func :::CM0010D
		/// @user :::CM0010D_user
		/// @case :::CM0010D_case
		/// @ackn :::CM0010D_ackn
		public static bool enableCustomer(int userId , model.Customer obj ,  string checkString)
		{										
			try
			{
				// Writes state 0 whatever state the record held before, which clears the -1000
				// disabled mark.
				string retStr = string.Format("state={0}" , 0);
				bool bResult = ComService.updateObjectByIdEx(objType,retStr,obj.id , dbSourceName);

				//修改
				if(bResult)
				{
					model.Customer tobj = getCustomerById(obj.id);
					if(tobj!=null) ModifyCustomerFromCatch(tobj);
				}
				return bResult;
			}
			catch(Exception exp)
			{
				return false;
			}
		}
		#endregion


		#region  简单登录验证

		/// <summary>
		/// 简单的验证登录 2007-08-15
		/// </summary>
		/// <param name="userName">客户简称英文名</param>
		/// <param name="password">访问密码</param>
		/// <returns></returns>
		public static string checkCustomer(string userName , string password)
		{
			int login = -1;
			string retMsg = "用户名或密码错误！";

			string uKey = "";
			// The reply is "id:key" on success and "-1:message" on failure; it defaults to the
			// wrong-credentials message.
			string xmlString = "-1:" + retMsg;

			// There is no try here, so a null password throws; a null userName becomes engname=''.
			password = password.Trim();
			// Must match the encryption addCustomer applies before storing, or no stored password
			// can ever match.
			string crevPass = util.Encrypt.EncryptString(password , 123);
			// Both values have single quotes doubled before they are placed in the SQL condition.
			string condition = string.Format("engname='{0}' and password='{1}'" , userName == null ? null : userName.Replace("'", "''") , crevPass == null ? null : crevPass.Replace("'", "''"));

			model.Customer[] tusers = getCustomerByCondition(condition);

			// If several customers match, only the first one returned is used.
			if(tusers.Length > 0)
			{
				login = tusers[0].id;
				// The key is the customer's name encrypted with Encrypt2, a different routine from
				// the one used for passwords.
				uKey = util.Encrypt2.EncryptString(tusers[0].name , 123);

				xmlString = login.ToString() + ":" + uKey;

				// A disabled account still matches the credentials, but its id:key reply is
				// replaced by -1 and the disabled message.
				if(tusers[0].state == -1000)
				{
					xmlString = "-1:" + "账户被停用，若想获得权限，请与管理员联系！";
				}
			}
			return xmlString;
		}


		#endregion

		#region 用户缓存

		/// <summary>
		/// 导入当前所有用户到缓存中
		/// </summary>
		public static void LoadAllCustomerToCatch()
		{
			// Clearing first keeps repeated loads from duplicating entries; between the two calls
			// the cache is briefly empty.
			UnLoadAllCustomerFromCatch();
			CustomerList.AddRange(getAllCustomer());

		}
		/// <summary>
		/// 卸载唯一用户
		/// </summary>
		public static void UnLoadAllCustomerFromCatch()
		{
			try
			{
				CustomerList.Clear();
			}
			catch
			{
			}
		}
		/// <summary>
		/// 根据UserId删除缓存用户
		/// </summary>
		/// <param name="userId"></param>
		public static void DeleteCustomerByIdFromCatch(int userId)
		{
			// The count is taken once; returning straight after RemoveAt avoids indexing past the
			// shortened list, and only the first match is removed.
			int count = CustomerList.Count;
			model.Customer tmp = null;

			for(int i = 0 ; i < count ; i++)
			{
				tmp = (model.Customer)CustomerList[i];
				if(tmp != null && tmp.id == userId)
				{
					CustomerList.RemoveAt(i);
					return;
				}
			}
		}
		/// <summary>
		/// 根据UserId获取缓存用户
		/// </summary>
		/// <param name="userId"></param>
		/// <returns></returns>
		public static model.Customer GetCustomerByIdFromCatch(int userId)
		{
			// Linear search that returns null when the id is not cached; it does not fall back to
			// the database.
			model.Customer user = null;
			int count = CustomerList.Count;
			model.Customer tmp = null;
			for(int i = 0 ; i < count ; i++)
			{
				tmp = (model.Customer)CustomerList[i];
				if(tmp != null && tmp.id == userId)
				{
					user = tmp;
					break;
				}
			}
			return user;
		}
		/// <summary>
		/// 修改一个客户
		/// </summary>
		/// <param name="user"></param>
		public static void ModifyCustomerFromCatch(model.Customer user)
		{
			// Only replaces an existing entry, so an uncached id is not added; user must not be
			// null because user.id is read.
			int count = CustomerList.Count;
			model.Customer tmp = null;

			for(int i = 0 ; i < count ; i++)
			{
				tmp = (model.Customer)CustomerList[i];
				if(tmp != null && tmp.id == user.id)
				{
					CustomerList[i] = user;
					return;
				}
			}
		}
		/// <summary>
		/// 增加客户
		/// </summary>
		/// <param name="user"></param>
		public static void AddCustomerToCatch(model.Customer user)
		{
			if(user == null)return;
			try
			{
				// Removing any entry with the same id first stops a re-added customer from being
				// cached twice.
				DeleteCustomerByIdFromCatch(user.id);
				CustomerList.Add(user);
			}
			catch
			{
			}
		}
		/// <summary>
		/// 获取全部客户
		/// </summary>
		/// <returns></returns>
		public static model.Customer[] getAllCustomerFromCatch()
		{
			// Lazy load: an empty cache triggers a full database load, so while the table itself
			// is empty, every call queries again.
			if(CustomerList.Count <1) LoadAllCustomerToCatch();

			int count = CustomerList.Count;
			// Copies into a new array so callers cannot reorder or remove cache entries, though
			// the Customer objects themselves are shared with the cache.
			model.Customer[] users = new model.Customer[count];
			try
			{

				for(int i = 0 ; i < users.Length ; i++)
				{
					users[i] = (model.Customer)CustomerList[i];
				}
			}
			catch(Exception)
			{
			}
			return users;
		}
		#endregion



		#region 将数据集表转换为Customer对象

		/// <summary>
		/// 将数据集表转换为Customer对象
		/// </summary>
		/// <param name="ds"></param>
		/// <returns></returns>
		private static model.Customer[] DataSetToCustomers(DataSet ds)
		{
			// A null data set, as on a failed query, maps to an empty array.
			if(ds == null)
			{
				return new model.Customer[0];
			}

			// The row count comes from DBUtil, and rows are read from the first table only.
			int dRecordCount = org.quanora.db.DBUtil.getDataSetRecordCount(ds);
			model.Customer[] objList = new model.Customer[dRecordCount];

			for(int i = 0 ; i < dRecordCount ; i++)
			{
				DataRow dtRow = ds.Tables[0].Rows[i];
				objList[i] = RowToCustomer(dtRow);
			}
			return objList;
		}
		/// <summary>
		/// 将DataRow转为Customer对象
		/// </summary>
		/// <param name="row"></param>
		/// <returns></returns>
		private static model.Customer RowToCustomer(DataRow row)
		{

			// Fields wrapped in their own try keep their default when a column is missing or will
			// not parse. A failure on an unwrapped field skips all later fields through the outer
			// catch, and the partly filled object is still returned.
			model.Customer infoM = new model.Customer();
			try
			{
				#region 核心字段部分

				try{infoM.id = int.Parse(row["id"].ToString());}catch{}
				infoM.name = row["name"].ToString();
				infoM.code = row["code"].ToString();
				infoM.shortName = row["shortName"].ToString();
				infoM.engName = row["engName"].ToString();
				infoM.password = row["password"].ToString();
				infoM.contacter = row["contacter"].ToString();
				infoM.contacterTitle = row["contacterTitle"].ToString();
				infoM.address = row["address"].ToString();
				infoM.phone = row["phone"].ToString();
				infoM.mobile = row["mobile"].ToString();
				infoM.email = row["email"].ToString();
				infoM.fax = row["fax"].ToString();
				infoM.zip = row["zip"].ToString();
				infoM.web = row["web"].ToString();	
				infoM.email = row["email"].ToString();
				try{infoM.types = int.Parse(row["types"].ToString());}catch{}
				try{infoM.paytype = int.Parse(row["paytype"].ToString());}catch{}
				try{infoM.importance = int.Parse(row["importance"].ToString());}catch{}									
				
				try{infoM.orderNo = int.Parse(row["orderNo"].ToString());}catch{}
				infoM.addUser = row["addUser"].ToString();

				try{
					// If DateTime.Parse fails, the trimmed raw text stays in createDate; otherwise
					// it is reformatted with Global.DateTimeFormat.
					infoM.createDate = row["createDate"].ToString().Trim();
					infoM.createDate = DateTime.Parse(infoM.createDate).ToString(Global.DateTimeFormat);
				}catch{}	
				infoM.managerUser = row["managerUser"].ToString();
				infoM.remark = row["remark"].ToString();

				#endregion

				try{infoM.orderNo = int.Parse(row["orderNo"].ToString());}catch{}
				try{infoM.state = int.Parse(row["state"].ToString());}catch{}
				
				#region 公共字段部分

				try{infoM.exInt = int.Parse(row["exInt"].ToString());}catch{}
				infoM.exString = row["exString"].ToString();
				try{infoM.exInfo = row["exInfo"].ToString();}catch{}
				try{infoM.varInt = int.Parse(row["varInt"].ToString());}catch{}
				try{infoM.varString = row["varString"].ToString();}catch{}

				try{infoM.exIntA = int.Parse(row["exIntA"].ToString());}catch{}
				try{infoM.exIntB = int.Parse(row["exIntB"].ToString());}catch{}
				try{infoM.exIntC = int.Parse(row["exIntC"].ToString());}catch{}
				try{infoM.exIntD = int.Parse(row["exIntD"].ToString());}catch{}
				try{infoM.exIntE = int.Parse(row["exIntE"].ToString());}catch{}
				try{infoM.exIntF = int.Parse(row["exIntF"].ToString());}catch{}
				try{infoM.exIntG = int.Parse(row["exIntG"].ToString());}catch{}
				try{infoM.exIntH = int.Parse(row["exIntH"].ToString());}catch{}
				try{infoM.exIntI = int.Parse(row["exIntI"].ToString());}catch{}
				try{infoM.exIntJ = int.Parse(row["exIntJ"].ToString());}catch{}

				try{infoM.exStringA= row["exStringA"].ToString();}catch{}
				try{infoM.exStringB= row["exStringB"].ToString();}catch{}
				try{infoM.exStringC= row["exStringC"].ToString();}catch{}
				try{infoM.exStringD= row["exStringD"].ToString();}catch{}
				try{infoM.exStringE= row["exStringE"].ToString();}catch{}
				try{infoM.exStringF= row["exStringF"].ToString();}catch{}
				try{infoM.exStringG= row["exStringG"].ToString();}catch{}
				try{infoM.exStringH= row["exStringH"].ToString();}catch{}
				try{infoM.exStringI= row["exStringI"].ToString();}catch{}
				try{infoM.exStringJ= row["exStringJ"].ToString();}catch{}

				try{
					// Each extra date follows the createDate pattern: trimmed raw text if parsing
					// fails, otherwise the value formatted with Global.DateTimeFormat.
					infoM.exDateA= row["exDateA"].ToString().Trim();
					infoM.exDateA = DateTime.Parse(infoM.exDateA).ToString(Global.DateTimeFormat);
				}catch{}	
				try{
					infoM.exDateB= row["exDateB"].ToString().Trim();
					infoM.exDateB = DateTime.Parse(infoM.exDateB).ToString(Global.DateTimeFormat);
				}catch{}	
				try{
					infoM.exDateC= row["exDateC"].ToString().Trim();
					infoM.exDateC= DateTime.Parse(infoM.exDateC).ToString(Global.DateTimeFormat);
				}catch{}	
				try{
					infoM.exDateD= row["exDateD"].ToString().Trim();
					infoM.exDateD= DateTime.Parse(infoM.exDateD).ToString(Global.DateTimeFormat);
				}catch{}	
				try{
					infoM.exDateE= row["exDateE"].ToString().Trim();
					infoM.exDateE= DateTime.Parse(infoM.exDateE).ToString(Global.DateTimeFormat);
				}catch{}	

				#endregion

			}
			catch
			{
			}

			return infoM;
		}
		#endregion






	}
}
