/*
 * Offers static add, modify, delete, lookup, count and bulk-update operations for Meeting records.
 * Each operation has a typed method and an XML wrapper; the wrapper deserializes its string
 * through XmlObjectHelper and passes the object to the typed method, or serializes the typed
 * result back. Writes, single lookups, counts and bulk updates go to ComService under the Meeting
 * type and data source. List reads instead build their own SQL, run it through DBUtil and map each
 * DataRow field by field. Writes report failure as false, single lookups as null, list reads as an
 * empty array and XML reads as an empty string. The count and max-id calls let exceptions reach
 * the caller.
 */
using System;
using System.Data;
using System.Data.OleDb;


using org.quanora.comservice;
using org.quanora.db;
using org.quanora.helper;

using WelteTia;

using model;

namespace business
{
    public class MeetingBusiness
    {
	    /// <summary>
	    /// Type name passed to ComService for id lookups, counts, bulk updates and max-id queries.
	    /// </summary>
	    private static string objType="Meeting";		
	    /// <summary>
	    /// Target type for XML deserialization. Type.GetType with a name that is not
	    /// assembly-qualified searches only the calling assembly and mscorlib, so this is null if
	    /// model.Meeting is defined elsewhere.
	    /// </summary>
	    private static Type objClass=Type.GetType("model.Meeting");
	    /// <summary>
	    /// Data source name handed to every ComService call. GetMeetingsByCondition repeats the
	    /// same value as literals for its table and connection, so both places must change
	    /// together.
	    /// </summary>
	    private static string dbSourceName="Meeting";

	    /// <summary>
	    /// The insert runs only after isMeetingExists returns false. A false result therefore
	    /// covers both a positive existence check and an insert that failed or threw.
	    /// </summary>
	    public static bool addMeeting(int userId,Meeting obj,string checkString)
	    {

		    try
		    {
                if (isMeetingExists(obj))
                {
                    return false;
                }
                bool success = ComService.addObjectEx(obj, dbSourceName);
                return success;
		    }
		    catch (Exception)
		    {
			    return false;
		    }		

	    }
	
	    /// <summary>
	    /// Deserialization runs outside any try, so malformed XML throws to the caller instead of
	    /// producing false.
	    /// </summary>
	    public static bool addMeetingWithXml(int userId,string data,string checkString)
	    {
            Meeting obj=(Meeting)XmlObjectHelper.xmlToObject(data,objClass);
		    return addMeeting(userId, obj, checkString);
	    }

	    /// <summary>
	    /// A null obj throws at obj.id inside the try and yields false. Otherwise the save is
	    /// refused when isMeetingExistsExceptId reports another matching Meeting.
	    /// </summary>
	    public static bool modifyMeeting(int userId,Meeting obj,string checkString)
	    {

		    try
		    {
			    if(isMeetingExistsExceptId(obj, obj.id)) {
				    return false;
			    }
                bool success = ComService.modifyObjectEx(obj, dbSourceName);
                return success;
            
		    }
		    catch (Exception)
		    {
			    return false;
		    }
	    }

	    /// <summary>
	    /// Parse errors escape as in addMeetingWithXml; everything after deserialization is handled
	    /// by modifyMeeting.
	    /// </summary>
	    public static bool modifyMeetingWithXml(int userId,string data,string checkString)
	    {
            Meeting obj=(Meeting)XmlObjectHelper.xmlToObject(data,objClass);
		    return modifyMeeting(userId, obj, checkString);	
	    }

	    /// <summary>
	    /// The whole object is passed to ComService.deleteObjectEx, and any exception becomes
	    /// false.
	    /// </summary>
	    public static bool deleteMeeting(int userId,Meeting obj,string checkString)
	    {

		    try
		    {
                bool success = ComService.deleteObjectEx(obj, dbSourceName);
                return success;
		    }
		    catch (Exception)
		    {
			    return false;
		    }		

	    }

	    /// <summary>
	    /// Bad XML throws here rather than returning false.
	    /// </summary>
	    public static bool deleteMeetingWithXml(int userId,string data,string checkString)
	    {
            Meeting obj=(Meeting)XmlObjectHelper.xmlToObject(data,objClass);
		    return deleteMeeting(userId, obj, checkString);
	    }


