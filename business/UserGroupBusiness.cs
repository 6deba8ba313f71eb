/*
 * Wraps ComService for UserGroup records using the calls that take no data source name: add,
 * modify, delete, lookup, listing, counting and bulk update, plus XML variants via
 * XmlObjectHelper. Add and modify reject a name that another group already holds. A group's
 * members are kept as one comma-separated string of user names in its Members column.
 * getGroupUsersId reads that raw string, getGroupUsers turns it into a name in(...) query through
 * UserBusiness, and setGroupUsers overwrites it.
 */
using System;
using business;
using org.quanora.db;
using org.quanora.helper;
using org.quanora.comservice;

namespace business
{
	/// <summary>
	/// Summary description for UserGroupBusiness.
	/// </summary>
	public class UserGroupBusiness
	{
		private static string objType = "UserGroup";
		private static Type objClass = Type.GetType("model.UserGroup");

		public static bool addUserGroup(int userId,model.UserGroup obj,string checkString)
        {
			try
			{
				// A count above zero for the same name rejects the add with false before anything
				// is written.
				if (isUserGroupExists(obj))
				{
					return false;
				}
				else
				{
					return org.quanora.comservice.ComService.addObject(obj);
				}
			}
			catch(Exception ex)
			{
				return false;
			}
		}
		public static bool addUserGroupWithXml(int userId,string data,string checkString)
		{
			// Deserialization happens outside addUserGroup's try, so malformed XML throws to the
			// caller.
			model.UserGroup obj = (model.UserGroup)XmlObjectHelper.xmlToObject(data,objClass);
			return addUserGroup(userId,obj,checkString);
		}
		public static bool modifyUserGroup(int userId,model.UserGroup obj,string checkString)
		{
			try
			{
				// Excluding obj.id lets a group keep its own name when other fields change.
				if (isUserGroupExistsExceptId(obj,obj.id))
				{
					return false;
				}
				else
				{
					return org.quanora.comservice.ComService.modifyObject(obj);
				}
			}
			catch(Exception ex)
			{
				return false;
			}
		}
		public static bool modifyUserGroupWithXml(int userId,string data,string checkString)
		{
			model.UserGroup obj = (model.UserGroup)XmlObjectHelper.xmlToObject(data,objClass);	
			return modifyUserGroup(userId,obj,checkString);
		}
		public static bool deleteUserGroup(int userId,model.UserGroup obj,string checkString)
		{
			try
			{
				return org.quanora.comservice.ComService.deleteObject(obj);
			}
			catch(Exception ex)
			{
				return false;
			}
		}
		public static bool deleteUserGroupWithXml(int userId,string data,string checkString)
		{
			model.UserGroup obj = (model.UserGroup)XmlObjectHelper.xmlToObject(data,objClass);
			return deleteUserGroup(userId,obj,checkString);
		}
		public static model.UserGroup getUserGroupById(int id)
		{
			try
			{
				return (model.UserGroup)org.quanora.comservice.ComService.findObjectById(objType,id);
			}
			catch(Exception ex)
			{
				return null;
			}
		}
		public static string getUserGroupByIdWithXml(int id)
		{
			model.UserGroup obj = getUserGroupById(id);		
			string str = "";
			try
			{
				str = XmlObjectHelper.objectToXml(obj);
			}
			catch(Exception ex)
			{

			}
			return str;
		}
		public static model.UserGroup[] getAllUserGroup()
		{
			try
			{
				Object[] objects = org.quanora.comservice.ComService.getAllObject(objType);
				// A failed query or a non-UserGroup element yields null instead of a partial
				// array.
				model.UserGroup[] objs = new model.UserGroup[objects.Length];
				for(int i=0;i<objects.Length;i++)
				{
					objs[i] = (model.UserGroup)objects[i];
				}
				return objs;
			}
			catch(Exception ex)
			{
				return null;
			}
		}
		public static string getAllUserGroupWithXml()
		{
			model.UserGroup[] objs = getAllUserGroup();
			string str = "";
			try
			{
				str = XmlObjectHelper.objectsToXml(objs);
			}
			catch(Exception ex)
			{

			}
			return str;
		}
		public static model.UserGroup[] getUserGroupByCondition(string condition)
		{
			try
			{
				Object[] objects = org.quanora.comservice.ComService.findObjectByCondition(objType,condition);
				model.UserGroup[] objs = new model.UserGroup[objects.Length];
				for(int i=0;i<objects.Length;i++)
				{
					objs[i] = (model.UserGroup)objects[i];
				}
				return objs;
			}
			catch(Exception ex)
			{
				return null;
			}
		}
		public static string getUserGroupByConditionWithXml(string condition)
		{
			model.UserGroup[] objs = getUserGroupByCondition(condition);
			string str = "";
			try
			{
				str = XmlObjectHelper.objectsToXml(objs);
			}
			catch(Exception ex)
			{

			}
			return str;
		}
		public static int getUserGroupCountByCondition(string condition)
		{
			// Not wrapped in try, so exceptions from the count reach the caller.
			int count = org.quanora.comservice.ComService.getObjectCountByCondition(objType,condition);
			return count;
		}
		public static bool updateUserGroupByCondition(int userId,string setString,string condition,string checkString)
		{
			try
			{
				return org.quanora.comservice.ComService.updateObjectByCondition(objType,setString,condition);
			}
			catch(Exception ex)
			{
				return false;
			}
		}
		private static bool isUserGroupExists(model.UserGroup obj)
		{
			string tmp = "";
			// Quotes are doubled and null becomes empty; for example, name a'b gives
			// [%UserGroup.Name%]='a''b'.
			tmp = "[%" + objType + ".Name%]='" + (obj.name ?? "").Replace("'", "''") + "'";
			int rs = org.quanora.comservice.ComService.getObjectCountByCondition(objType, tmp);
			return (rs>0);
		}
		private static bool isUserGroupExistsExceptId(model.UserGroup obj,int id)
		{
			string tmp = "";
			// For name x and id 7 the condition is [%UserGroup.Name%]='x' and [%UserGroup.Id%]<>7.
			tmp = " [%" + objType + ".Name%]='" + (obj.name ?? "").Replace("'", "''") + "' and [%" + objType + ".Id%]<>" + id.ToString();
			int rs = org.quanora.comservice.ComService.getObjectCountByCondition(objType, tmp);
			return (rs>0);
		}
        public static int getMaxUserGroupId()
        {
            // No try, so store errors propagate to the caller.
            int maxId = org.quanora.comservice.ComService.getMaxId(objType);
            return maxId;
        }
		public static string getGroupUsersId(int groupId)
		{
			// For groupId 5 this yields select [%UserGroup.Members%] from [%UserGroup%] where
			// id=5, in the same bracketed form the condition strings use.
			string sql = string.Format("select [%{0}.Members%] from [%{1}%] where id={2}",objType,objType,groupId);
			// The result is trimmed, so a Members value of only spaces becomes the empty string
			// that getGroupUsers checks for.
			string ids = ComService.findForString(sql).Trim();
			return ids;
		}
		public static model.User []getGroupUsers(int groupId)
		{
			string ids = getGroupUsersId(groupId);
			// No members means an empty array, without querying users at all.
			if(ids.Length<1)
			{
				return new model.User[]{};
			}
			// Quotes are doubled before commas become quote-comma-quote, because the reverse order
			// would double the quotes just added; for example, a,b becomes 'a','b' and the
			// condition name in('a','b').
			ids = ids.Replace("'","''");
			ids = ids.Replace(",","','");
			ids = "'" + ids + "'";
			string condition = string.Format("name in({0})",ids);
			// Matches on the user name column, so Members must hold user names for this lookup to
			// find anyone.
			model.User [] users = UserBusiness.getUserByCondition(condition);
			return users;
		}
		public static bool setGroupUsers(int groupId,string usersId)
		{
			// Replaces the whole Members string on the row with this id after doubling quotes, and
			// a null usersId stores an empty string; exceptions are not caught here.
			bool rs = ComService.updateObjectByCondition(objType,string.Format("Members='{0}'",(usersId ?? "").Replace("'","''")),string.Format("id={0}",groupId));
			return rs;
		}
	}
}
