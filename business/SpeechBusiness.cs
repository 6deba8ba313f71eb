/*
 * Stores and queries Speech records through ComService under object type "Speech" in the "System"
 * data source, with XML variants that wrap the plain methods. Adding rejects a Speech whose name
 * already exists. Modifying rejects a name used by any other record. Both checks are count queries
 * built from an escaped name. Store failures in the plain methods become false or null, while the
 * count query and XML parsing let exceptions through.
 */
using System;
using System.Web;
using org.quanora.comservice;
using org.quanora.helper;

namespace business
{
	/// <summary>
	/// Business 对象业务实现SpeechBusiness的摘要说明。
	/// </summary>
	public class SpeechBusiness
	{
		private static string objType="Speech";
		private static Type objClass=Type.GetType("model.Speech");
		/// <summary>
		/// The data source here differs from the object type, so every query goes to "System".
		/// </summary>
		private static string dbSourceName="System";
		
		public static bool addSpeech(int userId,model.Speech obj,string checkString)
		{
			try
			{
				if(isSpeechExists(obj))
				{
					return false;
				}
			
				return ComService.addObjectEx((object)obj,dbSourceName);
			}
			catch(Exception e)
			{
				return false;
			}
		}
		public static bool addSpeechWithXml(int userId,string data,string checkString)
		{
			model.Speech obj=(model.Speech)XmlObjectHelper.xmlToObject(data,objClass);
			return addSpeech(userId,obj,checkString);
		}
		
		public static bool modifySpeech(int userId,model.Speech obj,string checkString)
		{
			try
			{
				// Excluding the record's own id lets an update keep its current name while still
				// refusing a name held by another record.
				if(isSpeechExistsExceptId(obj,obj.id))
				{
					return false;
				}

				return ComService.modifyObjectEx((object)obj,dbSourceName);
			}
			catch(Exception e)
			{
				return false;
			}
		}

		public static bool modifySpeechWithXml(int userId,string data,string checkString)
		{
			model.Speech obj=(model.Speech)XmlObjectHelper.xmlToObject(data,objClass);
			return modifySpeech(userId,obj,checkString);
		}

		
		public static bool deleteSpeech(int userId,model.Speech obj,string checkString)
		{
			try
			{
				return ComService.deleteObjectEx((object)obj,dbSourceName);
			}
			catch(Exception e)
			{
				return false;
			}
		}
		
		public static bool deleteSpeechWithXml(int userId,string data,string checkString)
		{
			model.Speech obj=(model.Speech)XmlObjectHelper.xmlToObject(data,objClass);
			return deleteSpeech(userId,obj,checkString);
		}

		
		public static model.Speech getSpeechById(int id)
		{
			try
			{
				return (model.Speech)ComService.findObjectByIdEx(objType,id,dbSourceName);
			}
			catch(Exception e)
			{
				return null;
			}
		}
		
		public static string getSpeechByIdWithXml(int id)
		{			
			model.Speech obj=getSpeechById(id);
			string data="";
			
			try
			{
				data=XmlObjectHelper.objectToXml(obj);
			}
			catch(Exception e)
			{
			}
			return data;
		}

		public static model.Speech[] getAllSpeech()
		{
			try
			{
				Object[] objs=ComService.getAllObjectEx(objType,dbSourceName);
				model.Speech[] sModel=new model.Speech[objs.Length];
				for(int i=0;i<objs.Length;i++)
				{
					sModel[i]=(model.Speech)objs[i];
				}
				return sModel;
			}
			catch(Exception e)
			{
				return null;
			}
		}

		public static string getAllSpeechWithXml()
		{			
			model.Speech[] objs=getAllSpeech();
			string data="";
			
			try
			{
				data=XmlObjectHelper.objectsToXml(objs);
			}
			catch(Exception e)
			{
			}
			return data;
		}
		
		
		public static model.Speech[] getSpeechByCondition(string condition)
		{
			try
			{
				Object[] objs=ComService.findObjectByConditionEx(objType,condition,dbSourceName);
				model.Speech[] sModel=new model.Speech[objs.Length];
				for(int i=0;i<objs.Length;i++)
				{
					sModel[i]=(model.Speech)objs[i];
				}
				return sModel;
			}
			catch(Exception e)
			{
				return null;
			}
		}

		public static string getSpeechByConditionWithXml(string condition)
		{			
			model.Speech[] objs=getSpeechByCondition(condition);
			string data="";
			
			try
			{
				data=XmlObjectHelper.objectsToXml(objs);
			}
			catch(Exception e)
			{
			}
			return data;
		}
		
		public static int getSpeechCountByCondition(string condition) 
		{
			int num=ComService.getObjectCountByConditionEx(objType,condition,dbSourceName);
			return num;
		}
		
		public static bool updateSpeechByCondition(int userId,string setString,string condition,string checkString)
		{
			try
			{
				return ComService.updateObjectByConditionEx(objType,setString,condition,dbSourceName);
			}
			catch(Exception e)
			{
				return false;
			}
		}

		
		private static bool isSpeechExists(model.Speech obj)
		{
			string condition;
			int num;
			// Builds the condition in ComService's bracketed field form; for example, the name
			// O'Neil gives [%Speech.Name%]='O''Neil'. Any count above zero counts as a duplicate.
			condition="[%"+objType+".Name%]='"+escapeSqlValue(obj.name) +"'";
			num=ComService.getObjectCountByConditionEx(objType,condition,dbSourceName);
			if(num>0)
			{
				return true;
			}
			
			return false;
		}
		
		private static bool isSpeechExistsExceptId(model.Speech obj,int id) 
		{
			string condition;
			int num;
			// This line opens the quoted name and the next line closes it. For name "A" and id 5
			// the condition becomes " [%Speech.Name%]='A' and [%Speech.Id%]<>5".
			condition=" [%"+objType+".Name%]='"+escapeSqlValue(obj.name);
			condition=condition+"' and [%"+objType+".Id%]<>"+id;
			num=ComService.getObjectCountByConditionEx(objType,condition,dbSourceName);
			
			if(num>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Doubles each single quote so the value stays inside its quoted literal; null becomes the
		/// empty string.
		/// </summary>
		private static string escapeSqlValue(string value)
		{
			if(value==null)
			{
				return "";
			}
			return value.Replace("'","''");
		}
	}
}