	    /// <summary>
	    /// Any exception from ComService or from the cast to Meeting yields null, so null does not
	    /// tell a missing id apart from a failure.
	    /// </summary>
	    public static Meeting getMeetingById(int id)
	    {

		    try
		    {
            
			    return (Meeting)ComService.findObjectByIdEx(objType, id,dbSourceName);
            
		    }
		    catch (Exception)
		    {
			    return null;
		    }
		
	    }

	    /// <summary>
	    /// A null from getMeetingById is still passed to objectToXml. If serialization throws, the
	    /// result stays an empty string.
	    /// </summary>
	    public static string getMeetingByIdWithXml(int id)
	    {
		    Meeting obj=getMeetingById(id);
		    string result="";
		    try
		    {
				result = XmlObjectHelper.objectToXml(obj);
		    }
		    catch (Exception)
		    {
		    }
		    return result;
	    }


        /// <summary>
        /// Reuses the SQL path with the always-true condition 1=1, which produces the query select
        /// * from Meeting where 1=1 and 1=1.
        /// </summary>
        public static Meeting[] getAllMeeting()
	    {
		
		    return GetMeetingsByCondition("1=1");
		
	    }

	    /// <summary>
	    /// An empty array from a failed query is still serialized. The empty string comes back only
	    /// when serialization itself throws.
	    /// </summary>
	    public static string getAllMeetingWithXml()
	    {
            Meeting[] objs = getAllMeeting();
		
		    string result="";
		    try
		    {
                result = XmlObjectHelper.objectsToXml(objs);
		    }
		    catch (Exception)
		    {
		    }
		    return result;
	    }


	    /// <summary>
	    /// Alias for GetMeetingsByCondition, so a null or empty condition yields an empty array
	    /// rather than every row.
	    /// </summary>
	    public static Meeting[] getMeetingByCondition(string condition)
	    {

           return GetMeetingsByCondition(condition);

	    }

	    public static string getMeetingByConditionWithXml(string condition)
	    {
            Meeting[] objs = getMeetingByCondition(condition);
		
		    string result="";
		    try
		    {
                result = XmlObjectHelper.objectsToXml(objs);
		    }
		    catch (Exception)
		    {
		    }
		    return result;
	    }

        /// <summary>
        /// This method has no try, so exceptions from ComService reach the caller.
        /// </summary>
        public static int getMeetingCountByCondition(string condition)
	    {

            int count = ComService.getObjectCountByConditionEx(objType, condition,dbSourceName);
		    return count;
	    }

	    /// <summary>
	    /// setString and condition go unchanged to ComService.updateObjectByConditionEx, and any
	    /// exception becomes false.
	    /// </summary>
	    public static bool updateMeetingByCondition(int userId,string setString,string condition,string checkString)
	    {

		    try
		    {
                bool success = ComService.updateObjectByConditionEx(objType, setString, condition, dbSourceName);
                return success;
		    }
		    catch (Exception)
		    {
			    return false;
		    }		

	    }

	    private static bool isMeetingExists(Meeting obj)
	    {

		    return false;

	    }

	    private static bool isMeetingExistsExceptId(Meeting obj,int id)
	    {

		    return false;

	    }

	    /// <summary>
	    /// ComService failures propagate here, since there is no try.
	    /// </summary>
	    public static int getMaxMeetingId()
	    {
		    int maxId=ComService.getMaxIdEx(objType,dbSourceName);
		    return maxId;
	    }

	    /// <summary>
	    /// Deletes every row matching condition through ComService, and any exception becomes
	    /// false.
	    /// </summary>
	    public static bool deleteMeetingByCondition(int userId,string condition,string checkString)
	    {
		    try
		    {
                bool success = ComService.deleteObjectByConditionEx(objType, condition, dbSourceName);
                return success;
		    }
		    catch (Exception)
		    {
			    return false;
		    }		
	    }

