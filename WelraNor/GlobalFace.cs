/*
 * Stores the current user's send-message font and colour in the main config file under keys
 * prefixed with the user id, and parses the semicolon-separated name=value style marks carried
 * with a message. InitIMFontAndColor loads the values into Global fields, using their current
 * values as defaults; SetFontValue and SetColorValue write them back. GetExValue is the shared
 * parser behind the two exString readers.
 */
using System;
using System.Drawing;

namespace WelraNor
{
	/// <summary>
	/// IM 消息的字体与颜色：发送框的字体、颜色存于 AppMain.cfg（按用户），
	/// 消息的 exString 带有 "FontName=..;FontSize=..;FontColor=.." 样式标记（见 frmTalk.GetFontExString）
	/// </summary>
	public class GlobalFace
	{
		private static string CfgFile
		{
			get { return System.IO.Path.Combine(Global.CurrentAppPath, Global.AppMainConfigFile); }
		}

		/// <summary>读入当前用户发送消息的字体与颜色</summary>
		public static void InitIMFontAndColor()
		{
			try
			{
				// Keys take the form id_suffix; for example, user 5 reads "5_SendMsgFontName". Any
				// failure leaves the Global values unchanged.
				Global.SendMsgFontName = Global.cfgEngine.GetStrValue(CfgFile, Global.UserId + "_SendMsgFontName", Global.SendMsgFontName);
				Global.SendMsgFontSize = Global.cfgEngine.GetFloatValue(CfgFile, Global.UserId + "_SendMsgFontSize", Global.SendMsgFontSize);
				// The colour is stored as one ARGB integer, so the default goes through ToArgb and
				// the value read comes back through FromArgb.
				Global.SendMsgFontColor = Color.FromArgb(Global.cfgEngine.GetIntValue(CfgFile, Global.UserId + "_SendMsgFontColor", Global.SendMsgFontColor.ToArgb()));
			}
			catch
			{
			}
		}

		/// <summary>保存字体：key 为前缀，如 "SendMsg" 存 SendMsgFontName 与 SendMsgFontSize</summary>
		public static void SetFontValue(string key, Font font)
		{
			Global.cfgEngine.SetStrValue(CfgFile, Global.UserId + "_" + key + "FontName", font.Name);
			Global.cfgEngine.SetFloatValue(CfgFile, Global.UserId + "_" + key + "FontSize", font.Size);
		}

		public static void SetColorValue(string key, Color color)
		{
			// Unlike SetFontValue, key is the whole suffix, so passing "SendMsgFontColor" matches
			// the key InitIMFontAndColor reads.
			Global.cfgEngine.SetIntValue(CfgFile, Global.UserId + "_" + key, color.ToArgb());
		}

		private static string GetExValue(string exString, string name)
		{
			if (exString == null) return "";
			foreach (string part in exString.Split(';'))
			{
				int i = part.IndexOf('=');
				// i > 0 skips parts with no '=' or an empty name, and the first matching part
				// wins. For "FontName=A; FontSize=10" and name "FontSize", this returns "10".
				if (i > 0 && part.Substring(0, i).Trim() == name) return part.Substring(i + 1).Trim();
			}
			return "";
		}

		/// <summary>样式标记中的颜色；没有时为消息正文的颜色</summary>
		public static Color GetFontColorFromExString(string exString)
		{
			int argb;
			if (int.TryParse(GetExValue(exString, "FontColor"), out argb)) return Color.FromArgb(argb);
			return Global.MsgContentColor;
		}

		/// <summary>样式标记中的字体；没有字体名或字号时为 null</summary>
		public static Font GetFontFromExString(string exString)
		{
			string name = GetExValue(exString, "FontName");
			float size;
			if (name.Length < 1 || !float.TryParse(GetExValue(exString, "FontSize"), out size)) return null;
			try
			{
				// The Font constructor throws for a size such as 0, and that case returns null
				// like a missing mark.
				return new Font(name, size);
			}
			catch
			{
				return null;
			}
		}
	}
}
