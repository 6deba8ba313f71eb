using System;

using org.quanora.helper;
using org.quanora.db;
using org.quanora.mapping;
using org.quanora.persister;

namespace org.quanora.comservice
{
	/// <summary>
	/// ComService - ORM中间件对外提供服务的类。
	/// </summary>
	public class ComService
	{
		//添加数据
		/// <summary>
		/// 添加对象；
		/// 添加由映射表达的，传入参数类型是任意类型对象，对应的类型在“映射文件”进行映射。该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加；
		/// 在映射文件中指定了数据源的Name后，则对指定的数据源进行增加。
		/// </summary>
		/// <param name="obj">要添加到数据源的对象</param>
		/// <returns>添加成功，返回true；有异常，返回false</returns>
		public static bool addObject(Object obj) 
		{
			return PersisterUtil.add(obj);
		}
		/// <summary>
		/// 添加对象；
		/// 添加由映射表达的，传入参数类型是任意类型对象，对应的类型在“映射文件”进行映射。该方法对指定的数据源进行增加。
		/// </summary>
		/// <param name="obj">要添加到数据源的对象</param>
		/// <param name="dbSourceName">要添加到的数据源名称</param>
		/// <returns>增加成功，返回true；有异常，返回false</returns>
		public static bool addObjectEx(Object obj,string dbSourceName)
		{
			// The Ex forms pass dbSourceName through unchanged; the object itself is handled as in
			// addObject.
			return PersisterUtil.addEx(obj,dbSourceName);
		}
		/// <summary>
		/// 添加对象到指定的数据表；
		/// 添加由映射表达的，传入参数类型是任意类型对象，对应的类型在“映射文件”进行映射。该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加；
		/// 在映射文件中指定了数据源的Name后，则对指定的数据源进行增加。
		/// </summary>
		/// <param name="obj">要添加到数据源的对象</param>
		/// <param name="tableName">要添加到的数据表</param>
		/// <returns>增加成功，返回true；否则，返回false</returns>
		/// <remarks>批量导出和批量导入数据时，往往会对比数据表进行缩表操作，把其它数据表的数据往特定数据表添加，该方法正是为此而设</remarks>
		public static bool addObjectToTable(Object obj,string tableName)
		{
			return PersisterUtil.addToTable(obj,tableName);
		}
		/// <summary>
		/// 添加对象到指定的数据表；
		/// 添加由映射表达的，传入参数类型是任意类型对象，对应的类型在“映射文件”进行映射。该方法对指定的数据源进行增加。
		/// </summary>
		/// <param name="obj">要添加到数据源的对象</param>
		/// <param name="tableName">要添加到的数据表</param>
		/// <param name="dbSourceName">要添加到的数据源名称</param>
		/// <returns>增加成功，返回true；否则，返回false</returns>
		/// <remarks>批量导出和批量导入数据时，往往会对比数据表进行缩表操作，把其它数据表的数据往特定数据表添加，该方法正是为此而设</remarks>
		public static bool addObjectToTableEx(Object obj,string tableName,string dbSourceName)
		{
			return PersisterUtil.addToTableEx(obj,tableName,dbSourceName);
		}

		//修改数据
		/// <summary>
		/// 修改对象；
		/// 修改由映射表达的，传入参数类型是任意类型对象，对应的类型在“映射文件”进行映射。该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加；
		/// 在映射文件中指定了数据源的Name后，则对指定的数据源进行增加。
		/// </summary>
		/// <param name="obj">要修改数据源的对象</param>
		/// <returns>修改成功，返回true；有异常，返回false</returns>
		public static bool modifyObject(Object obj) 
		{
			return PersisterUtil.modify(obj);
		}
		/// <summary>
		/// 修改对象；
		/// 修改由映射表达的，传入参数类型是任意类型对象，对应的类型在“映射文件”进行映射。该方法对指定的数据源进行增加。
		/// </summary>
		/// <param name="obj">要修改数据源的对象</param>
		/// <param name="dbSourceName">要修改的数据源的对象</param>
		/// <returns>修改成功，返回true；有异常，返回false</returns>
		public static bool modifyObjectEx(Object obj,string dbSourceName) 
		{
			return PersisterUtil.modifyEx(obj,dbSourceName);
		}
		/// <summary>
		/// 修改指定数据表的对象。
		/// </summary>
		/// <param name="obj">要修改数据源的对象</param>
		/// <param name="tableName">对象所对应的数据表</param>
		/// <returns>删除成功，返回true，否则，返回false</returns>
		/// <remarks>批量导出和批量导入数据时，往往会对比数据表进行缩表操作，把其它数据表的数据往特定数据表添加，该方法正是为此而设</remarks>
		public static bool modifyObjectFromTable(Object obj,string tableName) 
		{
			return PersisterUtil.modifyFromTable(obj,tableName);
		}
		/// <summary>
		/// 修改指定数据表的对象。
		/// </summary>
		/// <param name="obj">要修改数据源的对象</param>
		/// <param name="tableName">对象所对应的数据表</param>
		/// <param name="dbSourceName">包含对象的数据源名称</param>
		/// <returns>删除成功，返回true，否则，返回false</returns>
		/// <remarks>批量导出和批量导入数据时，往往会对比数据表进行缩表操作，把其它数据表的数据往特定数据表添加，该方法正是为此而设</remarks>
		public static bool modifyObjectFromTableEx(Object obj,string tableName,string dbSourceName) 
		{
			return PersisterUtil.modifyFromTableEx(obj,tableName,dbSourceName);
		}

		//删除数据
		/// <summary>
		/// 删除对象；
		/// 删除由映射表达的，传入参数类型是任意类型对象，对应的类型在“映射文件”进行映射。该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加；
		/// 在映射文件中指定了数据源的Name后，则对指定的数据源进行增加。
		/// </summary>
		/// <param name="obj">要删除数据源的对象</param>
		/// <returns>删除成功，返回true；有异常，返回false</returns>
		public static bool deleteObject(Object obj) 
		{
			return PersisterUtil.delete(obj);
		}
		/// <summary>
		/// 删除对象；
		/// 删除由映射表达的，传入参数类型是任意类型对象，对应的类型在“映射文件”进行映射。该方法对指定的数据源进行增加。
		/// </summary>
		/// <param name="obj">要删除数据源的对象</param>
		/// <param name="dbSourceName">要删除数据源的数据源名称</param>
		/// <returns>删除成功，返回true；有异常，返回false</returns>
		public static bool deleteObjectEx(Object obj,string dbSourceName) 
		{
			return PersisterUtil.deleteEx(obj,dbSourceName);
		}
		/// <summary>
		/// 删除指定数据表的对象。
		/// </summary>
		/// <param name="obj">要删除数据源的对象</param>
		/// <param name="tableName">对象所对应的数据表</param>
		/// <returns>删除成功，返回true，否则，返回false</returns>
		/// <remarks>批量导出和批量导入数据时，往往会对比数据表进行缩表操作，把其它数据表的数据往特定数据表添加，该方法正是为此而设</remarks>
		public static bool deleteObjectFromTable(Object obj,string tableName) 
		{
			return PersisterUtil.deleteFromTable(obj,tableName);
		}
		/// <summary>
		/// 删除指定数据表的对象。
		/// </summary>
		/// <param name="obj">要删除数据源的对象</param>
		/// <param name="tableName">对象所对应的数据表</param>
		/// <param name="dbSourceName">包含对象的数据源名称</param>
		/// <returns>删除成功，返回true，否则，返回false</returns>
		/// <remarks>批量导出和批量导入数据时，往往会对比数据表进行缩表操作，把其它数据表的数据往特定数据表添加，该方法正是为此而设</remarks>
		public static bool deleteObjectFromTableEx(Object obj,string tableName,string dbSourceName) 
		{
			return PersisterUtil.deleteFromTableEx(obj,tableName,dbSourceName);
		}

		//添加数据
		/// <summary>
		/// 添加以XML格式描述的对象到数据源；
		/// 添加由映射表达的，传入参数类型是XML字符串，对应的类型在“映射文件”进行映射。该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加；
		/// 在映射文件中指定了数据源的Name后，则对指定的数据源进行增加。
		/// </summary>
		/// <param name="data">待增加对象的XML文档字符串</param>
		/// <param name="type">待增加对象的类型名称</param>
		/// <returns>添加成功，返回true；有异常，返回false</returns>
		public static bool addObjectWithXml(string data,string type) 
		{
			// The type name is resolved before data is touched. An unknown name returns false
			// without calling PersisterUtil, so the XML is never parsed in that case.
			System.Type propertyType = getClassTypeByName(type);
			if(propertyType == null)
				return false;
			return PersisterUtil.addWithXml(data,propertyType);
		}
		/// <summary>
		/// 添加以XML格式描述的对象到指定的数据源。
		/// 添加由映射表达的，传入参数类型是XML字符串，对应的类型在“映射文件”进行映射。该方法对指定的数据源进行增加。
		/// </summary>
		/// <param name="data">待增加对象的XML文档字符串</param>
		/// <param name="type">待增加对象的类型名称</param>
		/// <param name="dbSourceName">待增加的数据源名称</param>
		/// <returns>添加成功，返回true；有异常，返回false</returns>
		public static bool addObjectWithXmlEx(string data,string type,string dbSourceName) 
		{
			// An unknown type returns false before the data source name or the XML is used.
			System.Type propertyType = getClassTypeByName(type);
			if(propertyType == null)
				return false;
			return PersisterUtil.addWithXmlEx(data,propertyType,dbSourceName);
		}
		/// <summary>
		/// 添加以XML格式描述的对象到指定的数据表；
		/// 添加由映射表达的，传入参数类型是XML字符串，对应的类型在“映射文件”进行映射。该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加；
		/// 在映射文件中指定了数据源的Name后，则对指定的数据源进行增加。
		/// </summary>
		/// <param name="data">待增加对象的XML文档字符串</param>
		/// <param name="type">待增加对象的类型名称</param>
		/// <param name="tableName">待增加的数据表名称</param>
		/// <returns>添加成功，返回true；有异常，返回false</returns>
		/// <remarks>批量导出和批量导入数据时，往往会对比数据表进行缩表操作，把其它数据表的数据往特定数据表添加，该方法正是为此而设</remarks>
		public static bool addObjectWithXmlToTable(string data,string type,string tableName) 
		{
			// An unknown type returns false before the table name or the XML is used.
			System.Type propertyType = getClassTypeByName(type);
			if(propertyType == null)
				return false;
			return PersisterUtil.addWithXmlToTable(data,propertyType,tableName);
		}
		/// <summary>
		/// 添加以XML格式描述的对象到指定的数据表。
		/// 添加由映射表达的，传入参数类型是XML字符串，对应的类型在“映射文件”进行映射。该方法对指定的数据源进行增加。
		/// </summary>
		/// <param name="data">待增加对象的XML文档字符串</param>
		/// <param name="type">待增加对象的类型名称</param>
		/// <param name="tableName">待增加的数据表名称</param>
		/// <param name="dbSourceName">待增加的数据源名称</param>
		/// <returns>添加成功，返回true；有异常，返回false</returns>
		/// <remarks>批量导出和批量导入数据时，往往会对比数据表进行缩表操作，把其它数据表的数据往特定数据表添加，该方法正是为此而设</remarks>
		public static bool addObjectWithXmlToTableEx(string data,string type,string tableName,string dbSourceName) 
		{
			// An unknown type returns false before any of the other arguments are used.
			System.Type propertyType = getClassTypeByName(type);
			if(propertyType == null)
				return false;
			return PersisterUtil.addWithXmlToTableEx(data,propertyType,tableName,dbSourceName);
		}

