/*
 * Provides static create, update, delete, lookup and state-change operations for project records,
 * using a generic object service for writes and direct SQL reads through a database utility. Each
 * mutating call writes to the data source first and touches the in-memory ProjectList cache only
 * when that write reports success, so the cache follows the database. Condition reads build a
 * select over the table named by objType, turn each row into a model.Project through RowToProject,
 * and return an empty array instead of throwing. Deleting a project also deletes its database,
 * document and state records by ProjectId through the related business classes, and the XML
 * variants only convert between XML text and model objects around the typed methods.
 */
using System;
using System.Data;
using System.Collections;
using org.quanora.comservice;
using org.quanora.helper;
using org.quanora.db;

namespace business
{
	public class ProjectBusiness
	{
        /// <summary>
        /// Serves as both the object type name passed to the generic service and the table name
        /// queried in GetProjectsByCondition and GetTopProjectsByCondition.
        /// </summary>
        private static string objType = "Project";
        /// <summary>
        /// Resolved once when the class is first used; the XML methods pass it to xmlToObject as
        /// the target type for deserialisation.
        /// </summary>
        private static Type objClass = Type.GetType("model.Project");
        /// <summary>
        /// Selects the data source for the generic service calls; the two select methods declare a
        /// local of the same name, set to objType, which hides this field.
        /// </summary>
        private static string dbSourceName = "Project";

		public ProjectBusiness()
		{
		}

        #region 增加

        /// <summary>
        /// Returns the id held by obj once addObjectEx has returned true, or -1 when the insert
        /// reports failure or anything in the body throws, including a null obj. The cache is
        /// touched only after a successful insert.
        /// </summary>
        public static int addProject(int userId, model.Project obj, string checkString)
        {
            int backInt = -1;
            try
            {
                isProjectExists(obj);
                bool isOk = ComService.addObjectEx(obj, dbSourceName);
                if (isOk == false)
                {
                    return backInt;
                }
                int id = obj.id;
                // AddProjectToCatch loads the whole table first if the cache is empty, then
                // replaces any entry with this id, so the new project appears once and at the end
                // of the list.
                AddProjectToCatch(obj);
                return id;
            }
            catch (Exception)
            {
                return backInt;
            }
        }

        /// <summary>
        /// Deserialises with objClass before delegating; an exception from xmlToObject is not
        /// caught here, unlike the exceptions raised inside addProject.
        /// </summary>
        public static int addProjectWithXml(int userId, string data, string checkString)
        {
            model.Project obj = (model.Project)XmlObjectHelper.xmlToObject(data, objClass);
            return addProject(userId, obj, checkString);
        }

        #endregion

        #region 修改

        /// <summary>
        /// Returns false on a failed update or any exception. On success the cached entry with the
        /// same id is replaced; a project that is not already cached stays absent, because
        /// ModifyProjectFromCatch never appends.
        /// </summary>
        public static bool modifyProject(int userId, model.Project obj, string checkString)
        {
            try
            {
                isProjectExistsExceptId(obj, obj.id);
                bool isOk = ComService.modifyObjectEx(obj, dbSourceName);
                if (isOk)
                    ModifyProjectFromCatch(obj);
                return isOk;
            }
            catch (Exception)
            {
                return false;
            }

        }

        public static bool modifyProjectWithXml(int userId, string data, string checkString)
        {
            model.Project obj = (model.Project)XmlObjectHelper.xmlToObject(data, objClass);
            return modifyProject(userId, obj, checkString);
        }

        #endregion

        #region 删除
        
