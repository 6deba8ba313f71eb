/*
 * Holds four static engine references, each starting null, for use elsewhere. The static
 * constructor reads Global.isAppNetVer inside a try whose catch discards any exception.
 */
using System.Data.SqlClient;
using LocalService;

using model;
using NetEngine;
using System.Windows.Forms;
using Microsoft.Win32;
using NetUserEngine;
using NetProjectEngine;

namespace WelraNor
{
	public class GlobalNetEngines
	{
		static public LocalService.engine.NetEngine netEngine=null;
		static public LocalService.engine.DocumentEngine netDocEngine=null;
		static public LocalService.engine.UserEngine netUserEngine=null;
		static public LocalService.engine.ProjectEngine netProEngine=null;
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
