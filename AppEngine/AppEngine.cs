/*
 * Hands out the application's base data by forwarding each call to a static method of the business
 * layer, with nothing cached here. The path and file name given to the constructor are stored but
 * not read by any method shown.
 */
namespace AppEngine
{
	/// <summary>
	/// 应用的基础数据（语言、领域、词性、语言格式、系统设置），本地版从 business 层读出
	/// </summary>
	public class AppEngine
	{
		private string filePath = "";
		private string fileName = "";

		public AppEngine(string filePath, string fileName)
		{
			this.filePath = filePath;
			this.fileName = fileName;
		}

		public model.Language[] GetAllLanguages()
		{
			return business.LanguageBusiness.getAllLanguage();
		}

		public model.Domain[] GetAllDomains()
		{
			return business.DomainBusiness.getAllDomain();
		}

		public model.Speech[] GetAllSpeechs()
		{
			return business.SpeechBusiness.getAllSpeech();
		}

		public model.LanguageInfo[] GetAllLanguageInfos()
		{
			return business.LanguageBusiness.getAllLanguageInfo();
		}

		/// <summary>以当前登录用户读系统设置</summary>
		public string GetSettingValue(string key)
		{
			return business.SettingBusiness.GetSettingValue(WelraNor.Global.UserId, key, WelraNor.Global.CheckString);
		}
	}
}