	    /// <summary>
	    ///  用sql查找objs
	    /// </summary>
	    public static Meeting[] GetMeetingsByCondition(string condition)
	    {
		    #region 判断

		    // The array starts out empty, so null or empty conditions and any failed query all
		    // return a non-null empty array.
		    Meeting[] objs=new Meeting[0];

		    //参数检查
		    if(condition==null) {
			    return objs;
		    }
		    if(condition.Length<1) {
			    return objs;
		    }

		    #endregion

		    #region SQL变量准备
		
		    //表名
		    string strTableName="Meeting";

		    //条件
		    string sqlWhere="select * from {0} where 1=1 and {1}";
		    // The condition is inserted verbatim after where 1=1 and, so it must be a complete SQL
		    // boolean expression over Meeting columns. For example, the condition state=1 produces
		    // select * from Meeting where 1=1 and state=1.
		    sqlWhere=String.Format(sqlWhere,strTableName,condition);

		    #endregion

		    #region 执行查找

		    string sqlConnect=@"Meeting";

		    // The connection is obtained before the try, so a failure here propagates instead of
		    // returning an empty array.
		    IDbConnection conn=DBUtil.getConnection(sqlConnect);
		    DataSet ds=null;
		    try
		    {
			    // If getDataSet or the mapping throws, the assignment to objs never happens. The
			    // empty array stays in place and the catch discards the error.
			    ds=DBUtil.getDataSet(conn,sqlWhere);
			    objs=DataSetToMeetings(ds);
		    }
		    catch
		    {
		    }
		    finally
		    {
			    // freeData runs before closeConnection, and both run even after an error. ds may
			    // still be null at this point if getDataSet threw.
			    DBUtil.freeData(ds);
			    DBUtil.closeConnection(conn);
		    }
		
		    #endregion

		    return objs;
	    }



	    /// <summary>
	    ///  从数据集中取出Meeting对象 
	    /// </summary>
	    private static Meeting[] DataSetToMeetings(DataSet ds)
	    {
		    #region 判断

		    // A null DataSet gives an empty array, so callers never receive null from this method.
		    Meeting[] objs=new Meeting[0];

		    //参数检查
		    if(ds==null) {
			    return objs;
		    }

		    #endregion

		    // The count comes from DBUtil, but rows are read only from ds.Tables[0]. That count
		    // must not exceed the row count of the first table, or Rows[i] throws and the whole
		    // list is lost in the caller's catch.
		    int count=DBUtil.getDataSetRecordCount(ds);
		    objs=new Meeting[count];

		    for (int i=0;i<count;i++)
		    {
			    DataRow row = ds.Tables[0].Rows[i];
			    objs[i]=RowToMeeting(row);
		    }
		
		    return objs;

	    }

	
    