        /// <summary>
        /// Deletes the project row first, then removes it from the cache, then deletes its related
        /// records using obj.id. The related deletes swallow their own errors and their results are
        /// ignored, so the return value reflects only the project delete.
        /// </summary>
        public static bool deleteProject(int userId, model.Project obj, string checkString)
        {
            try
            {
                bool isOk = ComService.deleteObjectEx(obj, dbSourceName);
                if (isOk)
                {
                    //删除相关信息
                    DeleteProjectByIdFromCatch(obj.id);
                    DeleteProDatabaseByProId(userId, obj.id, checkString);
                    DeleteProDocByProId(userId, obj.id, checkString);
                    DeleteProStateByProId(userId, obj.id, checkString);
                }
                return isOk;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool deleteProjectWithXml(int userId, string data, string checkString)
        {
            model.Project obj = (model.Project)XmlObjectHelper.xmlToObject(data, objClass);
            return deleteProject(userId, obj, checkString);
        }

        #endregion

        #region 按照id获取信息
        /// <summary>
        /// Reads straight from the data source and ignores the cache; any exception, including a
        /// failed cast, yields null.
        /// </summary>
        public static model.Project getProjectById(int id)
        {
            try
            {
                return (model.Project)ComService.findObjectByIdEx(objType, id, dbSourceName);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Yields an empty string when serialisation throws; a null result from getProjectById is
        /// handed to objectToXml as it stands.
        /// </summary>
        public static string getProjectByIdWithXml(int id)
        {
            model.Project obj = getProjectById(id);
            string backString = "";
            try
            {
                backString = XmlObjectHelper.objectToXml(obj);
            }
            catch (Exception)
            {
            }
            return backString;
        }

        #endregion

        #region 获取全部信息
        public static model.Project[] getAllProject()
        {
            // The always-true condition matches every row, so this reads the whole table from the
            // database rather than from the cache.
            return GetProjectsByCondition("1=1");
        }

        public static string getAllProjectWithXml()
        {
            model.Project[] objs = getAllProject();
            string backString = "";
            try
            {
                backString = XmlObjectHelper.objectsToXml(objs);
            }
            catch (Exception)
            {
            }
            return backString;
        }
        #endregion

        #region 按照条件查找
        /// <summary>
        /// 该方法按照相应的条件查找,条件字符串中应该ProjectID=1的格式
        /// </summary>
        /// <param name="condition">查找条件</param>
        /// <returns>返回Project数组</returns>
        public static model.Project[] getProjectByCondition(string condition)
        {
            return GetProjectsByCondition(condition);
        }
        /// <summary>
        /// 该方法按照相应的条件查找,条件字符串中应该ProjectID=1的格式
        /// </summary>
        /// <param name="condition">查找条件</param>
        /// <returns>返回Project数箱的XML</returns>
        public static string getProjectByConditionWithXml(string condition)
        {
            model.Project[] objs = getProjectByCondition(condition);
            string backString = "";
            try
            {
                backString = XmlObjectHelper.objectsToXml(objs);
            }
            catch (Exception)
            {
            }
            return backString;
        }
        #endregion

        #region 更改多个指定ID的状态字段
        /// <summary>
        /// After a successful update the entire cache is reloaded, because the condition can change
        /// any number of rows and their new values are not known here. Any exception leaves isOk
        /// false.
        /// </summary>
        public static bool updateProjectByCondition(int userId, string setString, string condition, string checkString)
        {
            bool isOk = false;
            try
            {
                isOk = ComService.updateObjectByConditionEx(objType, setString, condition, dbSourceName);
                if (isOk) LoadAllProjectToCatch();
            }
            catch (Exception)
            {
            }
            return isOk;
        }
        #endregion

        #region 按照条件查询总的数量
        /// <summary>
        /// 该方法按照相应的条件查找出记录总数
        /// </summary>
        /// <param name="condition">查找条件</param>
        /// <returns>返回记录数记录总数</returns>
        public static int getProjectCountByCondition(string condition)
        {
            // Not wrapped in try, so an exception from the count call reaches the caller, unlike
            // most methods here.
            int count = ComService.getObjectCountByConditionEx(objType, condition, dbSourceName);
            return count;
        }
        #endregion

        #region 判断该项目名是否已被使用
        /// <summary>
        /// Counts rows whose name equals obj.name and returns true when any exist. Single quotes
        /// are doubled so the name stays one SQL literal, e.g. a'b becomes a''b, and a null name is
        /// compared as an empty string. The [%Project.Name%] token is passed to the service as it
        /// stands.
        /// </summary>
        private static bool isProjectExists(model.Project obj)
        {
            string safeName = (obj.name ?? "").Replace("'", "''");
            string condition = "[%" + objType + ".Name%]='" + safeName + "'";
            int count = ComService.getObjectCountByConditionEx(objType, condition, dbSourceName);
            return count > 0;
        }

        /// <summary>
        /// Same name count but excludes the row with the given id, so a project keeping its own
        /// name does not count. For id 7 and name A the condition is " [%Project.Name%]='A' and
        /// [%Project.Id%]&lt;&gt;7".
        /// </summary>
        private static bool isProjectExistsExceptId(model.Project obj, int id)
        {
            string safeName = (obj.name ?? "").Replace("'", "''");
            string condition = " [%" + objType + ".Name%]='" + safeName + "' and [%" + objType + ".Id%]<>" + id;
            int count = ComService.getObjectCountByConditionEx(objType, condition, dbSourceName);
            return count > 0;
        }
        #endregion

        #region 获取一个唯一的编号
        /// <summary>
        /// Returns whatever getMaxIdEx reports for this type and source, with no caching or
        /// adjustment.
        /// </summary>
        public static int getMaxProjectId()
        {
            int id = ComService.getMaxIdEx(objType, dbSourceName);
            return id;
        }
        #endregion

        /// <summary>
        /// Sets state to -1000 by id only, so all other fields of obj are ignored. The record is
        /// then read back so the cache holds the stored row rather than the caller's copy; if that
        /// read returns null, the old cached entry stays.
        /// </summary>
        public static bool disableProject(int userId, model.Project obj, string checkString)
        {
            try
            {
                string setString = "state=-1000";
                bool isOk = ComService.updateObjectByIdEx(objType, setString, obj.id, dbSourceName);
                if (isOk)
                {
                    model.Project temp = getProjectById(obj.id);
                    if (temp != null) ModifyProjectFromCatch(temp);
                }
                return isOk;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Mirror of disableProject with state 0, including the re-read before refreshing the
        /// cache.
        /// </summary>
        public static bool enableProject(int userId, model.Project obj, string checkString)
        {
            try
            {
                string setString = "state=0";
                bool isOk = ComService.updateObjectByIdEx(objType, setString, obj.id, dbSourceName);
                if (isOk)
                {
                    model.Project temp = getProjectById(obj.id);
                    if (temp != null) ModifyProjectFromCatch(temp);                    
                }
                return isOk;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Works on a fresh copy from the database, so fields from the caller's obj other than id
        /// are ignored. It sets state 100 and endDate to the local current time in the fixed
        /// yyyy-MM-dd HH:mm:ss form, then writes the whole object back. It returns false when the
        /// project is not found.
        /// </summary>
        public static bool closeProject(int userId, model.Project obj, string checkString)
        {
            try
            {
                model.Project temp = getProjectById(obj.id);
                if (temp == null) return false;
                temp.state = 100;
                temp.endDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                bool isOk = ComService.modifyObjectEx(temp, dbSourceName);
                if (isOk)
                    ModifyProjectFromCatch(temp);
                return isOk;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #region 删除相关变量
        /// <summary>
        /// For proId 5 the condition is "ProjectId=5"; any exception yields false.
        /// </summary>
        public static bool DeleteProDatabaseByProId(int userId, int proId, string checkString)
        {
            bool backInt = false;
            try
            {
                string condition = string.Format("ProjectId={0}", proId);
                backInt = ProDatabaseBusiness.deleteProDatabaseByCondition(userId, condition, checkString);
            }
            catch { }
            return backInt;
        }

        public static bool DeleteProDocByProId(int userId, int proId, string checkString)
        {
            bool backInt = false;
            try
            {
                string condition = string.Format("ProjectId={0}", proId);
                backInt = ProDocBusiness.deleteProDocByCondition(userId,condition, checkString);
            }
            catch { }
            return backInt;
        }

        public static bool DeleteProStateByProId(int userId, int proId, string checkString)
        {
            bool backInt = false;
            try
            {
                string condition = string.Format("ProjectId={0}", proId);
                backInt = ProStateBusiness.deleteProStateByCondition(userId, condition, checkString);
            }
            catch { }
            return backInt;
        }

        /// <summary>
        /// Matches the UserId column against uId, while userId is only the acting user passed
        /// through to the delete.
        /// </summary>
        public static bool DeleteProStateByUserId(int userId, int uId, string checkString)
        {
            bool backInt = false;
            try
            {
                string condition = string.Format("UserId={0}", uId);
                backInt = ProStateBusiness.deleteProStateByCondition(userId, condition, checkString);
            }
            catch { }
            return backInt;
        }
        #endregion

        #region 缓冲管理

        /// <summary>
        /// Shared static cache of model.Project objects. An empty list is treated as not loaded:
        /// AddProjectToCatch and getAllProjectFromCatch reload when Count is below 1, so an empty
        /// table is queried again on every such call.
        /// </summary>
        private static ArrayList ProjectList = new ArrayList();

        /// <summary>
        /// 重新加载指定的ProjectList
        /// </summary>
        public static void LoadAllProjectToCatch()
        {
            // getAllProject always returns an array, empty when the query fails, so a failed load
            // leaves the cache empty rather than null.
            UnLoadAllProjectFromCatch();
            ProjectList.AddRange(getAllProject());
        }


        /// <summary>
        /// 释放ProjectList表
        /// </summary>
        public static void UnLoadAllProjectFromCatch()
        {
            try
            {
                ProjectList.Clear();
            }
            catch { }
        }


        /// <summary>
        /// 按照ID从列表中删除此项目
        /// </summary>
        /// <param name="userId">项目ID</param>
        public static void DeleteProjectByIdFromCatch(int userId)
        {
            // The argument is compared with project ids. Only the first match is removed before
            // returning, which is enough while entries enter through AddProjectToCatch, since it
            // removes an id before appending it.
            int count = ProjectList.Count;
            model.Project obj = null;
            for (int i = 0; i < count; i++)
            {
                obj = (model.Project)ProjectList[i];
                if (obj != null && obj.id == userId)
                {
                    ProjectList.RemoveAt(i);
                    return;
                }
            }

        }

        /// <summary>
        /// 按照ＩＤ的从列表中获得某个项目
        /// </summary>
        /// <param name="userId">项目ＩＤ</param>
        /// <returns>返回找到的项目</returns>
        public static model.Project GetProjectByIdFromCatch(int userId)
        {
            // Linear scan that returns null on a miss; unlike getAllProjectFromCatch, it never
            // loads the cache.
            model.Project backObj = null;
            int count = ProjectList.Count;
            model.Project obj = null;
            for (int i = 0; i < count; i++)
            {
                obj = (model.Project)ProjectList[i];
                if (obj != null && obj.id == userId)
                {
                    backObj = obj;
                    break;
                }
            }
            return backObj;
        }
        /// <summary>
        /// 按照ＩＤ的从列表中修改某个对象
        /// </summary>
        /// <param name="user">待更改的项目</param>
        public static void ModifyProjectFromCatch(model.Project user)
        {
            // Replaces the matching entry in place, keeping its position, and does nothing when no
            // entry has that id.
            int count = ProjectList.Count;
            model.Project obj = null;
            for (int i = 0; i < count; i++)
            {
                obj = (model.Project)ProjectList[i];
                if (obj != null && obj.id == user.id)
                {
                    ProjectList[i] = user;
                    return;
                }
            }
        }
        /// <summary>
        /// 在队尾增加一个对象,如果已经存在，则先删除原对象，加载到队尾
        /// </summary>
        /// <param name="user">待增加的项目</param>
        public static void AddProjectToCatch(model.Project user)
        {
            // A null argument is ignored. Loading first keeps an empty cache from ending up with
            // just this one item. Example: with the cache empty and id 12 just inserted, the load
            // already brings in row 12, the delete removes it, and the caller's object is appended
            // last.
            if (user == null) return;
            try
            {
                if (ProjectList.Count < 1)
                    LoadAllProjectToCatch();
                DeleteProjectByIdFromCatch(user.id);
                ProjectList.Add(user);
            }
            catch { }
        }

        /// <summary>
        /// 从缓存中获取记录
        /// </summary>
        /// <returns>返回项目数组</returns>
        public static model.Project[] getAllProjectFromCatch()
        {
            // Loads the cache on first use, then copies its entries into a new array sized to the
            // count at that moment, so callers cannot add or remove cache entries through the
            // result.
            if (ProjectList.Count < 1)
                LoadAllProjectToCatch();
            model.Project[] objs = new model.Project[ProjectList.Count];
            try
            {
                for (int i = 0; i < objs.Length; i++)
                {
                    objs[i] = (model.Project)ProjectList[i];
                }
            }

            catch (Exception)
            {
            }
            return objs;
        }

        #endregion

        #region 系统参数配置
        /// <summary>
        /// Returns the matching global setting; userId and checkString are not used by this method
        /// or by the five below.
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

        #region 数据转换规则

        /// <summary>
        /// A null or empty condition returns an empty array rather than all rows, so callers who
        /// want everything pass "1=1". For condition ProjectID=1 the command becomes "select * from
        /// Project where 1=1 and ProjectID=1". Query or mapping errors are swallowed and leave the
        /// empty array, and the finally block frees the data set and closes the connection even
        /// when getDataSet throws and ds is still null.
        /// </summary>
        public static model.Project[] GetProjectsByCondition(string condition)
        {
            if (condition == null) return new model.Project[0];
            if (condition.Length < 1) return new model.Project[0];
            string viewName = objType;
            // The leading 1=1 lets the caller's condition always follow a plain and.
            string cmdText = "select * from {0} where 1=1 and {1}";
            cmdText = string.Format(cmdText, viewName, condition);
            string dbSourceName = objType;
            IDbConnection myConnection = DBUtil.getConnection(dbSourceName);
            DataSet ds = null;
            model.Project[] objs = new model.Project[0];
            try
            {
                ds = DBUtil.getDataSet(myConnection, cmdText);
                objs = DataSetToProjects(ds);
            }
            catch
            {
            }
            finally
            {
                DBUtil.freeData(ds);
                DBUtil.closeConnection(myConnection);
            }
            return objs;
        }

        /// <summary>
        /// Same flow as GetProjectsByCondition with a row limit; top 5 with condition state=0 gives
        /// "select top 5 * from Project where 1=1 and state=0".
        /// </summary>
        public static model.Project[] GetTopProjectsByCondition(int top, string condition)
        {
            if (condition == null) return new model.Project[0];
            if (condition.Length < 1) return new model.Project[0];
            string viewName = objType;
            string cmdText = "select top {0} * from {1} where 1=1 and {2}";
            cmdText = string.Format(cmdText, top, viewName, condition);

            string dbSourceName = objType;
            IDbConnection myConnection = DBUtil.getConnection(dbSourceName);
            DataSet ds = null;
            model.Project[] objs = new model.Project[0];
            try
            {
                ds = DBUtil.getDataSet(myConnection, cmdText);
                objs = DataSetToProjects(ds);
            }
            catch
            {
            }
            finally
            {
                DBUtil.freeData(ds);
                DBUtil.closeConnection(myConnection);
            }
            return objs;
        }

        /// <summary>
        /// A null data set gives an empty array. Otherwise the array length comes from
        /// getDataSetRecordCount, and row i is read from the first table only.
        /// </summary>
        private static model.Project[] DataSetToProjects(DataSet ds)
        {
            if (ds == null) return new model.Project[0];
            int count = DBUtil.getDataSetRecordCount(ds);
            model.Project[] objs = new model.Project[count];
            for (int i = 0; i < count; i++)
            {
                DataRow dr = ds.Tables[0].Rows[i];
                objs[i] = RowToProject(dr);
            }
            return objs;
        }

        /// <summary>
        /// Most fields sit in their own try, so a missing column or an unparseable value leaves
        /// that field at its model default and mapping continues. name, code, description, members,
        /// remark and exString have no inner try: if one of them throws, the outer catch returns
        /// the partly filled object, and every later field keeps its default.
        /// </summary>
        private static model.Project RowToProject(DataRow row)
        {
            model.Project temp = new model.Project();
            try
            {
                try
                {
                    // A database null converts to an empty string, which int.Parse rejects, so id
                    // keeps its default.
                    temp.id = int.Parse(row["id"].ToString());
                }
                catch { }
                temp.name = row["name"].ToString();
                temp.code = row["code"].ToString();
                temp.description = row["description"].ToString();
                try
                {
                    temp.sourceLanguage = int.Parse(row["sourceLanguage"].ToString());
                }
                catch { }
                try
                {
                    temp.targetLanguage = int.Parse(row["targetLanguage"].ToString());
                }
                catch { }
                try
                {
                    temp.domain = row["domain"].ToString();
                }
                catch { }
                try
                {
                    temp.customer = row["customer"].ToString();
                }
                catch { }
                temp.members = row["members"].ToString();
                temp.remark = row["remark"].ToString();
                try
                {
                    temp.workCount = int.Parse(row["workCount"].ToString());
                }
                catch { }
                try
                {
                    temp.orderNo = int.Parse(row["orderNo"].ToString());
                }
                catch { }
                try
                {
                    temp.addUser = int.Parse(row["addUser"].ToString());
                }
                catch { }
                try
                {
                    // The trimmed raw text is stored first and then reformatted with the global
                    // date format; if parsing fails the raw text remains, e.g. an empty value
                    // stays empty.
                    temp.createDate = row["createDate"].ToString().Trim();
                    temp.createDate = DateTime.Parse(temp.createDate).ToString(WelteTia.Global.DateTimeFormat);
                }
                catch { }

                try
                {
                    temp.proEndDate = row["proEndDate"].ToString().Trim();
                    temp.proEndDate = DateTime.Parse(temp.proEndDate).ToString(WelteTia.Global.DateTimeFormat);
                }
                catch { }

                try
                {
                    temp.beginDate = row["beginDate"].ToString().Trim();
                    temp.beginDate = DateTime.Parse(temp.beginDate).ToString(WelteTia.Global.DateTimeFormat);
                }
                catch { }
                try
                {
                    temp.endDate = row["endDate"].ToString().Trim();
                    temp.endDate = DateTime.Parse(temp.endDate).ToString(WelteTia.Global.DateTimeFormat);
                }
                catch { }
                try
                {
                    temp.state = int.Parse(row["state"].ToString());
                }
                catch { }
                try
                {
                    temp.exInt = int.Parse(row["exInt"].ToString());
                }
                catch { }
                temp.exString = row["exString"].ToString();
                try
                {
                    temp.exInfo = row["exInfo"].ToString();
                }
                catch { }
                try
                {
                    temp.varInt = int.Parse(row["varInt"].ToString());
                }
                catch { }
                try
                {
                    temp.varString = row["varString"].ToString();
                }
                catch { }

                try
                {
                    // float.Parse follows the current culture, so the decimal separator in the
                    // stored text must match it or price keeps its default.
                    temp.price = float.Parse(row["price"].ToString());
                }
                catch { }
                try
                {
                    temp.calcTotalPrice = float.Parse(row["calcTotalPrice"].ToString());
                }
                catch { }
                try
                {
                    temp.totalPrice = float.Parse(row["totalPrice"].ToString());
                }
                catch { }
                try
                {
                    temp.difficulty = row["difficulty"].ToString();
                }
                catch { }
                try
                {
                    temp.customerContacter = row["customerContacter"].ToString();
                }
                catch { }
                try
                {
                    temp.customerManager = row["customerManager"].ToString();
                }
                catch { }
                try
                {
                    temp.projectManager = row["projectManager"].ToString();
                }
                catch { }
                try
                {
                    temp.requirement = row["requirement"].ToString();
                }
                catch { }
                #region 新增加的交易状态
                try
                {
                    temp.payState = row["payState"].ToString();
                }
                catch { }
                try
                {
                    temp.paidPrice = float.Parse(row["paidPrice"].ToString());
                }
                catch { }
                try
                {
                    // Unlike the other date fields, payDate is copied as text without trimming or
                    // reformatting.
                    temp.payDate = row["payDate"].ToString();
                }
                catch { }
                try
                {
                    temp.payStyle = row["payStyle"].ToString();
                }
                catch { }
                try
                {
                    temp.payRemark = row["payRemark"].ToString();
                }
                catch { }
                #endregion
                #region 以备后用的字段
                try
                {
                    temp.exIntA = int.Parse(row["exIntA"].ToString());
                }
                catch { }
                try
                {
                    temp.exIntB = int.Parse(row["exIntB"].ToString());
                }
                catch { }
                try
                {
                    temp.exIntC = int.Parse(row["exIntC"].ToString());
                }
                catch { }
                try
                {
                    temp.exIntD = int.Parse(row["exIntD"].ToString());
                }
                catch { }
                try
                {
                    temp.exIntE = int.Parse(row["exIntE"].ToString());
                }
                catch { }
                try
                {
                    temp.exIntF = int.Parse(row["exIntF"].ToString());
                }
                catch { }
                try
                {
                    temp.exIntG = int.Parse(row["exIntG"].ToString());
                }
                catch { }
                try
                {
                    temp.exIntH = int.Parse(row["exIntH"].ToString());
                }
                catch { }
                try
                {
                    temp.exIntI = int.Parse(row["exIntI"].ToString());
                }
                catch { }
                try
                {
                    temp.exIntJ = int.Parse(row["exIntJ"].ToString());
                }
                catch { }
                #region 字符串
                try
                {
                    temp.exStringA = row["exStringA"].ToString();
                }
                catch { }
                try
                {
                    temp.exStringB = row["exStringB"].ToString();
                }
                catch { }
                try
                {
                    temp.exStringC = row["exStringC"].ToString();
                }
                catch { }
                try
                {
                    temp.exStringD = row["exStringD"].ToString();
                }
                catch { }
                try
                {
                    temp.exStringE = row["exStringE"].ToString();
                }
                catch { }
                try
                {
                    temp.exStringF = row["exStringF"].ToString();
                }
                catch { }
                try
                {
                    temp.exStringG = row["exStringG"].ToString();
                }
                catch { }
                try
                {
                    temp.exStringH = row["exStringH"].ToString();
                }
                catch { }
                try
                {
                    temp.exStringI = row["exStringI"].ToString();
                }
                catch { }
                try
                {
                    temp.exStringJ = row["exStringJ"].ToString();
                }
                catch { }

                #endregion
                #region 日期型 ExDate 
                try
                {
                    // Same store-then-reformat pattern as createDate, so an unparseable exDate
                    // value keeps its trimmed raw text.
                    temp.exDateA = row["exDateA"].ToString().Trim();
                    temp.exDateA = DateTime.Parse(temp.exDateA).ToString(WelteTia.Global.DateTimeFormat);
                }
                catch { }
                try
                {
                    temp.exDateB = row["exDateB"].ToString().Trim();
                    temp.exDateB = DateTime.Parse(temp.exDateB).ToString(WelteTia.Global.DateTimeFormat);
                }
                catch { }
                try
                {
                    temp.exDateC = row["exDateC"].ToString().Trim();
                    temp.exDateC = DateTime.Parse(temp.exDateC).ToString(WelteTia.Global.DateTimeFormat);
                }
                catch { }
                try
                {
                    temp.exDateD = row["exDateD"].ToString().Trim();
                    temp.exDateD = DateTime.Parse(temp.exDateD).ToString(WelteTia.Global.DateTimeFormat);
                }
                catch { }
                try
                {
                    temp.exDateE = row["exDateE"].ToString().Trim();
                    temp.exDateE = DateTime.Parse(temp.exDateE).ToString(WelteTia.Global.DateTimeFormat);
                }
                catch { }

                #endregion
                #endregion
            }
            catch { }
            // Always returns an object, never null, even when every field failed to map.
            return temp;

        }
        #endregion
	}
}