		//修改数据
		/// <summary>
		/// 修改以XML格式描述的对象到数据源；
		/// 修改由映射表达的，传入参数类型是XML字符串，对应的类型在“映射文件”进行映射。该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加；
		/// 在映射文件中指定了数据源的Name后，则对指定的数据源进行增加。
		/// </summary>
		/// <param name="data">待修改对象的XML文档字符串</param>
		/// <param name="type">待修改对象的类型名称</param>
		/// <returns>修改成功，返回true；有异常，返回false</returns>
		public static bool modifyObjectWithXml(string data,string type) 
		{
			// An unknown type name returns false without parsing data.
			System.Type propertyType = getClassTypeByName(type);
			if(propertyType == null)
				return false;
			return PersisterUtil.modifyWithXml(data,propertyType);
		}
		/// <summary>
		/// 修改以XML格式描述的对象到指定的数据源；
		/// 修改由映射表达的，传入参数类型是XML字符串，对应的类型在“映射文件”进行映射。该方法对指定的数据源进行增加。
		/// </summary>
		/// <param name="data">待修改对象的XML文档字符串</param>
		/// <param name="type">待修改对象的类型名称</param>
		/// <param name="dbSourceName">待修改对象的数据源名称</param>
		/// <returns>修改成功，返回true；有异常，返回false</returns>
		public static bool modifyObjectWithXmlEx(string data,string type,string dbSourceName) 
		{
			// An unknown type name returns false without parsing data.
			System.Type propertyType = getClassTypeByName(type);
			if(propertyType == null)
				return false;
			return PersisterUtil.modifyWithXmlEx(data,propertyType,dbSourceName);
		}
		/// <summary>
		/// 修改以XML格式描述的对象到指定的数据表。
		/// </summary>
		/// <param name="data">待修改对象的XML文档字符串</param>
		/// <param name="type">待修改对象的类型名称</param>
		/// <param name="tableName">待修改的数据表名称</param>
		/// <returns>修改成功，返回true；有异常，返回false</returns>
		/// <remarks>批量导出和批量导入数据时，往往会对比数据表进行缩表操作，把其它数据表的数据往特定数据表添加，该方法正是为此而设</remarks>
		public static bool modifyObjectWithXmlFromTable(string data,string type,string tableName) 
		{
			// An unknown type name returns false without parsing data.
			System.Type propertyType = getClassTypeByName(type);
			if(propertyType == null)
				return false;
			return PersisterUtil.modifyWithXmlFromTable(data,propertyType,tableName);
		}
		/// <summary>
		/// 修改以XML格式描述的对象到指定的数据表。
		/// </summary>
		/// <param name="data">待修改对象的XML文档字符串</param>
		/// <param name="type">待修改对象的类型名称</param>
		/// <param name="tableName">待修改的数据表名称</param>
		/// <param name="dbSourceName">待修改对象的数据源名称</param>
		/// <returns>修改成功，返回true；有异常，返回false</returns>
		/// <remarks>批量导出和批量导入数据时，往往会对比数据表进行缩表操作，把其它数据表的数据往特定数据表添加，该方法正是为此而设</remarks>
		public static bool modifyObjectWithXmlFromTableEx(string data,string type,string tableName,string dbSourceName) 
		{
			// An unknown type name returns false without parsing data.
			System.Type propertyType = getClassTypeByName(type);
			if(propertyType == null)
				return false;
			return PersisterUtil.modifyWithXmlFromTableEx(data,propertyType,tableName,dbSourceName);
		}

		//删除数据
		/// <summary>
		/// 删除以XML格式描述的对象到数据源；
		/// 删除由映射表达的，传入参数类型是XML字符串，对应的类型在“映射文件”进行映射。该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加；
		/// 在映射文件中指定了数据源的Name后，则对指定的数据源进行增加。
		/// </summary>
		/// <param name="data">待删除对象的XML文档字符串</param>
		/// <param name="type">待删除对象的类型名称</param>
		/// <returns>删除成功，返回true；有异常，返回false</returns>
		public static bool deleteObjectWithXml(string data,string type) 
		{
			// An unknown type name returns false without parsing data.
			System.Type propertyType = getClassTypeByName(type);
			if(propertyType == null)
				return false;
			return PersisterUtil.deleteWithXml(data,propertyType);
		}
		/// <summary>
		/// 删除以XML格式描述的对象到指定的数据源；
		/// 删除由映射表达的，传入参数类型是XML字符串，对应的类型在“映射文件”进行映射。该方法对指定的数据源进行增加。
		/// </summary>
		/// <param name="data">待删除对象的XML文档字符串</param>
		/// <param name="type">待删除对象的类型名称</param>
		/// <param name="dbSourceName">待删除对象的数据源名称</param>
		/// <returns>删除成功，返回true；有异常，返回false</returns>
		public static bool deleteObjectWithXmlEx(string data,string type,string dbSourceName) 
		{
			// An unknown type name returns false without parsing data.
			System.Type propertyType = getClassTypeByName(type);
			if(propertyType == null)
				return false;
			return PersisterUtil.deleteWithXmlEx(data,propertyType,dbSourceName);
		}
		/// <summary>
		/// 删除以XML格式描述的对象到指定的数据表。
		/// </summary>
		/// <param name="data">待删除对象的XML文档字符串</param>
		/// <param name="type">待删除对象的类型名称</param>
		/// <param name="tableName">待删除的数据表名称</param>
		/// <returns>删除成功，返回true；有异常，返回false</returns>
		/// <remarks>批量导出和批量导入数据时，往往会对比数据表进行缩表操作，把其它数据表的数据往特定数据表添加，该方法正是为此而设</remarks>
		public static bool deleteObjectWithXmlFromTable(string data,string type,string tableName) 
		{
			// An unknown type name returns false without parsing data.
			System.Type propertyType = getClassTypeByName(type);
			if(propertyType == null)
				return false;
			return PersisterUtil.deleteWithXmlFromTable(data,propertyType,tableName);
		}
		/// <summary>
		/// 删除以XML格式描述的对象到指定的数据表。
		/// </summary>
		/// <param name="data">待删除对象的XML文档字符串</param>
		/// <param name="type">待删除对象的类型名称</param>
		/// <param name="tableName">待删除的数据表名称</param>
		/// <param name="dbSourceName">待删除对象的数据源名称</param>
		/// <returns>删除成功，返回true；有异常，返回false</returns>
		/// <remarks>批量导出和批量导入数据时，往往会对比数据表进行缩表操作，把其它数据表的数据往特定数据表添加，该方法正是为此而设</remarks>
		public static bool deleteObjectWithXmlFromTableEx(string data,string type,string tableName,string dbSourceName) 
		{
			// An unknown type name returns false without parsing data.
			System.Type propertyType = getClassTypeByName(type);
			if(propertyType == null)
				return false;
			return PersisterUtil.deleteWithXmlFromTableEx(data,propertyType,tableName,dbSourceName);
		}