	    /// <summary>
	    /// 将一行数据转化为obj
	    /// </summary>
	    private static Meeting RowToMeeting(DataRow row)
	    {	
		    // Mapping starts from a default Meeting. Every field whose column is missing or
		    // unparseable keeps that default value.
		    Meeting obj=new Meeting();

		    // The outer catch covers the projectCode read, which is the only field without its own
		    // try. A missing projectCode column jumps here and leaves every later field at its
		    // default.
		    try
		    {

			    //id
			    try{
			    // Each field read has its own try so one bad column does not stop the rest. A null
			    // column gives an empty string from DBNull.ToString, which int.Parse rejects, so
			    // id keeps its default.
			    obj.id=int.Parse(row["id"].ToString());
			    }catch{}

			    //会议关联项目代码
			    obj.projectCode=row["projectCode"].ToString();

			    //会议关联项目的ID
			    try{
			    obj.projectId=int.Parse(row["projectId"].ToString());
			    }catch{}

			    //会议开始时间
			    try{
			    // The trimmed text is stored before parsing. An unparseable date therefore keeps
			    // its raw trimmed text, while a parsable one is rewritten in
			    // Global.DateTimeFormat. endDate, createDate and the exDate fields follow the same
			    // pattern.
			    obj.beginDate=row["beginDate"].ToString().Trim();
			    obj.beginDate=DateTime.Parse(obj.beginDate).ToString(Global.DateTimeFormat);
			    }catch{}

			    //会议结束时间
			    try{
			    obj.endDate=row["endDate"].ToString().Trim();
			    obj.endDate=DateTime.Parse(obj.endDate).ToString(Global.DateTimeFormat);
			    }catch{}

			    //会议名称
			    try{
			    obj.meetingName=row["meetingName"].ToString();
			    }catch{}

			    //会议代码
			    try{
			    obj.meetingCode=row["meetingCode"].ToString();
			    }catch{}

			    //会议地点
			    try{
			    obj.meetingPlace=row["meetingPlace"].ToString();
			    }catch{}

			    //会议语言
			    try{
			    obj.meetingLan=row["meetingLan"].ToString();
			    }catch{}

			    //口译人数
			    try{
			    // The column is named counts while the field is transCount.
			    obj.transCount=int.Parse(row["counts"].ToString());
			    }catch{}

			    //口译天数
			    try{
			    // float.Parse reads the text with the current culture's number format, as do all
			    // the other float fields below.
			    obj.days=float.Parse(row["days"].ToString());
			    }catch{}

			    //口译费率
			    try{
			    obj.price=float.Parse(row["price"].ToString());
			    }catch{}

			    //口译费单位
			    try{
			    obj.priceUnit=row["priceUnit"].ToString();
			    }catch{}

			    //计算后的口译费
			    try{
			    obj.calcTotalPrice=float.Parse(row["calcTotalPrice"].ToString());
			    }catch{}

			    //最终口译费
			    try{
			    obj.totalPrice=float.Parse(row["totalPrice"].ToString());
			    }catch{}

			    //创建人id
			    try{
			    obj.createUser=row["createUser"].ToString().Trim();
			    }catch{}

			    //创建时间
			    try{
			    obj.createDate=row["createDate"].ToString().Trim();
			    obj.createDate=DateTime.Parse(obj.createDate).ToString(Global.DateTimeFormat);
			    }catch{}
			    //描述
			    try{
			    // The description column maps to the field desc.
			    obj.desc=row["description"].ToString();
			    }catch{}

			    //状态
			    try{
			    obj.state=int.Parse(row["state"].ToString());
			    }catch{}

			    //备注
			    try{
			    obj.remark=row["remark"].ToString();
			    }catch{}

			    //扩展数值变量 -- 冗余
			    try{
			    obj.exInt=int.Parse(row["exInt"].ToString());
			    }catch{}

			    //扩展文本变量 -- 冗余
			    try{
			    obj.exString=row["exString"].ToString();
			    }catch{}

			    //扩展文本变量 -- 冗余
			    try{
			    obj.exInfo=row["exInfo"].ToString();
			    }catch{}

			    //扩展数值变量 -- 冗余
			    try{
			    obj.varInt=int.Parse(row["varInt"].ToString());
			    }catch{}

			    //扩展文本变量 -- 冗余
			    try{
			    obj.varString=row["varString"].ToString();
			    }catch{}

			    try{
			    obj.payState=row["payState"].ToString();
			    }catch{}

			    try{
			    obj.paidPrice=float.Parse(row["paidPrice"].ToString());
			    }catch{}

			    try{
			    obj.payStyle=row["payStyle"].ToString();
			    }catch{}

			    //扩展数值变量a
			    try{
			    obj.exIntA=int.Parse(row["exIntA"].ToString());
			    }catch{}

			    //扩展数值变量b
			    try{
			    obj.exIntB=int.Parse(row["exIntB"].ToString());
			    }catch{}

			    //扩展数值变量c
			    try{
			    obj.exIntC=int.Parse(row["exIntC"].ToString());
			    }catch{}

			    //扩展数值变量d
			    try{
			    obj.exIntD=int.Parse(row["exIntD"].ToString());
			    }catch{}

			    //扩展数值变量e
			    try{
			    obj.exIntE=int.Parse(row["exIntE"].ToString());
			    }catch{}

			    //扩展数值变量f
			    try{
			    obj.exIntF=int.Parse(row["exIntF"].ToString());
			    }catch{}

			    //扩展数值变量g
			    try{
			    obj.exIntG=int.Parse(row["exIntG"].ToString());
			    }catch{}

			    //扩展数值变量h
			    try{
			    obj.exIntH=int.Parse(row["exIntH"].ToString());
			    }catch{}

			    //扩展数值变量i
			    try{
			    obj.exIntI=int.Parse(row["exIntI"].ToString());
			    }catch{}

			    //扩展数值变量j
			    try{
			    obj.exIntJ=int.Parse(row["exIntJ"].ToString());
			    }catch{}

			    //扩展数值变量a
			    try{
			    obj.exFloatA=float.Parse(row["exFloatA"].ToString());
			    }catch{}

			    //扩展数值变量b
			    try{
			    obj.exFloatB=float.Parse(row["exFloatB"].ToString());
			    }catch{}

			    //扩展数值变量c
			    try{
			    obj.exFloatC=float.Parse(row["exFloatC"].ToString());
			    }catch{}

			    //扩展数值变量d
			    try{
			    obj.exFloatD=float.Parse(row["exFloatD"].ToString());
			    }catch{}

			    //扩展数值变量e
			    try{
			    obj.exFloatE=float.Parse(row["exFloatE"].ToString());
			    }catch{}

			    //扩展数值变量f
			    try{
			    obj.exFloatF=float.Parse(row["exFloatF"].ToString());
			    }catch{}

			    //扩展数值变量g
			    try{
			    obj.exFloatG=float.Parse(row["exFloatG"].ToString());
			    }catch{}

			    //扩展数值变量h
			    try{
			    obj.exFloatH=float.Parse(row["exFloatH"].ToString());
			    }catch{}

			    //扩展数值变量i
			    try{
			    obj.exFloatI=float.Parse(row["exFloatI"].ToString());
			    }catch{}

			    //扩展数值变量j
			    try{
			    obj.exFloatJ=float.Parse(row["exFloatJ"].ToString());
			    }catch{}

			    //扩展文本变量a
			    try{
			    obj.exStringA=row["exStringA"].ToString();
			    }catch{}

			    //扩展文本变量b
			    try{
			    obj.exStringB=row["exStringB"].ToString();
			    }catch{}

			    //扩展文本变量c
			    try{
			    obj.exStringC=row["exStringC"].ToString();
			    }catch{}

			    //扩展文本变量d
			    try{
			    obj.exStringD=row["exStringD"].ToString();
			    }catch{}

			    //扩展文本变量e
			    try{
			    obj.exStringE=row["exStringE"].ToString();
			    }catch{}

			    //扩展文本变量f
			    try{
			    obj.exStringF=row["exStringF"].ToString();
			    }catch{}

			    //扩展文本变量g
			    try{
			    obj.exStringG=row["exStringG"].ToString();
			    }catch{}

			    //扩展文本变量h
			    try{
			    obj.exStringH=row["exStringH"].ToString();
			    }catch{}

			    //扩展文本变量i
			    try{
			    obj.exStringI=row["exStringI"].ToString();
			    }catch{}

			    //扩展文本变量j
			    try{
			    obj.exStringJ=row["exStringJ"].ToString();
			    }catch{}

			    //扩展日期变量a
			    try{
			    // The raw date text is stored first and then reformatted, as with beginDate.
			    obj.exDateA=row["exDateA"].ToString().Trim();
			    obj.exDateA=DateTime.Parse(obj.exDateA).ToString(Global.DateTimeFormat);
			    }catch{}

			    //扩展日期变量b
			    try{
			    obj.exDateB=row["exDateB"].ToString().Trim();
			    obj.exDateB=DateTime.Parse(obj.exDateB).ToString(Global.DateTimeFormat);
			    }catch{}

			    //扩展日期变量c
			    try{
			    obj.exDateC=row["exDateC"].ToString().Trim();
			    obj.exDateC=DateTime.Parse(obj.exDateC).ToString(Global.DateTimeFormat);
			    }catch{}

			    //扩展日期变量d
			    try{
			    obj.exDateD=row["exDateD"].ToString().Trim();
			    obj.exDateD=DateTime.Parse(obj.exDateD).ToString(Global.DateTimeFormat);
			    }catch{}

			    //扩展日期变量e
			    try{
			    obj.exDateE=row["exDateE"].ToString().Trim();
			    obj.exDateE=DateTime.Parse(obj.exDateE).ToString(Global.DateTimeFormat);
			    }catch{}
		
		    }
		    catch
		    {
		    }
		    // Always returns an object, never null, even when every field failed to map.
		    return obj;
	    }

    }
}
