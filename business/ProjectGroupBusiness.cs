/*
 * Stores ProjectGroup records in the "Project" data source through the generic ComService helpers,
 * with XML wrappers that deserialize, delegate to the object methods and serialize the result.
 * Adds and modifications are rejected when another group already has the same name, which is
 * checked with a count query. A group's Members column holds a comma-separated list of project
 * names. getGroupProjects turns that list into an IN condition for ProjectBusiness, and
 * setGroupProjects writes it back.
 */
using System;
using model;
using org.quanora.comservice;
using org.quanora.db;

namespace business
{   
	public class ProjectGroupBusiness
	{
        private static string objType = "ProjectGroup";
        private static Type objClass = Type.GetType("model.ProjectGroup");
        private static string dbSourceName = "Project";


        #region public function
        /// <summary>
        /// Returns false without inserting when a group with the same name already exists or when
        /// anything throws.
        /// </summary>
        public static bool addProjectGroup(int userId, ProjectGroup obj, string checkString)
        {
            try{
                if (isProjectGroupExists(obj)) return false;
                return ComService.addObjectEx(obj, dbSourceName);
            }catch(Exception ){
                return false;
            }
        }

        public static bool addProjectGroupWithXml(int userId, string data, string checkString)
        {
		    ProjectGroup obj = (ProjectGroup)org.quanora.helper.XmlObjectHelper.xmlToObject(data, objClass);
            return addProjectGroup(userId, obj, checkString);
        }

        /// <summary>
        /// The name check excludes obj.id, so a group can be saved under its own current name.
        /// </summary>
        public static bool modifyProjectGroup(int userId, ProjectGroup obj, string checkString)
        {
            try{
                if (isProjectGroupExistsExceptId(obj, obj.id )) return false;
                return ComService.modifyObjectEx(obj, dbSourceName);
            }catch(Exception ){
                return false;
            }
        }

        public static bool modifyProjectGroupWithXml(int userId, string data, string checkString)
        {
		    ProjectGroup obj = (ProjectGroup)org.quanora.helper.XmlObjectHelper.xmlToObject(data, objClass);
            return modifyProjectGroup(userId, obj, checkString);
        }

        public static bool deleteProjectGroup(int userId, ProjectGroup obj, string checkString)
        {
            try{
                return ComService.deleteObjectEx(obj, dbSourceName);
            }catch(Exception ){
                return false;
            }
        }

        public static bool deleteProjectGroupWithXml(int userId, string data, string checkString)
        {
		    ProjectGroup obj = (ProjectGroup)org.quanora.helper.XmlObjectHelper.xmlToObject(data, objClass);
            return deleteProjectGroup(userId, obj, checkString);
        }

        public static model.ProjectGroup getProjectGroupById(int id)
        {
            try{
                ProjectGroup obj = (ProjectGroup)ComService.findObjectByIdEx(objType,id, dbSourceName);
                return obj;
            }catch(Exception ){
                return null;
            }
        }
        public static string getProjectGroupByIdWithXml(int id)
        {
            ProjectGroup obj = getProjectGroupById(id);
            string xml = "";

		    try{
		        xml = org.quanora.helper.XmlObjectHelper.objectToXml(obj);
		    }catch(Exception){
		    }

		    return xml;
        }

        /// <summary>
        /// Copies ComService's object array into a typed array. Any failure, including a cast of an
        /// element of another type, returns null rather than an empty array, and the XML wrapper
        /// then passes that null to objectsToXml.
        /// </summary>
        public static model.ProjectGroup[] getAllProjectGroup()
        {
            try{
                object[] objs = ComService.getAllObjectEx(objType, dbSourceName);
                ProjectGroup[] objStates = new ProjectGroup[objs.Length];
                for (int i=0; i<objs.Length; i++) {
                    objStates[i] = (ProjectGroup)objs[i];
                }
                return objStates;
            }catch(Exception ){
                return null;
            }
        }
        public static string getAllProjectGroupWithXml()
        {
            ProjectGroup[] objs = getAllProjectGroup();
            string xml = "";

		    try{
		        xml = org.quanora.helper.XmlObjectHelper.objectsToXml(objs);
		    }catch(Exception){
		    }

		    return xml;
        }

