/*
 * Keeps project records in the "KProject" data source: inserts, changes and deletes go through
 * ComService, while list queries build SQL text themselves and run it through DBUtil. The XML
 * variants of each operation only convert between XML text and model.Project with XmlObjectHelper
 * and then call the object-based method. Row reading goes through GetProjectsByCondition or
 * GetTopProjectsByCondition, then DataSetToProjects, then RowToProject, and each column is read on
 * its own so a bad value leaves only that field at its default. A static ArrayList holds every
 * project in memory; it is filled lazily by getAllProjectFromCatch and fully reloaded after a
 * successful updateProjectByCondition. Almost every method catches its own exceptions and reports
 * failure as -1, false, null, an empty string or an empty array.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using org.quanora.comservice;


	
namespace business
{
	/// <summary>
	/// 项目的管理业务
	/// </summary>
	public class KProjectBusiness
	{
		
		//日志服务接口变量
		private static string objType = "Project";
		/// <summary>
		/// Target type for XML deserialization in the *WithXml methods; it is resolved by name
		/// once, when the class is first used, and Type.GetType returns null when the name does not
		/// resolve.
		/// </summary>
		private static Type objClass = Type.GetType("model.Project");
		/// <summary>
		/// Used both as the ComService data source name and as the DBUtil connection name, so both
		/// paths read the same store.
		/// </summary>
		private static string dbSourceName = "KProject";

		/// <summary>
		/// Project cache shared by all callers of this static class; entries are looked up by a
		/// linear scan comparing model.Project.id.
		/// </summary>
		private static ArrayList ProjectList = new ArrayList();

		#region 增删改查

        /// <summary>
        /// 添加项目
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int addProject(int userId, model.Project obj, string checkString)
        {
            // Returned for a failed insert and for any exception raised during the duplicate check
            // or the insert.
            int result = -1;
            try
            {
                isProjectExists(obj);
                // If ComService reports a failed insert, the -1 sentinel is returned rather than
                // an id.
                bool bl = ComService.addObjectEx((object)obj, dbSourceName);
                if (!bl)
                {
                    return result;
                }
                // The id handed back is whatever obj.id holds once addObjectEx has returned.
                int id = obj.id;

                return id;
            }
            catch (Exception)
            {
                return result;
            }
        }
		/// <summary>
		/// 添加项目，用于Web服务无法传递对象的情况
		/// </summary>
		/// <param name="data">xml格式的对象</param>
		/// <returns></returns>
		public static int addProjectWithXml(int userId, string data,string checkString)
		{
			// The conversion and the cast run outside any try block, so an exception raised here
			// reaches the caller instead of turning into -1.
			model.Project obj = (model.Project)org.quanora.helper.XmlObjectHelper.xmlToObject(data,objClass);
            return addProject(userId, obj, checkString);
		}
		/// <summary>
		/// 修改项目
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public static bool modifyProject(int userId, model.Project obj, string checkString)
		{
		    try
		    {
                // The name check leaves out the record's own id, so a project keeps its current
                // name without counting as its own duplicate.
                isProjectExistsExceptId(obj, obj.id);
                // Writes the whole object back through ComService, keyed by the object itself.
                bool bl = ComService.modifyObjectEx((object)obj, dbSourceName);
                return bl;
		    }
		    catch (Exception)
		    {
                return false;
		    }
		}
		/// <summary>
        /// 修改项目，用于Web服务无法传递对象的情况
		/// </summary>
		/// <param name="data">xml格式的对象</param>
		/// <returns></returns>
		public static bool modifyProjectWithXml(int userId, string data, string checkString)
		{
			// As with the add wrapper, an exception during XML conversion or the cast reaches the
			// caller instead of turning into false.
			model.Project obj = (model.Project)org.quanora.helper.XmlObjectHelper.xmlToObject(data,objClass);
		    return modifyProject(userId, obj, checkString);
		}
		/// <summary>
		/// 删除项目
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public static bool deleteProject(int userId, model.Project obj, string checkString)
		{
		    try
		    {
		        // Deletion is keyed by the passed object; any exception from ComService becomes
		        // false.
		        bool bl = ComService.deleteObjectEx((object)obj,dbSourceName);
                return bl;
		    }
		    catch (Exception)
		    {
		        return false;
		    }
		}
		/// <summary>
        /// 删除项目，用于Web服务无法传递对象的情况
		/// </summary>
		/// <param name="data">xml格式的对象</param>
		/// <returns></returns>
		public static bool deleteProjectWithXml(int userId, string data, string checkString)
		{
			// As with the add wrapper, an exception during XML conversion or the cast reaches the
			// caller instead of turning into false.
			model.Project obj = (model.Project)org.quanora.helper.XmlObjectHelper.xmlToObject(data,objClass);
		    return deleteProject(userId, obj, checkString);
		}
		/// <summary>
		/// 根据ID查询项目
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
        public static model.Project getProjectById(int id)
		{
		    try
		    {
                // Any exception, including a failed cast of the returned object, makes the lookup
                // return null.
                return (model.Project)ComService.findObjectByIdEx(objType, id, dbSourceName);
		    }
		    catch (Exception)
		    {
		        return null;
		    }
		}
        /// <summary>
        /// 根据ID查询项目，用于Web服务无法传递对象的情况
        /// </summary>
        /// <param name="id"></param>
        /// <returns>xml格式的项目对象</returns>
        public static string getProjectByIdWithXml(int id)
        {
            // Any failure inside getProjectById arrives here as a null project.
            model.Project obj = getProjectById(id);
            string result = "";
            try
            {
                // If serialization throws, the method returns an empty string; the caller cannot
                // tell that apart from a real empty result.
                result = org.quanora.helper.XmlObjectHelper.objectToXml(obj);
            }
            catch (Exception)
            {
            }
            return result;
        }
        /// <summary>
        /// 查询所有项目
        /// </summary>
        /// <returns>项目对象集</returns>
        public static model.Project[] getAllProject()
		{
            // The condition "1=1" gives "select * from Project where 1=1 and 1=1", which matches
            // every row.
            return GetProjectsByCondition("1=1");
		}
        /// <summary>
        /// 查询所有项目
        /// </summary>
        /// <returns></returns>
        public static string getAllProjectWithXml()
        {
            model.Project[] objs = getAllProject();
            string result = "";
            try
            {
                // A failed serialization leaves the empty string as the result.
                result = org.quanora.helper.XmlObjectHelper.objectsToXml(objs);
            }
            catch (Exception)
            {
            }
            return result;
        }
		/// <summary>
		/// 条件查询项目
		/// </summary>
		/// <param name="condition">查询条件</param>
		/// <returns>项目对象集</returns>
        public static model.Project[] getProjectByCondition(string condition)
		{
		    // The condition is placed into the SQL text as given, so it must be a valid predicate
		    // over Project columns, written without the WHERE keyword.
		    return GetProjectsByCondition(condition);
		}
        /// <summary>
        /// 查询所有项目
        /// </summary>
        /// <returns></returns>
        public static string getProjectByConditionWithXml(string condition)
        {
            model.Project[] objs = getProjectByCondition(condition);
            string result = "";
            try
            {
                // A failed serialization leaves the empty string as the result.
                result = org.quanora.helper.XmlObjectHelper.objectsToXml(objs);
            }
            catch (Exception)
            {
            }
            return result;
        }
        
		/// <summary>
		/// 根据条件修改项目
		/// </summary>
		/// <param name="setString">新值，如 name="
		/// 
		/// 
		/// 
		/// "
		/// 注意与modifyObject的区别</param>
		/// <param name="condition">查询条件</param>
		/// <returns></returns>
        public static bool updateProjectByCondition(int userId, string setString, string condition, string checkString)
		{
            bool result = false;
            try
            {
                // setString and condition go straight to ComService, so one call can change many
                // rows; exceptions leave the result false.
                result = ComService.updateObjectByConditionEx(objType, setString, condition, dbSourceName);

                if (result)
                {
                    // Only a successful bulk update refreshes the cache, because the rows it
                    // changed may be any cached projects.
                    LoadAllProjectToCatch();
                }
            }
            catch (Exception)
            {
            }
            return result;
		}
		/// <summary>
		/// 根据条款查找项目记录数
		/// </summary>
		/// <param name="condition">条件</param>
		/// <returns></returns>
        public static int getProjectCountByCondition(string condition)
		{
            // No try block here, so an exception from ComService reaches the caller.
            int ct = ComService.getObjectCountByConditionEx(objType, condition,dbSourceName);
			return ct;	
		}
        /// <summary>
        /// 判读项目是否已经存在
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private static bool isProjectExists(model.Project obj)
        {
            // A quote in the name is doubled before it is embedded: a name of A'B gives
            // [%Project.Name%]='A''B'. A null name becomes an empty string, so it matches rows
            // whose name is ''.
            string condition = "[%" + objType + ".Name%]='" + EscapeSqlString(obj.name) + "'";
			//项目名称相同
			int count= ComService.getObjectCountByConditionEx(objType,condition,dbSourceName);
			// Any positive count means at least one project already uses this exact name.
			return (count > 0);
        }
        /// <summary>
        /// 判读项目是否已经存在
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private static bool isProjectExistsExceptId(model.Project obj, int id)
        {
            // For the name X and id 7 this builds " [%Project.Name%]='X' and [%Project.Id%]<>7",
            // so only other projects count as duplicates.
            string condition = " [%" + objType + ".Name%]='" + EscapeSqlString(obj.name) + "' and [%" + objType + ".Id%]<>" + id;
			//项目名称相同
            int count = ComService.getObjectCountByConditionEx(objType, condition, dbSourceName);
			return (count > 0);
        }
        /// <summary>
		/// 取最大Project ID
		/// </summary>
		/// <returns></returns>
        public static int getMaxProjectId()
		{
            // Returns ComService's maximum id for the Project type without opening a try block, so
            // exceptions reach the caller.
            int maxId = ComService.getMaxIdEx(objType, dbSourceName);
			return maxId;
		}
        /// <summary>
        /// 禁用项目
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool disableProject(int userId, model.Project obj, string checkString)
        {
            try
            {
                // string.Format with no arguments returns the text unchanged; only the state
                // column is written, and every other column keeps its stored value.
                string fieldString = string.Format("state=-1000");
                // Only obj.id is read from the passed object, so the caller's other fields have no
                // effect.
                bool bl = ComService.updateObjectByIdEx(objType, fieldString, obj.id, dbSourceName);

                if (bl)
                {
                    model.Project curModel = getProjectById(obj.id);
                }
                return bl;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 启用项目
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool enableProject(int userId, model.Project obj,string checkString)
        {
            try
            {
                // Same single-column update as disableProject, but sets state to 0.
                string fieldString = string.Format("state=0");
                bool bl = ComService.updateObjectByIdEx(objType, fieldString, obj.id, dbSourceName);
                if (bl)
                {
                    model.Project curModel = getProjectById(obj.id);
                }
                return bl;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 项目封存
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool closeProject(int userId, model.Project obj,string checkString)
        {
            try
            {
                // Loads the stored record instead of using the caller's object, so only obj.id
                // matters and every other column is written back with its stored value.
                model.Project project = getProjectById(obj.id);
                if (project == null)
                {
                    // An id with no matching record, or a failed lookup, closes nothing and
                    // returns false.
                    return false;
                }
                // Sets state to 100 and stamps endDate with the current local time in a 24-hour
                // "yyyy-MM-dd HH:mm:ss" form.
                project.state = 100;
                project.endDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                // Unlike disable and enable, this writes the full object, so every column is
                // rewritten from the freshly loaded copy.
                bool bl = ComService.modifyObjectEx(project, dbSourceName);

                return bl;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 根据指定项目删除项目用户关联信息
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="proId"></param>
        /// <param name="checkString"></param>
        /// <returns></returns>
        public static bool DeleteProDatabaseByProId(int userId, int proId, string checkString)
        {
            bool result = false;
            try
            {
                // proId 12 gives the condition "ProjectId=12"; the acting userId and checkString
                // are passed through to ProDatabaseBusiness unchanged.
                string condition = "ProjectId=" + proId;
                result = ProDatabaseBusiness.deleteProDatabaseByCondition(userId, condition, checkString);
            }
            catch
            {
            }
            return result;
        }
        /// <summary>
        /// 根据指定项目删除项目目录关联信息
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="proId"></param>
        /// <param name="checkString"></param>
        /// <returns></returns>
        public static bool DeleteProDocByProId(int userId, int proId, string checkString)
        {
            bool result = false;
            try
            {
                string condition = "ProjectId=" + proId;
                // Same pattern for document links: every row with this ProjectId is handed to
                // ProDocBusiness for deletion, and exceptions become false.
                result = ProDocBusiness.deleteProDocByCondition(userId, condition, checkString);
            }
            catch
            {
            }
            return result;
        }
        /// <summary>
        /// 根据指定项目删除项目状态关联信息
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="proId"></param>
        /// <param name="checkString"></param>
        /// <returns></returns>
        public static bool DeleteProStateByProId(int userId, int proId, string checkString)
        {
            bool result = false;
            try
            {
                string condition = "ProjectId=" + proId;
                // Deletes the state links for one project; exceptions from ProStateBusiness become
                // false.
                result = ProStateBusiness.deleteProStateByCondition(userId, condition, checkString);
            }
            catch
            {
            }
            return result;
        }
        /// <summary>
        /// 根据删除指定用户的项目状态关联
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="checkString"></param>
        /// <returns></returns>
        public static bool DeleteProStateByUserId(int userId, int uId, string checkString)
        {
            bool result = false;
            try
            {
                // Here uId picks the rows ("UserId=5" for uId 5), while userId is the acting user
                // passed on for checking.
                string condition = "UserId=" + uId;
                result = ProStateBusiness.deleteProStateByCondition(userId, condition, checkString);
            }
            catch
            {
            }
            return result;
        }
        #endregion

        #region 项目缓存管理

        /// <summary>
        /// 加载或重新加载项目列表到缓存
        /// </summary>
        public static void LoadAllProjectToCatch()
        {
            // The list is cleared before it is refilled, so during the query readers see an empty
            // cache.
            UnLoadAllProjectFromCatch();

            // If the query fails or finds nothing, the cache stays empty, and
            // getAllProjectFromCatch will query again on its next call.
            ProjectList.AddRange(getAllProject());
        }
        /// <summary>
        /// 清空项目列表缓存
        /// </summary>
        public static void UnLoadAllProjectFromCatch()
        {
            try
            {
                // Clear on an ArrayList drops the references only; the project objects themselves
                // are not changed.
                ProjectList.Clear();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 从缓存中删除一个项目记录
        /// </summary>
        /// <param name="userId"></param>
        public static void DeleteProjectByIdFromCatch(int userId)
        {
            // Despite the parameter name, the value is compared with project ids.
            int rCount = ProjectList.Count;

            model.Project curObj = null;

            for (int i = 0; i < rCount; i++)
            {
                curObj = (model.Project)ProjectList[i];

                if (curObj != null)
                {
                    if (curObj.id == userId)
                    {
                        // Only the first matching entry is removed. The break matters: after
                        // RemoveAt the list is one shorter, so continuing with the old rCount
                        // would index past its end.
                        ProjectList.RemoveAt(i);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 从缓存中取得指定ID的项目
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static model.Project GetProjectByIdFromCatch(int userId)
        {
            // Searches the cache only; an id that is not cached returns null, and this method
            // never loads the cache.
            model.Project result = null;

            int rCount = ProjectList.Count;

            model.Project curObj = null;

            for (int i = 0; i < rCount; i++)
            {
                curObj = (model.Project)ProjectList[i];

                if (curObj != null)
                {
                    if (curObj.id == userId)
                    {
                        result = curObj;
                        break;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// 修改缓存中的项目记录
        /// </summary>
        /// <param name="user"></param>
        public static void ModifyProjectFromCatch(model.Project user)
        {
            // Replaces the cached entry that has the same id. An id not in the cache is not added,
            // and a null argument throws once a non-null entry is compared.
            int rCount = ProjectList.Count;

            model.Project curObj = null;

            for (int i = 0; i < rCount; i++)
            {
                curObj = (model.Project)ProjectList[i];

                if (curObj != null)
                {
                    if (curObj.id == user.id)
                    {
                        ProjectList[i] = user;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 将新的项目记录加载到缓存中
        /// </summary>
        /// <param name="user"></param>
        public static void AddProjectToCatch(model.Project user)
        {
            // A null project is ignored, so the cache never gains null entries through this path.
            if (user == null)
            {
                return;
            }
            try
            {
                // Removing any entry with the same id first means that adding an already cached
                // project replaces it instead of creating a second copy.
                DeleteProjectByIdFromCatch(user.id);
                ProjectList.Add(user);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 取得当前项目缓存
        /// </summary>
        /// <returns></returns>
        public static model.Project[] getAllProjectFromCatch()
        {
           // An empty cache counts as not loaded and triggers a full reload on every call until a
           // query returns rows.
           if (ProjectList.Count < 1)
           {
               LoadAllProjectToCatch();
           }

           // The array is sized from the count after any reload. Its elements are the same project
           // objects held by the cache, so changing them changes the cache.
           model.Project[] result = new model.Project[ProjectList.Count];
           try
           {
               for (int i = 0; i < result.Length; i++)
               {
                // An entry that is not a model.Project would throw here, and the catch returns the
                // array with the remaining slots null.
                result[i] = (model.Project)ProjectList[i];
               }
           }
           catch (Exception)
           {
           }
           return result;
        }
        #endregion

        #region 获取全局变量

        /// <summary>
        /// These getters ignore userId and checkString and simply return the shared Global
        /// settings.
        /// </summary>
        public static bool GetIsManagerCanManageOtherProject(int userId, string checkString)
        {
            return WelteTia.Global.IsManagerCanManageOtherProject;
        }
        public static bool GetIsManagerCanManageOtherProjectGroup(int userId, string checkString)
        {
            return WelteTia.Global.IsManagerCanManageOtherProjectGroup;
        }
        public static bool GetIsManagerCanViewOtherProject(int userId, string checkString)
        {
            return WelteTia.Global.IsManagerCanViewOtherProject;
        }
        public static bool GetIsShowProjectGroupManagerOnNavTree(int userId, string checkString)
        {
            return WelteTia.Global.IsShowProjectGroupManagerOnNavTree;
        }
        public static bool GetIsMustDistributeTask(int userId, string checkString)
        {
            return WelteTia.Global.IsMustDistributeTask;
        }
        public static bool GetIsEnableProMark(int userId, string checkString)
        {
            return WelteTia.Global.IsEnableProMark;
        }

        #endregion

        #region 工具方法

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlString(string value)
        {
            // Null passes through, and string concatenation then turns it into an empty value
            // inside the condition.
            if (value == null)
            {
                return value;
            }
            // Doubles each single quote so the value stays inside its SQL literal: it's becomes
            // it''s.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 根据条件获取记录
        /// 注意，不必加WHERE
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public static model.Project[] GetProjectsByCondition(string condition)
        {
            // A null or empty condition returns an empty array without opening a connection.
            if (condition == null)
            {
                return (new model.Project[0]);
            }
            if (condition.Length < 1)
            {
                return (new model.Project[0]);
            }
            // Condition "state=0" gives "select * from Project where 1=1 and state=0"; the leading
            // 1=1 lets the caller's text always follow "and".
            string sql = "select * from " + "Project" + " where 1=1 and " + condition;

            string dbName = dbSourceName;

            //打开数据库连接
            IDbConnection cnn = org.quanora.db.DBUtil.getConnection(dbName);
            DataSet ds = null;
            model.Project[] result = new model.Project[0];

            try
            {
                // Any query or mapping exception is swallowed and the empty array set above is
                // returned.
                ds = org.quanora.db.DBUtil.getDataSet(cnn, sql);

                result = DataSetToProjects(ds);
            }
            catch
            {
            }
            finally
            {
                // The finally block frees the DataSet and closes the connection even on failure,
                // when ds can still be null.
                org.quanora.db.DBUtil.freeData(ds);
                org.quanora.db.DBUtil.closeConnection(cnn);
            }
            return result;
        }
        /// <summary>
        /// 获取前几记录
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public static model.Project[] GetTopProjectsByCondition(int top, string condition)
        {
            if (condition == null)
            {
                return (new model.Project[0]);
            }
            if (condition.Length < 1)
            {
                return (new model.Project[0]);
            }
            // For top 5 and "state=0" this builds "select top 5 * from Project where 1=1 and
            // state=0"; top is inserted as a plain number with no range check.
            string sql = "select top {0} * from {1} where 1=1 and {2}";
            sql = string.Format(sql, top, "Project", condition);

            string dbName = dbSourceName;

            //打开数据库连接
            IDbConnection cnn = org.quanora.db.DBUtil.getConnection(dbName);
            DataSet ds = null;
            model.Project[] result = new model.Project[0];

            try
            {
                ds = org.quanora.db.DBUtil.getDataSet(cnn, sql);

                // Exceptions are swallowed here too, and the finally block releases ds and the
                // connection exactly as in GetProjectsByCondition.
                result = DataSetToProjects(ds);
            }
            catch
            {
            }
            finally
            {
                org.quanora.db.DBUtil.freeData(ds);
                org.quanora.db.DBUtil.closeConnection(cnn);
            }
            return result;
        }
        /// <summary>
        /// 把第一个数据集中的记录转成项目对象数组
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        private static model.Project[] DataSetToProjects(DataSet ds)
        {
            // A null DataSet maps to an empty array instead of throwing.
            if (ds == null)
            {
                return (new model.Project[0]);
            }
            // The record count comes from DBUtil while rows are read from Tables[0], so the loop
            // expects that count to match the first table's row count.
            int rCount = org.quanora.db.DBUtil.getDataSetRecordCount(ds);
            model.Project[] result = new model.Project[rCount];

            for (int i = 0; i < rCount; i++)
            {
                DataRow curRow = ds.Tables[0].Rows[i];
                // Each row is mapped independently; RowToProject never throws, so one bad row
                // cannot stop the rest.
                result[i] = RowToProject(curRow);
            }

            return result;
        }
        /// <summary>
        /// 将DATAROW转换为对象
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private static model.Project RowToProject(DataRow row)
        {
            // Starts from a fresh object so that any field whose column is missing or unparsable
            // keeps the model's default value.
            model.Project result = new model.Project();
            try
            {
                try
                {
                    // A DBNull value turns into "" through ToString, so int.Parse throws and id
                    // keeps its default.
                    result.id = int.Parse(row["id"].ToString());
                }
                catch
                {
                }
                // name, code, description, members, remark and exString are read without their own
                // try. A missing column here jumps to the outer catch, and every field after it
                // keeps its default.
                result.name = row["name"].ToString();
                result.code = row["code"].ToString();
                result.description = row["description"].ToString();
                try
                {
                    result.sourceLanguage = int.Parse(row["sourceLanguage"].ToString());
                }
                catch
                {
                }
                try
                {
                    result.targetLanguage = int.Parse(row["targetLanguage"].ToString());
                }
                catch
                {
                }
                try
                {
                    result.domain = row["domain"].ToString();
                }
                catch
                {
                }
                try
                {
                    result.customer = row["customer"].ToString();
                }
                catch
                {
                }
                result.members = row["members"].ToString();
                result.remark = row["remark"].ToString();
                try
                {
                    result.workCount = int.Parse(row["workCount"].ToString());
                }
                catch
                {
                }
                try
                {
                    result.orderNo = int.Parse(row["orderNo"].ToString());
                }
                catch
                {
                }
                try
                {
                    result.addUser = int.Parse(row["addUser"].ToString());
                }
                catch
                {
                }
                try
                {
                    result.createDate = row["createDate"].ToString().Trim();
                    // The trimmed raw text is stored first, so if DateTime.Parse fails the field
                    // keeps that text; otherwise it is reformatted with Global.DateTimeFormat.
                    result.createDate = DateTime.Parse(result.createDate).ToString(WelteTia.Global.DateTimeFormat);
                }
                catch
                {
                }
                try
                {
                    result.proEndDate = row["proEndDate"].ToString().Trim();
                    result.proEndDate = DateTime.Parse(result.proEndDate).ToString(WelteTia.Global.DateTimeFormat);
                }
                catch
                {
                }

                try
                {
                    result.beginDate = row["beginDate"].ToString().Trim();
                    result.beginDate = DateTime.Parse(result.beginDate).ToString(WelteTia.Global.DateTimeFormat);
                }
                catch
                {
                }
                try
                {
                    result.endDate = row["endDate"].ToString().Trim();
                    result.endDate = DateTime.Parse(result.endDate).ToString(WelteTia.Global.DateTimeFormat);
                }
                catch
                {
                }
                try
                {
                    result.state = int.Parse(row["state"].ToString());
                }
                catch
                {
                }
                try
                {
                    result.exInt = int.Parse(row["exInt"].ToString());
                }
                catch
                {
                }
                result.exString = row["exString"].ToString();
                try
                {
                    result.exInfo = row["exInfo"].ToString();
                }
                catch
                {
                }
                try
                {
                    result.varInt = int.Parse(row["varInt"].ToString());
                }
                catch
                {
                }
                try
                {
                    result.varString = row["varString"].ToString();
                }
                catch
                {
                }
                try
                {
                    // float.Parse follows the current culture, so the decimal separator in the
                    // stored text must match it or price keeps its default.
                    result.price = float.Parse(row["price"].ToString());
                }
                catch
                {
                }
                try
                {
                    result.calcTotalPrice = float.Parse(row["calcTotalPrice"].ToString());
                }
                catch
                {
                }
                try
                {
                    result.totalPrice = float.Parse(row["totalPrice"].ToString());
                }
                catch
                {
                }
                try
                {
                    result.difficulty = row["difficulty"].ToString();
                }
                catch
                {
                }
                try
                {
                    result.customerContacter = row["customerContacter"].ToString();
                }
                catch
                {
                }
                try
                {
                    result.customerManager = row["customerManager"].ToString();
                }
                catch
                {
                }
                try
                {
                    result.projectManager = row["projectManager"].ToString();
                }
                catch
                {
                }
                try
                {
                    result.requirement = row["requirement"].ToString();
                }
                catch
                {
                }
                try
                {
                    result.payState = row["payState"].ToString();
                }
                catch
                {
                }
                try
                {
                    result.paidPrice = float.Parse(row["paidPrice"].ToString());
                }
                catch
                {
                }
                try
                {
                    result.payDate = row["payDate"].ToString();
                }
                catch
                {
                }
                try
                {
                    result.payStyle = row["payStyle"].ToString();
                }
                catch
                {
                }
                try
                {
                    result.payRemark = row["payRemark"].ToString();
                }
                catch
                {
                }
                try
                {
                    result.exIntA = int.Parse(row["exIntA"].ToString());
                }
                catch
                {
                }
                try
                {
                    result.exIntB = int.Parse(row["exIntB"].ToString());
                }
                catch
                {
                }
                try
                {
                    result.exIntC = int.Parse(row["exIntC"].ToString());
                }
                catch
                {
                }
                try
                {
                    result.exIntD = int.Parse(row["exIntD"].ToString());
                }
                catch
                {
                }
                try
                {
                    result.exIntE = int.Parse(row["exIntE"].ToString());
                }
                catch
                {
                }
                try
                {
                    result.exIntF = int.Parse(row["exIntF"].ToString());
                }
                catch
                {
                }
                try
                {
                    result.exIntG = int.Parse(row["exIntG"].ToString());
                }
                catch
                {
                }
                try
                {
                    result.exIntH = int.Parse(row["exIntH"].ToString());
                }
                catch
                {
                }
                try
                {
                    result.exIntI = int.Parse(row["exIntI"].ToString());
                }
                catch
                {
                }
                try
                {
                    result.exIntJ = int.Parse(row["exIntJ"].ToString());
                }
                catch
                {
                }
                try
                {
                    result.exStringA = row["exStringA"].ToString();
                }
                catch
                {
                }
                try
                {
                    result.exStringB = row["exStringB"].ToString();
                }
                catch
                {
                }
                try
                {
                    result.exStringC = row["exStringC"].ToString();
                }
                catch
                {
                }
                try
                {
                    result.exStringD = row["exStringD"].ToString();
                }
                catch
                {
                }
                try
                {
                    result.exStringE = row["exStringE"].ToString();
                }
                catch
                {
                }
                try
                {
                    result.exStringF = row["exStringF"].ToString();
                }
                catch
                {
                }
                try
                {
                    result.exStringG = row["exStringG"].ToString();
                }
                catch
                {
                }
                try
                {
                    result.exStringH = row["exStringH"].ToString();
                }
                catch
                {
                }
                try
                {
                    result.exStringI = row["exStringI"].ToString();
                }
                catch
                {
                }
                try
                {
                    result.exStringJ = row["exStringJ"].ToString();
                }
                catch
                {
                }
                try
                {
                    // The five extra date columns follow the same rule: a value that cannot be
                    // parsed keeps its trimmed raw text.
                    result.exDateA = row["exDateA"].ToString().Trim();
                    result.exDateA = DateTime.Parse(result.exDateA).ToString(WelteTia.Global.DateTimeFormat);
                }
                catch
                {
                }
                try
                {
                    result.exDateB = row["exDateB"].ToString().Trim();
                    result.exDateB = DateTime.Parse(result.exDateB).ToString(WelteTia.Global.DateTimeFormat);
                }
                catch
                {
                }
                try
                {
                    result.exDateC = row["exDateC"].ToString().Trim();
                    result.exDateC = DateTime.Parse(result.exDateC).ToString(WelteTia.Global.DateTimeFormat);
                }
                catch
                {
                }
                try
                {
                    result.exDateD = row["exDateD"].ToString().Trim();
                    result.exDateD = DateTime.Parse(result.exDateD).ToString(WelteTia.Global.DateTimeFormat);
                }
                catch
                {
                }
                try
                {
                    result.exDateE = row["exDateE"].ToString().Trim();
                    result.exDateE = DateTime.Parse(result.exDateE).ToString(WelteTia.Global.DateTimeFormat);
                }
                catch
                {
                }
            }
            catch
            {
            }

            // Always returns an object, possibly only partly filled; this method never returns
            // null.
            return result;
        }
        #endregion
    }
}