		//取数据
		/// <summary>
		/// 按照指定的查询对象语句，返回整数值；
		/// 查询对象语句是由查询对象的属性集表达的，返回的整数值结果集中的第1行第1列。该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加；
		/// </summary>
		/// <param name="eql">指定的查询对象语句</param>
		/// <returns>如果查询到数据，返回查询结果集中的第1行第1列中的整数值；未查到到数据，返回0</returns>
		public static int findForInt(string eql) 
		{
			return PersisterUtil.findForInt(eql);
		}
		/// <summary>
		/// 按照指定的查询对象语句，返回指定数据源的整数值；
		/// 查询对象语句是由查询对象的属性集表达的，返回的整数值结果集中的第1行第1列。该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		/// <param name="eql">指定的查询对象语句</param>
		/// <param name="dbSourceName">指定的数据源</param>
		/// <returns>如果查询到数据，返回查询结果集中的第1行第1列中的整数值；未查到到数据，返回0</returns>
		public static int findForIntEx(string eql,string dbSourceName) 
		{
			return PersisterUtil.findForIntEx(eql,dbSourceName);
		}
		/// <summary>
		/// 按照指定的查询对象语句，查询查询对象对应的字符串结构；
		/// 查询对象语句是由查询对象的属性集表达的，返回的字符串结果集中的第1行第1列。该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加；
		/// </summary>
		/// <param name="eql">指定的查询对象语句</param>
		/// <returns>如果查询到数据，返回查询结果集中的第1行第1列中的字符串值；未查到到数据，返回""</returns>
		public static string findForString(string eql) 
		{
			return PersisterUtil.findForString(eql);
		}
		/// <summary>
		/// 按照指定的查询对象语句，返回指定数据源的整数值；
		/// 查询对象语句是由查询对象的属性集表达的，返回的字符串结果集中的第1行第1列。该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		/// <param name="eql">指定的查询对象语句</param>
		/// <param name="dbSourceName">指定的数据源</param>
		/// <returns>如果查询到数据，返回查询结果集中的第1行第1列中的字符串值；未查到到数据，返回""</returns>
		public static string findForStringEx(string eql,string dbSourceName) 
		{
			return PersisterUtil.findForStringEx(eql,dbSourceName);
		}
		/// <summary>
		/// 按照指定的查询对象语句，返回XML文档结构；
		/// 查询对象语句是由查询对象的属性集表达的，把返回的结果集作为XML文档的返回。该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加；
		/// </summary>
		/// <param name="eql">指定的查询对象语句</param>
		/// <returns>如果查询到数据，把查询返回结果集作为XML文档返回，如：
		///		<?xml version="1.0" encoding="GB2312" ?>
		///		-<skxm>
		///		-<Persons>
		///			<quanora.person.Id>1</quanora.person.Id> 
		///			<quanora.person.Name>test1</quanora.person.Name> 
		///			<quanora.person.Birthday>1900-1-1 0:00:00</quanora.person.Birthday> 
		///			<quanora.person.Picture /> 
		///			</Persons>
		///	 	-<Persons>
		///			<quanora.person.Id>2</quanora.person.Id> 
		///			<quanora.person.Name>test2</quanora.person.Name> 
		///			<quanora.person.Birthday>1900-1-1 0:00:00</quanora.person.Birthday> 
		///			<quanora.person.Picture /> 
		///			</Persons>
		///		</skxm> 
		///	未查到到数据，返回 null</returns>
		public static string findForXml(string eql)
		{
			return PersisterUtil.findForXml(eql);
		}
		/// <summary>
		/// 按照指定的查询对象语句，在指定的数据源查询结果集返回 XML 文档结构；
		/// 查询对象语句是由查询对象的属性集表达的，把返回的结果集作为XML文档的返回。该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		///	<param name="eql">指定的查询对象语句</param>
		/// <param name="dbSourceName">指定的数据源</param>
		/// <returns>如果查询到数据，把查询返回结果集作为XML文档返回，如：
		///		<?xml version="1.0" encoding="GB2312" ?>
		///		-<skxm>
		///   		-<Persons>
		///				<org.quanora.entity.person.Id>1</org.quanora.entity.person.Id>
		///				<org.quanora.entity.person.Name>test1</org.quanora.entity.person.Name>
		///				<org.quanora.entity.person.Birthday>1900-1-1 0:00:00</org.quanora.entity.person.Birthday>
		///				<org.quanora.entity.person.Picture />
		///			</Persons>
		///			-<Persons>
		///				<org.quanora.entity.person.Id>2</org.quanora.entity.person.Id>
		///				<org.quanora.entity.person.Name>test2</org.quanora.entity.person.Name>
		///				<org.quanora.entity.person.Birthday>1900-1-1 0:00:00</org.quanora.entity.person.Birthday>
		///				<org.quanora.entity.person.Picture />
		///			</Persons>
		///		</skxm>   
		///		未查到到数据，返回 null</returns>
		public static string findForXmlEx(string eql,string dbSourceName)
		{
			return PersisterUtil.findForXmlEx(eql,dbSourceName);
		}

		/// <summary>
		/// 按照指定的查询对象语句，返回指定命名空间的对象类型；
		/// 查询对象语句是由查询对象的属性集表达的，返回的类型是由第1个指定类型命名空间决定。该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加；
		/// </summary>
		/// <param name="type">指定的查询类型的命名空间，如：org.quanora.entity.person 及其子类</param>
		/// <param name="eql">指定的查询对象语句</param>
		/// <returns>如果查询到数据，返回查询结果集中指定命令空间的第1对象；未查到到数据，返回 null</returns>
		public static object findForSingleObject(string type,string eql) 
		{
			// An unknown type returns null, which the caller cannot tell apart from a query that
			// matched nothing.
			System.Type propertyType = getClassTypeByName(type);
			if(propertyType == null)
				return null;
			return PersisterUtil.findForSingleObject(propertyType,eql);
		}
		/// <summary>
		/// 按照指定的查询对象语句，返回指定命名空间的对象；
		/// 查询对象语句是由查询对象的属性集表达的，返回的类型是由第1个指定类型命名空间决定。该方法按照映射配置在指定的数据源进行增加。
		/// </summary>
		/// <param name="type">指定的查询类型的命名空间，如：org.quanora.entity.person 及其子类</param>
		/// <param name="eql">指定的查询对象语句</param>
		/// <param name="dbSourceName">指定的数据源</param>
		/// <returns>如果查询到数据，返回查询结果集中指定命令空间的第1对象；未查到到数据，返回 null</returns>
		public static object findForSingleObjectEx(string type,string eql,string dbSourceName) 
		{
			// An unknown type returns null here as well, the same value as an empty result.
			System.Type propertyType = getClassTypeByName(type);
			if(propertyType == null)
				return null;
			return PersisterUtil.findForSingleObjectEx(propertyType,eql,dbSourceName);
		}
		/// <summary>
		/// 按照指定的查询对象语句，返回指定命名空间的对象数组；
		/// 查询对象语句是由查询对象的属性集表达的，返回的对象数组中的每一元素依据由指定类型命名空间决定。该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加；
		/// </summary>
		/// <param name="type">指定的查询类型的命名空间，如：org.quanora.entity.person 及其子类</param>
		/// <param name="eql">指定的查询对象语句</param>
		/// <returns>如果查询到数据，返回查询结果集中指定命令空间的所有对象；未查到到数据，返回 new object[0]</returns>
		public static object[] findForObject(string type,string eql) 
		{
			// An unknown type returns an empty array, the same value as a query with no rows.
			System.Type propertyType = getClassTypeByName(type);
			if(propertyType == null)
				return new object[0];

			//获取排序字段名称
			if(eql.ToLower().IndexOf("order by") < 0)
			{
				// The primary-key column is looked up from the raw type name, not from className.
				// An empty result leaves the statement unordered. For example, with a key column
				// "Id", "select * from [%C%]" becomes "select * from [%C%] order by Id", with the
				// column appended as returned, outside any [% %] token.
				string strPKeyColumnName = MappingHelper.getPKeyColumnName(type);
				if(strPKeyColumnName.Length > 0)
					eql = eql + " order by " + strPKeyColumnName;
			}
			return PersisterUtil.findForObject(propertyType,eql);
		}
		/// <summary>
		/// 按照指定的查询对象语句，返回指定命名空间的对象数组；
		/// 查询对象语句是由查询对象的属性集表达的，返回的对象数组中的每一元素依据由指定类型命名空间决定。该方法按照映射配置在指定的数据源进行增加。
		/// </summary>
		/// <param name="type">指定的查询类型的命名空间，如：org.quanora.entity.person 及其子类</param>
		/// <param name="eql">指定的查询对象语句</param>
		/// <param name="dbSourceName">指定的数据源</param>
		/// <returns>如果查询到数据，返回查询结果集中指定命令空间的所有对象；未查到到数据，返回 new object[0]</returns>
		public static object[] findForObjectEx(string type,string eql,string dbSourceName) 
		{
			// An unknown type returns an empty array before the data source is used.
			System.Type propertyType = getClassTypeByName(type);
			if(propertyType == null)
				return new object[0];

			//获取排序字段名称
			if(eql.ToLower().IndexOf("order by") < 0)
			{
				// The key column comes from the raw type name, and an empty result leaves the
				// statement unordered.
				string strPKeyColumnName = MappingHelper.getPKeyColumnName(type);
				if(strPKeyColumnName.Length > 0)
					eql = eql + " order by " + strPKeyColumnName;
			}
			return PersisterUtil.findForObjectEx(propertyType,eql,dbSourceName);
		}

