/*
 * Process-wide static settings: page paths relative to the server, URL templates for the message,
 * forum, wiki, translator and customer pages, and flags for login requirements and start-up
 * behaviour.
 */
using System.Windows.Forms;

namespace WelraNor
{
	/// <summary>
	/// Global 的摘要说明。
	/// </summary>
	public class GlobalEx
	{
	
		#region public 

        public static string MessageCenterSubAddress = "page/message/main.html";
        /// <summary>
        /// In each template, {0}, {1} and {2} take host, port and application path, and the page
        /// path matches the SubAddress field beside it.
        /// </summary>
        public static string MessageCenterAddressTemplate = "http://{0}:{1}/{2}/page/message/main.html";
        public static bool IsMessageCenterMustLogin = false;

        public static string CommunicationSubAddress = "page/forum/main.html";
        public static string CommunicationAddressTemplate = "http://{0}:{1}/{2}/page/forum/main.html";
        public static bool IsCommunicationMustLogin = false;

        public static string WikiSubAddress = "page/wiki/main.html";
        public static string WikiAddressTemplate = "http://{0}:{1}/{2}/page/wiki/main.html";
        public static bool IsWikiMustLogin = false;


        public static string TastCenterSubAddress = "page/translator/Login.html";
        public static string TastCenterAddressTemplate = "http://{0}:{1}/{2}/page/translator/Login.html";

        public static string CustomerServiceSubAddress = "page/customer/Login.html";
        public static string CustomerServiceAddressTemplate = "http://{0}:{1}/{2}/page/customer/Login.html";

        public static bool IsUserLogined = false;
        public static bool IsDictQueryMustLogin = false;

        public static bool IsAppUseBigLoginForm =false  ;

        public static bool IsShowProTastOnBegin = true;
        public static string NormalVarString = "";

		/// <summary>
		/// The static constructor runs before any member is first used, so NormalVarString already
		/// holds the Encrypt.EncryptString result instead of its empty initializer.
		/// </summary>
		static GlobalEx()
		{
            NormalVarString = WelraNor.Encrypt.EncryptString("admin", 123);
			
		}

        public static void InitApp()
        {
            try
            {
            }
            catch
            {
            }

        }


		#endregion 
	}
}
