using System;
using System.Text.RegularExpressions;

using org.quanora.mapping;
using org.quanora.helper;

namespace org.quanora.persister.sql
{
	/// <summary>
	/// Summary description for EqlParser.
    /// create at 2006-7-30
	/// </summary>
	public class EqlParser
	{
		public static string eqlToSQL(string eql,string dbType)
		{
            //Format eql
            if (eql.LastIndexOf("[%") < 0 || eql.LastIndexOf("%]") < 0)
            {
                return eql;
            }

			//relplace [% to ~|~ for spilt
			eql=eql.Replace("[%","~|~");

			//relplace %] to ~|~ for string spilt
			eql=eql.Replace("%]","~|~");

			//get eql spile string array 
			string[] eqls=Regex.Split(eql,"~\\|~");

			//loop each eql unit
			for(int i=0;i<eqls.Length;i++)
			{
				//spilt with dot character
				int dotIndex=eqls[i].LastIndexOf('.');

				//dot found
				if(dotIndex>=0)
				{
					//replaced sql
					string tempSQL="";

					//entitySpace reference
					if(eqls[i].Length>=5 && eqls[i].Substring(0,5).ToLower()=="model")
					{
						tempSQL=MappingHelper.getTableName(MappingHelper.getEntityNameFromClassName(eqls[i]));
						if(tempSQL.Length>0)
						{
							eqls[i]=tempSQL;
                            if (dbType.ToUpper() == "ACCESS" || dbType.ToUpper()=="MSSQL")
                            {
                                eqls[i] = "[" + eqls[i] + "]";
                            }
						}
					}
					//primary unit
					else
					{
						string entityName=eqls[i].Substring(0,dotIndex);
						string entityPropertyName=eqls[i].Substring(dotIndex+1,eqls[i].Length-1-dotIndex);
						tempSQL=MappingHelper.getColumnNameByProperty(entityName,entityPropertyName);
						if(tempSQL.Length>0)
						{
							eqls[i]=tempSQL;
						}
					}
				}
			}//end for

			//get sql result
			string resSQL="";
			for(int i=0;i<eqls.Length;i++)
			{
				resSQL+=eqls[i];
			}
			return resSQL;
		}//end eqlToSQL function
	}//end for EqlParser class
}