		/// <summary>
		/// 按照指定的查询对象语句，返回指定命名空间的对象，再以XML文档结构返回；
		/// 查询对象语句是由查询对象的属性集表达的，返回的类型是由第1个指定类型命名空间决定。再以XML文档结构返回。该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加；
		/// </summary>
		///	<param name="type">指定的查询类型的命名空间，如：org.quanora.entity.person 及其子类</param>
		/// <param name="eql">指定的查询对象语句</param>
		/// <returns>如果查询到数据，返回查询结果集中指定命令空间的第1对象，以XML文档结构返回，如：
		///		<?xml version="1.0" encoding="GB2312" ?> 
		///		<Persons>
		///			<quanora.person.Id>1</quanora.person.Id> 
		///			<quanora.person.Name>test1</quanora.person.Name> 
		///			<quanora.person.Birthday>1900-1-1 0:00:00</quanora.person.Birthday> 
		///			<quanora.person.Picture /> 
		///		</Persons> 
		///		未查到到数据，返回 ""</returns>
		public static string findForSingleObjectWithXml(string type,string eql) 
		{
			// An unknown type returns "", the same value as an empty result.
			System.Type propertyType = getClassTypeByName(type);
			if(propertyType == null)
				return "";
			return PersisterUtil.findForSingleObjectWithXml(propertyType,eql);
		}
		/// <summary>
		/// 按照指定的查询对象语句，返回指定数据源上指定命名空间的对象，再以XML文档结构返回；
		/// 查询对象语句是由查询对象的属性集表达的，返回的类型是由第1个指定类型命名空间决定。再以XML文档结构返回。该方法按照映射在指定的数据源进行增加。
		/// </summary>
		///	<param name="type">指定的查询类型的命名空间，如：org.quanora.entity.person 及其子类</param>
		/// <param name="eql">指定的查询对象语句</param>
		/// <param name="dbSourceName">指定的数据源名称</param>
		/// <returns>如果查询到数据，返回查询结果集中指定命令空间的第1对象，以XML文档结构返回，如：
		///		<?xml version="1.0" encoding="GB2312" ?> 
		///		<Persons>
		///			<org.quanora.entity.person.Id>1</org.quanora.entity.person.Id>
		///			<org.quanora.entity.person.Name>test1</org.quanora.entity.person.Name>
		///			<org.quanora.entity.person.Birthday>1900-1-1 0:00:00</org.quanora.entity.person.Birthday>
		///			<org.quanora.entity.person.Picture />
		///		</Persons>
		///		未查到到数据，返回 ""
		/// </returns>
		public static string findForSingleObjectWithXmlEx(string type,string eql,string dbSourceName) 
		{
			// An unknown type returns "" before the data source is used.
			System.Type propertyType = getClassTypeByName(type);
			if(propertyType == null)
				return "";
			return PersisterUtil.findForSingleObjectWithXmlEx(propertyType,eql,dbSourceName);
		}
		/// <summary>
		/// 按照指定的查询对象语句，返回指定命名空间的对象数组，再以XML文档结构返回；
		/// 查询对象语句是由查询对象的属性集表达的，返回的数据是由第1个指定类型命名空间决定的对象数组类型。再以XML文档结构返回。该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加；
		/// </summary>
		///	<param name="type">指定的查询类型的命名空间，如：org.quanora.entity.person 及其子类</param>
		///	<param name="eql">指定的查询对象语句</param>
		/// <returns>如果查询到数据，返回查询结果集中指定命令空间的数组对象，以XML文档结构返回，如：
		///		<?xml version="1.0" encoding="GB2312" ?>
		///		-<skxm>
		///		-<Persons>
		///			<quanora.person.Id>1</quanora.person.Id> 
		///			<quanora.person.Name>test1</quanora.person.Name> 
		///			<quanora.person.Birthday>1900-1-1 0:00:00</quanora.person.Birthday> 
		///			<quanora.person.Picture /> 
		///			</Persons>
		///		- <Persons>
		///			<quanora.person.Id>2</quanora.person.Id> 
		///			<quanora.person.Name>test2</quanora.person.Name> 
		///			<quanora.person.Birthday>1900-1-1 0:00:00</quanora.person.Birthday> 
		///			<quanora.person.Picture /> 
		///		    </Persons>
		///		</skxm>
		///		如果未查到到数据，返回 ""</returns>
		public static string findForObjectWithXml(string type,string eql)
		{
			// An unknown type returns "", the same value as no rows.
			System.Type propertyType = getClassTypeByName(type);
			if(propertyType == null)
				return "";
			return PersisterUtil.findForObjectWithXml(propertyType,eql);
		}
		/// <summary>
		/// 按照指定的查询对象语句，返回指定数据源与指定命名空间的对象数组，再以XML文档结构返回；
		/// 查询对象语句是由查询对象的属性集表达的，返回的数据是由第1个指定类型命名空间决定的对象数组类型。再以XML文档结构返回。该方法按照映射配置在指定的数据源进行增加。
		/// </summary>
		///	<param name="type">指定的查询类型的命名空间，如：org.quanora.entity.person 及其子类</param>
		/// <param name="eql">指定的查询对象语句</param>
		/// <param name="dbSourceName">指定的数据源名称</param>
		/// <returns>如果查询到数据，返回查询结果集中指定命令空间的数组对象，以XML文档结构返回，如：
		///		<?xml version="1.0" encoding="GB2312" ?>
		///		-<skxm>
		///   		-<Persons>
		///				<org.quanora.entity.person.Id>1</org.quanora.entity.person.Id>
		///				<org.quanora.entity.person.Name>test1</org.quanora.entity.person.Name>
		///				<org.quanora.entity.person.Birthday>1900-1-1 0:00:00</org.quanora.entity.person.Birthday>
		///				<org.quanora.entity.person.Picture />
		///			</Persons>
		///			-<Persons>
		///				<org.quanora.entity.person.Id>2</org.quanora.entity.person.Id>
		///				<org.quanora.entity.person.Name>test2</org.quanora.entity.person.Name>
		///				<org.quanora.entity.person.Birthday>1900-1-1 0:00:00</org.quanora.entity.person.Birthday>
		///				<org.quanora.entity.person.Picture />
		///			</Persons>
		///		</skxm>   
		///     如果未查到到数据，返回""</returns>
		public static string findForObjectWithXmlEx(string type,string eql,string dbSourceName)
		{	
			// An unknown type returns "" before the data source is used.
			System.Type propertyType = getClassTypeByName(type);
			if(propertyType == null)
				return "";
			return PersisterUtil.findForObjectWithXmlEx(propertyType,eql,dbSourceName);
		}

		//增加、修改、删除语句集
		/// <summary>
		/// 按照指定的更新/增加/删除语句集 指定的更新，用于更新指定数据源；
		/// 更新语句集是由该对象的属性集表达的。该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加；
		/// </summary>
		/// <param name="eql">指定的更新/增加/删除语句</param>
		/// <returns>更新/增加/删除数据源成功返回true，否则返回false</returns>
		public static bool executeEQL(string eql)
		{
			return PersisterUtil.executeEQL(eql);
		}
		/// <summary>
		/// 按照指定的更新/增加/删除语句集，用于更新指定数据源；
		/// 更新语句是由该对象的属性集表达的。该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		/// <param name="eql">指定的更新/增加/删除语句</param>
		/// <param name="dbSourceName">指定的数据源名称</param>
		/// <returns>更新/增加/删除数据源成功返回true，否则返回false</returns>
		public static bool executeEQLEx(string eql,string dbSourceName)
		{
			return PersisterUtil.executeEQLEx(eql,dbSourceName);
		}
		/// <summary>
		/// 按照指定的更新/增加/删除语句集，用于更新指定数据源；
		/// 更新语句是由该对象的属性集表达的。该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加；
		/// </summary>
		/// <param name="eqls">指定的更新/增加/删除语句集</param>
		/// <returns>更新/增加/删除数据源成功返回true，否则返回false</returns>
		public static bool executeEQLs(string[] eqls)
		{
			// The statement array is passed through as given, and one bool covers the whole set.
			return PersisterUtil.executeEQLs(eqls);
		}
		/// <summary>
		/// 按照指定的更新/增加/删除语句集，用于更新指定数据源；
		/// 更新语句是由该对象的属性集表达的。该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		/// <param name="eqls">指定的更新/增加/删除语句集</param>
		/// <param name="dbSourceName">指定的数据源名称</param>
		/// <returns>更新/增加/删除数据源成功返回true，否则返回false</returns>
		public static bool executeEQLsEx(string[] eqls,string dbSourceName)
		{
			// The statement array and the data source name are passed through as given, and one
			// bool covers the whole set.
			return PersisterUtil.executeEQLsEx(eqls,dbSourceName);
		}

		//映射类型对应的数据表名称
		/// <summary>
		/// 得到指定类型所对应的数据表；
		/// 类型所对应的数据表有映射配置文件配置得到。该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加；
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <returns>指定类型的名称所对应的数据表名称</returns>
		public static string getMappingTableName(string type)
		{
			return PersisterUtil.getMappingTableName(type);
		}
		/// <summary>
		/// 设置指定类型所对应的数据表；
		/// 类型所对应的数据表有映射配置文件配置得到。该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加；
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="tableName">指定类型的名称所对应的数据表名称</param>
		public static void setMappingTableName(string type,string tableName)
		{
			PersisterUtil.setMappingTableName(type,tableName);
		}

		//核心方法，获取某个类型、指定数据源的最大ID值
		/// <summary>
		/// 得到指定类型的Id的最大值；
		/// 该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加。
		/// </summary>
		///	<param name="type">指定的查询类型的命名空间，如：org.quanora.entity.person 及其子类</param>
		///	<returns>如果查询到数据，返回查询结果集中指定类型、指定数据源的Id的最大值；未查到到数据，返回 0</returns>
		public static int getMaxId(string type) 
		{
			string className = MappingHelper.getClassName(type);
			// The column token is built from the raw type name plus ".Id", while the table token
			// uses the mapped class name. For type "org.quanora.entity.person" the column token is
			// "[%org.quanora.entity.person.Id%]". The key member is always taken to be Id.
			string strEql = "select Max([%" + type + ".Id%]) from [%" + className + "%]";
			return findForInt(strEql);
		}
		/// <summary>
		/// 得到指定类型的Id的最大值；
		/// 该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		///	<param name="type">指定的查询类型的命名空间，如：org.quanora.entity.person 及其子类</param>
		/// <param name="dbSourceName">指定的数据源名称</param>
		///	<returns>如果查询到数据，返回查询结果集中指定类型、指定数据源的Id的最大值；未查到到数据，返回 0</returns>
		public static int getMaxIdEx(string type,string dbSourceName) 
		{
			string className = MappingHelper.getClassName(type);
			// Same statement as getMaxId; only the data source the statement runs against differs.
			string strEql = "select Max([%" + type + ".Id%]) from [%" + className + "%]";
			return findForIntEx(strEql,dbSourceName);
		}
		/// <summary>
		/// 得到指定类型的Id的最大值；
		/// 该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加。
		/// </summary>
		/// <param name="type">指定的查询类型的命名空间，如：org.quanora.entity.person 及其子类</param>
		/// <param name="tableName">指定的数据表名称</param>
		/// <returns>如果查询到数据，返回查询结果集中指定类型、指定数据源的Id的最大值；未查到到数据，返回 0</returns>
		public static int getMaxIdFromTable(string type,string tableName) 
		{
			// tableName goes into the statement verbatim, outside any [% %] token, so it is a
			// physical table name rather than a mapped one. The Id column still uses the mapped
			// token built from type.
			string strEql = "select Max([%" + type + ".Id%]) from " + tableName;
			return findForInt(strEql);
		}
		/// <summary>
		/// 得到指定类型的Id的最大值；
		/// 该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		/// <param name="type">指定的查询类型的命名空间，如：org.quanora.entity.person 及其子类</param>
		/// <param name="tableName">指定的数据表名称</param>
		/// <param name="dbSourceName">指定的数据源名称</param>
		/// <returns>如果查询到数据，返回查询结果集中指定类型、指定数据源的Id的最大值；未查到到数据，返回 0</returns>
		public static int getMaxIdFromTableEx(string type,string tableName,string dbSourceName) 
		{
			// As in getMaxIdFromTable, the table name is raw and the Id column is a mapped token.
			string strEql = "select Max([%" + type + ".Id%]) from " + tableName;
			return findForIntEx(strEql,dbSourceName);
		}

