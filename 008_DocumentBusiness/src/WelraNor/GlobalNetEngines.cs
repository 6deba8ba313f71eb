using System.Data.SqlClient;
using LocalService;

using model;
using NetEngine;
using System.Windows.Forms;
using Microsoft.Win32;
using NetDocumentEngine;
using NetUserEngine;
using NetProjectEngine;

namespace WelraNor
{
	public class GlobalNetEngines
	{
		static public NetEngine.NetEngine netEngine=null;
		static public NetDocumentEngine.NetDocumentEngine netDocEngine=null;
		static public NetUserEngine.NetUserEngine netUserEngine=null;
		static public NetProjectEngine.NetProjectEngine netProEngine=null;
		static GlobalNetEngines()
		{
			try
			{
				if( Global.isAppNetVer)
				{
				}
			}
			catch
			{			
			}
		}
	}
}
