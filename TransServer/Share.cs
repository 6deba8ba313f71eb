/*
 * Static helpers for a Windows Forms project-management client. They map stored codes to display
 * labels, filter and bubble-sort arrays of projects, tasks and marks, and parse small delimited
 * strings such as "key:value;…" and "id=name". Most lookups read the caches on Global (Users,
 * Languages, Domains, Speechs, Projects) or build SQL condition text, quoting values with SqlText,
 * and hand it to the engines on Global. Deleting a project cascades to its per-user state, mark
 * and document rows, and removing a member does the same for that user. The ComboBox helpers store
 * items either as model objects or as "id=name" strings, and each Select/Get helper expects the
 * shape its matching fill helper wrote. Most remote or parsing failures are caught and turned into
 * "", 0, false, null or an empty array.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace TransServer
{
	public partial class Share
	{
        /// <summary>
        /// Maps the three stored user-type labels to 0, 1 and 2. Any other text, including null,
        /// falls through the switch and gives 0, the same code as "普通用户".
        /// </summary>
        public static int GetUserType(string typeName)
        {
            int resInt = 0;
            switch (typeName)
            {
                case "普通用户":
                    resInt = 0;
                    break;
                case "管理员":
                    resInt = 1;
                    break;
                case "审校员":
                    resInt = 2;
                    break;
            }
            return resInt;
        }
        /// <summary>
        /// Narrows the caller's array through ref. selIndex 0 leaves it untouched, 1 keeps projects
        /// whose exIntF is 0, and 2 keeps those whose exIntF is 2. Any other index matches nothing.
        /// When nothing matches, the caller gets an empty array rather than null.
        /// </summary>
        public static void FilterProjectsByType(ref model.Project[] objs, int selIndex)
        {
            if (objs == null) return;
            if (objs.Length < 1) return;
            if (selIndex == 0) return;
            model.Project[] objsRes = new model.Project[0];
            ArrayList lst = new ArrayList();
            if (objs.Length > 0)
            {
                for (int i = 0; i < objs.Length; i++)
                {
                    if (selIndex == 1)
                    {
                        if (objs[i].exIntF == 0)
                        { lst.Add(objs[i]); }
                    }
                    if (selIndex == 2)
                    {
                        if (objs[i].exIntF == 2)
                        { lst.Add(objs[i]); }
                    }
                }
            }
            // The matches are copied from the untyped ArrayList into a typed array. If the list is
            // empty, the zero-length array created above is what gets assigned back.
            if (lst.Count > 0)
            {
                objsRes = new model.Project[lst.Count];
                for (int i = 0; i < lst.Count; i++)
                {
                    objsRes[i] = (model.Project)lst[i];
                }
            }
            objs = objsRes;
        }
        /// <summary>
        /// Keeps projects whose customer equals one of custs, comparing trimmed and lowercased on
        /// both sides through IsStringInArray. An empty custs array means no filtering at all,
        /// while a non-empty one with no hit yields an empty array.
        /// </summary>
        public static void FilterProjectsByCustomers(ref model.Project[] objs, string[] custs)
        {
            if (objs == null) return;
            if (objs.Length < 1) return;
            if (custs.Length == 0) return;
            model.Project[] objsRes = new model.Project[0];
            ArrayList lst = new ArrayList();
            if (objs.Length > 0)
            {
                for (int i = 0; i < objs.Length; i++)
                {
                    if (IsStringInArray(objs[i].customer, custs))
                    {
                        lst.Add(objs[i]);
                    }
                }
            }
            if (lst.Count > 0)
            {
                objsRes = new model.Project[lst.Count];
                for (int i = 0; i < lst.Count; i++)
                {
                    objsRes[i] = (model.Project)lst[i];
                }
            }
            objs = objsRes;
        }
        /// <summary>
        /// Same shape as the customer filter but tests customerManager, so managers {" mgr1 "}
        /// keeps projects whose manager is stored as "MGR1".
        /// </summary>
        public static void FilterProjectsByCustomerManagers(ref model.Project[] objs, string[] managers)
        {
            if (objs == null) return;
            if (objs.Length < 1) return;
            if (managers.Length == 0) return;
            model.Project[] objsRes = new model.Project[0];
            ArrayList lst = new ArrayList();
            if (objs.Length > 0)
            {
                for (int i = 0; i < objs.Length; i++)
                {
                    if (IsStringInArray(objs[i].customerManager, managers))
                    {
                        lst.Add(objs[i]);
                    }
                }
            }
            if (lst.Count > 0)
            {
                objsRes = new model.Project[lst.Count];
                for (int i = 0; i < lst.Count; i++)
                {
                    objsRes[i] = (model.Project)lst[i];
                }
            }
            objs = objsRes;
        }
        /// <summary>
        /// Filters customers, not projects, by managerUser. The empty-input and no-match rules
        /// match those of the project filters above.
        /// </summary>
        public static void FilterCustomersByCustomerManagers(ref model.Customer[] objs, string[] managers)
        {
            if (objs == null) return;
            if (objs.Length < 1) return;
            if (managers.Length == 0) return;
            model.Customer[] objsRes = new model.Customer[0];
            ArrayList lst = new ArrayList();
            if (objs.Length > 0)
            {
                for (int i = 0; i < objs.Length; i++)
                {
                    if (IsStringInArray(objs[i].managerUser, managers))
                    {
                        lst.Add(objs[i]);
                    }
                }
            }
            if (lst.Count > 0)
            {
                objsRes = new model.Customer[lst.Count];
                for (int i = 0; i < lst.Count; i++)
                {
                    objsRes[i] = (model.Customer)lst[i];
                }
            }
            objs = objsRes;
        }

        /// <summary>
        /// Finds documents stored at the exact position "files\project\{proId}\{fileType}" and
        /// joins their names with the full-width "；". For example, two documents a.doc and b.doc
        /// give "a.doc；b.doc".
        /// </summary>
        public static string GetProDocName(int proId,string fileType)
        {            
            string resStr = "";           
            
            string docPosition = string.Format("{0}\\{1}\\{2}", "files\\project", proId, fileType);
            // The position is compared as a quoted string literal, so SqlText doubles any single
            // quote in fileType before the value goes into the condition.
            string conditionDoc = string.Format("docposition='{0}'", SqlText(docPosition));
            model.Document[] docs = Global.netDocEngine.GetDocumentByCondition(conditionDoc);
            model.Document doc = null;
            // If the engine returns null, the loop throws and the empty catch returns whatever was
            // built so far, which here is "".
            try
            {
                for (int i = 0; i < docs.Length; i++)
                {
                    doc = docs[i];
                    if (doc == null) continue;
                    if (doc != null)
                    {
                        resStr = resStr + doc.docName + "；";
                    }
                }
            }
            catch
            { }
            // Every name was followed by "；", so trimming the end removes the final separator. A
            // name that itself ends in "；" loses that character too.
            return resStr.TrimEnd('；');            
        }

        /// <summary>
        /// Same as GetProDocName but with the user name as an extra path level:
        /// "files\project\{proId}\{userName}\{fileType}".
        /// </summary>
        public static string GetUserDocName(int proId, string userName, string fileType)
        {
            string resStr = "";

            string docPosition = string.Format("{0}\\{1}\\{2}\\{3}", "files\\project", proId, userName, fileType);
            string conditionDoc = string.Format("docposition='{0}'", SqlText(docPosition));
            model.Document[] docs = Global.netDocEngine.GetDocumentByCondition(conditionDoc);
            model.Document doc = null;
            try
            {
                for (int i = 0; i < docs.Length; i++)
                {
                    doc = docs[i];
                    if (doc == null) continue;
                    if (doc != null)
                    {
                        resStr = resStr + doc.docName + "；";
                    }
                }
            }
            catch
            { }
            return resStr.TrimEnd('；');
        }
        
        /// <summary>
        /// Inverse of GetUserType. Codes outside 0 to 2 return the default "普通用户", so unknown codes
        /// display as the ordinary type.
        /// </summary>
        public static string GetUserTypeName(int types)
		{
			string resStr="普通用户";
			switch(types)
			{
                case 0:
                    resStr = "普通用户";
                    break;
                case 1:
                    resStr = "管理员";
                    break;
                case 2:
                    resStr = "审校员";
                    break;
			}
			return resStr;
		}
		
        /// <summary>
        /// Only -1000 and 0 have user-state labels. Every other value gives "", which callers can
        /// detect by length.
        /// </summary>
        public static string GetUserStateName(int state)
        {
            string resStr = "";
            switch (state)
            {
                case -1000:
                    resStr = "已停用";
                    break;
                case 0:
                    resStr = "已启用";
                    break;
            }
            return resStr;
        }

        /// <summary>
        /// Project states -1000, 100 and 0 have labels, and anything else returns "". The project
        /// queries below test these same codes directly; state 100 is the only one kept when
        /// isInclodeNow is false.
        /// </summary>
        public static string GetProjectStateName(int state)
        {
            string resStr = "";
            switch(state)
            {
                case -1000:
                    resStr = "已暂停";
                    break;
                case 100:
                    resStr = "已结束";
                    break;
                case 0:
                    resStr = "进行中";
                    break;
            }
            return resStr;
        }

        /// <summary>
        /// Maps the two sex labels to 0 and 1, defaulting to 0 for any other text. GetUserSexName
        /// reverses it with the same default.
        /// </summary>
        public static int GetUserSex(string sexName)
        {
            int resInt = 0;
            switch (sexName)
            {
                case "男":
                    resInt = 0;
                    break;
                case "女":
                    resInt = 1;
                    break;
            }
            return resInt;
        }
        public static string GetUserSexName(int sex)
        {
            string resStr = "男";
            switch (sex)
            {
                case 0:
                    resStr = "男";
                    break;
                case 1:
                    resStr = "女";
                    break;
            }
            return resStr;
        }

        /// <summary>
        /// Returns the name of the language with this id from Global.Languages, or "" when none
        /// matches.
        /// </summary>
        public static string GetLanguageNameById(int id)
        {            
            string resStr = "";            
            // The cache is refilled from the engine only when it holds zero entries, so
            // Global.Languages must already be an array (possibly empty), not null.
            if (Global.Languages.Length<1) Global.Languages = Global.netEngine.GetAllLanguage();            
            model.Language[] objs = Global.Languages;
            for (int i = 0; i < objs.Length; i++)
            {
                if (objs[i].id == id)
                {
                    resStr = objs[i].name;
                    break;
                }
            }
            return resStr;            
        }
        /// <summary>
        /// Unlike the language lookup, this reads Global.Domains as it stands without reloading,
        /// and returns "常用" when no domain has the id.
        /// </summary>
        public static string GetDomainNameById(int id)
        {            
            string resStr = "常用";            
            model.Domain[] objs = Global.Domains;
            for (int i = 0; i < objs.Length; i++)
            {
                if (objs[i].id == id)
                {
                    resStr = objs[i].name;
                    break;
                }
            }
            return resStr;            
        }
        /// <summary>
        /// Reads Global.Speechs without reloading; an unknown id gives "".
        /// </summary>
        public static string GetSpeechNameById(int id)
        {
            string resStr = "";            
            model.Speech[] objs = Global.Speechs;
            for (int i = 0; i < objs.Length; i++)
            {
                if (objs[i].id == id)
                {
                    resStr = objs[i].name;
                    break;
                }
            }
            return resStr;            
        }
        /// <summary>
        /// The object lookups return the first match or null. None of them refills its cache, so
        /// they find nothing until Global has been loaded.
        /// </summary>
        public static model.Language GetLanguageById(int id)
        {            
            model.Language resObj = null;            
            model.Language[] objs = Global.Languages;
            for (int i = 0; i < objs.Length; i++)
            {
                if (objs[i].id == id)
                {
                    resObj = objs[i];
                    break;
                }
            }
            return resObj;            
        }
        public static model.Domain GetDomainById(int id)
        {            
            model.Domain resObj = null;            
            model.Domain[] objs = Global.Domains;
            for (int i = 0; i < objs.Length; i++)
            {
                if (objs[i].id == id)
                {
                    resObj = objs[i];
                    break;
                }
            }
            return resObj;            
        }
        public static model.Speech GetSpeechById(int id)
        {            
            model.Speech resObj = null;            
            model.Speech[] objs = Global.Speechs;
            for (int i = 0; i < objs.Length; i++)
            {
                if (objs[i].id == id)
                {
                    resObj = objs[i];
                    break;
                }
            }
            return resObj;            
        }

		/// <summary>
		/// Formats "trueName[name]" from the user that Global.GetUserById returns, or "" when it
		/// returns null.
		/// </summary>
		public static string GetUserNameAndTrueNameById(int id)
		{
			string resStr="";
			model.User obj=Global.GetUserById(id);
			if(obj!=null)
			{
				resStr=string.Format("{0}[{1}]",obj.trueName,obj.name);
			}
			return resStr;
		}

        /// <summary>
        /// Login name of the user from Global.GetUserById, or "" when that call returns null.
        /// </summary>
        public static string GetUserNameById(int id)
        {
            string resStr = "";
            model.User obj=Global.GetUserById(id);
            if (obj != null)
            {
                resStr = obj.name;
            }
            return resStr;
        }

        /// <summary>
        /// Display name counterpart of GetUserNameById, with the same "" fallback.
        /// </summary>
        public static string GetUserTrueNameById(int id)
        {
            string resStr = "";
            model.User obj = Global.GetUserById(id);
            if (obj != null)
            {
                resStr = obj.trueName;
            }
            return resStr;
        }

        /// <summary>
        /// Scans Global.Users for the first non-null entry with the id. Null slots in the cache are
        /// skipped rather than dereferenced.
        /// </summary>
        public static model.User GetUserById(int id)
        {
            model.User[] objs = Global.Users;
            model.User resObj = null;
            for (int i = 0; i < objs.Length; i++)
            {
                if (objs[i] == null) continue;
                if (objs[i].id == id)
                {
                    resObj = objs[i];
                    break;
                }
            }
            return resObj;
        }

        /// <summary>
        /// The match ignores case and surrounding spaces on both sides, so " Admin " finds a user
        /// stored as "admin".
        /// </summary>
        public static model.User GetUserByName(string name)
        {
            model.User[] objs = Global.Users;
            model.User resObj = null;
            for (int i = 0; i < objs.Length; i++)
            {
                if (objs[i] == null) continue;
                if (objs[i].name.Trim().ToLower() == name.Trim().ToLower())
                {
                    resObj = objs[i];
                    break;
                }
            }
            return resObj;
        }

        /// <summary>
        /// Builds "source--&gt;target" from two language ids via GetLanguageNameById. Ids naming A
        /// and B give "A--&gt;B", or "(A--&gt;B)" when isPure is false. An unknown id contributes
        /// an empty name, e.g. "--&gt;B".
        /// </summary>
        public static string GetLanWayString(int sourceLan, int targetLan, bool isPure)
        {
            string resStr="";            
            string sourceName = GetLanguageNameById(sourceLan);
            string targetName = GetLanguageNameById(targetLan);
            resStr = sourceName + "-->" + targetName;
            if (!isPure) { resStr ="("+ resStr + ")"; }
            return resStr;
        }
        /// <summary>
        /// Packs two ids into text such as "3|5" when split is '|'. The project and task queries
        /// below store this in varString, and LanWayString1ToLanWayString reads it back.
        /// </summary>
        public static string GetLanWayString1(int sourceLan, int targetLan, char split)
        {
            string resStr = "";
            resStr = sourceLan.ToString() + split.ToString() + targetLan.ToString();
            return resStr;
        }
        /// <summary>
        /// Splits at the first split char and parses each half. If the first parse throws, both ids
        /// stay 0. If only the second throws, sId keeps its parsed value and tId stays 0. The names
        /// are then looked up from whatever ids remain.
        /// </summary>
        public static string LanWayString1ToLanWayString(string LanWayString1, char split, bool isPure)
        {
            int sId = 0;
            int tId = 0;
            try
            {
                sId = int.Parse(Share.Get1String(LanWayString1, split));
                tId = int.Parse(Share.Get2String(LanWayString1, split));
            }
            catch
            { }
            return GetLanWayString(sId, tId, isPure);
        }
		
        
        /// <summary>
        /// Exact, case-insensitive name match over the given array. Only userName is trimmed, so a
        /// stored name with surrounding spaces does not match. Returns "" for a null array or no
        /// match.
        /// </summary>
        public static string GetUserTrueName(string userName,model.User [] users)
		{
			string resStr="";
			if(users==null) return resStr;
			model.User user = null;
			for(int i=0;i<users.Length;i++)
			{
				user=users[i];
				if(user.name.ToLower()==userName.Trim().ToLower())
				{
                    resStr = user.trueName;
					break;
				}
			}
			return resStr;
		}

        /// <summary>
        /// name is compared with each customer's id text, not its name. For example, "12" (after
        /// trimming) returns the name of the customer whose id is 12, matching the "id=name" items
        /// AddCustomersToComboBox writes.
        /// </summary>
        public static string GetCustomerName(string name, model.Customer[] objs)
        {
            string resStr = "";
            if (objs == null) return resStr;
            model.Customer obj = null;
            for (int i = 0; i < objs.Length; i++)
            {
                obj = objs[i];
                if (obj.id.ToString() == name.Trim().ToLower())
                {
                    resStr = obj.name;
                    break;
                }
            }
            return resStr;
        }

        /// <summary>
        /// Returns the id of the first user whose name matches case-insensitively, or -1 when users
        /// is null or nothing matches.
        /// </summary>
        public static int GetUserId(string userName, model.User[] users)
        {
            int resInt = -1;
            if (users == null) return resInt;
            model.User user = null;
            for (int i = 0; i < users.Length; i++)
            {
                user = users[i];
                if (user.name.ToLower() == userName.Trim().ToLower())
                {
                    resInt = user.id;
                    break;
                }
            }
            return resInt;
        }

        /// <summary>
        /// Left-aligns text in a field of len characters.
        /// </summary>
        public static string GetFixedLenString(string text, int len)
        {
            return GetFixedLenString(text, len, false);
        }
        /// <summary>
        /// PadRight and PadLeft only add spaces, so text already at or over len comes back
        /// unchanged rather than cut. For example, "abc" with len 5 gives "abc  ", or "  abc" when
        /// isRight is set.
        /// </summary>
        public static string GetFixedLenString(string text, int len, bool isRight)
        {
            string resStr = text;
            if (!isRight)
            {
                resStr = text.PadRight(len);
            }
            else
            {
                resStr = text.PadLeft(len);
            }
            return resStr;
        }

        /// <summary>
        /// Returns the current month's range as text: the first day with a literal "00:00:00" and
        /// the last day with a literal "23:59:59". The times come from the format string, not from
        /// the clock.
        /// </summary>
        public static void GetNowMouthBeginAndEndDate(ref string beginDateTime, ref string endDateTime)
        {
            DateTime now = DateTime.Now;
            DateTime mydt1 = now;
            DateTime mydt2 = now;

            int year = mydt1.Year;
            int month = mydt1.Month;
            int monthDays = System.DateTime.DaysInMonth(year, month);

            int nowDay = mydt1.Day;


            // Moving back Day-1 days lands on day 1, and moving forward DaysInMonth-Day days lands
            // on the last day. On day 10 of a 31-day month that is -9 and +21 days.
            mydt1 = mydt1.AddDays( -nowDay + 1);
            mydt2 = mydt2.AddDays( monthDays-nowDay );


            beginDateTime = mydt1.ToString("yyyy-MM-dd 00:00:00");
            endDateTime = mydt2.ToString("yyyy-MM-dd 23:59:59");
        }

        /// <summary>
        /// Same range for the previous month. AddMonths(-1) clamps the day, so day 31 moved into a
        /// 30-day month becomes day 30. Because Day and DaysInMonth are read from the shifted date,
        /// the offsets still reach day 1 and the last day.
        /// </summary>
        public static void GetPreMouthBeginAndEndDate(ref string beginDateTime, ref string endDateTime)
        {
            DateTime now = DateTime.Now;
            DateTime mydt1 = now.AddMonths(-1);
            DateTime mydt2 = now.AddMonths(-1);

            int year = mydt1.Year;
            int month = mydt1.Month;
            int monthDays = System.DateTime.DaysInMonth(year, month);

            int nowDay = mydt1.Day;


            mydt1 = mydt1.AddDays(-nowDay + 1);
            mydt2 = mydt2.AddDays(monthDays - nowDay);


            beginDateTime = mydt1.ToString("yyyy-MM-dd 00:00:00");
            endDateTime = mydt2.ToString("yyyy-MM-dd 23:59:59");
        }

        /// <summary>
        /// Bubble sort of the caller's array by beginDate, earliest first. It swaps only when the
        /// right date is strictly earlier, so equal dates keep their order. After pass i the last
        /// i+1 slots are final, which is why the inner loop shortens each pass.
        /// </summary>
        public static void SortPrejectsByDate(ref model.Project[] objs)
		{
			if(objs==null) return;
			if(objs.Length<2) return;
			model.Project tObj=new model.Project();
			model.Project obj1=new model.Project();
			model.Project obj2=new model.Project();
			DateTime d1,d2;
			if(objs.Length>1)
			{
				for(int i=0;i<objs.Length-1;i++)
				{
					for(int j=0;j<objs.Length-1-i;j++)
					{
						// A pair whose dates fail DateTime.Parse throws into the empty catch and
						// is left unswapped. The sort continues, and such entries stay near where
						// they were.
						try
						{
							obj1=objs[j];
							obj2=objs[j+1];
							d1=DateTime.Parse(obj1.beginDate);							
							d2=DateTime.Parse(obj2.beginDate);														
							if(d2.Ticks<d1.Ticks)
							{
								tObj=objs[j+1];
								objs[j+1]=objs[j];
								objs[j]=tObj;								
							}							
						}
						catch
						{}
					}
				}
			}
		}
		/// <summary>
		/// Same bubble sort over task states, keyed on proBeginDate.
		/// </summary>
		public static void SortPreStatesByDate(ref model.ProState[] objs)
		{
			if(objs==null) return;
			if(objs.Length<2) return;
			model.ProState tObj=new model.ProState();
			model.ProState obj1=new model.ProState();
			model.ProState obj2=new model.ProState();
			DateTime d1,d2;
			if(objs.Length>1)
			{
				for(int i=0;i<objs.Length-1;i++)
				{
					for(int j=0;j<objs.Length-1-i;j++)
					{
						try
						{
							obj1=objs[j];
							obj2=objs[j+1];
							d1=DateTime.Parse(obj1.proBeginDate);							
							d2=DateTime.Parse(obj2.proBeginDate);														
							if(d2.Ticks<d1.Ticks)
							{
								tObj=objs[j+1];
								objs[j+1]=objs[j];
								objs[j]=tObj;								
							}							
						}
						catch
						{}
					}
				}
			}
		}
		/// <summary>
		/// Sorts marks by the beginDate of their projects, found in the shared Global.Projects
		/// through Global.GetProjectById for every compared pair. A pair where either lookup
		/// returns null is not compared.
		/// </summary>
		public static void SortPreMarksByDate(ref model.ProMark[] objs)
		{
			if(objs==null) return;
			if(objs.Length<2) return;
			model.ProMark tObj=new model.ProMark();
			model.ProMark obj1=new model.ProMark();
			model.ProMark obj2=new model.ProMark();

			model.Project pObj1=new model.Project();
			model.Project pObj2=new model.Project();

			DateTime d1,d2;
			if(objs.Length>1)
			{
				for(int i=0;i<objs.Length-1;i++)
				{
					for(int j=0;j<objs.Length-1-i;j++)
					{
						try
						{
							obj1=objs[j];
							obj2=objs[j+1];
							pObj1=Global.GetProjectById(obj1.projectId,Global.Projects);
							pObj2=Global.GetProjectById(obj2.projectId,Global.Projects);
							// The non-short-circuit | evaluates both tests; either null skips this
							// comparison.
							if(pObj1==null | pObj2==null) continue;
							d1=DateTime.Parse(pObj1.beginDate);							
							d2=DateTime.Parse(pObj2.beginDate);														
							if(d2.Ticks<d1.Ticks)
							{
								tObj=objs[j+1];
								objs[j+1]=objs[j];
								objs[j]=tObj;								
							}							
						}
						catch
						{}
					}
				}
			}
		}
		
		/// <summary>
		/// Reads one value from "key:value;key:value" text. For example, exInfo "Color: red;Size:3"
		/// with key "size" gives "3". Keys are trimmed and compared without case, while values are
		/// returned untrimmed (" red"). Only the first ':' splits, so a value may itself contain
		/// colons.
		/// </summary>
		public static string GetPropertyValueFromExInfo(string exInfo,string key)
		{
			string resStr="";
			if(exInfo==null) return resStr;
			if(exInfo.Length<1) return resStr;
			if(key==null) return resStr;
			if(key.Length<1) return resStr;
			// Empty pieces from ";;" or a trailing ';' are skipped, and the first matching key
			// wins.
			string[] strAssistList=exInfo.Split(new char[] {';'});
			string s="";
			for(int i=0;i<strAssistList.Length;i++)
			{
				s=strAssistList[i];
				if(s.Length>0)
				{
					if(Share.Get1String(s,':').Trim().ToLower()==key.ToLower())
					{
						resStr=Share.Get2String(s,':');
						break;
					}
				}
			}
			return resStr;
		}				
		
		/// <summary>
		/// Returns the text before the first split char, so "12=Name" with '=' gives "12". With no
		/// split char, or null or empty input, it returns "" rather than the whole value.
		/// </summary>
		public static string Get1String(string value,char split)
		{
			string resStr=value;
			if(value==null)return "";
			if(value.Length<1)return "";
			int i=value.IndexOf(split);
			if(i<0)return "";
			resStr=value.Substring(0,i);
			return resStr;
		}

		/// <summary>
		/// Returns the text after the first split char, so "a=b=c" gives "b=c". It also returns ""
		/// when split is absent.
		/// </summary>
		public static string Get2String(string value,char split)
		{
			string resStr=value;
			if(value==null)return "";
			if(value.Length<1)return "";
			int i=value.IndexOf(split);
			if(i<0)return "";
			resStr=value.Substring(i+1);
			return resStr;
		}

		/// <summary>
		/// Trimmed, case-insensitive membership test used by the filters and member logic. A null
		/// string, a null array or an empty array gives false.
		/// </summary>
		public static bool IsStringInArray(string str,string[] arr)
		{
			bool resBool=false;
			if(str==null || arr==null) return false;
			if(arr.Length<1) return false;
			
			for(int i=0;i<arr.Length;i++)
			{
				if(str.Trim().ToLower()==arr[i].Trim().ToLower())
				{
					resBool=true;
					break;
				}
			}
			return resBool;
		}

        /// <summary>
        /// Doubles single quotes so a value can sit between '…' in the SQL conditions built here.
        /// Null passes through as null.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null) return value;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Local file check. Null, empty, or any exception from File.Exists yields false.
        /// </summary>
        public static bool IsFileExists(string fileName)
        {
            bool res = false;
            if (fileName == null) return false;
            if (fileName.Length < 1) return false;
            try
            {
                res = System.IO.File.Exists(fileName);
            }
            catch
            {
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Byte size of a local file. It returns 0 for null or empty names, missing files and any
        /// exception, so 0 also covers a genuinely empty file.
        /// </summary>
        public static long GetFileSize(string fileName)
        {
            long resV = 0;
            if (fileName == null) return 0;
            if (fileName.Length < 1) return 0;

            try
            {
                System.IO.FileInfo fi = new FileInfo(fileName);
                if (!fi.Exists) return 0;
                resV = fi.Length;
            }
            catch
            {
                resV = 0;
            }
            return resV;
        }

        /// <summary>
        /// Directory part before the last backslash only; forward slashes are not treated as
        /// separators. A name whose only backslash is at index 0 returns "".
        /// </summary>
        public static string GetPathFromWholeFileName(string fileName)
        {
            if (fileName == null) return "";
            fileName = fileName.Trim();
            if (fileName.Length < 1) return "";
            string resStr = "";
            int index = fileName.LastIndexOf("\\");
            if (index > 0)
            {
                resStr = fileName.Substring(0, index);
            }
            return resStr;
        }

        /// <summary>
        /// Text after the last '\' or '/'. When there is none, or it is the first character, the
        /// input comes back unchanged, so "/a.txt" stays "/a.txt".
        /// </summary>
        public static string GetFileNameFromWholeName(string name)
        {
            string resStr = name;
            if (name == null) return "";
            int index = name.LastIndexOfAny(new char[] { '\\', '/' });
            if (index <= 0) return name;
            resStr = name.Substring(index + 1);
            return resStr;
        }

        /// <summary>
        /// Like GetFileNameFromWholeName, but it trims first and also strips a separator at index
        /// 0, so "/a.txt" gives "a.txt".
        /// </summary>
        public static string GetPureNameFromFileName(string fileName)
        {
            if (fileName == null) return "";
            fileName = fileName.Trim();
            if (fileName.Length < 1) return "";
            string resStr = fileName;
            int index = fileName.LastIndexOfAny(new char[] { '\\', '/' });
            if (index >= 0)
            {
                resStr = fileName.Substring(index + 1);
            }
            return resStr;
        }

        /// <summary>
        /// Extension after the last '.', without the dot. For example, "x.tar.gz" gives "gz".
        /// Returns "" when there is no dot.
        /// </summary>
        public static string GetFileExtName(string fileName)
        {
            if (fileName == null) return "";
            fileName = fileName.Trim();
            if (fileName.Length < 1) return "";
            string resStr="";
            int index = fileName.LastIndexOf(".");
            if (index >= 0)
            {
                resStr = fileName.Substring(index + 1);
            }            
            return resStr;
        }                

		
		/// <summary>
		/// Hands the address to the shell through Process.Start, using Global.CompanyWebAddress
		/// when the trimmed address is blank. Start failures are ignored.
		/// </summary>
		public static void OpenWeb(string address)
		{			
			address=address.Trim();
			if(address.Length<1)
			{
				address=Global.CompanyWebAddress;
			}
			try
			{
				Process.Start(address);
			}
			catch{}
		}

        /// <summary>
        /// Labels a byte count as Byte, KB or MB. The thresholds are strict, so exactly 1024 stays
        /// "1024Byte", 2048 gives "2KB" and 3145728 gives "3MB".
        /// </summary>
        public static string GetFileSizeWithString(int fileSize)
        {
            float resInt = fileSize;
            string resUn = "Byte";
            if (fileSize > 1024)
            {
                resInt = fileSize / 1024;
                resUn = "KB";
            }
            if (fileSize > 1048576)
            {
                resInt = fileSize / 1048576;
                resUn = "MB";
            }
            return resInt.ToString() + resUn;
        }  
        
        /// <summary>
        /// True only for the 26 Latin letters in either case. Digits, punctuation and any other
        /// script give false.
        /// </summary>
        public static bool IsEnglishChar(char AChar)
        {
            string[] engLishChars ={"a","b","c","d","e","f","g","h","i","j",
                                                  "k","l","m","n","o","p","q","r","s","t",
                                                  "u","v","w","x","y","z"};
            bool resBool = false;
            foreach(string s in engLishChars)
            {
                if(AChar.ToString().ToLower()==s)
                {
                    resBool=true;
                    break;
                }
            }
            return resBool;
        }

        /// <summary>
        /// Finds "name=value" in an argument list by a trimmed, case-insensitive name and returns
        /// the trimmed value. An argument without '=' has an empty key, so it never matches a
        /// non-empty name.
        /// </summary>
        public static string GetParamFromArgs(string paramName, string[] strArgs)
        {
            string resStr = "";
            if (paramName == null) return resStr;
            string s, k, v;
            for (int i = 0; i < strArgs.Length; i++)
            {
                s = strArgs[i];
                k = Share.Get1String(s, '=').Trim();
                if (k.ToLower() == paramName.Trim().ToLower())
                {
                    v = Share.Get2String(s, '=').Trim();
                    resStr = v;
                    break;
                }
            }
            return resStr;
        }

        /// <summary>
        /// Builds the weekday label "星期" plus one suffix character per DayOfWeek. The "?" default
        /// remains only if no branch matches.
        /// </summary>
        public static string GetWeekString(DateTime day)
        {
            string resStr = "星期";
            string xStr = "?";

            DayOfWeek dw = day.DayOfWeek;
            if (dw == DayOfWeek.Monday)
            {
                xStr = "一";
            }
            else if (dw == DayOfWeek.Tuesday)
            {
                xStr = "二";
            }
            else if (dw == DayOfWeek.Wednesday)
            {
                xStr = "三";
            }
            else if (dw == DayOfWeek.Thursday)
            {
                xStr = "四";
            }
            else if (dw == DayOfWeek.Friday)
            {
                xStr = "五";
            }
            else if (dw == DayOfWeek.Saturday)
            {
                xStr = "六";
            }
            else if (dw == DayOfWeek.Sunday)
            {
                xStr = "日";
            }
            return resStr + xStr;
        }

        /// <summary>
        /// Directory part before the last '\' or '/'. Unlike GetPathFromWholeFileName, forward
        /// slashes also split here.
        /// </summary>
        public static string GetPathFromFileName(string fileName)
        {
            if (fileName == null) return "";
            fileName = fileName.Trim();
            if (fileName.Length < 1) return "";
            string resStr = "";
            int index = fileName.LastIndexOfAny(new char[] { '\\', '/' });
            if (index > 0)
            {
                resStr = fileName.Substring(0, index);
            }
            return resStr;
        }

        #region    project...
        /// <summary>
        /// Deletes the project together with its dependent rows.
        /// </summary>
        public static bool DeleteProject(model.Project pro)
        {
            return DeleteProject(pro, true);
        }

        /// <summary>
        /// The project row is deleted first. Only when the engine reports success and bDeleteOther
        /// is true are the project's task states, marks and document rows removed by project id.
        /// Those helpers swallow their own errors, so the return value reflects the project delete
        /// alone.
        /// </summary>
        public static bool DeleteProject(model.Project pro,bool bDeleteOther)
        {
            bool res = Global.netProEngine.DeleteProject(pro);            
            if (bDeleteOther && res)
            {
                DeleteProState(pro.id);
                DeleteProMark(pro.id);
                try { DeleteProDoc(pro.id); }
                catch { }
            }
            return res;        
        }

        public static void LoadAllProjects(bool isFromCatch)
        {
            model.Project[] projects = new model.Project[0];
                        
            Global.Projects = projects;
        }

        /// <summary>
        /// isFromCatch selects the engine's GetAllProjectFromCatch instead of GetAllProject;
        /// otherwise both paths return the engine's array as is.
        /// </summary>
        public static model.Project[] GetAllProjects(bool isFromCatch)
        {
            model.Project[] projects = new model.Project[0];

            if (!isFromCatch) 
            {
                projects = Global.netProEngine.GetAllProject();
            }
            else 
            {
                projects = Global.netProEngine.GetAllProjectFromCatch(); 
            }

            return projects;        
        }

        /// <summary>
        /// Returns one page of projects. It counts matches, clamps the page index into
        /// 1..pageCount, builds a "select top" query for that page, then fetches those ids. The ref
        /// outputs get the total, page count and actual page. On no matches or on error they stay 0
        /// and the result is an empty array.
        /// </summary>
        public static model.Project[] GetPageProjectsByCondition(int pageSize, int pageIndex, string condition,
            ref int totalRecordCount, ref int rPageCount, ref int rPageIndex,string orderBy)
        {
            model.Project[] myCurObjs = new model.Project[0];

            totalRecordCount = 0;
            rPageCount = 0;
            rPageIndex = 0;
            try
            {
                string fullTName = "project";
                string newCondition = "";
                int pageCount = 0;
                string userCondition = condition;
                
                // A blank condition and blank order default to "1=1" and "id desc". Both are
                // inserted into the SQL text as given, so callers pass ready-made SQL fragments.
                if (userCondition.Length < 1) userCondition = "1=1";
                if (orderBy.Length < 1) orderBy = "id desc";

                totalRecordCount = Global.netProEngine.GetProjectCountByCondition(userCondition);
                if (totalRecordCount == 0)
                {
                    rPageIndex = 0;
                    return myCurObjs;
                }
                // Ceiling division: 45 records at 20 per page give (45+19)/20 = 3 pages.
                pageCount = (totalRecordCount + pageSize - 1) / pageSize;
                if (pageIndex < 1)
                {
                    pageIndex = 1;
                    rPageIndex = 1;
                }
                if (pageIndex > pageCount)
                {
                    pageIndex = pageCount;
                    rPageIndex = pageCount;
                }
                // Later pages skip rows by id. The inner query takes the first
                // (pageIndex-1)*pageSize ids in orderBy order, and the page is the next pageSize
                // rows whose id is below their minimum. For page 3 at 20 per page, that means the
                // first 40 ids, then rows with smaller ids. This matches the page boundaries when
                // the order is id descending, the default.
                if (pageIndex > 1)
                {
                    newCondition = "select top "
                        + pageSize
                        + " * from "
                        + fullTName
                        + " where id<(select min (id) from (select top "
                        + (pageIndex - 1) * pageSize
                        + " id from "
                        + fullTName
                        + " order by "+orderBy+") as T )  order by "+orderBy;
                    if (!userCondition.Equals(""))
                    {
                        newCondition = "select top "
                            + pageSize
                            + " * from "
                            + fullTName
                            + " where id<(select min (id) from (select top "
                            + (pageIndex - 1) * pageSize
                            + " id from "
                            + fullTName
                            + " where " + userCondition + " order by " + orderBy + ") as T )  and "
                            + userCondition
                            + " order by " + orderBy;
                    }
                }
                else
                {
                    // The first page needs no skip subquery, just the first pageSize rows in
                    // order.
                    pageIndex = 1;
                    newCondition = "select top "
                        + pageSize
                        + " * from "
                        + fullTName
                        + " order by " + orderBy;
                    if (!userCondition.Equals(""))
                    {
                        newCondition = "select top "
                            + pageSize
                            + " * from "
                            + fullTName
                            + " where "
                            + userCondition
                             + " order by " + orderBy;
                    }
                }
                rPageIndex = pageIndex;
                rPageCount = pageCount;
                try
                {
                    // The built select is wrapped in an "id in (…)" condition so the engine's
                    // condition-based query can run it. It is re-ordered by orderBy because an IN
                    // filter does not carry the subquery's order.
                    myCurObjs = Global.netProEngine.GetProjectByCondition("id in(select id from(" + newCondition + ") as T) order by " + orderBy);
                }
                catch
                { }
            }
            catch (Exception)
            {
            }

            return myCurObjs;
        }

        /// <summary>
        /// Shortcut that passes "-1" as xName, meaning no customer filter.
        /// </summary>
        public static model.Project[] GetProjects(string fromDate, string toDate, bool isInclodeNow,
                                                  int sourceLan, int targetLan)
        {
            return GetProjects("-1", fromDate, toDate, isInclodeNow, sourceLan, targetLan);
        }

        /// <summary>
        /// Lists projects for one customer name, or for all when xName is "-1" or "", then filters
        /// in memory by status, date window and language pair. fromDate "-1" with isInclodeNow true
        /// and sourceLan -1 skips all filtering. The returned projects are modified: name gets a
        /// state suffix and varString gets the "source|target" ids.
        /// </summary>
        public static model.Project[] GetProjects(string xName, string fromDate, string toDate, bool isInclodeNow,
                                                  int sourceLan, int targetLan)
        {            
            string condition = "1=1";
            if (xName != "-1" && xName != "")
            {
                // The customer name is compared as a quoted literal, hence SqlText.
                condition = string.Format("customer='{0}'", SqlText(xName));
            }
            model.Project[] objs = Global.netProEngine.GetProjectByCondition(condition);
            ArrayList lstName = new ArrayList();                                                            
            model.Project pro = null;          
            if (objs.Length > 0)
            { 
                for (int j = 0; j < objs.Length; j++)
                {                    
                    pro = objs[j];
                    if (pro == null) continue;
                    string stateStr = "";
                    // Any state other than 100, including -1000, is labelled "进行中" here and
                    // appended as "name (进行中)".
                    if (pro.state != 100) stateStr = "进行中";
                    if (stateStr.Length > 1) pro.name = string.Format("{0} ({1})", pro.name, stateStr);
                    pro.varString = GetLanWayString1(pro.sourceLanguage, pro.targetLanguage, '|');
                    
                    if (fromDate == "-1" && isInclodeNow && sourceLan == -1)
                    {
                        lstName.Add(pro);
                    }
                    else
                    {
                        // Without isInclodeNow, only projects in state 100 remain.
                        if (!isInclodeNow)
                        {
                            if (pro.state != 100) continue;                            
                        }
                        // The date filter keeps projects lying wholly inside the window: beginDate
                        // not before fromDate, and the end date not after toDate. The end date is
                        // proEndDate, except that state-100 projects use endDate when
                        // Global.IsStaticProUseActualDateTime is on. Nothing here catches
                        // DateTime.Parse, so an unparsable date throws out of the method.
                        if (fromDate != "-1")
                        {
                            DateTime fDate = DateTime.Parse(fromDate);
                            DateTime tDate = DateTime.Parse(toDate);
                            if (pro.state != 100)
                            {
                                if (fDate > DateTime.Parse(pro.beginDate) || tDate < DateTime.Parse(pro.proEndDate)) continue;
                            }
                            else
                            {
                                if (Global.IsStaticProUseActualDateTime)
                                {
                                    if (fDate > DateTime.Parse(pro.beginDate) || tDate < DateTime.Parse(pro.endDate)) continue;
                                }
                                else
                                {
                                    if (fDate > DateTime.Parse(pro.beginDate) || tDate < DateTime.Parse(pro.proEndDate)) continue;
                                }                                
                            }                            
                        }
                        // The language filter requires both ids to match; targetLan is read only
                        // when sourceLan is not -1.
                        if (sourceLan != -1)
                        {
                            if (!(pro.sourceLanguage == sourceLan && pro.targetLanguage == targetLan)) continue;                            
                        }
                        lstName.Add(pro);                        
                    }
                }                
            }
            model.Project[] myCurPros = new model.Project[lstName.Count];
            for (int i = 0; i < lstName.Count; i++)
            {
                myCurPros[i] = (model.Project)lstName[i];
            }
            return myCurPros;        
        }

        /// <summary>
        /// 获取项目信息
        /// </summary>
        /// <param name="xName">客户信息</param>
        /// <param name="fromDate">开始时间</param>
        /// <param name="toDate">结束时间</param>
        /// <param name="isInclodeNow">是否选中现有</param>
        /// <param name="sourceLan">源语言ID</param>
        /// <param name="targetLan">目标语言ID</param>
        /// <param name="conditionEx">附加查询条件</param>
        /// <returns></returns>
        public static model.Project[] GetProjects(string xName, string fromDate, string toDate, bool isInclodeNow,
                                                  int sourceLan, int targetLan,string conditionEx)
        {
            // conditionEx, when non-empty, is ANDed with the customer test as raw SQL, e.g. "(1=1)
            // and (state=0)".
            string condition = "1=1";
            if (xName != "-1" && xName != "")
            {
                condition = string.Format("customer='{0}'", SqlText(xName));
            }
            if (conditionEx.Length > 0)
            {
                condition = string.Format("({0}) and ({1})", condition, conditionEx);
            }
            model.Project[] objs = Global.netProEngine.GetProjectByCondition(condition);
            
            ArrayList lstName = new ArrayList();
            
            model.Project pro = null;
            if (objs.Length > 0)
            {
                for (int j = 0; j < objs.Length; j++)
                {
                    pro = objs[j];
                    if (pro == null) continue;

                    string stateStr = "";                    
                    if (stateStr.Length > 1) pro.name = string.Format("{0} ({1})", pro.name, stateStr);
                    pro.varString = GetLanWayString1(pro.sourceLanguage, pro.targetLanguage, '|');
                    
                    if (fromDate == "-1" && isInclodeNow && sourceLan == -1)
                    {
                        lstName.Add(pro);
                    }
                    else
                    {
                        if (!isInclodeNow)
                        {
                            if (pro.state != 100) continue;
                        }
                        if (fromDate != "-1")
                        {
                            DateTime fDate = DateTime.Parse(fromDate);
                            DateTime tDate = DateTime.Parse(toDate);
                            // Global.StaticDateBasis chooses the date test. "begindate" keeps
                            // projects whose beginDate lies in [fromDate, toDate] inclusive, and
                            // "enddate" does the same with proEndDate. Any other value uses the
                            // whole-span containment test of the six-argument overload.
                            if (Global.StaticDateBasis == "begindate")
                            {
                                if (DateTime.Parse(pro.beginDate) < fDate || DateTime.Parse(pro.beginDate) > tDate) continue;
                            }
                            else if (Global.StaticDateBasis == "enddate")
                            {
                                if (DateTime.Parse(pro.proEndDate) < fDate || DateTime.Parse(pro.proEndDate) > tDate) continue;
                            }
                            else
                            {
                                if (pro.state != 100)
                                {
                                    if (fDate > DateTime.Parse(pro.beginDate) || tDate < DateTime.Parse(pro.proEndDate)) continue;
                                }
                                else
                                {
                                    if (Global.IsStaticProUseActualDateTime)
                                    {
                                        if (fDate > DateTime.Parse(pro.beginDate) || tDate < DateTime.Parse(pro.endDate)) continue;
                                    }
                                    else
                                    {
                                        if (fDate > DateTime.Parse(pro.beginDate) || tDate < DateTime.Parse(pro.proEndDate)) continue;
                                    }
                                }
                            }
                        }
                        if (sourceLan != -1)
                        {
                            if (!(pro.sourceLanguage == sourceLan && pro.targetLanguage == targetLan)) continue;
                        }
                        lstName.Add(pro);
                    }
                }
            }
            model.Project[] myCurPros = new model.Project[lstName.Count];
            for (int i = 0; i < lstName.Count; i++)
            {
                myCurPros[i] = (model.Project)lstName[i];
            }
            return myCurPros;
        }

        /// <summary>
        /// Joins each state's projectId with commas, e.g. "3,5,5". Duplicates are kept, and an
        /// empty array gives "".
        /// </summary>
        public static string GetProIdsFromStates(model.ProState[] proStates)
        {
            string resStr = ""; 
            if (proStates == null) return resStr;
            model.ProState obj= null;            
            for (int i = 0; i < proStates.Length; i++)
            {
                obj = proStates[i];
                resStr = resStr + obj.projectId.ToString() + ",";
            }
            return resStr.TrimEnd(',');            
        }

        /// <summary>
        /// Fetches the projects whose ids appear in a comma list. A null or empty list returns an
        /// empty array without querying. The list goes into "id in (…)" unquoted, so it must be
        /// numbers such as GetProIdsFromStates produces.
        /// </summary>
        public static model.Project[] GetProjectsByIds(string ids)
        {
            model.Project[] resObjs = new model.Project[0];
            if (ids == null) return resObjs;
            if (ids.Length < 1) return resObjs;
            
            
            string condition = string.Format("id in ({0})", ids);
            model.Project[] objs = Global.netProEngine.GetProjectByCondition(condition);
            return objs;
        }

        /// <summary>
        /// Linear search in the given array, skipping null slots. Returns null when nothing matches
        /// or the array is null.
        /// </summary>
        public static model.Project GetProjectById(int projectId, model.Project[] projects)
        {            
            model.Project resObj = null;
            if (projects == null) return resObj;
            model.Project obj = null;
            for (int i = 0; i < projects.Length; i++)
            {
                obj = projects[i];
                if (obj == null) continue;
                if (obj.id == projectId)
                {                    
                    resObj = obj;
                    break;
                }
            }
            return resObj;            
        }        

        #endregion

        #region customer...

        /// <summary>
        /// Customers matching conditionEx. Unless fromDate is "-1", only those whose createDate
        /// lies in [fromDate, toDate] inclusive are kept. Unparsable dates throw out of the method.
        /// </summary>
        public static model.Customer[] GetCustomers(string fromDate, string toDate,string conditionEx)
        {
            string condition = "1=1";            
            if (conditionEx.Length > 0)
            {
                condition = string.Format("({0}) and ({1})", condition, conditionEx);
            }
            model.Customer[] objs = Global.netCustomerEngine.GetCustomerByCondition(condition);
            
            ArrayList lstName = new ArrayList();

            model.Customer obj = null;
            if (objs.Length > 0)
            {
                for (int j = 0; j < objs.Length; j++)
                {
                    obj = objs[j];
                    if (obj == null) continue;                    

                    if (fromDate=="-1")
                    {
                        lstName.Add(obj);
                    }
                    else 
                    {                        
                        if (fromDate != "-1")
                        {
                            DateTime fDate = DateTime.Parse(fromDate);
                            DateTime tDate = DateTime.Parse(toDate);
                            if (DateTime.Parse(obj.createDate) < fDate || DateTime.Parse(obj.createDate) > tDate) continue;                            
                        }                        
                        lstName.Add(obj);
                    }
                }
            }            
            model.Customer[] resObjs = new model.Customer[lstName.Count];
            for (int i = 0; i < lstName.Count; i++)
            {
                resObjs[i] = (model.Customer)lstName[i];
            }
            return resObjs;
        }

        #endregion

        #region project member...
        /// <summary>
        /// 设置项目组成员
        /// </summary>
        /// <param name="pro">指定的项目</param>
        /// <param name="oldMembers">原成员列表</param>
        /// <param name="newMembers">新的成员列表</param>
        /// <returns></returns>
        public static bool SetProMembers(ref model.Project pro, string oldMembers, string newMembers)
        {
            // Member lists are comma-separated. Each old member missing from newMembers (trimmed,
            // case-insensitive) goes through DeleteProMember, which saves the project and clears
            // that user's state, mark and document rows. The full new list is then stored and
            // saved, and that final save is the result. For example, old "a,b,c" and new "a,c"
            // clears only b's rows.
            bool res = false;
            if (pro == null || oldMembers == null || newMembers == null) return res;
            
            string[] oldArr =oldMembers.Split(new char[] { ',' });
            string[] newArr =newMembers.Split(new char[] { ',' });
            string s = "";
            for (int i = 0; i < oldArr.Length; i++)
            {
                s = oldArr[i].Trim();                
                if (!IsStringInArray(s, newArr))
                {
                    // The project is saved once per removed member inside DeleteProMember, before
                    // pro.members is overwritten with newMembers below.
                    DeleteProMember(ref pro, s, true);
                }
            }
            pro.members = newMembers;
            res = Global.netProEngine.ModifyProject(pro);            
            return res;
        }

        public static bool DeleteProMember(ref model.Project pro, string userName)
        {
            return DeleteProMember(ref pro, userName, true);
        }

        /// <summary>
        /// Removes a user from pro.members and saves the project. When the save succeeds and
        /// bDeleteOther is set, it also removes that user's state, mark and document rows for the
        /// project. A null or blank name changes nothing and returns false.
        /// </summary>
        public static bool DeleteProMember(ref model.Project pro, string userName,bool bDeleteOther)
        {
            bool res = false;
            if(pro==null) return res;
            if (userName == null) return res;
            userName = userName.Trim();
            if (userName.Length < 1) return res;
            pro.members = DeleteMember(pro.members, ',', userName);            
            bool mfyR = Global.netProEngine.ModifyProject(pro);
            if (bDeleteOther && mfyR) 
            {
                DeleteProState(pro.id, userName);
                DeleteProMark(pro.id, userName);
                try { DeleteProDoc(pro.id, userName); }
                catch { }
            }            
            res = mfyR;
            return res;
        }

        /// <summary>
        /// Rebuilds a member list without member, comparing trimmed and case-insensitive and
        /// dropping empty entries. The result is joined with ',' whatever split was. For example, "
        /// a, B ,,c" without "b" gives "a,c". Null or blank members come back unchanged.
        /// </summary>
        public static string DeleteMember(string members, char split, string member)
        {
            string resStr = members;
            if(members==null) return resStr;
            if (members.Trim().Length < 1) return resStr;            
            string[] arr = members.Split(new char[] { split });
            string s = "";
            resStr = "";
            for (int i = 0; i < arr.Length; i++)
            {
                s = arr[i].Trim();
                if (s.Length < 1) continue;
                if (s.ToLower() == member.ToLower()) continue;
                resStr = resStr + "," + s;
            }
            // Every kept entry was appended as "," + name, so Substring(1) drops the leading
            // comma.
            if (resStr.Length > 0)
            {
                resStr = resStr.Substring(1).Trim();
            }
            return resStr;
        }
        #endregion

        #region projectDoc...
        /// <summary>
        /// All document rows of the project, as returned by the engine.
        /// </summary>
        public static model.ProDoc[] GetProDoc(int proId)
        {
            string condition = string.Format("ProjectId={0}", proId);
            model.ProDoc[] objs = Global.netProEngine.GetProDocByCondition(condition);
            return objs;
        }
        /// <summary>
        /// Returns the last document row for this project and user and deletes any earlier rows, so
        /// at most one should remain. With no row, it returns a new unsaved ProDoc with id -10000
        /// and userId -1 that carries the project id and user name.
        /// </summary>
        public static model.ProDoc GetProDoc(int proId,string userName)
        {
            string condition = string.Format("ProjectId={0} and username='{1}'", proId,SqlText(userName));
            model.ProDoc[] objs = Global.netProEngine.GetProDocByCondition(condition);
            model.ProDoc resObj = null;
            if (objs.Length < 1)
            {
                resObj = new model.ProDoc();
                resObj.id = -10000;
                resObj.projectId = proId;
                resObj.userId = -1;
                resObj.userName = userName;                
            }
            else
            {
                // The last element is the row kept; every earlier duplicate is passed to
                // DeleteProDoc.
                resObj = objs[objs.Length - 1];
                if (objs.Length > 1)
                {
                    for (int i = 0; i < objs.Length - 1; i++)
                    {
                        try
                        {
                            // Each duplicate is deleted in its own try, so one failure does not
                            // stop the others or the return.
                            Global.netProEngine.DeleteProDoc(objs[i]);
                        }
                        catch
                        { }
                    }
                }
            }
            return resObj;
        }
        /// <summary>
        /// Deletes every document row of the project by condition. Errors give false.
        /// </summary>
        public static bool DeleteProDoc(int proId)
        {
            bool resBool = false;
            try
            {
                string condition = string.Format("ProjectId={0}", proId);
                resBool = Global.netProEngine.DeleteProDocByCondition(condition);
            }
            catch
            { }
            return resBool;
        }
        /// <summary>
        /// Per-user version; the user name is quoted through SqlText.
        /// </summary>
        public static bool DeleteProDoc(int proId, string userName)
        {
            bool resBool = false;
            try
            {
                string condition = string.Format("ProjectId={0} and username='{1}'", proId, SqlText(userName));
                resBool = Global.netProEngine.DeleteProDocByCondition(condition);
            }
            catch
            { }
            return resBool;
        }
        #endregion

        #region projectState...

        /// <summary>
        /// All task-state rows of the project.
        /// </summary>
        public static model.ProState[] GetProState(int proId)
        {            
            string condition = string.Format("ProjectId={0}", proId);
            model.ProState[] objs = Global.netProEngine.GetProStateByCondition(condition);
            return objs;
        }

        /// <summary>
        /// One "☆" per star, capped at five. Zero or negative gives "".
        /// </summary>
        public static string GetProStar(int star)
        {
            string resStr = "";
            if (star <= 0) return resStr;
            if (star >= 5)
            {
                resStr = "☆☆☆☆☆";
            }
            else if (star == 4)
            {
                resStr = "☆☆☆☆";
            }
            else if (star == 3)
            {
                resStr = "☆☆☆";
            }
            else if (star == 2)
            {
                resStr = "☆☆";
            }
            else if (star == 1)
            {
                resStr = "☆";
            }
            return resStr;
        }

        /// <summary>
        /// Same placeholder rule as GetProDoc (id -10000, userId -1), but duplicate state rows are
        /// left in place. The last one returned is chosen.
        /// </summary>
        public static model.ProState GetProState(int proId, string userName)
        {
            string condition = string.Format("ProjectId={0} and username='{1}'", proId,SqlText(userName));
            model.ProState[] objs = Global.netProEngine.GetProStateByCondition(condition);
            model.ProState resObj = null;
            if (objs.Length < 1)
            {
                resObj = new model.ProState();
                resObj.id = -10000;
                resObj.projectId = proId;
                resObj.userId = -1;
                resObj.userName = userName;
            }
            else
            {
                resObj = objs[objs.Length - 1];
            }
            return resObj;
        }

        /// <summary>
        /// Removes every state row of the project, returning false on error.
        /// </summary>
        public static bool DeleteProState(int proId)
        {
            bool resBool = false;
            try
            {
                string condition = string.Format("ProjectId={0}", proId);
                resBool = Global.netProEngine.DeleteProStateByCondition(condition);
            }
            catch
            { }
            return resBool;
        }
        public static bool DeleteProState(int proId, string userName)
        {
            bool resBool = false;
            try
            {
                string condition = string.Format("ProjectId={0} and username='{1}'", proId,SqlText(userName));
                resBool = Global.netProEngine.DeleteProStateByCondition(condition);
            }
            catch
            { }
            return resBool;
        }

        /// <summary>
        /// Task states of one user ("-1" or blank means all users), enriched and filtered like
        /// GetProjects. Each state's projectCode becomes its project's name plus a state label, and
        /// varString its "source|target" ids. States whose project lookup returns null are dropped.
        /// The status filter uses the project's state, but the dates come from the task.
        /// </summary>
        public static model.ProState[] GetProStates(string userName, string fromDate, string toDate, 
                                                    bool isInclodeNow, int sourceLan, int targetLan)
        {            
            userName = userName.Trim();
            string condition = string.Format("username='{0}'", SqlText(userName));
            if (userName == "-1" || userName.Length < 1)
            {
                condition = "1=1";
            }
            model.ProState[] objs = Global.netProEngine.GetProStateByCondition(condition);            
            // All referenced projects are fetched in one query, then matched to states in memory
            // with Global.GetProjectById.
            string ids = GetProIdsFromStates(objs);
            model.Project[] pros = GetProjectsByIds(ids);   

            ArrayList lstName = new ArrayList();            
            model.Project pro = null;
            model.ProState tmpObj = null;            
            if (objs.Length > 0)
            {                
                for (int j = 0; j < objs.Length; j++)
                {
                    tmpObj = objs[j];
                    pro = Global.GetProjectById(tmpObj.projectId, pros);
                    if (pro == null) continue;                    
                    string stateStr = Global.GetProjectStateName(pro.state);                    
                    tmpObj.projectCode = pro.name;
                    // The suffix is added only when Global.GetProjectStateName returns more than
                    // one character.
                    if (stateStr.Length > 1) 
                        tmpObj.projectCode = string.Format("{0} ({1})", pro.name, stateStr);
                    tmpObj.varString = GetLanWayString1(pro.sourceLanguage, pro.targetLanguage, '|');
                    
                    if (fromDate == "-1" && isInclodeNow && sourceLan == -1)
                    {
                        lstName.Add(tmpObj);
                    }
                    else
                    {
                        if (!isInclodeNow)
                        {
                            if (pro.state != 100) continue;
                        }
                        if (fromDate != "-1")
                        {
                            DateTime fDate = DateTime.Parse(fromDate);
                            DateTime tDate = DateTime.Parse(toDate);
                            // Same three date bases as the project query, applied to the task's
                            // proBeginDate and proEndDate.
                            if (Global.StaticDateBasis == "begindate")
                            {
                                if (DateTime.Parse(tmpObj.proBeginDate) < fDate || DateTime.Parse(tmpObj.proBeginDate) > tDate) continue;
                            }
                            else if (Global.StaticDateBasis == "enddate")
                            {
                                if (DateTime.Parse(tmpObj.proEndDate) < fDate || DateTime.Parse(tmpObj.proEndDate) > tDate) continue;
                            }
                            else
                            {
                                // In containment mode, a task with finishRate below 100 is judged
                                // by proBeginDate..proEndDate. Otherwise it uses its endDate when
                                // Global.IsStaticProUseActualDateTime is on.
                                if (tmpObj.finishRate < 100)
                                {
                                    if (fDate > DateTime.Parse(tmpObj.proBeginDate) || tDate < DateTime.Parse(tmpObj.proEndDate)) continue;
                                }
                                else
                                {
                                    if (Global.IsStaticProUseActualDateTime)
                                    {
                                        if (fDate > DateTime.Parse(tmpObj.proBeginDate) || tDate < DateTime.Parse(tmpObj.endDate)) continue;
                                    }
                                    else
                                    {
                                        if (fDate > DateTime.Parse(tmpObj.proBeginDate) || tDate < DateTime.Parse(tmpObj.proEndDate)) continue;
                                    }
                                }
                            }
                        }
                        if (sourceLan != -1)
                        {
                            if (!(pro.sourceLanguage == sourceLan && pro.targetLanguage == targetLan)) continue;
                        }
                        lstName.Add(tmpObj);
                    }
                }
            }
            model.ProState[] myCurTasks = new model.ProState[lstName.Count];
            for (int i = 0; i < lstName.Count; i++)
            {
                myCurTasks[i] = (model.ProState)lstName[i];
            }
            return myCurTasks;
        }

        /// <summary>
        /// 根据指定的用户名获取其状态。(获取用户忙碌还是空闲)
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="stateStr"></param>
        /// <param name="toDate"></param>
        /// <returns></returns>
        public static bool GetUserState(string userName,ref string stateStr,ref string toDate)
        {
            // stateStr starts as "空闲", and toDate keeps its incoming value; both change only when
            // an open task is found.
            bool resBool = true;
            stateStr = "空闲";
            // Only this user's tasks with finishrate below 100 are read. Tasks whose project is
            // missing, or is in state -1000 or 100, are skipped below.
            string condition = string.Format("username='{0}' and finishrate<100", SqlText(userName));
            model.ProState[] objs = Global.netProEngine.GetProStateByCondition(condition);
            string ids = GetProIdsFromStates(objs);
            model.Project[] pros = GetProjectsByIds(ids);

            ArrayList lstName = new ArrayList();            
            model.Project pro = null;
            model.ProState tmpObj = null;
            if (objs.Length > 0)
            {               
                bool bNormal = false;
                for (int j = 0; j < objs.Length; j++)
                {
                    tmpObj = objs[j];
                    pro = Global.GetProjectById(tmpObj.projectId, pros);
                    if (pro == null) continue;

                    if (pro.state == -1000 || pro.state == 100) continue;
                    
                    if (tmpObj.finishRate >= 100) continue;
                    // The end date to report is written onto the fetched task. State 0 uses
                    // proEndDate. Other states use selfProEndDate, or proEndDate when
                    // Global.IsStaticProUseActualDateTime is off.
                    if (tmpObj.state == 0)
                    {
                        bNormal = false;
                        tmpObj.endDate = tmpObj.proEndDate;
                    }
                    else
                    {
                        bNormal = false;
                        tmpObj.endDate = tmpObj.selfProEndDate;
                        if (!Global.IsStaticProUseActualDateTime)
                        {
                            tmpObj.endDate = tmpObj.proEndDate;
                        }                       
                    }

                    if (!bNormal)
                    {
                        lstName.Add(tmpObj);
                    }
                }
            }
            // The user counts as "忙碌" when any task remains. toDate is the endDate of the last
            // remaining task in query order, which need not be the latest date.
            resBool = lstName.Count > 0;
            if (resBool)
            {
                toDate = ((model.ProState)lstName[lstName.Count - 1]).endDate;
                stateStr = "忙碌";
            }
            return resBool;
        }

        #endregion

        #region projectMark...

        /// <summary>
        /// All mark rows of the project.
        /// </summary>
        public static model.ProMark[] GetProMark(int proId)
        {
            string condition = string.Format("ProjectId={0}", proId);
            model.ProMark[] objs = Global.netProEngine.GetProMarkByCondition(condition);
            return objs;
        }

        /// <summary>
        /// Same rule as GetProDoc: the last matching mark is returned and earlier duplicates are
        /// deleted. No match gives an unsaved placeholder with id -10000 and userId -1.
        /// </summary>
        public static model.ProMark GetProMark(int proId, string userName)
        {
            string condition = string.Format("ProjectId={0} and username='{1}'", proId,SqlText(userName));
            model.ProMark[] objs = Global.netProEngine.GetProMarkByCondition(condition);
            model.ProMark resObj = null;
            if (objs.Length < 1)
            {
                resObj = new model.ProMark();
                resObj.id = -10000;
                resObj.projectId = proId;
                resObj.userId = -1;
                resObj.userName = userName;
            }
            else
            {
                resObj = objs[objs.Length - 1];
                if (objs.Length > 1)
                {
                    for (int i = 0; i < objs.Length - 1; i++)
                    {
                        try
                        {
                            Global.netProEngine.DeleteProMark(objs[i]);
                        }
                        catch
                        { }
                    }
                }
            }
            return resObj;
        }

        /// <summary>
        /// Deletes every mark of the project, returning false on error.
        /// </summary>
        public static bool DeleteProMark(int proId)
        {
            bool resBool = false;
            try
            {
                string condition = string.Format("ProjectId={0}", proId);
                resBool = Global.netProEngine.DeleteProMarkByCondition(condition);
            }
            catch
            { }
            return resBool;
        }
        public static bool DeleteProMark(int proId, string userName)
        {
            bool resBool = false;
            try
            {
                string condition = string.Format("ProjectId={0} and username='{1}'", proId,SqlText(userName));
                resBool = Global.netProEngine.DeleteProMarkByCondition(condition);
            }
            catch
            { }
            return resBool;
        }

        /// <summary>
        /// All marks for one user across projects.
        /// </summary>
        public static model.ProMark[] GetProMarks(string userName)
        {
            string condition = string.Format("username='{0}'",SqlText(userName));
            model.ProMark[] objs= Global.netProEngine.GetProMarkByCondition(condition);
            return objs;
        }

        #endregion

        /// <summary>
        /// 根据指定用户的用户名获取其项目状态信息。
        /// </summary>
        /// <param name="username"></param>
        /// <returns></returns>
        public static model.ProState[] GetUserProjectState(string username)
        {            
            // Adds exint=0 to the user test, so rows with any other exint value are not returned.
            string condition = string.Format("exint=0 and username='{0}'",SqlText(username));
            model.ProState[] objs = Global.netProEngine.GetProStateByCondition(condition);
            return objs;
        }

        /// <summary>
        /// Replaces cbx items with Language objects displayed by their name property. A null or
        /// empty array leaves the box as it was.
        /// </summary>
        public static void AddLanguagesToComboBox(model.Language[] lans, ComboBox cbx)
        {
            if (lans == null || cbx == null) return;
            if (lans.Length < 1) return;
            cbx.DisplayMember = "name";
            if (lans != null)
            {
                cbx.Items.Clear();
                cbx.Items.AddRange(lans);
            }
        }
        /// <summary>
        /// Same as the two-argument overload, but existing items stay unless bClear is set, so
        /// languages can be appended.
        /// </summary>
        public static void AddLanguagesToComboBox(model.Language[] lans, ComboBox cbx, bool bClear)
        {
            if (lans == null || cbx == null) return;
            if (lans.Length < 1) return;
            cbx.DisplayMember = "name";
            if (bClear)
            {
                cbx.Items.Clear();
            }
            if (lans != null)
            {
                cbx.Items.AddRange(lans);
            }
        }
        /// <summary>
        /// Adds customers as plain "id=name" strings. SelectCustomerItemById, SelectItemByName2 and
        /// GetSelectName2 read the id back from the part before '='.
        /// </summary>
        public static void AddCustomersToComboBox(model.Customer[] objs, ComboBox cbx, bool bClear)
        {
            if (objs == null || cbx == null) return;
            if (objs.Length < 1) return;
            if (bClear)
            {
                cbx.Items.Clear();
            }            
            for (int i = 0; i < objs.Length; i++)
            {
                cbx.Items.Add(objs[i].id + "=" + objs[i].name);
            }
        }
        public static void AddCustomersToComboBox(model.Customer[] objs, ComboBox cbx, model.User user, bool bClear)
        {
            if (objs == null || cbx == null) return;
            if (objs.Length < 1) return;
            if (bClear)
            {
                cbx.Items.Clear();
            }
            for (int i = 0; i < objs.Length; i++)
            {
                // Type 4 users see customers they manage themselves or whose manager appears in
                // Global.UserCanManageUserNamesArr. Type 5 users see only customers they manage.
                // Every other type sees all customers.
                if (user.types == 4 &&
                    objs[i].managerUser.ToLower().Trim() != user.name.ToLower()
                    && !IsStringInArray(objs[i].managerUser, Global.UserCanManageUserNamesArr)) continue;
                if (user.types == 5 && objs[i].managerUser.ToLower() != user.name.ToLower()) continue;
                cbx.Items.Add(objs[i].id + "=" + objs[i].name);
            }
        }
        /// <summary>
        /// Domains are added by name only, so reading the box back yields names, not ids.
        /// </summary>
        public static void AddDomainsToComboBox(model.Domain[] objs, ComboBox cbx, bool bClear)
        {
            if (objs == null || cbx == null) return;
            if (objs.Length < 1) return;
            if (bClear)
            {
                cbx.Items.Clear();
            }
            for (int i = 0; i < objs.Length; i++)
            {
                cbx.Items.Add(objs[i].name);
            }
        }

        /// <summary>
        /// Selects the first Language item with the id. A failed cast keeps obj from the previous
        /// item. A null obj, as when the first item is not a Language, ends the search. If nothing
        /// matches, the selection is unchanged.
        /// </summary>
        public static void SelectLanguageItemByLanId(ComboBox cbx, int lanId)
        {
            if (cbx.Items.Count > 0)
            {
                model.Language obj = null;
                int i = 0;
                while (i < cbx.Items.Count)
                {
                    try
                    { obj = (model.Language)cbx.Items[i]; }
                    catch
                    { }
                    if (obj == null) return;
                    if (obj.id == lanId)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                    i++;
                }
            }
        }        

        /// <summary>
        /// Id of the selected Language item, or -1 when the box is empty, nothing is selected or
        /// the item is not a Language.
        /// </summary>
        public static int GetSelectLanId(ComboBox cbx)
        {
            int resInt = -1;
            if (cbx.Items.Count > 0)
            {
                model.Language obj = null;
                try                
                { obj = (model.Language)cbx.SelectedItem; }
                catch                
                { }
                if (obj != null)
                {
                    resInt = obj.id;  
                }                
            }
            return resInt;
        }

        /// <summary>
        /// Loads users of types 1, 3, 4 and 5 as User objects displayed by TrueName. An empty
        /// result returns before the clear, so the old items stay.
        /// </summary>
        public static void LoadManagerToCombox(ComboBox cbx)
        {
            string condition = string.Format("(types=1) or (types=3) or (types=4) or (types=5)");
            model.User[] objs = Global.netUserEngine.GetUserByCondition(condition);
            if (objs.Length < 1) return;
            cbx.DisplayMember = "TrueName";
            cbx.Items.Clear();
            cbx.Items.AddRange(objs);
        }

        /// <summary>
        /// Users of types 10 and 11, preceded by a blank User with id -1 so the first entry stands
        /// for no choice. GetSelectId returns -1 for it.
        /// </summary>
        public static void LoadProjectManagerToCombox(ComboBox cbx)
        {
            string condition = string.Format("(types=10) or (types=11)");
            model.User[] objs = Global.netUserEngine.GetUserByCondition(condition);
            if (objs.Length < 1) return;            
            cbx.DisplayMember = "TrueName";
            cbx.Items.Clear();
            model.User tObj = new model.User();
            tObj.id = -1;
            tObj.name = "";
            tObj.trueName = "";
            cbx.Items.Add(tObj);
            cbx.Items.AddRange(objs);
        }

        /// <summary>
        /// Same list, restricted to users whose names appear in group.members, a comma list
        /// compared trimmed and case-insensitive.
        /// </summary>
        public static void LoadProjectManagerToCombox(ComboBox cbx, model.UserGroup group)
        {
            string condition = string.Format("(types=10) or (types=11)");
            model.User[] objs = Global.netUserEngine.GetUserByCondition(condition);
            if (objs.Length < 1) return;
            cbx.DisplayMember = "TrueName";
            cbx.Items.Clear();
            model.User tObj = new model.User();
            tObj.id = -1;
            tObj.name = "";
            tObj.trueName = "";
            cbx.Items.Add(tObj);
            string[] un = group.members.Split(new char[] { ',' });
            for (int i = 0; i < objs.Length; i++)
            {                
                if (IsStringInArray(objs[i].name, un))
                {                
                    cbx.Items.Add(objs[i]);
                }
            }
        }
        
        /// <summary>
        /// All user groups as objects displayed by name. An empty result leaves the old items.
        /// </summary>
        public static void LoadDepartmentToCombox(ComboBox cbx)
        {            
            model.UserGroup[] objs = Global.netUserEngine.GetAllUserGroup();
            if (objs.Length < 1) return;
            cbx.DisplayMember = "name";
            cbx.Items.Clear();
            cbx.Items.AddRange(objs);
        }

        /// <summary>
        /// Selects the User with this id, with the same cast and stop rules as
        /// SelectLanguageItemByLanId.
        /// </summary>
        public static void SelectItemById(ComboBox cbx,int id)
        {
            if (cbx.Items.Count > 0)
            {
                model.User obj = null;
                int i = 0;
                while (i < cbx.Items.Count)
                {
                    try
                    { obj = (model.User)cbx.Items[i]; }
                    catch
                    { }
                    if (obj == null) return;
                    if (obj.id == id)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                    i++;
                }
            }
        }
        /// <summary>
        /// UserGroup version of SelectItemById.
        /// </summary>
        public static void SelectDepartmentById(ComboBox cbx, int id)
        {
            if (cbx.Items.Count > 0)
            {
                model.UserGroup obj = null;
                int i = 0;
                while (i < cbx.Items.Count)
                {
                    try
                    { obj = (model.UserGroup)cbx.Items[i]; }
                    catch
                    { }
                    if (obj == null) return;
                    if (obj.id == id)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                    i++;
                }
            }
        }
        /// <summary>
        /// Matches "id=name" string items by their id part, so id 12 selects "12=Name". Items
        /// without '=' have an empty id part and never match.
        /// </summary>
        public static void SelectCustomerItemById(ComboBox cbx, int id)
        {
            if (cbx.Items.Count > 0)
            {
                int i = 0;
                while (i < cbx.Items.Count)
                {
                    if (Get1String(cbx.Items[i].ToString(), '=') == id.ToString())
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                    i++;
                }
            }
        }
        /// <summary>
        /// Selects the User whose name equals the trimmed name, ignoring case. The cast and stop
        /// rules are as in SelectItemById.
        /// </summary>
        public static void SelectItemByName(ComboBox cbx, string name)
        {
            if (cbx.Items.Count > 0)
            {
                model.User obj = null;
                int i = 0;
                while (i < cbx.Items.Count)
                {
                    try
                    { obj = (model.User)cbx.Items[i]; }
                    catch
                    { }
                    if (obj == null) return;
                    if (obj.name.ToLower() == name.ToLower().Trim())
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                    i++;
                }
            }
        }
        /// <summary>
        /// Compares the text before '=' with the trimmed name, ignoring case. For customer items
        /// that part is the id text, so name must hold an id.
        /// </summary>
        public static void SelectItemByName2(ComboBox cbx, string name)
        {
            if (cbx.Items.Count > 0)
            {                
                string s = "";
                int i = 0;
                while (i < cbx.Items.Count)
                {
                    try
                    { s = Get1String(cbx.Items[i].ToString(), '='); }
                    catch
                    { }                    
                    if (s.ToLower() == name.ToLower().Trim())
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// Returns the part before '=' of the selected string item, i.e. the customer id text. With
        /// no selection, ToString on null throws into the catch and "" is returned.
        /// </summary>
        public static string GetSelectName2(ComboBox cbx)
        {
            string resStr = "";
            if (cbx.Items.Count > 0)
            {
                string s = "";
                try
                {
                   s = cbx.SelectedItem.ToString();
                }
                catch
                { }
                if (s.Length > 0)
                {
                    resStr = Get1String(s, '=');
                }
            }
            return resStr;
        }

        /// <summary>
        /// Id of the selected User item, or -1 when there is none, including the blank entry added
        /// by LoadProjectManagerToCombox.
        /// </summary>
        public static int GetSelectId(ComboBox cbx)
        {
            int resInt = -1;
            if (cbx.Items.Count > 0)
            {
                model.User obj = null;
                try                
                { obj = (model.User)cbx.SelectedItem; }
                catch                
                { }
                if (obj != null)
                {
                    resInt = obj.id;                    
                }                
            }
            return resInt;
        }

        /// <summary>
        /// Id of the selected UserGroup, or -1 when the box is empty or the selection is not a
        /// UserGroup.
        /// </summary>
        public static int GetSelectUserGroupId(ComboBox cbx)
        {
            int resInt = -1;
            if (cbx.Items.Count > 0)
            {
                model.UserGroup obj = null;
                try
                { obj = (model.UserGroup)cbx.SelectedItem; }
                catch
                { }
                if (obj != null)
                {
                    resInt = obj.id;
                }
            }
            return resInt;
        }

        /// <summary>
        /// Opens the first selected item in a modal frmOpenFile, taking position and name from the
        /// Document stored in the item's Tag. An empty list or no selection shows a notice instead.
        /// Any exception, such as a Tag that is not a Document, is swallowed.
        /// </summary>
        public static void Act_OpenFile(ListView lvList)
        {
            try
            {
                if (lvList.Items.Count < 1)
                {
                    MessageBox.Show("没有文件可以被打开。", "提示信息",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (lvList.SelectedItems.Count > 0)
                {
                    model.Document doc=(model.Document)lvList.SelectedItems[0].Tag;
                    string fileLocalPostion = doc.docPosition;                    
                    DocumentBusiness.frmOpenFile transFrm = new DocumentBusiness.frmOpenFile();
                    transFrm.FilePosition = fileLocalPostion;
                    model.TransFile tFile = new model.TransFile();
                    tFile.name = doc.docName;
                    transFrm.SetGetFile(tFile);
                    transFrm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("请选择一个文件！", "提示信息",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            catch
            {}        
        }

        /// <summary>
        /// 1 gives "√"; 0 and every other value give "".
        /// </summary>
        public static string GetPayHString(int exInt)
        {
            string resStr = "";
            if (exInt == 0)
            {
                resStr = "";
            }
            else if (exInt == 1)
            {
                resStr = "√";
            }
            return resStr;
        }
        
        /// <summary>
        /// Like GetPayHString, with -1 additionally shown as "申请中".
        /// </summary>
        public static string GetPayIString(int exInt)
        {
            string resStr = "";
            if (exInt == 0)
            {
                resStr = "";
            }
            else if (exInt == 1)
            {
                resStr = "√";
            }
            else if (exInt == -1)
            {
                resStr = "申请中";
            }
            return resStr;
        }

        /// <summary>
        /// Parses the server's time string. An empty string or any failure falls back to the local
        /// clock, so a value is always returned.
        /// </summary>
        public static DateTime GetServerDateTime()
        {
            DateTime resTime=DateTime.Now;                        
            try
            {
                string strTime=Global.netEngine.GetServerNowDateTime();
                if (strTime.Length > 0)
                {
                    DateTime dt=DateTime.Parse(strTime);
                    resTime=dt;
                }
            }
            catch
            { }
            return resTime;
        }

        /// <summary>
        /// Server time formatted as "yyyy-MM-dd HH:mm:ss". The local-time default applies only if
        /// formatting itself throws.
        /// </summary>
        public static string GetServerDateTimeString()
        {
            string resStr = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            try
            {
                resStr = GetServerDateTime().ToString("yyyy-MM-dd HH:mm:ss");
            }
            catch
            { }
            return resStr;
        }

        /// <summary>
        /// A positive integer in ProPrice.exIntD for the project is divided by 100 and returned, so
        /// 12345 gives 123.45. Otherwise the total is computed from the project's exIntC, price and
        /// trimmed exStringI. Any failure returns 0.
        /// </summary>
        public static float GetProCacTotalPrice(model.Project obj)
        {
            float resV = 0.0f;
            try            
            {
                int cPrice = 0;
                try                
                {
                    string t = Global.netEngine.FindForString(string.Format("select exIntD from ProPrice where ProjectId={0}",
                        obj.id), "ProjectEx");
                    cPrice = int.Parse(t);
                }
                catch
                {
                }
                if (cPrice>0)
                {
                    resV=cPrice / 100.0f;                    
                }
                else
                {
                    resV = GetCacTotalPrice(obj.exIntC, obj.price, obj.exStringI.Trim());
                }
                
            }
            catch
            { }
            return resV;
        }

        /// <summary>
        /// Multiplies price by workCount, then divides by 1000 when the unit text contains "千" or
        /// "1000" or is empty. For example, 2500 units at 80 give 200 with such a unit, and 200000
        /// with any other unit.
        /// </summary>
        public static float GetCacTotalPrice(int workCount, float price, string priceUnit)
        {
            float resV = 0.0f;
            try
            {
                int wc = workCount;
                float ddPrice = price * wc;                                

                // The non-short-circuit | evaluates all three tests. A null priceUnit throws here,
                // and the catch returns 0.
                if (priceUnit.IndexOf("千") >= 0 | priceUnit.IndexOf("1000") >= 0 | priceUnit=="")
                {
                    ddPrice = ddPrice / 1000;
                }
                resV = ddPrice;
                
            }
            catch
            { }
            return resV;
        }

        /// <summary>
        /// Creates "filesb/Cust_{customerId}" through the engine; false on failure.
        /// </summary>
        public static bool CreateCustomerFilesbDir(int customerId)
        {
            bool resBool = false;
            try
            {
                resBool = Global.netEngine.CreateDir(string.Format("filesb/Cust_{0}", customerId));
            }
            catch
            { }
            return resBool;
        }

        /// <summary>
        /// Creates "filesb/Cust_{customer}/Pro_{id}" and a fixed tree of work subfolders beneath
        /// it. The customer comes from the project row; if that lookup fails, the path segment is
        /// just "Cust_".
        /// </summary>
        public static bool CreateProjectFilesbDir(int projectId)
        {
            bool resBool = false;
            string curCustomerId = GetProjectCustomerId(projectId);
            string curCode = string.Format("filesb/Cust_{0}/Pro_{1}", curCustomerId,projectId);
            try
            {                
                resBool = Global.netEngine.CreateDir(curCode);
            }
            catch
            { }
            
            // Each subfolder has its own try, so one failed CreateDir does not stop the rest. Only
            // the root folder's result is returned. Nested paths such as "/1-MAN/Budget/Quotation"
            // are passed whole in a single call.
            string workD="";
            workD = "/1-MAN/Budget/Quotation";
            try
            {
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }

            try
            {
                workD = "/1-MAN/Budget/Tracking";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/1-MAN/FeedBack";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/1-MAN/Info";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/1-MAN/Mail";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/1-MAN/Reference";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/1-MAN/Report/PostProduction";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/1-MAN/Report/Weekly";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/1-MAN/Tracklist";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/2-Source";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/3-ENG";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/4-TEP/0S";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/4-TEP/1T";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/4-TEP/2E";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/4-TEP/3P";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/4-TEP/Assignment";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/5-DTP";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/6-Target";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/Toolkit/From Client/Glossary";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/Toolkit/From Client/Guide";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/Toolkit/From Client/Querry Template";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/Toolkit/From Client/TM";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/Toolkit/From Client/Tool";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/Toolkit/To vendor/Glossary";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/Toolkit/To vendor/Guide";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/Toolkit/To vendor/Querry Template";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/Toolkit/To vendor/TM";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/Toolkit/To vendor/Tool";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/Transfer/FM_Client";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/Transfer/FM_GPM";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/Transfer/FM_Vendor";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/Transfer/TO_Client";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/Transfer/TO_GPM";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }
            try
            {
                workD = "/Transfer/TO_Vendor";
                Global.netEngine.CreateDir(curCode + workD);
            }
            catch
            { }

            return resBool;
        }

        /// <summary>
        /// Customer column of the project row as trimmed text, or "" on failure.
        /// </summary>
        public static string GetProjectCustomerId(int projectId)
        {
            string resStr = "";
            try
            {
                resStr = Global.netEngine.FindForString(string.Format("select Customer from project where id={0}",
                    projectId), "Project").Trim();
            }
            catch
            { }
            return resStr;
        }

        /// <summary>
        /// worktype column of the ProState row with this id, trimmed, or "" on failure.
        /// </summary>
        public static string GetTaskWorkType(int taskId)
        {
            string resStr = "";
            try
            {
                resStr = Global.netEngine.FindForString(string.Format("select worktype from ProState where id={0}",
                    taskId), "Project").Trim();
            }
            catch
            { }
            return resStr;
        }

        /// <summary>
        /// Creates toDir first and ignores failure, since it may already exist. The copy is then
        /// attempted, and its result is returned.
        /// </summary>
        public static bool CopyFileToFilesb(string fileName, string fromDir, string toDir)
        {
            bool resBool = false;
            try
            {
                Global.netEngine.CreateDir(toDir);
            }
            catch
            { }
            try
            {
                resBool = Global.netEngine.CopyFile(fileName, fromDir, toDir);
            }
            catch
            { }
            return resBool;
        }

        /// <summary>
        /// Maps a stored file position to its folder in the filesb tree, returning "filesb" when no
        /// rule applies. Backslashes are turned into '/' first, so both separator styles work.
        /// </summary>
        public static string GetFilebDirFromFilePostion(string filePostion)
        {
            string resStr = "filesb";
            try
            {
                filePostion = filePostion.Trim();
                filePostion = filePostion.Replace("\\", "/");
                string curCustomerId = "";
                int pId = -1;
                string[] strs = new string[0];
                
                //客户反馈
                if (filePostion.StartsWith("files/customer/"))
                {
                    if (filePostion.IndexOf("feedback") > 0)
                    {
                        string proCode = "";
                        try
                        {
                            strs = filePostion.Split(new char[] { '/' });
                            curCustomerId = strs[3];
                            int tId = int.Parse(strs[4]);
                            string tempProId= Global.netEngine.FindForString(string.Format("select ProjectCode from ProFeedback where id={0}", tId),
                                "ProFeedback");
                            proCode =Share.Get1String(tempProId, '=').Trim();
                        }
                        catch
                        { }
                        if (proCode.Length > 0)
                        {
                            resStr = "filesb/Cust_" + curCustomerId + "/Pro_" + proCode + "/1-MAN/Feedback";
                        }
                    }
                }
                //项目文档
                if (filePostion.StartsWith("files/project/"))
                {
                    string proCode = "";
                    string proWorkD = "";
                    strs = filePostion.Split(new char[] { '/' });
                    // Four segments "files/project/{id}/{kind}": the kind label picks the work
                    // folder. An unknown label or a non-numeric id keeps the default.
                    if (strs.Length == 4)
                    {
                        try
                        { pId = int.Parse(strs[2]); }
                        catch
                        { }
                        if (pId > -1)
                        {
                            proCode = "filesb/Cust_" + GetProjectCustomerId(pId) + "/Pro_" + pId.ToString();
                            if (strs[3] == "原文")
                            {
                                proWorkD = "2-Source";
                            }
                            if (strs[3] == "译文")
                            {
                                proWorkD = "6-Target";
                            }
                            if (strs[3] == "参考")
                            {
                                proWorkD = "Toolkit/From client/Guide";
                            }
                            if (strs[3] == "预处理")
                            {
                                proWorkD = "4-TEP/0S";
                            }
                            if (proWorkD.Length > 0)
                            {
                                resStr = proCode + "/" + proWorkD;
                            }                                                   
                        }
                    }
                    // Six segments ending in "译文": segment 2 is the project id and segment 4 a
                    // task id. The task's worktype text is checked by keyword in this order to
                    // choose 4-TEP/1T, 4-TEP/2E, 4-TEP/3P or 5-DTP.
                    if (strs.Length == 6)
                    {
                        int taskId = -1;
                        string workType = "";
                        try
                        { pId = int.Parse(strs[2]); }
                        catch
                        { }
                        // The non-short-circuit & evaluates both sides. pId stays -1 when segment
                        // 2 is not a number.
                        if (pId > -1 & strs[5] == "译文")
                        {
                            proCode = "filesb/Cust_" + GetProjectCustomerId(pId) + "/Pro_" + pId.ToString();
                            try
                            { taskId = int.Parse(strs[4]); }
                            catch
                            { }
                            if (taskId >= 0)
                            {
                                workType = GetTaskWorkType(taskId);
                                if (workType.Length > 0)
                                {
                                    if (workType.IndexOf("翻译") >= 0)
                                    {
                                        proWorkD = "4-TEP/1T";
                                    }
                                    else if (workType.IndexOf("审校") >= 0 | workType.IndexOf("审核") >= 0 | workType.IndexOf("校对") >= 0
                                        | workType.IndexOf("一审") >= 0 | workType.IndexOf("二审") >= 0 | workType.IndexOf("三审") >= 0)
                                    {
                                        proWorkD = "4-TEP/2E";
                                    }
                                    else if (workType.IndexOf("质检") >= 0)
                                    {
                                        proWorkD = "4-TEP/3P";
                                    }
                                    else if (workType.IndexOf("排版") >= 0 | workType.ToUpper().IndexOf("DTP") >= 0)
                                    {
                                        proWorkD = "5-DTP";
                                    }
                                    if (proWorkD.Length > 0)
                                    {
                                        resStr = proCode + "/" + proWorkD;
                                    }                                    
                                }
                            }
                        }
                    }
                }
                
                
            }
            catch
            { }            
            return resStr;
        }

        
        
        /// <summary>
        /// Returns the email of a user found by Global.GetUserByName. If none is found and
        /// includeExUser is set, it asks TWin.GetExUserInfoByName and reads SSOAccount.Email,
        /// ignoring failures. A null or blank name gives "".
        /// </summary>
        public static string GetUserEmailAddress(string userName, bool includeExUser)
        {
            string resStr = "";
            if (userName == null) return resStr;
            userName = userName.Trim();
            if (userName.Length < 1) return resStr;
            model.User user = Global.GetUserByName(userName);
            if (user != null)
            {
                resStr = user.email;
            }
            else
            {
                if (includeExUser)
                {
                    try
                    {
                        com.selrelio.ExUserInfo exUserInfo = TWin.GetExUserInfoByName(userName);
                        if (exUserInfo != null)
                        {
                            resStr = exUserInfo.SSOAccount.Email;
                        }
                    }
                    catch
                    { }                   
                }
            }
            return resStr;
        }

        /// <summary>
        /// Ascending bubble sort with CaseInsensitiveComparer, so "b","A","c" becomes "A","b","c".
        /// Equal strings keep their order.
        /// </summary>
        public static void SortStrings(ref string[] objs)
        {
            if (objs == null) return;
            if (objs.Length < 2) return;            
            string tObj = "";
            string obj1 = "";
            string obj2 = "";            
            string x, y;
            System.Collections.CaseInsensitiveComparer comparer = new System.Collections.CaseInsensitiveComparer();
            if (objs.Length > 1)
            {
                for (int i = 0; i < objs.Length - 1; i++)
                {
                    for (int j = 0; j < objs.Length - 1 - i; j++)
                    {
                        try
                        {
                            obj1 = objs[j];
                            obj2 = objs[j + 1];
                            x = obj1;
                            y = obj2;
                            if (comparer.Compare(x, y) > 0)
                            {
                                tObj = objs[j + 1];
                                objs[j + 1] = objs[j];
                                objs[j] = tObj;
                            }
                        }
                        catch
                        { }
                    }
                }
            }
        }

        /// <summary>
        /// Fills empty domains with "未指定专业领域" on the caller's objects, then sorts ascending by
        /// domain ignoring case, so unassigned projects end up together.
        /// </summary>
        public static void SortPrejectsByDomain(ref model.Project[] objs)
        {
            if (objs == null) return;
            if (objs.Length < 2) return;
            model.Project tObj = new model.Project();
            model.Project obj1 = new model.Project();
            model.Project obj2 = new model.Project();
            for (int i = 0; i < objs.Length; i++)
            {                
                if(objs[i].domain.Length<1) objs[i].domain="未指定专业领域";
            }
            string x, y;
            System.Collections.CaseInsensitiveComparer comparer = new System.Collections.CaseInsensitiveComparer();
            if (objs.Length > 1)
            {
                for (int i = 0; i < objs.Length - 1; i++)
                {
                    for (int j = 0; j < objs.Length - 1 - i; j++)
                    {
                        try
                        {
                            obj1 = objs[j];
                            obj2 = objs[j + 1];                            
                            x = obj1.domain;
                            y = obj2.domain;                            
                            if (comparer.Compare(x, y) > 0)
                            {
                                tObj = objs[j + 1];
                                objs[j + 1] = objs[j];
                                objs[j] = tObj;
                            }
                        }
                        catch
                        { }
                    }
                }
            }
        }

        /// <summary>
        /// Writes Global.GetLanWayString2's direction text into each project's varString, using
        /// "未指定语言方向" when it is empty, then sorts by that text. The swap fires when the left value
        /// is smaller, so the result is descending.
        /// </summary>
        public static void SortPrejectsByLanguage(ref model.Project[] objs)
        {
            if (objs == null) return;
            for (int i = 0; i < objs.Length; i++)
            {
                objs[i].varString = Global.GetLanWayString2(objs[i].sourceLanguage, objs[i].targetLanguage, true);
                if (objs[i].varString.Length<1) objs[i].varString = "未指定语言方向";
            }
            // varString is written even for a single-element array, because this length check
            // comes after the fill loop.
            if (objs.Length < 2) return;
            model.Project tObj = new model.Project();
            model.Project obj1 = new model.Project();
            model.Project obj2 = new model.Project();
            string x, y;
            System.Collections.CaseInsensitiveComparer comparer = new System.Collections.CaseInsensitiveComparer();
            if (objs.Length > 1)
            {
                for (int i = 0; i < objs.Length - 1; i++)
                {
                    for (int j = 0; j < objs.Length - 1 - i; j++)
                    {
                        try
                        {
                            obj1 = objs[j];
                            obj2 = objs[j + 1];
                            x = obj1.varString;
                            y = obj2.varString;
                            if (comparer.Compare(x, y) < 0)
                            {
                                tObj = objs[j + 1];
                                objs[j + 1] = objs[j];
                                objs[j] = tObj;
                            }
                        }
                        catch
                        { }
                    }
                }
            }
        }

        /// <summary>
        /// Counts price rows first and returns null when the project has none. Otherwise it returns
        /// the first fetched row, or null if the fetch throws.
        /// </summary>
        public static model.ProPrice GetProPrice(int projectId)
        {
            model.ProPrice resObj = null;
            bool isExistPro = Global.netProEngine.GetProPriceCountByCondition(string.Format("projectId={0}", projectId)) > 0;
            if (isExistPro)
            {
                resObj = null;
                try
                {
                    model.ProPrice[] objs = Global.netProEngine.GetProPriceByCondition(string.Format("ProjectId={0}", projectId));
                    if (objs.Length > 0)
                    {
                        resObj = objs[0];
                    }
                }
                catch
                { }
            }
            return resObj;
        }

        /// <summary>
        /// Sums TotalPrice over the project's meeting rows. Values that fail float.Parse are
        /// skipped rather than failing the sum.
        /// </summary>
        public static float GetProMeetingPrice(int projectId)
        {
            float resV = 0;
            string[] prices = Global.netEngine.FindForStrings(string.Format("select TotalPrice from meeting where {0}",
                string.Format("projectId={0}", projectId)), "Meeting");
            for (int i = 0; i < prices.Length; i++)
            {
                try
                {
                    resV = resV + float.Parse(prices[i]);
                }
                catch { }
            }
            return resV;
        }

        /// <summary>
        /// Same sum over the project's device rows.
        /// </summary>
        public static float GetProDevicePrice(int projectId)
        {
            float resV = 0;
            string[] prices = Global.netEngine.FindForStrings(string.Format("select TotalPrice from device where {0}",
                string.Format("projectId={0}", projectId)), "Device");
            for (int i = 0; i < prices.Length; i++)
            {
                try
                {
                    resV=resV + float.Parse(prices[i]);
                }
                catch { }
            }
            return resV;
        }

        /// <summary>
        /// Looks for a payment whose ';'-separated members include the project, keyed by
        /// projectCode when non-empty and otherwise by id. The four LIKE patterns cover a sole,
        /// first, middle and last entry, so "P2" matches "P1;P2;P3" through "%;P2;%". Errors give
        /// "".
        /// </summary>
        public static string GetProPaymentId(int projectId, string projectCode)
        {
            string resStr = "";
            string PId = projectId.ToString();
            if(projectCode.Length>0) PId=projectCode;
            string safePId = SqlText(PId);
            string cond = string.Format("(members like '{0}') or (members like '{1};%') or (members like '%;{2};%') "
                + " or (members like '%;{3}')", safePId, safePId, safePId, safePId);            
            string cmd = string.Format("select id from payment where {0}", cond);
            try
            {
                resStr = Global.netEngine.FindForString(cmd,"Payment");
            }
            catch
            { }            
            return resStr;
        }

        /// <summary>
        /// In-memory version over preloaded entries shaped "paymentId,member;member". Returns the
        /// id of the first entry listing the project, compared trimmed and case-insensitive.
        /// </summary>
        public static string GetProPaymentId(int projectId, string projectCode, string[] payments)
        {
            string resStr = "";
            string PId = projectId.ToString();
            if (projectCode.Length > 0) PId = projectCode;            
            string pId, members;
            string[] members0 = new string[0];
            if (payments.Length > 0)
            {
                for (int i = 0; i < payments.Length; i++)
                {
                    pId = Share.Get1String(payments[i],',');
                    members = Share.Get2String(payments[i],',');
                    members0 = members.Split(new char[] { ';' });
                    if (IsStringInArray(PId, members0))
                    {
                        resStr = pId;
                        break;
                    }
                }
            }
            return resStr;
        }

        /// <summary>
        /// shortName column of the company row read by GetSelfCompanyFieldValue.
        /// </summary>
        public static string GetSelfCompanyShortName()
        {
            string resStr = "";
            resStr = GetSelfCompanyFieldValue("shortName");
            return resStr;
        }

        /// <summary>
        /// Reads one column by name from the company row with id 0 and code '10001'. fieldName goes
        /// into the select list as given. Returns "" on failure.
        /// </summary>
        public static string GetSelfCompanyFieldValue(string fieldName)
        {
            string resStr = "";
            string condition = "(id=0 and code ='10001')";
            string cmd = string.Format("select {0} from company where {1}",
                fieldName, condition);
            try
            {
                resStr = Global.netEngine.FindForString(cmd, "Company").Trim();
            }
            catch
            { }
            return resStr;
        }

        /// <summary>
        /// First company matching that same row condition, or null when there is none, because the
        /// index error is caught.
        /// </summary>
        public static model.Company GetSelfCompany()
        {
            model.Company resCompany = null;
            string condition = "(id=0 and code ='10001')";

            try
            {
                model.Company[] objs = Global.netEngine.GetCompanyByCondition(condition);
                resCompany = objs[0];
            }
            catch
            { }
            return resCompany;
        }

        /// <summary>
        /// Loads a ';'-separated setting value into the combo box items. An empty setting leaves
        /// the box untouched.
        /// </summary>
        public static void GetEdtSettingValue(string key,ComboBox edt)
        {
            if (key == null) return;
            if (key.Length < 1) return;
            string t = Global.netEngine.GetSettingValue(key);
            if (t.Length > 0)
            {
                SetEdtValue(edt, t);
            }
        }

        /// <summary>
        /// Clears the items, then adds each ';' piece. An empty value leaves the box empty. A null
        /// value throws after the clear and is caught, which also leaves the box empty.
        /// </summary>
        public static void SetEdtValue(ComboBox edt, string value)
        {
            if (edt == null) return;
            try
            {
                edt.Items.Clear();
                if (value.Length > 0)
                {
                    edt.Items.AddRange(value.Split(new char[]{';'}));
                }
            }
            catch
            { }
        }

        public Share()
		{

		}
	}
}