		/// <summary>
		/// 按照指定的ID值，返回对象；
		/// 该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="id">指定的ID的值</param>
		/// <returns>指定类型名称的指定ID值的对象</returns>
		public static object findObjectById(string type,int id) 
		{
			string className = MappingHelper.getClassName(type);
			// id is an int, so it is rendered as plain digits, with a leading minus when negative.
			// For example, id 42 gives "...Id%]=42". The statement goes through
			// findForSingleObject, so an unknown type returns null, the same as no matching row.
			string strEql = "select * from [%" + className + "%] where [%" + type + ".Id%]=" + id;
			return findForSingleObject(type,strEql);
		}
		/// <summary>
		/// 按照指定的ID值，返回对象；
		/// 该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		///	<param name="type">指定的查询类型的命名空间，如：org.quanora.entity.person 及其子类</param>
		///	<param name="id">指定类型的名称</param>
		///	<param name="dbSourceName">指定的数据源名称</param>
		/// <returns>指定类型名称的指定ID值的对象</returns>
		public static object findObjectByIdEx(string type,int id,string dbSourceName) 
		{
			string className = MappingHelper.getClassName(type);
			// Same statement as findObjectById, run against the named data source.
			string strEql = "select * from [%" + className + "%] where [%" + type + ".Id%]=" + id;
			return findForSingleObjectEx(type,strEql,dbSourceName);
		}
		/// <summary>
		/// 按照指定的ID值，返回对象；
		/// 该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加。
		/// </summary>
		///	<param name="type">指定的查询类型的命名空间，如：org.quanora.entity.person 及其子类</param>
		///	<param name="id">指定类型的名称</param>
		///	<param name="tableName">指定的数据表名</param>
		/// <returns>指定类型名称的指定ID值的对象</returns>
		public static object findObjectByIdFromTable(string type,int id,string tableName) 
		{
			// The table name is raw and only the Id column is a mapped token. type still decides
			// the class the row is read into.
			string strEql = "select * from " + tableName + " where [%" + type + ".Id%]=" + id;
			return findForSingleObject(type,strEql);
		}
		/// <summary>
		/// 按照指定的ID值，返回对象；
		/// 该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		///	<param name="type">指定的查询类型的命名空间，如：org.quanora.entity.person 及其子类</param>
		///	<param name="id">指定类型的名称</param>
		///	<param name="tableName">指定的数据表名</param>
		///	<param name="dbSourceName">指定的数据源名称</param>
		/// <returns>指定类型名称的指定ID值的对象</returns>
		public static object findObjectByIdFromTableEx(string type,int id,string tableName,string dbSourceName) 
		{
			// Raw table name with a mapped Id column, run against the named data source.
			string strEql = "select * from " + tableName + " where [%" + type + ".Id%]=" + id;
			return findForSingleObjectEx(type,strEql,dbSourceName);
		}
		/// <summary>
		/// 返回指定类型中的指定ID值的对象，并返回它们的XML文档描述；
		/// 该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加。
		/// </summary>
		///	<param name="type">指定的查询类型的命名空间，如：org.quanora.entity.person 及其子类</param>
		/// <param name="id">指定类型的名称</param>
		/// <returns>指定类型中的指定ID值的对象的XML文档描述，如：
		///		<?xml version="1.0" encoding="GB2312" ?> 
		///		<Persons>
		///			<org.quanora.entity.person.Id>1</org.quanora.entity.person.Id>
		///			<org.quanora.entity.person.Name>test1</org.quanora.entity.person.Name>
		///			<org.quanora.entity.person.Birthday>1900-1-1 0:00:00</org.quanora.entity.person.Birthday>
		///			<org.quanora.entity.person.Picture />
		///		</Persons></returns>
		public static string findObjectByIdWithXml(string type,int id) 
		{
			// A null from findObjectById, whether from an unknown type or from no matching row, is
			// handed to objectToXml unchanged.
			object obj = findObjectById(type,id);
			return XmlObjectHelper.objectToXml(obj);
		}
		/// <summary>
		/// 返回指定类型中的指定ID值的对象，并返回它们的XML文档描述；
		/// 该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		///	<param name="type">指定的查询类型的命名空间，如：org.quanora.entity.person 及其子类</param>
		/// <param name="id">指定类型的名称</param>
		/// <param name="dbSourceName">指定的数据源名称</param>
		/// <returns>指定类型中的指定ID值的对象的XML文档描述，如：
		///		<?xml version="1.0" encoding="GB2312" ?> 
		///		<Persons>
		///			<org.quanora.entity.person.Id>1</org.quanora.entity.person.Id>
		///			<org.quanora.entity.person.Name>test1</org.quanora.entity.person.Name>
		///			<org.quanora.entity.person.Birthday>1900-1-1 0:00:00</org.quanora.entity.person.Birthday>
		///			<org.quanora.entity.person.Picture />
		///		</Persons></returns>
		public static string findObjectByIdWithXmlEx(string type,int id,string dbSourceName) 
		{
			// A null from findObjectByIdEx is passed to objectToXml unchanged.
			object obj = findObjectByIdEx(type,id,dbSourceName);
			return XmlObjectHelper.objectToXml(obj);
		}
		/// <summary>
		/// 返回指定类型中的指定ID值的对象，并返回它们的XML文档描述；
		/// 该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加。
		/// </summary>
		///	<param name="type">指定的查询类型的命名空间，如：org.quanora.entity.person 及其子类</param>
		///	<param name="id">指定类型的名称</param>
		///	<param name="tableName">指定的数据表名</param>
		/// <returns>指定类型中的指定ID值的对象的XML文档描述，如：
		///		<?xml version="1.0" encoding="GB2312" ?> 
		///		<Persons>
		///			<org.quanora.entity.person.Id>1</org.quanora.entity.person.Id>
		///			<org.quanora.entity.person.Name>test1</org.quanora.entity.person.Name>
		///			<org.quanora.entity.person.Birthday>1900-1-1 0:00:00</org.quanora.entity.person.Birthday>
		///			<org.quanora.entity.person.Picture />
		///		</Persons></returns>
		public static string findObjectByIdWithXmlFromTable(string type,int id,string tableName) 
		{
			// A null from findObjectByIdFromTable is passed to objectToXml unchanged.
			object obj = findObjectByIdFromTable(type,id,tableName);
			return XmlObjectHelper.objectToXml(obj);
		}
		/// <summary>
		/// 返回指定类型中的指定ID值的对象，并返回它们的XML文档描述；
		/// 该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		///	<param name="type">指定的查询类型的命名空间，如：org.quanora.entity.person 及其子类</param>
		///	<param name="id">指定类型的名称</param>
		///	<param name="tableName">指定的数据表名</param>
		/// <param name="dbSourceName">指定的数据源名称</param>
		/// <returns>指定类型中的指定ID值的对象的XML文档描述，如：
		///		<?xml version="1.0" encoding="GB2312" ?> 
		///		<Persons>
		///			<org.quanora.entity.person.Id>1</org.quanora.entity.person.Id>
		///			<org.quanora.entity.person.Name>test1</org.quanora.entity.person.Name>
		///			<org.quanora.entity.person.Birthday>1900-1-1 0:00:00</org.quanora.entity.person.Birthday>
		///			<org.quanora.entity.person.Picture />
		///		</Persons></returns>
		public static string findObjectByIdWithXmlFromTableEx(string type,int id,string tableName,string dbSourceName) 
		{
			// A null from findObjectByIdFromTableEx is passed to objectToXml unchanged.
			object obj = findObjectByIdFromTableEx(type,id,tableName,dbSourceName);
			return XmlObjectHelper.objectToXml(obj);
		}