        /// <summary>
        /// The condition is passed to ComService unchanged; any exception returns null.
        /// </summary>
        public static model.ProjectGroup[] getProjectGroupByCondition(string condition)
        {
            try{
                object[] objs = ComService.findObjectByConditionEx(objType, condition, dbSourceName);
                ProjectGroup[] objTypes = new ProjectGroup[objs.Length];
                for (int i=0; i<objs.Length; i++) {
                    objTypes[i] = (ProjectGroup)objs[i];
                }
                return objTypes;
            }catch(Exception ){
                return null;
            }
        }
        public static string getProjectGroupByConditionWithXml(string condition)
        {
            ProjectGroup[] objs = getProjectGroupByCondition(condition);
            string xml = "";

		    try{
		        xml = org.quanora.helper.XmlObjectHelper.objectsToXml(objs);
		    }catch(Exception){
		    }

		    return xml;
        }

        /// <summary>
        /// Has no try/catch, so an exception from ComService reaches the caller.
        /// </summary>
        public static int getProjectGroupCountByCondition(string condition)
        {
            int count =  ComService.getObjectCountByConditionEx(objType, condition,dbSourceName);
		    return count;
        }

        public static bool updateProjectGroupByCondition(int userId,  string setString, string condition, string checkString)
        {
            try{
                return ComService.updateObjectByConditionEx(objType, setString, condition, dbSourceName);
            }catch(Exception ){
                return false;
            }
        }

        private static bool isProjectGroupExists(ProjectGroup obj)
        {
		    // Single quotes in the name are doubled, so a name such as A'B is compared as 'A''B',
		    // and a null name is compared as an empty string. The [%...%] placeholders are passed
		    // as written.
		    string condition = "[%"+ objType + ".Name%]='" + (obj.name ?? "").Replace("'", "''") + "'";
		    int count = ComService.getObjectCountByConditionEx(objType, condition,dbSourceName);

            return ( count > 0 );
        }
        private static bool isProjectGroupExistsExceptId(ProjectGroup obj, int id)
        {
		    // Adds an Id<>id clause, so with id 7 the group whose id is 7 is not counted against
		    // itself.
		    string condition = " [%" + objType + ".Name%]='" + (obj.name ?? "").Replace("'", "''") + "' and [%"
                + objType + ".Id%]<>" + id;
		            int count = ComService.getObjectCountByConditionEx(objType, condition,dbSourceName);
            return ( count > 0 );
        }

        public static int  getMaxProjectGroupId()
        {
            int count =  ComService.getMaxIdEx(objType,dbSourceName);
		    return count;
        }

        public static string getGroupProjectsId(int groupId)
        {
            // groupId is formatted into the SQL as an integer, and the returned Members text is
            // trimmed before it is returned.
            string sql = string.Format("select [%{0}.Members%] from [%{1}%] where id={2}", objType, objType, groupId);
            string projects = ComService.findForStringEx( sql, dbSourceName).Trim();
            return projects;
        }

        /// <summary>
        /// Members "A,B" becomes "'A','B'" and the condition "name in('A','B')". Quotes are doubled
        /// before the commas are expanded, so they stay escaped. Spaces are kept, so "A, B" looks
        /// up ' B'. An empty Members string returns an empty array without a query.
        /// </summary>
        public static model.Project[] getGroupProjects(int groupId)
        {
            string projects = getGroupProjectsId(groupId);
            if (projects.Length < 1) return new Project[0];
            projects = projects.Replace("'", "''");
            projects = projects.Replace(",", "','");
            projects = "'" + projects + "'";
            string condition = string.Format("name in({0})", projects);
            Project[] objs = ProjectBusiness.getProjectByCondition(condition);
            return objs;

        }

        public static bool setGroupProjects(int groupId, string projectsId)
        {
            // A null list is stored as an empty string, and single quotes are doubled before the
            // value is quoted.
            string setString = string.Format("Members='{0}'", (projectsId ?? "").Replace("'", "''"));
            // Only the row whose id equals groupId is updated; the result is ComService's success
            // flag.
            bool b = ComService.updateObjectByConditionEx(objType, setString, string.Format("id={0}", groupId), dbSourceName);
            return b;
        }
		#endregion
	}
}