		/// <summary>
		/// 按照指定的类型名称，返回所有的对象；
		/// 该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <returns>指定类型名称的所有对象，如果有异常，返回 null</returns>
		public static object[] getAllObject(string type) 
		{
			string className = MappingHelper.getClassName(type);
			string strEql = "select * from [%" + className + "%]";
			// Because this goes through findForObject, rows come back ordered by the primary-key
			// column when the mapping names one. An unknown type gives an empty array, not null.
			return findForObject(type,strEql);
		}
		/// <summary>
		/// 指定类型的名称，返回所有的对象；
		/// 该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="dbSourceName">指定的数据源名称</param>
		/// <returns>指定类型名称的所有对象，如果有异常，返回 null</returns>
		public static object[] getAllObjectEx(string type,string dbSourceName) 
		{
			string className = MappingHelper.getClassName(type);
			string strEql = "select * from [%" + className + "%]";
			// Same path as getAllObject, with the key ordering appended, run against the named
			// data source.
			return findForObjectEx(type,strEql,dbSourceName);
		}
		/// <summary>
		/// 按照指定的类型名称，返回所有的对象；
		/// 该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="tableName">指定的数据表名</param>
		/// <returns>指定类型名称的所有对象，如果有异常，返回 null</returns>
		public static object[] getAllObjectFromTable(string type,string tableName) 
		{
			string strEql = "select * from " + tableName;
			// The table is raw, while type still picks the row class and the key column used for
			// ordering.
			return findForObject(type,strEql);
		}
		/// <summary>
		/// 按照指定的类型名称，返回所有的对象；
		/// 该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="tableName">指定的数据表名</param>
		/// <param name="dbSourceName">指定的数据源名称</param>
		/// <returns>指定类型名称的所有对象，如果有异常，返回 null</returns>
		public static object[] getAllObjectFromTableEx(string type,string tableName,string dbSourceName) 
		{
			string strEql = "select * from " + tableName;
			// Raw table with the key ordering taken from type, run against the named data source.
			return findForObjectEx(type,strEql,dbSourceName);
		}
		/// <summary>
		/// 按照指定的类型名称，返回所有的对象，并返回它们的XML文档描述；
		/// 该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <returns>指定类型名称的所有对象的XML文档描述，如果没有数据，返回""。
		///		XML文档描述如下所示：
		///		<?xml version="1.0" encoding="GB2312" ?>
		///		-<skxm>
		///		-<Persons>
		///			<quanora.person.Id>1</quanora.person.Id> 
		///			<quanora.person.Name>test1</quanora.person.Name> 
		///			<quanora.person.Birthday>1900-1-1 0:00:00</quanora.person.Birthday> 
		///			<quanora.person.Picture /> 
		///			</Persons>
		///		- <Persons>
		///			<quanora.person.Id>2</quanora.person.Id> 
		///			<quanora.person.Name>test2</quanora.person.Name> 
		///			<quanora.person.Birthday>1900-1-1 0:00:00</quanora.person.Birthday> 
		///			<quanora.person.Picture /> 
		///			</Persons>
		///		</skxm>
		/// </returns>
		public static string getAllObjectWithXml(string type) 
		{
			// An unknown type reaches objectsToXml as an empty array, not as null.
			object[] objects = getAllObject(type);
			return XmlObjectHelper.objectsToXml(objects);
		}	
		/// <summary>
		/// 按照指定的类型名称，返回所有的对象，并返回它们的XML文档描述；
		/// 该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="dbSourceName">指定的数据源名称</param>
		/// <returns>指定类型名称的所有对象的XML文档描述，如果没有数据，返回""。
		///		XML文档描述如下所示：
		///		<?xml version="1.0" encoding="GB2312" ?>
		///		-<skxm>
		///	   		-<Persons>
		///				<org.quanora.entity.person.Id>1</org.quanora.entity.person.Id>
		///				<org.quanora.entity.person.Name>test1</org.quanora.entity.person.Name>
		///				<org.quanora.entity.person.Birthday>1900-1-1 0:00:00</org.quanora.entity.person.Birthday>
		///				<org.quanora.entity.person.Picture />
		///			</Persons>
		///			-<Persons>
		///				<org.quanora.entity.person.Id>2</org.quanora.entity.person.Id>
		///				<org.quanora.entity.person.Name>test2</org.quanora.entity.person.Name>
		///				<org.quanora.entity.person.Birthday>1900-1-1 0:00:00</org.quanora.entity.person.Birthday>
		///				<org.quanora.entity.person.Picture />
		///			</Persons>
		///		</skxm>      
		/// </returns>
		public static string getAllObjectWithXmlEx(string type,string dbSourceName) 
		{
			// An unknown type reaches objectsToXml as an empty array.
			object[] objects = getAllObjectEx(type,dbSourceName);
			return XmlObjectHelper.objectsToXml(objects);
		}
		/// <summary>
		/// 按照指定的类型名称，返回所有的对象，并返回它们的XML文档描述；
		/// 该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="tableName">指定的数据表名</param>
		/// <returns>指定类型名称的所有对象的XML文档描述，如果没有数据，返回""。
		///		XML文档描述如下所示：
		///		<?xml version="1.0" encoding="GB2312" ?>
		///		-<skxm>
		///		-<Persons>
		///			<quanora.person.Id>1</quanora.person.Id> 
		///			<quanora.person.Name>test1</quanora.person.Name> 
		///			<quanora.person.Birthday>1900-1-1 0:00:00</quanora.person.Birthday> 
		///			<quanora.person.Picture /> 
		///			</Persons>
		///		- <Persons>
		///			<quanora.person.Id>2</quanora.person.Id> 
		///			<quanora.person.Name>test2</quanora.person.Name> 
		///			<quanora.person.Birthday>1900-1-1 0:00:00</quanora.person.Birthday> 
		///			<quanora.person.Picture /> 
		///			</Persons>
		///		</skxm>
		/// </returns>
		public static string getAllObjectWithXmlFromTable(string type,string tableName) 
		{
			// An unknown type reaches objectsToXml as an empty array.
			object[] objects = getAllObjectFromTable(type,tableName);
			return XmlObjectHelper.objectsToXml(objects);
		}	
		/// <summary>
		/// 按照指定的类型名称，返回所有的对象，并返回它们的XML文档描述；
		/// 该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="tableName">指定的数据表名</param>
		/// <param name="dbSourceName">指定的数据源名称</param>
		/// <returns>指定类型名称的所有对象的XML文档描述，如果没有数据，返回""。
		///		XML文档描述如下所示：
		///		<?xml version="1.0" encoding="GB2312" ?>
		///		-<skxm>
		///	   		-<Persons>
		///				<org.quanora.entity.person.Id>1</org.quanora.entity.person.Id>
		///				<org.quanora.entity.person.Name>test1</org.quanora.entity.person.Name>
		///				<org.quanora.entity.person.Birthday>1900-1-1 0:00:00</org.quanora.entity.person.Birthday>
		///				<org.quanora.entity.person.Picture />
		///			</Persons>
		///			-<Persons>
		///				<org.quanora.entity.person.Id>2</org.quanora.entity.person.Id>
		///				<org.quanora.entity.person.Name>test2</org.quanora.entity.person.Name>
		///				<org.quanora.entity.person.Birthday>1900-1-1 0:00:00</org.quanora.entity.person.Birthday>
		///				<org.quanora.entity.person.Picture />
		///			</Persons>
		///		</skxm>      
		/// </returns>
		public static string getAllObjectWithXmlFromTableEx(string type,string tableName,string dbSourceName) 
		{
			// An unknown type reaches objectsToXml as an empty array.
			object[] objects = getAllObjectFromTableEx(type,tableName,dbSourceName);
			return XmlObjectHelper.objectsToXml(objects);
		}

		/// <summary>
		/// 按照指定的类型名称和查询条件，返回所有的对象；
		/// 该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="condition">指定查询对象对应数据表的查询条件，如 id>10 and id<100  or id(in)(1,2,3)
		///	<b style="color:#ff0000">说明：</b>
		///		or id(in)(1,2,3) 条件要写为 or id in (1,2,3)
		///		or id(not in)(1,2,3) 条件要写为 or id not in (1,2,3)
		///		否则，在Tomcat中读取文件，会有异常出现
		/// </param>
		/// <returns>指定类型名称与指定查询条件的所有对象，如果有异常，返回 null</returns>
		public static object[] findObjectByCondition(string type,string condition) 
		{
			string className = MappingHelper.getClassName(type);
			// condition follows "where" verbatim, so it must be non-empty; an empty string leaves
			// a bare where. A condition containing "order by" also stops findForObject from
			// appending the key ordering.
			string strEql = "select * from [%" + className + "%] where " + condition;
			return findForObject(type,strEql);
		}
		/// <summary>
		/// 按照指定的类型名称和查询条件，返回所有的对象；
		/// 该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="condition">指定查询对象对应数据表的查询条件</param>
		/// <param name="dbSourceName">指定的数据源名称</param>
		/// <returns>指定类型名称与指定查询条件的所有对象，如果有异常，返回 null</returns>
		public static object[] findObjectByConditionEx(string type,string condition,string dbSourceName) 
		{
			string className = MappingHelper.getClassName(type);
			// Same rules as findObjectByCondition: the condition must be non-empty, and an "order
			// by" inside it replaces the key ordering.
			string strEql = "select * from [%" + className + "%] where " + condition;
			return findForObjectEx(type,strEql,dbSourceName);
		}
		/// <summary>
		/// 按照指定的类型名称和查询条件，返回所有的对象；
		/// 该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="condition">指定查询对象对应数据表的查询条件</param>
		/// <param name="tableName">指定的数据表名</param>
		/// <returns>指定类型名称与指定查询条件的所有对象，如果有异常，返回 null</returns>
		public static object[] findObjectByConditionFromTable(string type,string condition,string tableName) 
		{
			// Both the table name and the condition are raw. Only type goes through the mapping,
			// to pick the row class and the key column for ordering.
			string strEql = "select * from " + tableName + " where " + condition;
			return findForObject(type,strEql);
		}
		/// <summary>
		/// 按照指定的类型名称和查询条件，返回所有的对象；
		/// 该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="condition">指定查询对象对应数据表的查询条件</param>
		/// <param name="tableName">指定的数据表名</param>
		/// <param name="dbSourceName">指定的数据源名称</param>
		/// <returns>指定类型名称与指定查询条件的所有对象，如果有异常，返回 null</returns>
		public static object[] findObjectByConditionFromTableEx(string type,string condition,string tableName,string dbSourceName) 
		{
			// Raw table and condition, with type used for the row class and ordering, run against
			// the named data source.
			string strEql = "select * from " + tableName + " where " + condition;
			return findForObjectEx(type,strEql,dbSourceName);
		}
		/// <summary>
		/// 按照指定的类型名称和查询条件，返回所有的对象，并返回它们的XML文档描述；
		/// 该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="condition">指定查询对象对应数据表的查询条件</param>
		/// <returns>指定类型名称与查询条件的所有对象的XML文档描述，如果没有数据，返回""。
		///		XML文档描述如下所示：
		///		<?xml version="1.0" encoding="GB2312" ?>
		///		-<skxm>
		///		-<Persons>
		///			<quanora.person.Id>1</quanora.person.Id> 
		///			<quanora.person.Name>test1</quanora.person.Name> 
		///			<quanora.person.Birthday>1900-1-1 0:00:00</quanora.person.Birthday> 
		///			<quanora.person.Picture /> 
		///			</Persons>
		///		- <Persons>
		///			<quanora.person.Id>2</quanora.person.Id> 
		///			<quanora.person.Name>test2</quanora.person.Name> 
		///			<quanora.person.Birthday>1900-1-1 0:00:00</quanora.person.Birthday>
		///			<quanora.person.Picture /> 
		///			</Persons>
		///		</skxm>
		/// </returns>
		public static string findObjectByConditionWithXml(string type,string condition) 
		{
			// An unknown type reaches objectsToXml as an empty array.
			object[] objects = findObjectByCondition(type,condition);
			return XmlObjectHelper.objectsToXml(objects);
		}
		/// <summary>
		/// 按照指定的类型名称和查询条件，返回所有的对象，并返回它们的XML文档描述；
		/// 该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="condition">指定查询对象对应数据表的查询条件</param>
		/// <param name="dbSourceName">指定的数据源名称</param>
		/// <returns>指定类型名称与查询条件的所有对象的XML文档描述，如果没有数据，返回""。
		///		XML文档描述如下所示：
		///		<?xml version="1.0" encoding="GB2312" ?>
		///		-<skxm>
		///	   		-<Persons>
		///				<org.quanora.entity.person.Id>1</org.quanora.entity.person.Id>
		///				<org.quanora.entity.person.Name>test1</org.quanora.entity.person.Name>
		///				<org.quanora.entity.person.Birthday>1900-1-1 0:00:00</org.quanora.entity.person.Birthday>
		///				<org.quanora.entity.person.Picture />
		///			</Persons>
		///			-<Persons>
		///				<org.quanora.entity.person.Id>2</org.quanora.entity.person.Id>
		///				<org.quanora.entity.person.Name>test2</org.quanora.entity.person.Name>
		///				<org.quanora.entity.person.Birthday>1900-1-1 0:00:00</org.quanora.entity.person.Birthday>
		///				<org.quanora.entity.person.Picture />
		///			</Persons>
		///		</skxm>      
		/// </returns>
		public static string findObjectByConditionWithXml(string type,string condition,string dbSourceName) 
		{
			// This overload with a data source name goes through findObjectByConditionEx.
			object[] objects = findObjectByConditionEx(type,condition,dbSourceName);
			return XmlObjectHelper.objectsToXml(objects);
		}
		/// <summary>
		/// 按照指定的类型名称和查询条件，返回所有的对象，并返回它们的XML文档描述；
		/// 该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="condition">指定查询对象对应数据表的查询条件</param>
		/// <param name="tableName">指定的数据表名</param>
		/// <returns>指定类型名称与查询条件的所有对象的XML文档描述，如果没有数据，返回""。
		///		XML文档描述如下所示：
		///		<?xml version="1.0" encoding="GB2312" ?>
		///		-<skxm>
		///		-<Persons>
		///			<quanora.person.Id>1</quanora.person.Id> 
		///			<quanora.person.Name>test1</quanora.person.Name> 
		///			<quanora.person.Birthday>1900-1-1 0:00:00</quanora.person.Birthday> 
		///			<quanora.person.Picture /> 
		///			</Persons>
		///		- <Persons>
		///			<quanora.person.Id>2</quanora.person.Id> 
		///			<quanora.person.Name>test2</quanora.person.Name> 
		///			<quanora.person.Birthday>1900-1-1 0:00:00</quanora.person.Birthday>
		///			<quanora.person.Picture /> 
		///			</Persons>
		///		</skxm>
		/// </returns>
		public static string findObjectByConditionWithXmlFromTable(string type,string condition,string tableName) 
		{
			// An unknown type reaches objectsToXml as an empty array.
			object[] objects = findObjectByConditionFromTable(type,condition,tableName);
			return XmlObjectHelper.objectsToXml(objects);
		}
		/// <summary>
		/// 按照指定的类型名称和查询条件，返回所有的对象，并返回它们的XML文档描述；
		/// 该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="condition">指定查询对象对应数据表的查询条件</param>
		/// <param name="tableName">指定的数据表名</param>
		/// <param name="dbSourceName">指定的数据源名称</param>
		/// <returns>指定类型名称与查询条件的所有对象的XML文档描述，如果没有数据，返回""。
		///		XML文档描述如下所示：
		///		<?xml version="1.0" encoding="GB2312" ?>
		///		-<skxm>
		///	   		-<Persons>
		///				<org.quanora.entity.person.Id>1</org.quanora.entity.person.Id>
		///				<org.quanora.entity.person.Name>test1</org.quanora.entity.person.Name>
		///				<org.quanora.entity.person.Birthday>1900-1-1 0:00:00</org.quanora.entity.person.Birthday>
		///				<org.quanora.entity.person.Picture />
		///			</Persons>
		///			-<Persons>
		///				<org.quanora.entity.person.Id>2</org.quanora.entity.person.Id>
		///				<org.quanora.entity.person.Name>test2</org.quanora.entity.person.Name>
		///				<org.quanora.entity.person.Birthday>1900-1-1 0:00:00</org.quanora.entity.person.Birthday>
		///				<org.quanora.entity.person.Picture />
		///			</Persons>
		///		</skxm>      
		/// </returns>
		public static string findObjectByConditionWithXmlFromTableEx(string type,string condition,string tableName,string dbSourceName) 
		{
			// An unknown type reaches objectsToXml as an empty array.
			object[] objects = findObjectByConditionFromTableEx(type,condition,tableName,dbSourceName);
			return XmlObjectHelper.objectsToXml(objects);
		}

		/// <summary>
		/// 按照指定的类型名称和查询条件，返回对象的数量；
		/// 该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="condition">指定查询对象对应数据表的查询条件</param>
		/// <returns>指定类型名称与查询条件的所有对象的数量，如果没有数据，返回0</returns>
		public static int getObjectCountByCondition(string type,string condition) 
		{
			string className = MappingHelper.getClassName(type);
			// The where keyword is always emitted, so counting every row needs a condition that is
			// always true, such as "1=1".
			string strEql = "select count(*) from [%" + className + "%] where " + condition;
			return findForInt(strEql);
		}
		/// <summary>
		/// 按照指定的类型名称和查询条件，返回对象的数量；
		/// 该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="condition">指定查询对象对应数据表的查询条件</param>
		/// <param name="dbSourceName">指定的数据源名称</param>
		/// <returns>指定类型名称与查询条件的所有对象的数量，如果没有数据，返回0</returns>
		public static int getObjectCountByConditionEx(string type,string condition,string dbSourceName) 
		{
			string className = MappingHelper.getClassName(type);
			// Same rule as getObjectCountByCondition: the condition must be non-empty, for example
			// "1=1" to count all rows.
			string strEql = "select count(*) from [%" + className + "%] where " + condition;
			return findForIntEx(strEql,dbSourceName);
		}
		/// <summary>
		/// 按照指定的类型名称和查询条件，返回对象的数量；
		/// 该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加。
		/// </summary>
		/// <param name="condition">指定查询对象对应数据表的查询条件</param>
		/// <param name="tableName">指定的数据表名</param>
		/// <returns>指定类型名称与查询条件的所有对象的数量，如果没有数据，返回0</returns>
		public static int getObjectCountByConditionFromTable(string condition,string tableName) 
		{
			// No type is involved, so the statement holds [% %] tokens only if the caller writes
			// them into the condition.
			string strEql = "select count(*) from " + tableName + " where " + condition;
			return findForInt(strEql);
		}
		/// <summary>
		/// 按照指定的类型名称和查询条件，返回对象的数量；
		/// 该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		/// <param name="condition">指定查询对象对应数据表的查询条件</param>
		/// <param name="tableName">指定的数据表名</param>
		/// <param name="dbSourceName">指定的数据源名称</param>
		/// <returns>指定类型名称与查询条件的所有对象的数量，如果没有数据，返回0</returns>
		public static int getObjectCountByConditionFromTableEx(string condition,string tableName,string dbSourceName) 
		{
			// As above, the table and condition are raw and the statement runs against the named
			// data source.
			string strEql = "select count(*) from " + tableName + " where " + condition;
			return findForIntEx(strEql,dbSourceName);
		}

		/// <summary>
		/// 按照指定的类型名称和ID值，删除符合条件的数据库；
		/// 该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="id">指定的ID值</param>
		/// <returns>删除成功，返回true，否则返回false</returns>
		public static bool deleteObjectById(string type,int id) 
		{
			string className = MappingHelper.getClassName(type);
			// The Id column token uses the raw type name and the table token uses the mapped class
			// name, as in findObjectById.
			string strEql = "delete from [%" + className + "%] where [%" + type + ".Id%]=" + id;
			// This calls PersisterUtil directly instead of the executeEQL wrapper above; both
			// reach the same method.
			return PersisterUtil.executeEQL(strEql);
		}
		/// <summary>
		/// 按照指定的类型名称和ID值，删除符合条件的数据库；
		/// 该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="id">指定的ID值</param>
		/// <param name="dbSourceName">指定的数据源名称</param>
		/// <returns>删除成功，返回true，否则返回false</returns>
		public static bool deleteObjectByIdEx(string type,int id,string dbSourceName) 
		{
			string className = MappingHelper.getClassName(type);
			// Same statement as deleteObjectById, run against the named data source.
			string strEql = "delete from [%" + className + "%] where [%" + type + ".Id%]=" + id;
			return PersisterUtil.executeEQLEx(strEql,dbSourceName);
		}
		/// <summary>
		/// 按照指定的类型和ID，删除符合条件的数据；
		/// 该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="id">指定的ID值</param>
		/// <param name="tableName">指定的数据表名</param>
		/// <returns>删除成功，返回true，否则返回false</returns>
		// <remarks>在批量导入数据到数据库时，往往会出现，先把数据批量导出到特定文件夹下的映射数据表文件，然后再把该映射数据表文件
		///			往指定数据源的数据表导入。防止出现数据冲突，导入之前先对指定数据
		///			表中的数据进行删除，这样各个数据之间就不会有冲突了。该方法正是为此而设</remarks>
		public static bool deleteObjectByIdFromTable(string type,int id,string tableName) 
		{
			// The table name is raw and the Id column is a mapped token. Only the row whose Id
			// equals id is targeted.
			string strEql = "delete from " + tableName  + " where [%" + type + ".Id%]=" + id;
			return PersisterUtil.executeEQL(strEql);
		}
		/// <summary>
		/// 按照指定的类型和ID，删除符合条件的数据。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="id">指定的ID值</param>
		/// <param name="tableName">指定的数据表名</param>
		/// <param name="dbSourceName">指定的数据源名称</param>
		/// <returns>删除成功，返回true，否则返回false</returns>
		// <remarks>在批量导入数据到数据库时，往往会出现，先把数据批量导出到特定文件夹下的映射数据表文件，然后再把该映射数据表文件
		///			往指定数据源的数据表导入。防止出现数据冲突，导入之前先对指定数据
		///			表中的数据进行删除，这样各个数据之间就不会有冲突了。该方法正是为此而设</remarks>
		public static bool deleteObjectByIdFromTableEx(string type,int id,string tableName,string dbSourceName) 
		{
			// Raw table with a mapped Id column, run against the named data source.
			string strEql = "delete from " + tableName  + " where [%" + type + ".Id%]=" + id;
			return PersisterUtil.executeEQLEx(strEql,dbSourceName);
		}
		/// <summary>
		/// 按照指定的类型和条件，删除符合条件的数据库；
		/// 该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="condition">指定的ID值</param>
		/// <returns>删除成功，返回true，否则返回false</returns>
		public static bool deleteObjectByCondition(string type,string condition) 
		{
			string className = MappingHelper.getClassName(type);
			// condition is appended verbatim after where. "1=1" removes every row of the mapped
			// table, and an empty condition leaves a bare where.
			string strEql = "delete from [%" + className + "%] where " + condition;
			return PersisterUtil.executeEQL(strEql);
		}
		/// <summary>
		/// 按照指定的类型和条件，删除符合条件的数据库；
		/// 该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="condition">指定的ID值</param>
		/// <param name="dbSourceName">指定的数据源名称</param>
		/// <returns>删除成功，返回true，否则返回false</returns>
		public static bool deleteObjectByConditionEx(string type,string condition,string dbSourceName) 
		{
			string className = MappingHelper.getClassName(type);
			// Same condition rule as deleteObjectByCondition, run against the named data source.
			string strEql = "delete from [%" + className + "%] where " + condition;
			return PersisterUtil.executeEQLEx(strEql,dbSourceName);
		}
		/// <summary>
		/// 按照指定的类型和条件，删除符合条件的数据；
		/// 该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加。
		/// </summary>
		/// <param name="condition">指定的ID值</param>
		/// <param name="tableName">指定的数据表名</param>
		/// <returns>删除成功，返回true，否则返回false</returns>
		/// <remarks>在批量导入数据到数据库时，往往会出现，先把数据批量导出到特定文件夹下的映射数据表文件，然后再把该映射数据表文件
		///			往指定数据源的数据表导入。防止出现数据冲突，导入之前先对指定数据
		///			表中的数据进行删除，这样各个数据之间就不会有冲突了。该方法正是为此而设</remarks>
		public static bool deleteObjectByConditionFromTable(string condition,string tableName) 
		{
			// No type is involved, so the table and condition are sent exactly as given.
			string strEql = "delete from " + tableName  + " where " + condition;
			return PersisterUtil.executeEQL(strEql);
		}
		/// <summary>
		/// 按照指定的类型和条件，删除符合条件的数据。
		/// </summary>
		/// <param name="condition">指定的ID值</param>
		/// <param name="tableName">指定的数据表名</param>
		/// <param name="dbSourceName">指定的数据源名称</param>
		/// <returns>删除成功，返回true，否则返回false</returns>
		/// <remarks>在批量导入数据到数据库时，往往会出现，先把数据批量导出到特定文件夹下的映射数据表文件，然后再把该映射数据表文件
		///			往指定数据源的数据表导入。防止出现数据冲突，导入之前先对指定数据
		///			表中的数据进行删除，这样各个数据之间就不会有冲突了。该方法正是为此而设</remarks>
		public static bool deleteObjectByConditionFromTableEx(string condition,string tableName,string dbSourceName) 
		{
			// Raw table and condition, run against the named data source.
			string strEql = "delete from " + tableName  + " where " + condition;
			return PersisterUtil.executeEQLEx(strEql,dbSourceName);
		}

		/// <summary>
		/// 按照指定的类型和ID，更新相关的字段；
		///	该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="setString">指定更新的字符串，如 BookName='三国演义',Page=801</param>
		/// <param name="id">指定的ID的值</param>
		/// <returns>更新成功，返回true，否则返回false</returns>
		public static bool updateObjectById(string type,string setString,int id) 
		{
			string className = MappingHelper.getClassName(type);
			// setString sits verbatim between set and where, so it must hold at least one
			// assignment. For example, "BookName='x',Page=801" with id 7 gives "update [%C%] set
			// BookName='x',Page=801 where [%T.Id%]=7".
			string strEql = "update [%" + className + "%] set " + setString + " where [%" + type + ".Id%]=" + id;
			return PersisterUtil.executeEQL(strEql);
		}
		/// <summary>
		/// 按照指定的类型和ID，更新相关的字段；
		///	该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="setString">指定更新的字符串，如 BookName='三国演义',Page=801</param>
		/// <param name="id">指定的ID的值</param>
		/// <param name="dbSourceName">指定的数据源名称</param>
		/// <returns>更新成功，返回true，否则返回false</returns>
		public static bool updateObjectByIdEx(string type,string setString,int id,string dbSourceName) 
		{
			string className = MappingHelper.getClassName(type);
			// Same statement as updateObjectById, run against the named data source.
			string strEql = "update [%" + className + "%] set " + setString + " where [%" + type + ".Id%]=" + id;
			return PersisterUtil.executeEQLEx(strEql,dbSourceName);
		}
		/// <summary>
		/// 按照指定的类型和ID，更新相关的字段；
		///	该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="setString">指定更新的字符串，如 BookName='三国演义',Page=801</param>
		/// <param name="id">指定的ID的值</param>
		/// <param name="tableName">指定的数据表名</param>
		/// <returns>更新成功，返回true，否则返回false</returns>
		public static bool updateObjectByIdFromTable(string type,string setString,int id,string tableName) 
		{
			// The table name is raw, while the Id column is still a mapped token built from type.
			string strEql = "update " + tableName + " set " + setString + " where [%" + type + ".Id%]=" + id;
			return PersisterUtil.executeEQL(strEql);
		}
		/// <summary>
		/// 按照指定的类型和ID，更新相关的字段。	
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="setString">指定更新的字符串，如 BookName='三国演义',Page=801</param>
		/// <param name="id">指定的ID的值</param>
		/// <param name="tableName">指定的数据表</param>
		/// <param name="dbSourceName">指定的数据源名</param>
		/// <returns>更新成功，返回true，否则返回false</returns>
		public static bool updateObjectByIdFromTableEx(string type,string setString,int id,string tableName,string dbSourceName) 
		{
			// Raw table with a mapped Id column, run against the named data source.
			string strEql = "update " + tableName + " set " + setString + " where [%" + type + ".Id%]=" + id;
			return PersisterUtil.executeEQLEx(strEql,dbSourceName);
		}
		/// <summary>
		/// 按照指定的类型、指定的查询条件，更新相关的字段；
		///	该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="setString">指定更新的字符串，如 BookName='三国演义',Page=801</param>
		/// <param name="condition">指定查询对象对应数据表的查询条件，如：id>10 and id<100  or id(in)(1,2,3)
		/// <b style="color:#ff0000">说明：</b>
		///		or id(in)(1,2,3) 条件要写为 or id in (1,2,3)
		///		or id(not in)(1,2,3) 条件要写为 or id not in (1,2,3)
		///		否则，在Tomcat中读取文件，会有异常出现
		///	</param>
		/// <returns>更新成功，返回true，否则返回false</returns>
		public static bool updateObjectByCondition(string type,string setString,string condition) 
		{
			string className = MappingHelper.getClassName(type);
			// Both setString and condition are inserted verbatim and must be non-empty, because
			// both set and where are always emitted.
			string strEql = "update [%" + className + "%] set " + setString + " where " + condition;
			return PersisterUtil.executeEQL(strEql);
		}
		/// <summary>
		/// 按照指定的类型、指定的查询条件，更新相关的字段；
		///	该方法按照映射设置在指定的数据源进行增加。
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <param name="setString">指定更新的字符串，如 BookName='三国演义',Page=801</param>
		/// <param name="condition">指定查询对象对应数据表的查询条件</param>
		/// <param name="dbSourceName">指定的数据源名称</param>
		/// <returns>更新成功，返回true，否则返回false</returns>
		public static bool updateObjectByConditionEx(string type,string setString,string condition,string dbSourceName) 
		{
			string className = MappingHelper.getClassName(type);
			// Same rules as updateObjectByCondition, run against the named data source.
			string strEql = "update [%" + className + "%] set " + setString + " where " + condition;
			return PersisterUtil.executeEQLEx(strEql,dbSourceName);
		}
		/// <summary>
		/// 按照指定的类型、指定的查询条件，更新相关的字段；
		///	该方法默认在Web.config文件中的ConnectionString数据源连接字符串进行数据的增加。
		/// </summary>
		/// <param name="setString">指定更新的字符串，如 BookName='三国演义',Page=801</param>
		/// <param name="condition">指定查询对象对应数据表的查询条件</param>
		/// <param name="tableName">指定的数据表</param>
		/// <returns>更新成功，返回true，否则返回false</returns>
		public static bool updateObjectByConditionFromTable(string setString,string condition,string tableName) 
		{
			// No type is involved, so the table, the assignments and the condition are all sent as
			// given.
			string strEql = "update " + tableName + " set " + setString + " where " + condition;
			return PersisterUtil.executeEQL(strEql);
		}
		/// <summary>
		/// 按照指定的类型、指定的查询条件，更新相关的字段。
		///</summary>
		/// <param name="setString">指定更新的字符串，如 BookName='三国演义',Page=801</param>
		/// <param name="condition">指定查询对象对应数据表的查询条件</param>
		/// <param name="tableName">指定的数据表</param>
		/// <param name="dbSourceName">指定的数据源名</param>
		/// <returns>更新成功，返回true，否则返回false</returns>
		public static bool updateObjectByConditionFromTableEx(string setString,string condition,string tableName,string dbSourceName) 
		{
			// Raw table, assignments and condition, run against the named data source.
			string strEql = "update " + tableName + " set " + setString + " where " + condition;
			return PersisterUtil.executeEQLEx(strEql,dbSourceName);
		}

		//根据 name 得到 System.Type
		private static System.Type getClassTypeByName(string name)
		{	
			// The name is resolved in two steps: first the mapping name to a class name, then the
			// class name to a System.Type. Only the second step is guarded, so an exception from
			// MappingHelper.getClassName still reaches the caller.
			string className = MappingHelper.getClassName(name);
			System.Type classType = null;
			try
			{
				// Any exception here is swallowed and leaves classType null. Every caller in this
				// class treats null as an unknown type and returns its own empty value: false,
				// null, an empty array or "".
				classType = ObjectHelper.getClassTypeByClassName(className);
			}
			catch(System.Exception)
			{
				//do nothing
			}
			return classType;
		}

		/// <summary>
		/// 返回当前系统使用的数据库类型
		/// </summary>
		public static string getDBType()
		{
			return DBUtil.getDBType();
		}
		/// <summary>
		/// 返回当前系统使用的数据库类型(根据指定的数据库源查找)
		/// </summary>
		public static string getDBTypeEx(string dbSourceName)
		{
			// This calls the DBUtil.getDBType overload that takes a data source name. getDBType
			// above uses the parameterless one.
			return DBUtil.getDBType(dbSourceName);
		}

		/// <summary>
		/// 获取当前对象的ID首数，如：1011000000，其中1011为对象的ID首数。
		/// 该ID首数值在映射文件中配置
		/// </summary>
		/// <param name="type">指定类型的名称</param>
		/// <returns>对象的ID首数</returns>
		public static string getEntityIdStart(string type)
		{
			//到映射文件中取对应类型的ID的值
			return PersisterUtil.getEntityIdStart(type);
		}
	}
}
