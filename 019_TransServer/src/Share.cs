/*
 * Static helpers shared by the server's WinForms screens. They convert stored codes to display
 * labels and back, and filter or sort arrays of projects, project states, marks and customers in
 * memory. They also build condition strings for the engines held on Global (netProEngine,
 * netDocEngine, netUserEngine, netEngine) and fill or read ComboBoxes. Lookups by id read caches
 * on Global (Users, Languages, Domains, Speechs, Projects), so those caches must be filled before
 * the lookups run; only GetLanguageNameById refills its cache when it is empty. Deleting a project
 * or a member saves the primary change first, and only when that succeeds removes the related
 * states, marks and documents, in that order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using com.solrolor.business;
using com.solrolor.model;

namespace TransServer
{
    /// <summary>
    /// Every member is static and keeps no fields of its own, so any shared state lives on Global
    /// and is seen by every form that calls these helpers.
    /// </summary>
    public class Share
    {
        #region 公共函数

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlValue(string value)
        {
            // A null input is handed back unchanged; string.Format then renders it as empty text
            // inside the quotes.
            if (value == null) return value;
            // Doubling each single quote keeps a value inside its quoted literal: O'Neil becomes
            // O''Neil, which the database reads back as O'Neil.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Maps a user-type label back to its stored code (0, 1 or 2), the inverse of
        /// GetUserTypeName. Any label not listed, null included, matches no case and returns 0.
        /// </summary>
        public static int GetUserType(string typeName)
        {
            int type = 0;
            switch (typeName)
            {
                case "普通用户":
                    type = 0;
                    break;
                case "管理员":
                    type = 1;
                    break;
                case "审校员":
                    type = 2;
                    break;
            }
            return type;
        }

        /// <summary>
        /// Replaces the caller's array with a filtered copy. selIndex 0 returns at once and leaves
        /// the array untouched. selIndex 1 keeps projects whose exIntF is below 2, and selIndex 2
        /// keeps those with exIntF of 2 or more. Any other index adds nothing and so leaves an
        /// empty array.
        /// </summary>
        public static void FilterProjectsByType(ref Project[] objs, int selIndex)
        {
            if (objs == null) return;
            if (objs.Length < 1) return;
            // Returning here keeps the very same array instance, so no copy is made when no
            // filtering is asked for.
            if (selIndex == 0) return;

            // Starts as a zero-length array so that a filter with no matches hands back an empty
            // array rather than null.
            Project[] rObjs = new Project[0];

            // The untyped ArrayList gathers matches in their original order; each element is cast
            // back to Project when copied out.
            System.Collections.ArrayList arrayObj = new System.Collections.ArrayList();


            if (objs.Length > 0)
            {
                for (int i = 0; i < objs.Length; i++)
                {
                    if (selIndex == 1)
                    {
                        // Example: exIntF values 0, 1, 2 and 5 with selIndex 1 keep the first two;
                        // with selIndex 2 they keep the last two.
                        if (objs[i].exIntF < 2)
                        {
                            arrayObj.Add(objs[i]);
                        }
                    }
                    if (selIndex == 2)
                    {
                        if (objs[i].exIntF >= 2)
                        {
                            arrayObj.Add(objs[i]);
                        }
                    }
                }
            }

            if (arrayObj.Count > 0)
            {
                rObjs = new Project[arrayObj.Count];

                for (int i = 0; i < arrayObj.Count; i++)
                {
                    rObjs[i] = (Project)arrayObj[i];
                }
            }
            // Assigning through ref rebinds the caller's variable to the new array; the Project
            // objects are the same instances the old array held.
            objs = rObjs;
            
        }

        /// <summary>
        /// Keeps projects whose customer equals one of custs, ignoring case and surrounding spaces
        /// through IsStringInArray. An empty custs leaves the array as it was, while no match at
        /// all leaves an empty array.
        /// </summary>
        public static void FilterProjectsByCustomers(ref Project[] objs, string[] custs)
        {
            if (objs == null) return;
            if (objs.Length < 1) return;
            if (custs.Length == 0) return;

            Project[] rObjs = new Project[0];

            System.Collections.ArrayList arrayObj = new System.Collections.ArrayList();


            if (objs.Length > 0)
            {
                for (int i = 0; i < objs.Length; i++)
                {
                    // IsStringInArray returns false for a null customer, so such projects are
                    // dropped.
                    if (Share.IsStringInArray(objs[i].customer, custs))
                    {
                        arrayObj.Add(objs[i]);
                    }
                }
            }

            if (arrayObj.Count > 0)
            {
                rObjs = new Project[arrayObj.Count];

                for (int i = 0; i < arrayObj.Count; i++)
                {
                    rObjs[i] = (Project)arrayObj[i];
                }
            }
            objs = rObjs;

        }

        /// <summary>
        /// Same filter as FilterProjectsByCustomers, applied to each project's customerManager
        /// instead of its customer.
        /// </summary>
        public static void FilterProjectsByCustomerManagers(ref Project[] objs, string[] managers)
        {
            if (objs == null) return;
            if (objs.Length < 1) return;
            if (managers.Length == 0) return;

            Project[] rObjs = new Project[0];

            System.Collections.ArrayList arrayObj = new System.Collections.ArrayList();


            if (objs.Length > 0)
            {
                for (int i = 0; i < objs.Length; i++)
                {
                    // Example: managers {" Ab ", "cd"} keeps a project whose customerManager is
                    // "ab" and drops one whose manager is "abc".
                    if (Share.IsStringInArray(objs[i].customerManager, managers))
                    {
                        arrayObj.Add(objs[i]);
                    }
                }
            }

            if (arrayObj.Count > 0)
            {
                rObjs = new Project[arrayObj.Count];

                for (int i = 0; i < arrayObj.Count; i++)
                {
                    rObjs[i] = (Project)arrayObj[i];
                }
            }
            objs = rObjs;

        }

        /// <summary>
        /// Customer counterpart of the manager filter: it keeps customers whose managerUser is in
        /// managers, trimmed and case-insensitive, and rebinds the caller's array.
        /// </summary>
        public static void FilterCustomersByCustomerManagers(ref Customer[] objs, string[] managers)
        {
            if (objs == null) return;
            if (objs.Length < 1) return;
            if (managers.Length == 0) return;

            Customer[] rObjs = new Customer[0];

            System.Collections.ArrayList arrayObj = new System.Collections.ArrayList();


            if (objs.Length > 0)
            {
                for (int i = 0; i < objs.Length; i++)
                {
                    if (Share.IsStringInArray(objs[i].managerUser, managers))
                    {
                        arrayObj.Add(objs[i]);
                    }
                }
            }

            if (arrayObj.Count > 0)
            {
                rObjs = new Customer[arrayObj.Count];

                for (int i = 0; i < arrayObj.Count; i++)
                {
                    rObjs[i] = (Customer)arrayObj[i];
                }
            }
            // With no matches this rebinds the caller's variable to an empty array; it does not
            // leave the original in place.
            objs = rObjs;

        }

        /// <summary>
        /// 获取项目文件名称
        /// </summary>
        /// <param name="proId"></param>
        /// <param name="fileType"></param>
        /// <returns></returns>
        public static string GetProDocName(int proId, string fileType)
        {
            string rName = "";
            // The backslash-separated relative path must equal the docposition column exactly, so
            // the segment order and separators here have to match however the documents were
            // stored.
            string docPosition = string.Format("{0}\\{1}\\{2}", "files\\project", proId, fileType);

            // The path is escaped because it contains caller text (fileType) and is placed inside
            // a quoted literal.
            string docCondition = string.Format("docposition='{0}'", EscapeSqlValue(docPosition));

            Document[] objs = Global.netDocEngine.GetDocumentByCondition(docCondition);

            Document obj = null;
            // If the engine hands back null, or reading a document fails, the exception is
            // swallowed and the names gathered so far are returned.
            try
            {
                for (int i = 0; i < objs.Length; i++)
                {
                    obj = objs[i];

                    if (obj == null)
                    {
                        continue;
                    }
                    if (obj != null)
                    {
                        // Each name is followed by a full-width semicolon, which is a different
                        // character from the ASCII ';' used elsewhere in this class.
                        rName = rName + obj.docName + "；";
                    }
                }

            }
            catch
            {
            }
            // TrimEnd removes only the trailing full-width separators, so an empty result stays
            // empty and names inside the list keep their separators.
            rName = rName.TrimEnd('；');
            return rName;

        }

        /// <summary>
        /// 获取项目文件名称
        /// </summary>
        /// <param name="proId"></param>
        /// <param name="userName"></param>
        /// <param name="fileType"></param>
        /// <returns></returns>
        public static string GetUserDocName(int proId, string userName, string fileType)
        {
            string rName = "";
            string docPosition = string.Format("{0}\\{1}\\{2}\\{3}", "files\\project", proId, userName,fileType);

            string docCondition = string.Format("docposition='{0}'", EscapeSqlValue(docPosition));

            Document[] objs = Global.netDocEngine.GetDocumentByCondition(docCondition);

            Document obj = null;
            try
            {
                for (int i = 0; i < objs.Length; i++)
                {
                    obj = objs[i];

                    if (obj == null)
                    {
                        continue;
                    }
                    if (obj != null)
                    {
                        rName = rName + obj.docName + "；";
                    }
                }

            }
            catch
            {
            }
            rName = rName.TrimEnd('；');
            return rName;

        }

        /// <summary>
        /// Inverse of GetUserType: codes 0, 1 and 2 map to the three labels, and any other code
        /// falls back to the label for 0.
        /// </summary>
        public static string GetUserTypeName(int types)
        {
            string typeName = "普通用户";
            switch (types)
            {
                case 0:
                    typeName = "普通用户";
                    break;
                case 1:
                    typeName = "管理员";
                    break;
                case 2:
                    typeName = "审校员";
                    break;
            }
            return typeName;
        }

        /// <summary>
        /// Only -1000 and 0 have labels here; any other state gives an empty string, which callers
        /// cannot tell apart from a blank label.
        /// </summary>
        public static string GetUserStateName(int state)
        {
            string typeName = "";
            switch (state)
            {
                case -1000:
                    typeName = "已停用";
                    break;
                case 0:
                    typeName = "已启用";
                    break;
            }
            return typeName;
        }

        /// <summary>
        /// Labels three project states: -1000, 100 and 0. Other values give an empty string, which
        /// GetProStates then treats as "no suffix" because they test for a length above 1.
        /// Elsewhere in this class, 100 is the state the filters test as finished.
        /// </summary>
        public static string GetProjectStateName(int state)
        {
            string typeName = "";
            switch (state)
            {
                case -1000:
                    typeName = "已暂停";
                    break;
                case 100:
                    typeName = "已结束";
                    break;
                case 0:
                    typeName = "进行中";
                    break;
            }
            return typeName;
        }

        /// <summary>
        /// Maps the two sex labels to 0 and 1; any other text, null included, gives 0.
        /// </summary>
        public static int GetUserSex(string sexName)
        {
            int sex = 0;
            switch (sexName)
            {
                case "男":
                    sex = 0;
                    break;
                case "女":
                    sex = 1;
                    break;

            }
            return sex;
        }

        /// <summary>
        /// Inverse of GetUserSex; codes other than 0 and 1 fall back to the label for 0.
        /// </summary>
        public static string GetUserSexName(int sex)
        {
            string typeName = "男";
            switch (sex)
            {
                case 0:
                    typeName = "男";
                    break;
                case 1:
                    typeName = "女";
                    break;

            }
            return typeName;
        }

        /// <summary>
        /// Linear search of the cached Global.Languages for the id, returning its name or an empty
        /// string when no language matches.
        /// </summary>
        public static string GetLanguageNameById(int id)
        {
            string rValue = "";
            // Only an empty cache triggers the reload. The fetched array is written back to
            // Global.Languages, so GetLanguageById and later calls also see it without another
            // server round trip.
            if (Global.Languages.Length < 1) Global.Languages = Global.netEngine.GetAllLanguage();

            Language[] items = Global.Languages;
            foreach (Language item in items)
            {
                if (item.id == id)
                {
                    rValue = item.name;
                    break;
                }
            }
            return rValue;
        }
        /// <summary>
        /// Reads Global.Domains as it is, with no reload. An unknown id, or an empty cache, returns
        /// the built-in default label instead of an empty string.
        /// </summary>
        public static string GetDomainNameById(int id)
        {
            string rValue = "常用";

            Domain[] items = Global.Domains;
            foreach (Domain item in items)
            {
                if (item.id == id)
                {
                    rValue = item.name;
                    break;
                }
            }
            return rValue;
        }

        /// <summary>
        /// Same search over Global.Speechs; an unknown id returns an empty string and the cache is
        /// never refreshed here.
        /// </summary>
        public static string GetSpeechNameById(int id)
        {
            string rValue = "";

            Speech[] items = Global.Speechs;
            foreach (Speech item in items)
            {
                if (item.id == id)
                {
                    rValue = item.name;
                    break;
                }
            }
            return rValue;
        }

        /// <summary>
        /// 根据ID获取Language
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Language GetLanguageById(int id)
        {
            Language obj = null;
            Language[] items = Global.Languages;
            foreach (Language item in items)
            {
                if (item.id == id)
                {
                    obj = item;
                    break;
                }
            }

            return obj;

        }

        /// <summary>
        /// 根据ID获取Domain
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Domain GetDomainById(int id)
        {
            Domain obj = null;

            Domain[] items = Global.Domains;
            foreach (Domain item in items)
            {
                if (item.id == id)
                {
                    obj = item;
                    break;
                }
            }

            return obj;

        }

        /// <summary>
        /// 根据ID获取Speech
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Speech GetSpeechById(int id)
        {
            Speech obj = null;
            Speech[] items = Global.Speechs;
            foreach (Speech item in items)
            {
                if (item.id == id)
                {
                    obj = item;
                    break;
                }
            }

            return obj;

        }


        /// <summary>
        /// Formats a user as "trueName[name]"; for example a true name T and login n give "T[n]".
        /// An unknown id gives an empty string.
        /// </summary>
        public static string GetUserNameAndTrueNameById(int id)
        {
            string rValue = "";
            User objUser = Global.GetUserById(id);
            if (objUser != null)
            {
                rValue = string.Format("{0}[{1}]", objUser.trueName, objUser.name);
            }
            return rValue;
        }

        /// <summary>
        /// Login name of the user with the id, looked up through Global.GetUserById, or an empty
        /// string when none is found.
        /// </summary>
        public static string GetUserNameById(int id)
        {
            string rValue = "";

            User objUser = Global.GetUserById(id);

            if (objUser != null)
            {
                rValue = objUser.name;
            }

            return rValue;
        }
        /// <summary>
        /// True name of the user with the id, or an empty string when the lookup returns null.
        /// </summary>
        public static string GetUserTrueNameById(int id)
        {
            string rValue = "";

            User objUser = Global.GetUserById(id);

            if (objUser != null)
            {
                rValue = objUser.trueName;
            }

            return rValue;
        }
        /// <summary>
        /// Scans the cached Global.Users, skipping null slots, and returns the first user whose id
        /// matches, or null when there is none.
        /// </summary>
        public static User GetUserById(int id)
        {
            User[] objs = Global.Users;
            User rObj = null;

            for (int i = 0; i < objs.Length; i++)
            {
                if (objs[i] == null)
                {
                    continue;
                }
                if (objs[i].id == id)
                {
                    rObj = objs[i];
                    break;
                }
            }
            return rObj;
        }

        /// <summary>
        /// Finds a user by login name in Global.Users, comparing trimmed, lower-cased text on both
        /// sides, so " Ab " finds "ab". The first match is returned, or null.
        /// </summary>
        public static User GetUserByName(string name)
        {
            User[] objs = Global.Users;
            User rObj = null;

            for (int i = 0; i < objs.Length; i++)
            {
                if (objs[i] == null)
                {
                    continue;
                }
                if (objs[i].name.Trim().ToLower() == name.Trim().ToLower())
                {
                    rObj = objs[i];
                    break;
                }
            }
            return rObj;
        }


        /// <summary>
        /// 获取语言方向字符串.
        /// </summary>
        /// <param name="sourceLan"></param>
        /// <param name="targetLan"></param>
        /// <param name="isPure"></param>
        /// <returns></returns>
        public static string GetLanWayString(int sourceLan, int targetLan, bool isPure)
        {
            string rString = "";
            string sourceLanName = GetLanguageNameById(sourceLan);
            string targetLanName = GetLanguageNameById(targetLan);

            rString = sourceLanName + "-->" + targetLanName;

            if (!isPure)
            {
                rString = "(" + rString + ")";
            }

            return rString;
        }

        /// <summary>
        /// 获取以分隔符连接的语言方向ID字符串.
        /// </summary>
        /// <param name="sourceLan"></param>
        /// <param name="targetLan"></param>
        /// <param name="split"></param>
        /// <returns></returns>
        public static string GetLanWayString1(int sourceLan, int targetLan, char split)
        {
            string rString = "";

            rString = sourceLan.ToString() + split.ToString() + targetLan.ToString();

            return rString;
        }

        /// <summary>
        /// Reverses GetLanWayString1 into display text: it splits at the first split character,
        /// parses both ids and formats them with GetLanWayString.
        /// </summary>
        public static string LanWayString1ToLanWayString(string LanWayString1, char split, bool isPure)
        {
            int sourceLan = 0;
            int targetLan = 0;

            // The source is parsed before the target, so a failure keeps whatever parsed first.
            // "3|x" yields source 3 and target 0, and text without the separator yields 0 and 0;
            // both cases still produce a string.
            try
            {
                sourceLan = int.Parse(Get1String(LanWayString1, split));
                targetLan = int.Parse(Get2String(LanWayString1, split));
            }
            catch
            {
            }


            return GetLanWayString(sourceLan, targetLan, isPure);

        }

        /// <summary>
        /// 根据用户名获取相应的用户真实名称
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <param name="users">用户数组</param>
        /// <returns></returns>
        public static string GetUserTrueName(string userName, User[] users)
        {
            string rString = userName;
            if (users == null) return rString;

            User user = null;
            for (int i = 0; i < users.Length; i++)
            {
                user = users[i];
                // Only the input is trimmed; stored names are compared lower-cased but untrimmed,
                // so a stored " ab" does not match "ab".
                if (user.name.ToLower() == userName.Trim().ToLower())
                {
                    rString = user.trueName;
                    break;
                }
            }
            return rString;
        }

        /// <summary>
        /// Returns the name of the customer whose numeric id, rendered as text, equals the trimmed,
        /// lower-cased name argument; for example " 42 " matches id 42. It returns an empty string
        /// when objs is null or nothing matches.
        /// </summary>
        public static string GetCustomerName(string name, Customer[] objs)
        {
            string rString = "";
            if (objs == null) return rString;

            Customer obj = null;
            for (int i = 0; i < objs.Length; i++)
            {
                obj = objs[i];
                if (obj.id.ToString() == name.Trim().ToLower())
                {
                    rString = obj.name;
                    break;
                }
            }
            return rString;
        }

        /// <summary>
        /// 根据用户名获取相应的用户ID
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="users"></param>
        /// <returns></returns>
        public static int GetUserId(string userName, User[] users)
        {
            int uId = -1;
            if (users == null) return uId;

            User user = null;
            for (int i = 0; i < users.Length; i++)
            {
                user = users[i];
                if (user.name.ToLower() == userName.Trim().ToLower())
                {
                    uId = user.id;
                    break;
                }
            }
            return uId;
        }


        /// <summary>
        /// 获取固定长度的字符串，长度不够以空格填充
        /// </summary>
        /// <param name="text"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string GetFixedLenString(string text, int len)
        {
            return GetFixedLenString(text, len, false);
        }

        /// <summary>
        /// 获取指定长度的字符串，长度不够以空格填充
        /// </summary>
        /// <param name="text">要转换的文本</param>
        /// <param name="len">目标长度</param>
        /// <param name="isRight">右对齐</param>
        /// <returns></returns>
        public static string GetFixedLenString(string text, int len, bool isRight)
        {
            string rValue = text;
            if (!isRight)
            {
                rValue = text.PadRight(len);
            }
            else
            {
                rValue = text.PadLeft(len);
            }

            return rValue;
        }

        /// <summary>
        /// 获取本月的日期的开始和结束日期
        /// </summary>
        /// <param name="beginDateTime"></param>
        /// <param name="endDateTime"></param>
        public static void GetNowMouthBeginAndEndDate(ref string beginDateTime,ref string endDateTime)
        {
            DateTime now = DateTime.Now;
            DateTime dt = now;

            int yearNum = dt.Year;
            int mouthNum = dt.Month;

            // DaysInMonth gives 28 to 31 and accounts for leap years, so the end date lands on the
            // real last day.
            int daysNum = DateTime.DaysInMonth(yearNum, mouthNum);

            int dayNum = dt.Day;

            DateTime dt1 = dt;
            DateTime dt2 = dt;

            // Steps back to day 1. Example: on the 18th, AddDays(-17) reaches the 1st.
            dt1 = dt1.AddDays(-dayNum+1);

            // Steps forward to the last day. Example: on the 18th of a 30-day month, AddDays(12)
            // reaches the 30th.
            dt2 = dt2.AddDays(daysNum - dayNum);

            // The hour, minute and second digits come from the format strings, not from now, so
            // the range covers the whole of both days.
            beginDateTime = dt1.ToString("yyyy-MM-dd 00:00:00");
            endDateTime = dt2.ToString("yyyy-MM-dd 23:59:59");

        }

        /// <summary>
        /// 获取上月的日期的开始和结束日期
        /// </summary>
        /// <param name="beginDateTime"></param>
        /// <param name="endDateTime"></param>
        public static void GetPreMouthBeginAndEndDate(ref string beginDateTime, ref string endDateTime)
        {
            DateTime now = DateTime.Now;
            // AddMonths clamps the day when the earlier month is shorter: on the 31st of a month
            // that follows a 30-day month it lands on the 30th. The following arithmetic still
            // reaches the 1st and the last day of that earlier month.
            DateTime preMouth = now.AddMonths(-1);
            DateTime dt = preMouth;

            int yearNum = dt.Year;
            int mouthNum = dt.Month;

            int daysNum = DateTime.DaysInMonth(yearNum, mouthNum);

            int dayNum = dt.Day;

            DateTime dt1 = dt;
            DateTime dt2 = dt;

            dt1 = dt1.AddDays(-dayNum + 1);

            dt2 = dt2.AddDays(daysNum - dayNum);

            beginDateTime = dt1.ToString("yyyy-MM-dd 00:00:00");
            endDateTime = dt2.ToString("yyyy-MM-dd 23:59:59");

        }


        /// <summary>
        /// 根据开始日期排序项目
        /// </summary>
        /// <param name="objs"></param>
        public static void SortPrejectsByDate(ref Project[] objs)
        {
            if (objs == null) return;
            if (objs.Length < 2) return;

            // These placeholder objects are overwritten inside the loop before they are read; they
            // only give the locals an initial value.
            Project swap = new Project();
            Project first = new Project();
            Project second = new Project();

            if (objs.Length > 1)
            {
                DateTime firstBeginDate;
                DateTime secondBeginDate;

                for (int k = 0; k < objs.Length - 1; k++)
                {
                    // After pass k the last k+1 slots already hold the latest dates, so each pass
                    // compares one pair fewer.
                    for (int j = 0; j < objs.Length - 1 - k; j++)
                    {
                        // A pair whose beginDate fails to parse throws here, is caught, and is
                        // left unswapped for this pass; the sort then continues with the next
                        // pair.
                        try
                        {
                            first = objs[j];
                            second = objs[j + 1];

                            firstBeginDate = DateTime.Parse(first.beginDate);
                            secondBeginDate = DateTime.Parse(second.beginDate);

                            // Comparing Ticks orders the same way as comparing the DateTime
                            // values. The strict less-than is what keeps ties in place.
                            if (secondBeginDate.Ticks < firstBeginDate.Ticks)
                            {
                                swap = objs[j + 1];
                                objs[j + 1] = objs[j];
                                objs[j] = swap;
                            }

                        }
                        catch
                        {
                        }

                    }
                }
            }
        }

        /// <summary>
        /// 根据开始日期排序项目状态
        /// </summary>
        /// <param name="objs"></param>
        public static void SortPreStatesByDate(ref ProState[] objs)
        {
            if (objs == null) return;
            if (objs.Length < 2) return;

            ProState swap = new ProState();
            ProState first = new ProState();
            ProState second = new ProState();

            if (objs.Length > 1)
            {
                DateTime firstBeginDate;
                DateTime secondBeginDate;

                for (int k = 0; k < objs.Length - 1; k++)
                {
                    for (int j = 0; j < objs.Length - 1 - k; j++)
                    {
                        try
                        {
                            first = objs[j];
                            second = objs[j + 1];

                            firstBeginDate = DateTime.Parse(first.proBeginDate);
                            secondBeginDate = DateTime.Parse(second.proBeginDate);

                            // Only a strictly earlier second date causes a swap, so states with
                            // equal begin dates keep their order.
                            if (secondBeginDate.Ticks < firstBeginDate.Ticks)
                            {
                                swap = objs[j + 1];
                                objs[j + 1] = objs[j];
                                objs[j] = swap;
                            }

                        }
                        catch
                        {
                        }

                    }
                }
            }
        }

        /// <summary>
        /// 根据开始日期排序项目标识
        /// </summary>
        /// <param name="objs"></param>
        public static void SortPreMarksByDate(ref ProMark[] objs)
        {
            if (objs == null) return;
            if (objs.Length < 2) return;

            ProMark swap = new ProMark();
            ProMark first = new ProMark();
            ProMark second = new ProMark();
            Project firstPro = new Project();
            Project secondPro = new Project();

            if (objs.Length > 1)
            {
                DateTime firstBeginDate;
                DateTime secondBeginDate;

                for (int k = 0; k < objs.Length - 1; k++)
                {
                    for (int j = 0; j < objs.Length - 1 - k; j++)
                    {
                        try
                        {
                            first = objs[j];
                            second = objs[j + 1];

                            // Relies on Global.Projects being loaded; with an empty cache every
                            // lookup fails and the array is left as it was.
                            firstPro = Global.GetProjectById(first.projectId,Global.Projects);
                            secondPro = Global.GetProjectById(second.projectId, Global.Projects);

                            // A pair where either project is missing is skipped and left in its
                            // current order.
                            if (firstPro == null || secondPro == null) continue;

                            firstBeginDate = DateTime.Parse(firstPro.beginDate);
                            secondBeginDate = DateTime.Parse(secondPro.beginDate);

                            if (secondBeginDate.Ticks < firstBeginDate.Ticks)
                            {
                                swap = objs[j + 1];
                                objs[j + 1] = objs[j];
                                objs[j] = swap;
                            }

                        }
                        catch
                        {
                        }

                    }
                }
            }
        }

        /// <summary>
        /// 从扩展信息中获取值
        /// </summary>
        /// <param name="exInfo"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetPropertyValueFromExInfo(string exInfo, string key)
        {
            string rValue = "";
            if (exInfo == null) return rValue;
            if (exInfo.Length < 1) return rValue;
            // Null or empty exInfo or key short-circuit to an empty string before any splitting.
            if (key == null) return rValue;
            if (key.Length < 1) return rValue;

            string[] arrStr = exInfo.Split(';');

            string temStr = "";
            for (int i = 0; i < arrStr.Length; i++)
            {
                temStr = arrStr[i];
                if (temStr.Length > 0)
                {
                    // The stored key is trimmed and lower-cased, but the requested key is only
                    // lower-cased, so " level" as a request does not match. Entries without a
                    // colon give an empty key and cannot match, because an empty key was rejected
                    // above.
                    if (Share.Get1String(temStr, ':').Trim().ToLower() == key.ToLower())
                    {
                        // The value is returned untrimmed, and everything after the first colon is
                        // kept: "t:10:30" with key t gives "10:30".
                        rValue = Share.Get2String(temStr, ':');
                        break;
                    }
                }
            }
            return rValue;
        }

        /// <summary>
        /// 获取分割符前面的部分
        /// </summary>
        /// <param name="value"></param>
        /// <param name="split"></param>
        /// <returns></returns>
        public static string Get1String(string value, char split)
        {
            string rValue = value;
            if (value == null) return "";
            if (value.Length < 1) return "";

            int len = value.IndexOf(split);
            if (len < 0) return "";

            // A separator at index 0 gives an empty prefix: "=X" returns "".
            rValue = value.Substring(0, len);

            return rValue;
        }

        /// <summary>
        /// 获取分割符后面的部分
        /// </summary>
        /// <param name="value"></param>
        /// <param name="split"></param>
        /// <returns></returns>
        public static string Get2String(string value, char split)
        {
            string rValue = value;
            if (value == null) return "";
            if (value.Length < 1) return "";

            int len = value.IndexOf(split);
            if (len < 0) return "";

            rValue = value.Substring(len + 1);

            return rValue;
        }

        /// <summary>
        /// 获取分割符前面的部分
        /// </summary>
        /// <param name="value"></param>
        /// <param name="split"></param>
        /// <returns></returns>
        public static string Get1String2(string value, char split)
        {
            string rValue = value;
            if (value == null) return "";
            if (value.Length < 1) return "";

            int len = value.LastIndexOf(split);
            if (len < 0) return "";

            rValue = value.Substring(0, len);

            return rValue;
        }

        /// <summary>
        /// 获取分割符后面的部分
        /// </summary>
        /// <param name="value"></param>
        /// <param name="split"></param>
        /// <returns></returns>
        public static string Get2String2(string value, char split)
        {
            string rValue = value;
            if (value == null) return "";
            if (value.Length < 1) return "";

            int len = value.LastIndexOf(split);
            if (len < 0) return "";

            rValue = value.Substring(len + 1);

            return rValue;
        }

        /// <summary>
        /// Membership test that ignores case and surrounding spaces on both sides: " Ab " matches
        /// "ab". A null str or a null or empty array returns false, and the scan stops at the first
        /// hit.
        /// </summary>
        public static bool IsStringInArray(string str, string[] arr)
        {
            bool bFind = false;
            if (str == null || arr == null) return false;
            if (arr.Length < 1) return false;


            for (int i = 0; i < arr.Length; i++)
            {
                if (str.Trim().ToLower() == arr[i].Trim().ToLower())
                {
                    bFind = true;
                    break;
                }
            }
            return bFind;
        }
        /// <summary>
        /// A null or empty name returns false without touching the file system.
        /// </summary>
        public static bool IsFileExists(string fileName)
        {
            bool rValue = false;
            if (fileName == null) return false;
            if (fileName.Length < 1) return false;

            try
            {
                // File.Exists returns false for a missing file or an unusable path instead of
                // throwing; the catch keeps the method returning false if an exception does
                // escape.
                rValue = System.IO.File.Exists(fileName);
            }
            catch
            {
                rValue = false;
            }
            return rValue;

        }

        /// <summary>
        /// Returns the file length in bytes. A missing file, a null or empty name, or any error all
        /// give 0, which reads the same as an existing empty file.
        /// </summary>
        public static long GetFileSize(string fileName)
        {
            long rValue = 0;
            if (fileName == null) return 0;
            if (fileName.Length < 1) return 0;

            try
            {
                System.IO.FileInfo file = new System.IO.FileInfo(fileName);
                if (!file.Exists) return 0;

                rValue = file.Length;
            }
            catch
            {
                rValue = 0;
            }

            return rValue;
        }

        /// <summary>
        /// 从带路径的文件名中获取路径
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetPathFromWholeFileName(string fileName)
        {
            if (fileName == null) return "";
            fileName = fileName.Trim();
            if (fileName.Length < 1) return "";

            string strPath = "";

            int pos = fileName.LastIndexOf("\\");
            if (pos > 0)
            {
                strPath = fileName.Substring(0, pos);
            }

            return strPath;
        }

        /// <summary>
        /// Returns the text after the last backslash. When there is no backslash, or it sits at
        /// index 0, the name comes back unchanged and untrimmed, so "\b.txt" stays "\b.txt".
        /// </summary>
        public static string GetFileNameFromWholeName(string name)
        {
            string rValue = name;
            if (name == null) return "";

            int len = name.LastIndexOf("\\");
            if (len <= 0) return name;

            rValue = name.Substring(len + 1);

            return rValue;
        }

        /// <summary>
        /// 从文件名（可以带路径）获取纯文件名
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetPureNameFromFileName(string fileName)
        {
            if (fileName == null) return "";
            fileName = fileName.Trim();
            if (fileName.Length < 1) return "";

            string strPath = fileName;

            int nLen = fileName.LastIndexOf("\\");
            if (nLen >= 0)
            {
                strPath = fileName.Substring(nLen + 1);
            }

            return strPath;

        }

        /// <summary>
        /// 获取文件扩展名
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetFileExtName(string fileName)
        {
            if (fileName == null) return "";
            fileName = fileName.Trim();
            if (fileName.Length < 1) return "";

            string rName = "";

            int nLen = fileName.LastIndexOf(".");
            if (nLen >= 0)
            {
                rName = fileName.Substring(nLen + 1);
            }

            return rName;
        }

        /// <summary>
        /// 打开指定网页
        /// </summary>
        /// <param name="address"></param>
        public static void OpenWeb(string address)
        {
            address = address.Trim();

            if (address.Length < 1)
            {
                address = Global.CompanyWebAddress;
            }

            try
            {
                System.Diagnostics.Process.Start(address);
            }
            catch
            {

            }

        }

        /// <summary>
        /// 获取文件大小字符串
        /// </summary>
        /// <param name="fileSize"></param>
        /// <returns></returns>
        public static string GetFileSizeWithString(int fileSize)
        {
            float floatSize = fileSize;
            string strExt = "Byte";

            if (fileSize > 1024)
            {
                floatSize = fileSize / 1024;
                strExt = "KB";
            }

            // Checked after the KB branch, so sizes above 1048576 overwrite the KB result with the
            // MB one.
            if (fileSize > 1024 * 1024)
            {
                floatSize = fileSize / (1024 * 1024);
                strExt = "MB";
            }

            return floatSize.ToString() + strExt;
        }

        /// <summary>
        /// 判断是不是英文字符
        /// </summary>
        /// <param name="AChar"></param>
        /// <returns></returns>
        public static bool IsEnglishChar(char AChar)
        {
            string[] enStrs = new string[] {"a","b","c","d","e","f",
        "g","h","i","j","k","l","m",
	"n","o","p","q","r","s","t",
	"u","v","w","x","y","z"};
            bool rBool = false;

            for (int i = 0; i < enStrs.Length; i++)
            {
                if (AChar.ToString().ToLower() == enStrs[i])
                {
                    rBool = true;
                    break;
                }
            }

            return rBool;

        }

        /// <summary>
        /// Finds a "name=value" entry in a command-line style array and returns its trimmed value,
        /// or an empty string. Example: args {"port = 80"} with "PORT" gives "80".
        /// </summary>
        public static string GetParamFromArgs(string paramName, string[] strArgs)
        {
            string rValue = "";
            if (paramName == null) return rValue;
            string temStr;
            string tKey;
            string tValue;
            for (int i = 0; i < strArgs.Length; i++)
            {
                temStr = strArgs[i];
                // An entry without '=' yields an empty key, so it can never match a non-blank
                // paramName; the first matching entry wins.
                tKey = Share.Get1String(temStr, '=').Trim();
                if (tKey.ToLower() == paramName.Trim().ToLower())
                {
                    tValue = Share.Get2String(temStr, '=').Trim();
                    rValue = tValue;
                    break;
                }
            }

            return rValue;
        }

        /// <summary>
        /// 获取指定日期为星期几的字符串表示
        /// </summary>
        /// <param name="day"></param>
        /// <returns></returns>
        public static string GetWeekString(DateTime day)
        {
            string weekStr = "星期";
            string weekNum = "?";

            DayOfWeek week = day.DayOfWeek;

            if (week == DayOfWeek.Monday)
            {
                weekNum = "一";
            }
            else if (week == DayOfWeek.Tuesday)
            {
                weekNum = "二";
            }
            else if (week == DayOfWeek.Wednesday)
            {
                weekNum = "三";
            }
            else if (week == DayOfWeek.Thursday)
            {
                weekNum = "四";
            }
            else if (week == DayOfWeek.Friday)
            {
                weekNum = "五";
            }
            else if (week == DayOfWeek.Saturday)
            {
                weekNum = "六";
            }
            else if (week == DayOfWeek.Sunday)
            {
                weekNum = "日";
            }

            string rString = weekStr + weekNum;
            return rString;
        }

        /// <summary>
        /// 从带路径的文件名中获取路径
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetPathFromFileName(string fileName)
        {
            if (fileName == null) return "";
            fileName = fileName.Trim();
            if (fileName.Length < 1) return "";

            string strPath = "";

            int pos = fileName.LastIndexOf("\\");
            if (pos > 0)
            {
                strPath = fileName.Substring(0, pos);
            }

            return strPath;
        }

        /// <summary>
        /// 删除指定的项目(包含项目状态表,项目文件表的中对应的数据)
        /// </summary>
        /// <param name="pro"></param>
        /// <returns></returns>
        public static bool DeleteProject(Project pro)
        {
            return DeleteProject(pro, true);
        }
        /// <summary>
        /// 删除指定的项目
        /// </summary>
        /// <param name="pro"></param>
        /// <param name="bDeleteOther">是否包含项目状态表,项目文件表的中对应的数据</param>
        /// <returns></returns>
        public static bool DeleteProject(Project pro, bool bDeleteOther)
        {
            bool rBool = Global.netProEngine.DeleteProject(pro);

            if (bDeleteOther && rBool)
            {
                Share.DeleteProState(pro.id);
                Share.DeleteProMark(pro.id);
                try
                {
                    // DeleteProDoc already catches its own errors; this extra try keeps the method
                    // returning the project result even if something still escapes.
                    Share.DeleteProDoc(pro.id);
                }
                catch
                {
                }
            }

            return rBool;

        }

        /// <summary>
        /// Sets Global.Projects to a new empty array, so code that reads that cache, such as
        /// SortPreMarksByDate, finds no projects afterwards.
        /// </summary>
        public static void LoadAllProjects(bool isFromCatch)
        {
            Project[] items = new Project[0];
            
            Global.Projects = items;
        }

        /// <summary>
        /// isFromCatch true reads through the engine's GetAllProjectFromCatch, and false fetches
        /// with GetAllProject; the engine's array is returned as is.
        /// </summary>
        public static Project[] GetAllProjects(bool isFromCatch)
        {
            Project[] items = new Project[0];
            if (!isFromCatch)
            {
                items = Global.netProEngine.GetAllProject();
            }
            else
            {
                items = Global.netProEngine.GetAllProjectFromCatch();
            }
            return items;
        }

        #endregion

        #region 分页系统使用
        /// <summary>
        /// 获取指定的分页项目.
        /// </summary>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        /// <param name="condition"></param>
        /// <param name="orderBy"></param>
        /// <returns></returns>
        public static Project[] GetPageProjectsByCondition(int pageSize, int pageIndex, string condition, ref int totalRecordCount, ref int rPageCount, ref int rPageIndex, string orderBy)
        {
            Project[] rObjs = new Project[0];

            // The outputs are reset first, so an early return or a caught exception reports zero
            // records and pages.
            totalRecordCount = 0;
            rPageCount = 0;
            rPageIndex = 0;

            try
            {

                string tableName = "project";

                int pageCount = 0;

                string strGetData = "";
                string strCondition = condition;
                // An empty condition becomes the always-true 1=1, so it can still be spliced after
                // "where" and "and" below.
                if (strCondition.Length < 1) strCondition = "1=1";

                // The default ordering is newest id first; orderBy is spliced into every query
                // text, so it must be valid SQL.
                if (orderBy.Length < 1) orderBy = "id desc";

                //得到总量.
                totalRecordCount = Global.netProEngine.GetProjectCountByCondition(strCondition);

                // With no rows the page index stays 0 and no page query is issued.
                if (totalRecordCount == 0)
                {
                    rPageIndex = 0;
                    return rObjs;
                }

                // Ceiling division: 45 records with pageSize 20 give (45+19)/20 = 3 pages.
                // pageSize must be positive; 0 makes this division throw, and the outer catch then
                // returns an empty array.
                pageCount = (totalRecordCount + pageSize - 1) / pageSize;

                // Out-of-range requests are clamped: page 0 becomes 1, and page 9 of 3 becomes 3.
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

                // Example for page 3 with size 20: the inner TOP 40 ids in orderBy order are
                // excluded, and TOP 20 of the remaining rows are taken, which are rows 41 to 60.
                if (pageIndex > 1)
                {
                    strGetData = "select top " + pageSize
                    + " * from " + tableName
                    + " where id not in (select id from (select top " + (pageIndex - 1) * pageSize + " id from " + tableName + " order by " + orderBy + ") as T) "
                    + " order by " + orderBy;

                    // strCondition was defaulted to 1=1 above, so this branch runs, and its query
                    // applies the condition both to the skipped ids and to the outer rows; that
                    // keeps the skip count consistent with the filtered set.
                    if (!strCondition.Equals(""))
                    {
                        strGetData = "select top " + pageSize
                        + " * from " + tableName
                        + " where id not in (select id from (select top " + (pageIndex - 1) * pageSize + " id from " + tableName + " where " + strCondition + " order by " + orderBy + ") as T) "
                        + " and " + strCondition
                        + " order by " + orderBy;
                    }
                }
                else
                {
                    // Page 1 needs no skip subquery; a plain TOP pageSize in orderBy order
                    // suffices.
                    pageIndex = 1;
                    strGetData = "select top " + pageSize
                    + " * from " + tableName
                    + " order by " + orderBy;

                    if (!strCondition.Equals(""))
                    {
                        strGetData = "select top " + pageSize + " * from " + tableName + " where " + strCondition + " order by " + orderBy;
                    }

                }
                // The clamped index and the page count are reported even if the fetch below fails.
                rPageIndex = pageIndex;
                rPageCount = pageCount;

                try
                {
                    // Wrapping the page query in an "id in (...)" subquery lets it travel through
                    // GetProjectByCondition as a condition string. The trailing order by reapplies
                    // the page order to the returned rows.
                    rObjs = Global.netProEngine.GetProjectByCondition("id in(select id from(" + strGetData + ") as T) order by " + orderBy);
                }
                catch
                {
                }


            }
            catch (System.Exception)
            {

            }

            return rObjs;

        }
        #endregion



        #region 查找项目信息
        /// <summary>
        /// 获取指定时间段的项目.
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="isInclodeNow"></param>
        /// <param name="sourceLan"></param>
        /// <param name="targetLan"></param>
        /// <returns></returns>
        public static Project[] GetProjects(string fromDate,
            string toDate,
            bool isInclodeNow, int sourceLan, int targetLan)
        {
            return GetProjects("-1", fromDate, toDate, isInclodeNow, sourceLan, targetLan);
        }

        /// <summary>
        /// 获取指定时间段的项目.
        /// </summary>
        /// <param name="xName"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="isInclodeNow"></param>
        /// <param name="sourceLan"></param>
        /// <param name="targetLan"></param>
        /// <returns></returns>
        public static Project[] GetProjects(string xName,
            string fromDate,
            string toDate,
            bool isInclodeNow, int sourceLan, int targetLan)
        {
            string condition = "1=1";
            if (xName != "-1" && xName != "")
            {
                // The customer name is escaped because it is quoted inside the condition.
                condition = string.Format("customer='{0}'", EscapeSqlValue(xName));
            }
            Project[] items = Global.netProEngine.GetProjectByCondition(condition);

            System.Collections.ArrayList v = new System.Collections.ArrayList();
            Project po = null;

            if (items.Length > 0)
            {
                for (int i = 0; i < items.Length; i++)
                {
                    po = items[i];
                    if (po == null) continue;

                    string strStatus = "";
                    // Every project whose state is not 100 gets the in-progress label appended to
                    // its name, as "Name (label)". This mutates the objects returned by the
                    // engine, so the caller sees the decorated name.
                    if (po.state != 100) strStatus = "进行中";
                    if (strStatus.Length > 1)
                        po.name = string.Format("{0} ({1})", po.name, strStatus);


                    // Stores the id pair such as "3|7", which LanWayString1ToLanWayString can turn
                    // back into names.
                    po.varString = Share.GetLanWayString1(po.sourceLanguage, po.targetLanguage, '|');

                    if (fromDate == "-1" && isInclodeNow == true && sourceLan == -1)
                    {
                        v.Add(po);
                    }
                    else
                    {
                        // With isInclodeNow false only state 100 projects pass; this test runs
                        // before the date and language tests.
                        if (!isInclodeNow && po.state != 100)
                        {
                            continue;
                        }

                        if (fromDate != "-1")
                        {
                            // The window must contain the whole project: it is rejected if the
                            // window starts after its beginDate or ends before its proEndDate.
                            // Example: a window from day 1 to day 90 keeps a project running from
                            // day 5 to day 80, and drops one ending on day 95. A date that fails
                            // to parse throws out of this method, since there is no catch here.
                            DateTime from = DateTime.Parse(fromDate);
                            DateTime to = DateTime.Parse(toDate);
                            if (po.state != 100)
                            {
                                if (from > DateTime.Parse(po.beginDate) ||
                                to < DateTime.Parse(po.proEndDate))
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                // For finished projects, Global.IsStaticProUseActualDateTime
                                // decides whether the actual endDate or the planned proEndDate is
                                // the end that must fit in the window.
                                if (Global.IsStaticProUseActualDateTime)
                                {
                                    if (from > DateTime.Parse(po.beginDate) ||
                                to < DateTime.Parse(po.endDate))
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    if (from > DateTime.Parse(po.beginDate) ||
                                to < DateTime.Parse(po.proEndDate))
                                    {
                                        continue;
                                    }
                                }
                            }
                        }

                        if (sourceLan != -1)
                        {
                            // Both sides must match, and targetLan is consulted only when
                            // sourceLan is not -1; a sourceLan of -1 therefore disables the whole
                            // language test.
                            if (po.sourceLanguage != sourceLan || po.targetLanguage != targetLan)
                            {
                                continue;
                            }
                        }
                        v.Add(po);
                    }

                }
            }

            // Copies the survivors into a typed array in the order they were accepted.
            Project[] items1 = new Project[v.Count];

            for (int i = 0; i < v.Count; i++)
            {
                items1[i] = (Project)v[i];
            }

            return items1;
        }

        /// <summary>
        /// 获取指定时间段的项目.
        /// </summary>
        /// <param name="xName"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="isInclodeNow"></param>
        /// <param name="sourceLan"></param>
        /// <param name="targetLan"></param>
        /// <param name="conditionEx"></param>
        /// <returns></returns>
        public static Project[] GetProjects(string xName,
            string fromDate,
            string toDate,
            bool isInclodeNow, int sourceLan, int targetLan, string conditionEx)
        {
            string condition = "1=1";
            
            if (xName != "-1" && xName != "")
            {
                condition = string.Format("customer='{0}'", EscapeSqlValue(xName));
            }

            if (conditionEx.Length > 0)
            {
                // The parentheses keep an OR inside conditionEx from spreading: customer A with
                // conditionEx "x=1 or y=2" gives (customer='A') and (x=1 or y=2). A null
                // conditionEx throws on Length above.
                condition = string.Format("({0}) and ({1})", condition, conditionEx);
            }

            Project[] items = Global.netProEngine.GetProjectByCondition(condition);

            System.Collections.ArrayList v = new System.Collections.ArrayList();
            Project po = null;

            if (items.Length > 0)
            {
                for (int i = 0; i < items.Length; i++)
                {
                    po = items[i];
                    if (po == null) continue;

                    string strStatus = "";
                    if (strStatus.Length > 1)
                        po.name = string.Format("{0} ({1})", po.name, strStatus);


                    // The id pair is still written to varString, as in the other project and state
                    // queries.
                    po.varString = Share.GetLanWayString1(po.sourceLanguage, po.targetLanguage, '|');

                    if (fromDate == "-1" && isInclodeNow == true && sourceLan == -1)
                    {
                        v.Add(po);
                    }
                    else
                    {
                        if (!isInclodeNow && po.state != 100)
                        {
                            continue;
                        }

                        if (fromDate != "-1")
                        {
                            DateTime from = DateTime.Parse(fromDate);
                            DateTime to = DateTime.Parse(toDate);

                            if (Global.StaticDateBasis == "begindate")
                            {
                                // Inclusive window on the start: a project beginning exactly on
                                // from or on to is kept, and the end date is ignored.
                                if (DateTime.Parse(po.beginDate) < from) continue;
                                if (DateTime.Parse(po.beginDate) > to) continue;
                            }
                            else if (Global.StaticDateBasis == "enddate")
                            {
                                // Inclusive window on the planned end proEndDate alone; beginDate
                                // is ignored in this basis.
                                if (DateTime.Parse(po.proEndDate) < from) continue;
                                if (DateTime.Parse(po.proEndDate) > to) continue;
                            }
                            else
                            {
                                // The default basis repeats the containment rule: unfinished
                                // projects use proEndDate, and finished ones use endDate or
                                // proEndDate according to IsStaticProUseActualDateTime.
                                if (po.state != 100)
                                {
                                    if (from > DateTime.Parse(po.beginDate) ||
                                    to < DateTime.Parse(po.proEndDate))
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    if (Global.IsStaticProUseActualDateTime)
                                    {
                                        if (from > DateTime.Parse(po.beginDate) ||
                                    to < DateTime.Parse(po.endDate))
                                        {
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        if (from > DateTime.Parse(po.beginDate) ||
                                    to < DateTime.Parse(po.proEndDate))
                                        {
                                            continue;
                                        }
                                    }
                                }
                            }
                        }

                        if (sourceLan != -1)
                        {
                            if (po.sourceLanguage != sourceLan || po.targetLanguage != targetLan)
                            {
                                continue;
                            }
                        }
                        v.Add(po);
                    }

                }
            }

            Project[] items1 = new Project[v.Count];

            for (int i = 0; i < v.Count; i++)
            {
                items1[i] = (Project)v[i];
            }

            return items1;
        }

        /// <summary>
        /// 获取发票打印标识
        /// </summary>
        /// <param name="exInt"></param>
        /// <returns></returns>
        public static string GetPayHString(int exInt)
        {
            string rString = "";

            if (exInt == 0)
            {
                rString = "否";
            }
            else if (exInt == 1)
            {
                rString = "√";
            }
            return rString;
        }

        /// <summary>
        /// 获取发票打印标识
        /// </summary>
        /// <param name="exInt"></param>
        /// <returns></returns>
        public static string GetPayIString(int exInt)
        {
            string rString = "";

            if (exInt == 0)
            {
                rString = "否";
            }
            else if (exInt == 1)
            {
                rString = "√";
            }
            else if (exInt == -1)
            {
                rString = "申请中";
            }
            return rString;
        }

        /// <summary>
        /// 从ProState对象数组中获取所有项目ID，用逗号隔开.
        /// </summary>
        /// <param name="proStates"></param>
        /// <returns></returns>
        public static string GetProIdsFromStates(ProState[] proStates)
        {
            string rString = "";
            if (proStates == null) return rString;

            ProState proState = null;

            for (int i = 0; i < proStates.Length; i++)
            {
                proState = proStates[i];
                rString = rString + proState.projectId.ToString() + ",";
            }

            // TrimEnd removes only the final comma added in the loop.
            rString = rString.TrimEnd(',');

            return rString;
        }

        /// <summary>
        /// 根据Id获取项目.
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public static Project[] GetProjectsByIds(string ids)
        {
            Project[] rObjs = new Project[0];

            if (ids == null) return rObjs;
            if (ids.Length < 1) return rObjs;

            string condition = string.Format("id in ({0})", ids);

            Project[] temObjs = Global.netProEngine.GetProjectByCondition(condition);

            return temObjs;

        }

        /// <summary>
        /// 从指定项目中找到指定的一个
        /// </summary>
        /// <param name="projectId"></param>
        /// <param name="projects"></param>
        /// <returns></returns>
        public static Project GetProjectById(int projectId, Project[] projects)
        {
            Project rObj = null;

            if (projects == null) return rObj;

            Project obj = null;

            for (int i = 0; i < projects.Length; i++)
            {
                obj = projects[i];
                if (obj == null) continue;

                if (obj.id == projectId)
                {
                    rObj = obj;
                    break;
                }

            }
            return rObj;

        }

        /// <summary>
        /// 获取指定时间段的客户.
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="conditionEx"></param>
        /// <returns></returns>
        public static Customer[] GetCustomers(string fromDate,
            string toDate,
            string conditionEx)
        {
            string condition = "1=1";

            if (conditionEx.Length > 0)
            {
                // Same "(1=1) and (conditionEx)" wrapping as the project queries, so an OR in
                // conditionEx stays grouped.
                condition = string.Format("({0}) and ({1})", condition, conditionEx);
            }


            Customer[] items = Global.netCustomerEngine.GetCustomerByCondition(condition);

            System.Collections.ArrayList v = new System.Collections.ArrayList();
            Customer po = null;

            if (items.Length > 0)
            {
                for (int i = 0; i < items.Length; i++)
                {
                    po = items[i];
                    if (po == null) continue;


                    if (fromDate == "-1")
                    {
                        v.Add(po);
                        
                    }
                    else
                    {
                        if (fromDate != "-1")
                        {
                            DateTime from = DateTime.Parse(fromDate);
                            DateTime to = DateTime.Parse(toDate);

                            // Both ends are inclusive: a customer created exactly at from or at to
                            // is kept.
                            if (from > DateTime.Parse(po.createDate) ||
                            to < DateTime.Parse(po.createDate))
                            {
                                continue;
                            }
                        }
                        v.Add(po);
                        
                    }

                }
            }

            Customer[] items1 = new Customer[v.Count];

            for (int i = 0; i < v.Count; i++)
            {
                items1[i] = (Customer)v[i];
            }

            return items1;
        }
        #endregion

        #region 操作项目成员
        /// <summary>
        /// Applies a new comma-separated member list. Each old name missing from the new list is
        /// removed through DeleteProMember with cascade, and each such call saves the project. Then
        /// members is set to newMembers and saved once more, and that final save's result is
        /// returned. Example: old "a,b,c" and new "a,c" remove b together with its states, marks
        /// and documents for this project.
        /// </summary>
        public static bool SetProMembers(ref Project pro, string oldMembers, string newMembers)
        {
            bool rBool = false;
            if (pro == null || oldMembers == null || newMembers == null) return rBool;

            string[] oldMs = oldMembers.Split(',');
            string[] newMs = newMembers.Split(',');
            string name = "";

            for (int i = 0; i < oldMs.Length; i++)
            {
                name = oldMs[i].Trim();
                // A blank old entry is passed along, but DeleteProMember returns early for blank
                // names, so nothing happens for it.
                if (!Share.IsStringInArray(name, newMs))
                {
                    DeleteProMember(ref pro, name, true);
                }
            }

            // This overwrites the lists DeleteProMember wrote, so newMembers is stored exactly as
            // given, spacing included.
            pro.members = newMembers;
            rBool = Global.netProEngine.ModifyProject(pro);
            return rBool;

        }

        /// <summary>
        /// Convenience overload that always cascades to the member's states, marks and documents.
        /// </summary>
        public static bool DeleteProMember(ref Project pro, string userName)
        {
            return DeleteProMember(ref pro, userName, true);
        }

        /// <summary>
        /// Removes userName from the project's member list and saves the project. When bDeleteOther
        /// is set and the save succeeded, it then deletes that user's states, marks and documents
        /// for the project. It returns the save result, or false for a null project or a blank
        /// name.
        /// </summary>
        public static bool DeleteProMember(ref Project pro, string userName, bool bDeleteOther)
        {
            bool rBool = false;
            if (pro == null) return rBool;
            if (userName == null) return rBool;
            userName = userName.Trim();
            if (userName.Length < 1) return rBool;

            // temPro refers to the same object as pro, so the caller's project already holds the
            // shortened list even if the save fails.
            Project temPro = pro;
            temPro.members = DeleteMember(temPro.members, ',', userName);
            bool ret = Global.netProEngine.ModifyProject(temPro);
            if (bDeleteOther && ret)
            {
                Share.DeleteProState(pro.id, userName);
                Share.DeleteProMark(pro.id, userName);
                try
                {
                    // The per-user document delete already swallows its errors; this try keeps the
                    // save result as the return value regardless.
                    Share.DeleteProDoc(pro.id, userName);
                }
                catch
                {
                }
            }
            rBool = ret;


            return rBool;

        }

        /// <summary>
        /// 删除指定成员.
        /// </summary>
        /// <param name="members"></param>
        /// <param name="split"></param>
        /// <param name="member"></param>
        /// <returns></returns>
        public static string DeleteMember(string members, char split, string member)
        {
            string rValue = members;
            if (members == null) return rValue;
            if (members.Trim().Length < 1) return rValue;

            string[] temArr = members.Split(split);
            string temStr = "";

            string tRel = "";

            for (int i = 0; i < temArr.Length; i++)
            {
                // Entries are trimmed before comparing, but member is not, so " a" as member
                // matches nothing.
                temStr = temArr[i].Trim();
                if (temStr.Length < 1)
                {
                    continue;
                }
                else if (temStr.ToLower() != member.ToLower())
                {
                    tRel = tRel + "," + temStr;
                }
            }

            if (tRel.Length > 0)
            {
                // Substring(1) drops the leading comma added before the first kept entry.
                tRel = tRel.Substring(1).Trim();
            }
            return tRel;
        }

        #endregion

        #region 项目文件相关

        /// <summary>
        /// 获取指定项目的文件
        /// </summary>
        /// <param name="proId"></param>
        /// <returns></returns>
        public static ProDoc[] GetProDoc(int proId)
        {
            string condition = string.Format("ProjectId={0}", proId);
            ProDoc[] objs = Global.netProEngine.GetProDocByCondition(condition);

            return objs;

        }

        /// <summary>
        /// 获取指定项目的文件
        /// </summary>
        /// <param name="proId"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static ProDoc GetProDoc(int proId, string userName)
        {
            string condition = string.Format("ProjectId={0} and username='{1}'", proId, EscapeSqlValue(userName));
            ProDoc[] objs = Global.netProEngine.GetProDocByCondition(condition);

            ProDoc proDoc = null;

            if (objs.Length < 1)
            {
                proDoc = new ProDoc();
                // The id -10000 and userId -1 mark the object as built here rather than loaded
                // from storage.
                proDoc.id = -10000;
                proDoc.projectId = proId;
                proDoc.userId = -1;
                proDoc.userName = userName;
            }
            else
            {
                proDoc = objs[objs.Length - 1];
                if (objs.Length > 1)
                {
                    for (int i = 0; i < objs.Length - 1; i++)
                    {
                        try
                        {
                            // Each extra row is deleted separately, and failures are ignored, so
                            // some duplicates may remain; the last row is returned either way.
                            Global.netProEngine.DeleteProDoc(objs[i]);
                        }
                        catch
                        {
                        }
                    }
                }

            }

            return proDoc;

        }

        /// <summary>
        /// 删除指定ID的项目的项目文件
        /// </summary>
        /// <param name="proId"></param>
        /// <returns></returns>
        public static bool DeleteProDoc(int proId)
        {
            bool rBool = false;
            try
            {
                string strCondition = string.Format("ProjectId={0}", proId);
                rBool = Global.netProEngine.DeleteProDocByCondition(strCondition);
            }
            catch
            {
            }

            return rBool;

        }

        /// <summary>
        /// 删除指定项目的指定用户的文件.
        /// </summary>
        /// <param name="proId"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static bool DeleteProDoc(int proId, string userName)
        {
            bool rBool = false;
            try
            {
                string strCondition = string.Format("ProjectId={0} and username='{1}'", proId, EscapeSqlValue(userName));
                rBool = Global.netProEngine.DeleteProDocByCondition(strCondition);
            }
            catch
            {
            }
            
            return rBool;

        }

        #endregion

        #region 项目状态

        /// <summary>
        /// 获取指定项目的进度
        /// </summary>
        /// <param name="proId"></param>
        /// <returns></returns>
        public static ProState[] GetProState(int proId)
        {
            string condition = string.Format("ProjectId={0}", proId);

            ProState[] items = Global.netProEngine.GetProStateByCondition(condition);

            return items;
        }

        /// <summary>
        /// 获取指定项目的指定用户的进度
        /// </summary>
        /// <param name="proId"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static ProState GetProState(int proId, string userName)
        {
            string condition = string.Format("ProjectId={0} and username='{1}'", proId, EscapeSqlValue(userName));

            ProState[] items = Global.netProEngine.GetProStateByCondition(condition);

            ProState state = null;

            if (items.Length < 1)
            {
                state = new ProState();
                state.id = -10000;
                state.projectId = proId;
                state.userId = -1;
                state.userName = userName;
            }
            else
            {
                state = items[items.Length - 1];
            }

            return state;
        }

        /// <summary>
        /// 删除指定ID的项目状态
        /// </summary>
        /// <param name="proId"></param>
        /// <returns></returns>
        public static bool DeleteProState(int proId)
        {
            bool rBool = false;
            try
            {
                string strCondition = string.Format("ProjectId={0}", proId);
                rBool = Global.netProEngine.DeleteProStateByCondition(strCondition);
            }
            catch
            {
            }

            return rBool;

        }

        /// <summary>
        /// 删除指定ID的项目的状态
        /// </summary>
        /// <param name="proId"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static bool DeleteProState(int proId, string userName)
        {
            bool rBool = false;
            try
            {
                string strCondition = string.Format("ProjectId={0} and username='{1}'", proId, EscapeSqlValue(userName));
                rBool = Global.netProEngine.DeleteProStateByCondition(strCondition);
            }
            catch
            {
            }

            return rBool;

        }

        /// <summary>
        /// 获取指定用户和时间段的项目状态.
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="isInclodeNow"></param>
        /// <param name="sourceLan"></param>
        /// <param name="targetLan"></param>
        /// <returns></returns>
        public static ProState[] GetProStates(string userName,
            string fromDate,
            string toDate,
            bool isInclodeNow, int sourceLan, int targetLan)
        {
            // Trimming first means " -1 " also selects all users.
            userName = userName.Trim();
            string condition = string.Format("username='{0}'", EscapeSqlValue(userName));
            if (userName == "-1" || userName.Length < 1)
            {
                condition = "1=1";
            }
            ProState[] items = Global.netProEngine.GetProStateByCondition(condition);

            //提取项目
            string proIds = Share.GetProIdsFromStates(items);

            // One batched query covers every referenced project; states whose project is not
            // returned are skipped below.
            Project[] pros = Share.GetProjectsByIds(proIds);

            System.Collections.ArrayList v = new System.Collections.ArrayList();
            Project pro = null;
            ProState po = null;

            if (items.Length > 0)
            {
                for (int i = 0; i < items.Length; i++)
                {
                    po = items[i];
                    pro = Global.GetProjectById(po.projectId, pros);

                    if (pro == null)
                    {
                        continue;
                    }

                    string strStatus = "";
                    // projectCode becomes "name (label)" when the state label is longer than one
                    // character, otherwise just the project name; this overwrites the field on the
                    // loaded state.
                    strStatus = Global.GetProjectStateName(pro.state);

                    po.projectCode = pro.name;

                    if (strStatus.Length > 1)
                        po.projectCode = string.Format("{0} ({1})", pro.name, strStatus);


                    // The language pair comes from the project, since states carry no languages of
                    // their own.
                    po.varString = Share.GetLanWayString1(pro.sourceLanguage, pro.targetLanguage, '|');

                    if (fromDate == "-1" && isInclodeNow == true && sourceLan == -1)
                    {
                        v.Add(po);
                    }
                    else
                    {
                        // With isInclodeNow false, only states whose project has state 100 pass,
                        // whatever the state's own finishRate is.
                        if (!isInclodeNow)
                        {
                            if (pro.state != 100)
                            {
                                continue;
                            }
                        }

                        if (fromDate != "-1")
                        {
                            DateTime from = DateTime.Parse(fromDate);
                            DateTime to = DateTime.Parse(toDate);

                            // Example with the "begindate" basis and a window from day 1 to day
                            // 30: a state whose proBeginDate is day 30 passes, and one on day 31
                            // is skipped.
                            if (Global.StaticDateBasis == "begindate")
                            {
                                if (DateTime.Parse(po.proBeginDate) < from) continue;
                                if (DateTime.Parse(po.proBeginDate) > to) continue;
                            }
                            else if (Global.StaticDateBasis == "enddate")
                            {
                                if (DateTime.Parse(po.proEndDate) < from) continue;
                                if (DateTime.Parse(po.proEndDate) > to) continue;
                            }
                            else
                            {
                                // In the default basis, finishRate below 100 means unfinished, and
                                // the whole planned span must fit in the window.
                                if (po.finishRate < 100)
                                {
                                    if (from > DateTime.Parse(po.proBeginDate) ||
                                    to < DateTime.Parse(po.proEndDate))
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    // A completed state (finishRate 100 or more) uses its actual
                                    // endDate when IsStaticProUseActualDateTime is set, and the
                                    // planned proEndDate otherwise.
                                    if (Global.IsStaticProUseActualDateTime)
                                    {
                                        if (from > DateTime.Parse(po.proBeginDate) ||
                                    to < DateTime.Parse(po.endDate))
                                        {
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        if (from > DateTime.Parse(po.proBeginDate) ||
                                    to < DateTime.Parse(po.proEndDate))
                                        {
                                            continue;
                                        }
                                    }
                                }
                            }

                            
                        }

                        if (sourceLan != -1)
                        {
                            // The language filter reads the project's pair; both source and target
                            // must match.
                            if (pro.sourceLanguage != sourceLan || pro.targetLanguage != targetLan)
                            {
                                continue;
                            }
                        }

                        v.Add(po);
                    }

                }
            }

            ProState[] items1 = new ProState[v.Count];

            for (int i = 0; i < v.Count; i++)
            {
                items1[i] = (ProState)v[i];
            }

            return items1;
        }

        /// <summary>
        /// 获取指定用户的忙闲状态.
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="stateStr">状态名称</param>
        /// <param name="toDate">忙碌截止日期</param>
        /// <returns>是否忙碌</returns>
        public static bool GetUserState(string userName, ref string stateStr, ref string toDate)
        {
            bool rBool = true;
            stateStr = "空闲";

            // The finishrate filter runs in the query, and the loop below checks it again on the
            // loaded rows.
            string condition = string.Format("username='{0}' and finishrate<100", EscapeSqlValue(userName));
            ProState[] items = Global.netProEngine.GetProStateByCondition(condition);

            //提取项目
            string proIds = Share.GetProIdsFromStates(items);

            Project[] pros = Share.GetProjectsByIds(proIds);

            System.Collections.ArrayList v = new System.Collections.ArrayList();
            Project pro = null;
            ProState po = null;

            if (items.Length > 0)
            {
                for (int i = 0; i < items.Length; i++)
                {
                    po = items[i];
                    pro = Global.GetProjectById(po.projectId, pros);

                    if (pro == null)
                    {
                        continue;
                    }

                    if (pro.state == -1000 || pro.state == 100) continue;
                    if (po.finishRate >= 100) continue;

                    // State 0 takes the planned proEndDate. Other states take selfProEndDate,
                    // unless Global.IsStaticProUseActualDateTime is false, which switches back to
                    // proEndDate. The result is written into endDate of the loaded objects.
                    if (po.state == 0)
                    {
                        po.endDate = po.proEndDate;
                    }
                    else
                    {
                        po.endDate = po.selfProEndDate;
                        if (!Global.IsStaticProUseActualDateTime)
                        {
                            po.endDate = po.proEndDate;
                        }
                    }

                    v.Add(po);
                }
            }

            rBool = v.Count != 0;
            if (rBool)
            {
                // toDate is seeded from the first entry even if it cannot be parsed; hasMax stays
                // false then, so the first parsable later end replaces it.
                toDate = ((ProState)v[0]).endDate;
                DateTime maxDate;
                DateTime curDate;
                bool hasMax = DateTime.TryParse(toDate, out maxDate);
                for (int i = 1; i < v.Count; i++)
                {
                    string curEnd = ((ProState)v[i]).endDate;
                    // Keeps the latest parsable end. Example: an unparsable first end followed by
                    // ends on day 20 and day 12 yields the day-20 text; if none parse, the first
                    // entry's text stays.
                    if (DateTime.TryParse(curEnd, out curDate) && (!hasMax || curDate > maxDate))
                    {
                        maxDate = curDate;
                        toDate = curEnd;
                        hasMax = true;
                    }
                }
                stateStr = "忙碌";
            }

            return rBool;
        }

        #endregion

        #region 项目标识

        /// <summary>
        /// 获取指定项目的标记
        /// </summary>
        /// <param name="proId"></param>
        /// <returns></returns>
        public static ProMark[] GetProMark(int proId)
        {
            string condition = string.Format("ProjectId={0}", proId);
            ProMark[] objs = Global.netProEngine.GetProMarkByCondition(condition);

            return objs;

        }

        /// <summary>
        /// 获取指定项目的指定用户的标识
        /// </summary>
        /// <param name="proId"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static ProMark GetProMark(int proId, string userName)
        {
            string condition = string.Format("ProjectId={0} and username='{1}'", proId, EscapeSqlValue(userName));
            ProMark[] objs = Global.netProEngine.GetProMarkByCondition(condition);

            ProMark proMark = null;

            if (objs.Length < 1)
            {
                proMark = new ProMark();
                proMark.id = -10000;
                proMark.projectId = proId;
                proMark.userId = -1;
                proMark.userName = userName;
            }
            else
            {
                proMark = objs[objs.Length - 1];

                if (objs.Length > 1)
                {
                    for (int i = 0; i < objs.Length - 1; i++)
                    {
                        try
                        {
                            Global.netProEngine.DeleteProMark(objs[i]);
                        }
                        catch
                        {
                        }
                    }
                }

            }

            return proMark;

        }

        /// <summary>
        /// 删除指定ID的项目的项目标识
        /// </summary>
        /// <param name="proId"></param>
        /// <returns></returns>
        public static bool DeleteProMark(int proId)
        {
            bool rBool = false;
            try
            {
                string strCondition = string.Format("ProjectId={0}", proId);
                rBool = Global.netProEngine.DeleteProMarkByCondition(strCondition);
            }
            catch
            {
            }

            return rBool;

        }

        /// <summary>
        /// 删除指定项目的指定用户的标识.
        /// </summary>
        /// <param name="proId"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static bool DeleteProMark(int proId, string userName)
        {
            bool rBool = false;
            try
            {
                string strCondition = string.Format("ProjectId={0} and username='{1}'", proId, EscapeSqlValue(userName));
                rBool = Global.netProEngine.DeleteProMarkByCondition(strCondition);
            }
            catch
            {
            }

            return rBool;

        }

        /// <summary>
        /// 获取指定用户的项目标识.
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static ProMark[] GetProMarks(string userName)
        {
            string condition = string.Format("username='{0}'", EscapeSqlValue(userName));

            ProMark[] items = Global.netProEngine.GetProMarkByCondition(condition);

            return items;
        }

        #endregion

        #region 客户端专用.

        /// <summary>
        /// 将语言列表加到ComboBox中.
        /// </summary>
        /// <param name="lans"></param>
        /// <param name="cbx"></param>
        public static void AddLanguagesToComboBox(Language[] lans, System.Windows.Forms.ComboBox cbx)
        {
            if (lans == null || cbx == null) return;
            if (lans.Length < 1) return;
            cbx.DisplayMember = "name";
            cbx.Items.Clear();
            cbx.Items.AddRange(lans);
        }

        /// <summary>
        /// 将语言列表加到ComboBox中.
        /// </summary>
        /// <param name="lans"></param>
        /// <param name="cbx"></param>
        /// <param name="bClear"></param>
        public static void AddLanguagesToComboBox(Language[] lans, System.Windows.Forms.ComboBox cbx, bool bClear)
        {
            if (lans == null || cbx == null) return;
            if (lans.Length < 1) return;
            cbx.DisplayMember = "name";
            if (bClear)
            {
                cbx.Items.Clear();
            }
            cbx.Items.AddRange(lans);
        }

        /// <summary>
        /// 将客户列表加到ComboBox中.
        /// </summary>
        /// <param name="objs"></param>
        /// <param name="cbx"></param>
        /// <param name="bClear"></param>
        public static void AddCustomersToComboBox(Customer[] objs,
            System.Windows.Forms.ComboBox cbx, bool bClear)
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

        /// <summary>
        /// 将客户列表加到ComboBox中.
        /// </summary>
        /// <param name="objs"></param>
        /// <param name="cbx"></param>
        /// <param name="user"></param>
        /// <param name="bClear"></param>
        public static void AddCustomersToComboBox(Customer[] objs,
            System.Windows.Forms.ComboBox cbx,
            User user, bool bClear)
        {
            if (objs == null || cbx == null) return;
            if (objs.Length < 1) return;
            if (bClear)
            {
                cbx.Items.Clear();
            }

            for (int i = 0; i < objs.Length; i++)
            {
                // The empty branches are the exclusions. For type 4 the manager is trimmed before
                // the case-insensitive compare; for type 5 it is compared untrimmed.
                if (user.types == 4 && objs[i].managerUser.ToLower().Trim() != user.name.ToLower() && !Share.IsStringInArray(objs[i].managerUser, Global.UserCanManageUserNamesArr))
                {

                }
                else if (user.types == 5 && objs[i].managerUser.ToLower() != user.name.ToLower())
                {

                }
                else
                {
                    cbx.Items.Add(objs[i].id + "=" + objs[i].name);
                }

            }
        }

        /// <summary>
        /// 将领域列表加到ComboBox中.
        /// </summary>
        /// <param name="objs"></param>
        /// <param name="cbx"></param>
        /// <param name="bClear"></param>
        public static void AddDomainsToComboBox(Domain[] objs,
            System.Windows.Forms.ComboBox cbx, bool bClear)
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
        /// 选中ComboBox中指定的语言.
        /// </summary>
        /// <param name="cbx"></param>
        /// <param name="lanId"></param>
        public static void SelectLanguageItemByLanId(System.Windows.Forms.ComboBox cbx, int lanId)
        {
            if (cbx.Items.Count > 0)
            {
                Language temObj = null;
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    try
                    {
                        temObj = (Language)cbx.Items[i];
                    }
                    catch
                    {

                    }
                    if (temObj == null) return;

                    if (temObj.id == lanId)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 获取ComboBox中选中的语言ID.
        /// </summary>
        /// <param name="cbx"></param>
        public static int GetSelectLanId(System.Windows.Forms.ComboBox cbx)
        {
            int id = -1;

            if (cbx.Items.Count > 0)
            {
                Language temObj = null;

                try
                {
                    temObj = (Language)cbx.SelectedItem;
                }
                catch
                {

                }


                if (temObj != null)
                {
                    id = temObj.id;
                }
            }

            return id;
        }


        /// <summary>
        /// 加载经理.
        /// </summary>
        /// <param name="cbx"></param>
        public static void LoadManagerToCombox(System.Windows.Forms.ComboBox cbx)
        {
            string condition = "(types=1) or (types=3) or (types=4) or (types=5)";

            User[] objs = Global.netUserEngine.GetUserByCondition(condition);

            if (objs.Length < 1) return;

            cbx.DisplayMember = "TrueName";
            cbx.Items.Clear();
            cbx.Items.AddRange(objs);
        }

        /// <summary>
        /// 加载项目经理.
        /// </summary>
        /// <param name="cbx"></param>
        public static void LoadProjectManagerToCombox(System.Windows.Forms.ComboBox cbx)
        {
            string condition = "(types=10) or (types=11)";

            User[] objs = Global.netUserEngine.GetUserByCondition(condition);

            if (objs.Length < 1) return;

            cbx.DisplayMember = "TrueName";
            cbx.Items.Clear();


            User user = new User();
            user.id = -1;
            user.name = "";
            user.trueName = "";

            cbx.Items.Add(user);
            cbx.Items.AddRange(objs);
        }

        /// <summary>
        /// 加载项目经理.
        /// </summary>
        /// <param name="cbx"></param>
        /// <param name="group">目标组</param>
        public static void LoadProjectManagerToCombox(System.Windows.Forms.ComboBox cbx, UserGroup group)
        {
            string condition = "(types=10) or (types=11)";

            User[] objs = Global.netUserEngine.GetUserByCondition(condition);

            if (objs.Length < 1) return;

            cbx.DisplayMember = "TrueName";
            cbx.Items.Clear();


            User user = new User();
            user.id = -1;
            user.name = "";
            user.trueName = "";

            cbx.Items.Add(user);
            string[] mems = group.members.Split(',');
            for (int i = 0; i < objs.Length; i++)
            {
                if (Share.IsStringInArray(objs[i].name, mems))
                {
                    cbx.Items.Add(objs[i]);
                }
            }
        }

        /// <summary>
        /// 加载项目经理.
        /// </summary>
        /// <param name="cbx"></param>
        /// <param name="group">目标组</param>
        public static void LoadProjectManagerToCombox2(System.Windows.Forms.ComboBox cbx, UserGroup group)
        {
            string condition = "(types=10) or (types=11)";

            User[] objs = Global.netUserEngine.GetUserByCondition(condition);

            if (objs.Length < 1) return;

            cbx.DisplayMember = "TrueName";
            cbx.Items.Clear();


            User user = new User();
            user.id = -1;
            user.name = "";
            user.trueName = "全部";

            cbx.Items.Add(user);

            if (group != null)
            {
                string[] mems = group.members.Split(',');
                for (int i = 0; i < objs.Length; i++)
                {
                    if (Share.IsStringInArray(objs[i].name, mems))
                    {
                        cbx.Items.Add(objs[i]);
                    }
                }
            }
            else
            {
                for (int i = 0; i < objs.Length; i++)
                {
                    cbx.Items.Add(objs[i]);
                }
            }
        }

        /// <summary>
        /// 加载部门.
        /// </summary>
        /// <param name="cbx"></param>
        public static void LoadDepartmentToCombox(System.Windows.Forms.ComboBox cbx)
        {
            UserGroup[] objs = Global.netUserEngine.GetAllUserGroup();

            if (objs.Length < 1) return;

            cbx.DisplayMember = "name";
            cbx.Items.Clear();
            cbx.Items.AddRange(objs);
        }

        /// <summary>
        /// 加载部门.
        /// </summary>
        /// <param name="cbx"></param>
        public static void LoadDepartmentToCombox2(System.Windows.Forms.ComboBox cbx)
        {
            UserGroup[] objs = Global.netUserEngine.GetAllUserGroup();

            cbx.Items.Clear();
            cbx.Items.Add("全部");

            for (int i = 0; i < objs.Length; i++)
            {
                cbx.Items.Add(objs[i].id.ToString() + "=" + objs[i].name);
            }
        }

        /// <summary>
        /// 选中ComboBox中指定的用户.
        /// </summary>
        /// <param name="cbx"></param>
        /// <param name="id"></param>
        public static void SelectItemById(System.Windows.Forms.ComboBox cbx, int id)
        {
            if (cbx.Items.Count > 0)
            {
                User temObj = null;
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    try
                    {
                        temObj = (User)cbx.Items[i];
                    }
                    catch
                    {

                    }
                    if (temObj == null) return;

                    if (temObj.id == id)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 选中ComboBox中指定的部门.
        /// </summary>
        /// <param name="cbx"></param>
        /// <param name="id"></param>
        public static void SelectDepartmentById(System.Windows.Forms.ComboBox cbx, int id)
        {
            if (cbx.Items.Count > 0)
            {
                UserGroup temObj = null;
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    try
                    {
                        temObj = (UserGroup)cbx.Items[i];
                    }
                    catch
                    {

                    }
                    if (temObj == null) return;

                    if (temObj.id == id)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 选中ComboBox中指定的客户.
        /// </summary>
        /// <param name="cbx"></param>
        /// <param name="id"></param>
        public static void SelectCustomerItemById(System.Windows.Forms.ComboBox cbx, int id)
        {
            if (cbx.Items.Count > 0)
            {
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    if (Share.Get1String(cbx.Items[i].ToString(), '=') == id.ToString())
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 选中ComboBox中指定的用户.
        /// </summary>
        /// <param name="cbx"></param>
        /// <param name="name"></param>
        public static void SelectItemByName(System.Windows.Forms.ComboBox cbx, string name)
        {
            if (cbx.Items.Count > 0)
            {
                User temObj = null;
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    try
                    {
                        temObj = (User)cbx.Items[i];
                    }
                    catch
                    {

                    }
                    if (temObj == null) return;

                    if (temObj.name.ToLower() == name.ToLower().Trim())
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 选中ComboBox中指定的元素.
        /// </summary>
        /// <param name="cbx"></param>
        /// <param name="name"></param>
        public static void SelectItemByName2(System.Windows.Forms.ComboBox cbx, string name)
        {
            if (cbx.Items.Count > 0)
            {
                string temObj = "";
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    try
                    {
                        temObj = Share.Get1String(cbx.Items[i].ToString(),'=');
                    }
                    catch
                    {

                    }

                    if (temObj.ToLower() == name.ToLower().Trim())
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 获取ComboBox中选中的ID.
        /// </summary>
        /// <param name="cbx"></param>
        public static int GetSelectId(System.Windows.Forms.ComboBox cbx)
        {
            int id = -1;

            if (cbx.Items.Count > 0)
            {
                User temObj = null;

                try
                {
                    temObj = (User)cbx.SelectedItem;
                }
                catch
                {

                }


                if (temObj != null)
                {
                    id = temObj.id;
                }
            }

            return id;
        }

        /// <summary>
        /// 获取ComboBox中选中的ID.
        /// </summary>
        /// <param name="cbx"></param>
        public static int GetSelectUserGroupId(System.Windows.Forms.ComboBox cbx)
        {
            int id = -1;

            if (cbx.Items.Count > 0)
            {
                UserGroup temObj = null;

                try
                {
                    temObj = (UserGroup)cbx.SelectedItem;
                }
                catch
                {

                }


                if (temObj != null)
                {
                    id = temObj.id;
                }
            }

            return id;
        }
        #endregion

        #region 文件通用函数

        /// <summary>
        /// 打开指定的文件对话框.
        /// </summary>
        /// <param name="lvList"></param>
        public static void Act_OpenFile(System.Windows.Forms.ListView lvList)
        {
            try
            {
                if (lvList.Items.Count < 1)
                {
                    MessageBox.Show("没有文件可以被打开。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return;
                }

                if (lvList.SelectedItems.Count > 0)
                {
                    Document doc = (Document)lvList.SelectedItems[0].Tag;

                    string savePath = doc.docPosition;
                    
                    DocumentBusiness.frmOpenFile frm = new DocumentBusiness.frmOpenFile();

                    frm.FilePosition = savePath;

                    TransFile file = new TransFile();

                    file.name = doc.docName;

                    frm.SetGetFile(file);

                    // ShowDialog blocks until the form closes, so the method returns only after
                    // the user is done with the file.
                    frm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("请选择一个文件！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            catch
            {
            }
        }

        #endregion

        #region 新增的方法.

        /// <summary>
        /// 获取指定用户和时间段的项目状态.
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="isInclodeNow"></param>
        /// <param name="sourceLan"></param>
        /// <param name="targetLan"></param>
        /// <param name="conditionEx"></param>
        /// <returns></returns>
        public static ProState[] GetProStates(string userName,
            string fromDate,
            string toDate,
            bool isInclodeNow, int sourceLan, int targetLan, string conditionEx)
        {
            userName = userName.Trim();
            string condition = string.Format("username='{0}'", EscapeSqlValue(userName));
            if (userName == "-1" || userName.Length < 1)
            {
                condition = "1=1";
            }
            if (conditionEx.Length > 0)
            {
                condition = string.Format("({0}) and ({1})", condition, conditionEx);
            }

            // The exint clause is appended to whatever condition was built: "1=1" becomes "1=1 and
            // (exint=0)".
            ProState[] items = Global.netProEngine.GetProStateByCondition(condition + " and (exint=0)");

            //提取项目
            string proIds = Share.GetProIdsFromStates(items);

            Project[] pros = Share.GetProjectsByIds(proIds);

            System.Collections.ArrayList v = new System.Collections.ArrayList();
            Project pro = null;
            ProState po = null;

            if (items.Length > 0)
            {
                for (int i = 0; i < items.Length; i++)
                {
                    po = items[i];
                    pro = Global.GetProjectById(po.projectId, pros);

                    if (pro == null)
                    {
                        continue;
                    }

                    // A project without a code uses its id as text, for example "57", and this is
                    // written back onto the loaded project object.
                    if (pro.code == null || pro.code.Length < 1) pro.code = pro.id.ToString();
                    // Every state starts with the written-translation label; the code prefix
                    // checks below may replace it.
                    po.exStringD = "笔译";
                    po.exStringC = pro.code;
                    // A code beginning with K sets varInt 1 and the interpreting label, and one
                    // beginning with E sets varInt 2 and the equipment label. The checks are
                    // case-sensitive. Other codes leave varInt as loaded, and FilterStatesByType
                    // reads that value.
                    if (pro.code.StartsWith("K"))
                    {
                        po.varInt = 1;
                        po.exStringD = "口译";
                    }
                    if (pro.code.StartsWith("E"))
                    {
                        po.varInt = 2;
                        po.exStringD = "设备";
                    }

                    string strStatus = "";
                    strStatus = Global.GetProjectStateName(pro.state);

                    po.projectCode = pro.name;

                    if (strStatus.Length > 1)
                        po.projectCode = string.Format("{0} ({1})", pro.name, strStatus);

                    po.varString = Share.GetLanWayString1(pro.sourceLanguage, pro.targetLanguage, '|');

                    try
                    {
                        // Copies the project manager into exInfo and the project group into
                        // exIntG, so later filters on states can use them without a project
                        // lookup.
                        po.exInfo = pro.projectManager;
                        po.exIntG = pro.exIntG;
                    }
                    catch
                    {

                    }


                    if (fromDate == "-1" && isInclodeNow == true && sourceLan == -1)
                    {
                        v.Add(po);
                    }
                    else
                    {
                        if (!isInclodeNow)
                        {
                            if (pro.state != 100)
                            {
                                continue;
                            }
                        }

                        if (fromDate != "-1")
                        {
                            DateTime from = DateTime.Parse(fromDate);
                            DateTime to = DateTime.Parse(toDate);

                            if (Global.StaticDateBasis == "begindate")
                            {
                                if (DateTime.Parse(po.proBeginDate) < from) continue;
                                if (DateTime.Parse(po.proBeginDate) > to) continue;
                            }
                            else if (Global.StaticDateBasis == "enddate")
                            {
                                if (DateTime.Parse(po.proEndDate) < from) continue;
                                if (DateTime.Parse(po.proEndDate) > to) continue;
                            }
                            else
                            {
                                if (po.finishRate < 100)
                                {
                                    if (from > DateTime.Parse(po.proBeginDate) ||
                                    to < DateTime.Parse(po.proEndDate))
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    if (Global.IsStaticProUseActualDateTime)
                                    {
                                        if (from > DateTime.Parse(po.proBeginDate) ||
                                    to < DateTime.Parse(po.endDate))
                                        {
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        if (from > DateTime.Parse(po.proBeginDate) ||
                                    to < DateTime.Parse(po.proEndDate))
                                        {
                                            continue;
                                        }
                                    }
                                }
                            }


                        }

                        if (sourceLan != -1)
                        {
                            if (pro.sourceLanguage != sourceLan || pro.targetLanguage != targetLan)
                            {
                                continue;
                            }
                        }

                        v.Add(po);
                    }

                }
            }

            ProState[] items1 = new ProState[v.Count];

            for (int i = 0; i < v.Count; i++)
            {
                items1[i] = (ProState)v[i];
            }

            return items1;
        }

        /// <summary>
        /// 按类型过滤项目状态
        /// </summary>
        /// <param name="objs"></param>
        /// <param name="selIndex"></param>
        public static void FilterStatesByType(ref ProState[] objs, int selIndex)
        {
            if (objs == null) return;
            if (objs.Length < 1) return;
            if (selIndex == 0) return;
            ProState[] rObjs = new ProState[0];

            System.Collections.ArrayList arrayObj = new System.Collections.ArrayList();


            if (objs.Length > 0)
            {
                for (int i = 0; i < objs.Length; i++)
                {
                    if (selIndex == 1)
                    {
                        if (objs[i].varInt == 0)
                        {
                            arrayObj.Add(objs[i]);
                        }
                    }
                    if (selIndex == 2)
                    {
                        if (objs[i].varInt != 0)
                        {
                            arrayObj.Add(objs[i]);
                        }
                    }

                }
            }

            if (arrayObj.Count > 0)
            {
                rObjs = new ProState[arrayObj.Count];

                for (int i = 0; i < arrayObj.Count; i++)
                {
                    rObjs[i] = (ProState)arrayObj[i];
                }
            }
            objs = rObjs;

        }

        /// <summary>
        /// Keeps states whose userName appears in names, trimmed and case-insensitive. There is no
        /// early return for an empty names list; null or empty names leave an empty array, because
        /// IsStringInArray returns false.
        /// </summary>
        public static void FilterStatesByUser(ref ProState[] objs, string[] names)
        {
            if (objs == null) return;
            if (objs.Length < 1) return;
            ProState[] rObjs = new ProState[0];

            System.Collections.ArrayList arrayObj = new System.Collections.ArrayList();


            if (objs.Length > 0)
            {
                for (int i = 0; i < objs.Length; i++)
                {
                    if (Share.IsStringInArray(objs[i].userName, names))
                    {
                        arrayObj.Add(objs[i]);
                    }
                }
            }

            if (arrayObj.Count > 0)
            {
                rObjs = new ProState[arrayObj.Count];

                for (int i = 0; i < arrayObj.Count; i++)
                {
                    rObjs[i] = (ProState)arrayObj[i];
                }
            }
            objs = rObjs;

        }
        /// <summary>
        /// 删除不包含指定领域的项目
        /// </summary>
        /// <param name="objs"></param>
        /// <param name="Domain"></param>
        public static void FilterProjectsByDomain(ref Project[] objs, string Domain)
        {
            if (objs == null) return;
            if (objs.Length < 1) return;
            if (Domain.Length == 0) return;
            Project[] rObjs = new Project[0];

            System.Collections.ArrayList arrayObj = new System.Collections.ArrayList();


            if (objs.Length > 0)
            {
                for (int i = 0; i < objs.Length; i++)
                {
                    if (objs[i].domain.IndexOf(Domain) >= 0)
                    {
                        arrayObj.Add(objs[i]);
                    }
                }
            }

            if (arrayObj.Count > 0)
            {
                rObjs = new Project[arrayObj.Count];

                for (int i = 0; i < arrayObj.Count; i++)
                {
                    rObjs[i] = (Project)arrayObj[i];
                }
            }
            objs = rObjs;

        }
        /// <summary>
        /// Keeps projects whose projectManager equals managerName ignoring case, with no trimming
        /// on either side; an empty managerName leaves the array as it was.
        /// </summary>
        public static void FilterProjectsByManager(ref Project[] objs, string managerName)
        {
            if (objs == null) return;
            if (objs.Length < 1) return;
            if (managerName.Length == 0) return;
            Project[] rObjs = new Project[0];

            System.Collections.ArrayList arrayObj = new System.Collections.ArrayList();


            if (objs.Length > 0)
            {
                for (int i = 0; i < objs.Length; i++)
                {
                    if (objs[i].projectManager.ToLower() == managerName.ToLower())
                    {
                        arrayObj.Add(objs[i]);
                    }
                }
            }

            if (arrayObj.Count > 0)
            {
                rObjs = new Project[arrayObj.Count];

                for (int i = 0; i < arrayObj.Count; i++)
                {
                    rObjs[i] = (Project)arrayObj[i];
                }
            }
            objs = rObjs;

        }

        /// <summary>
        /// Keeps projects whose exIntG equals groupId. A negative id, such as the -1 from
        /// GetSelectUserGroupId, returns without filtering.
        /// </summary>
        public static void FilterProjectsByGroup(ref Project[] objs, int groupId)
        {
            if (objs == null) return;
            if (objs.Length < 1) return;
            if (groupId < 0) return;
            Project[] rObjs = new Project[0];

            System.Collections.ArrayList arrayObj = new System.Collections.ArrayList();


            if (objs.Length > 0)
            {
                for (int i = 0; i < objs.Length; i++)
                {
                    if (objs[i].exIntG == groupId)
                    {
                        arrayObj.Add(objs[i]);
                    }
                }
            }

            if (arrayObj.Count > 0)
            {
                rObjs = new Project[arrayObj.Count];

                for (int i = 0; i < arrayObj.Count; i++)
                {
                    rObjs[i] = (Project)arrayObj[i];
                }
            }
            objs = rObjs;

        }

        #endregion

        #region 测试用通用函数

        /// <summary>
        /// Task-level variant of the document name lookup: the position is
        /// files\project\{proId}\{userName}\{taskId}\{fileType}, and names are joined and trimmed
        /// as in GetProDocName.
        /// </summary>
        public static string GetUserDocName(int proId, string userName, int taskId, string fileType)
        {
            string rName = "";
            string docPosition = string.Format("{0}\\{1}\\{2}\\{3}\\{4}", "files\\project", proId, userName, taskId, fileType);

            string docCondition = string.Format("docposition='{0}'", EscapeSqlValue(docPosition));

            Document[] objs = Global.netDocEngine.GetDocumentByCondition(docCondition);

            Document obj = null;
            try
            {
                for (int i = 0; i < objs.Length; i++)
                {
                    obj = objs[i];

                    if (obj == null)
                    {
                        continue;
                    }
                    if (obj != null)
                    {
                        rName = rName + obj.docName + "；";
                    }
                }

            }
            catch
            {
            }
            rName = rName.TrimEnd('；');
            return rName;

        }

        /// <summary>
        /// 判断是不是中文文本
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static bool IsChineseText(string text)
        {
            if (text == null) return false;
            text = text.Trim();
            if (text.Length < 1) return false;

            return Share.IsChineseChar(text[0]);
        }

        /// <summary>
        /// 判断是不是中文字符
        /// </summary>
        /// <param name="aChar"></param>
        /// <returns></returns>
        public static bool IsChineseChar(char aChar)
        {
            bool rBool = !Share.IsEnglishChar(aChar) && !char.IsNumber(aChar) && !char.IsControl(aChar) && !char.IsPunctuation(aChar) && !char.IsSeparator(aChar);

            return rBool;

        }

        /// <summary>
        /// Variant with two windows. proFromDate and proToDate filter by the project's proEndDate
        /// inclusively, before any other test. userFromDate and userToDate play the role fromDate
        /// and toDate play in the other overloads. States are also skipped when their user is no
        /// longer in the project's members, or when Global.GetUserNameByName returns a blank name
        /// for that user.
        /// </summary>
        public static ProState[] GetProStates(string userName,
            string userFromDate,
            string userToDate,
            string proFromDate,
            string proToDate,
            bool isInclodeNow, int sourceLan, int targetLan, string conditionEx)
        {
            userName = userName.Trim();
            string condition = string.Format("username='{0}'", EscapeSqlValue(userName));
            if (userName == "-1" || userName.Length < 1)
            {
                condition = "1=1";
            }
            if (conditionEx.Length > 0)
            {
                condition = string.Format("({0}) and ({1})", condition, conditionEx);
            }


            ProState[] items = Global.netProEngine.GetProStateByCondition(condition);

            //提取项目
            string proIds = Share.GetProIdsFromStates(items);

            Project[] pros = Share.GetProjectsByIds(proIds);

            System.Collections.ArrayList v = new System.Collections.ArrayList();
            Project pro = null;
            ProState po = null;

            if (items.Length > 0)
            {
                for (int i = 0; i < items.Length; i++)
                {
                    po = items[i];
                    pro = Global.GetProjectById(po.projectId, pros);

                    if (pro == null)
                    {
                        continue;
                    }

                    if (proFromDate != "-1")
                    {
                        DateTime from = DateTime.Parse(proFromDate);
                        DateTime to = DateTime.Parse(proToDate);
                        // Inclusive on both ends: a project whose planned end falls exactly on
                        // proFromDate or proToDate is kept.
                        if (!(DateTime.Parse(pro.proEndDate) >= from) || !(DateTime.Parse(pro.proEndDate) <= to))
                        {
                            continue;
                        }
                    }

                    // Membership uses IsStringInArray, so spacing and case in the members list do
                    // not matter.
                    if (!Share.IsStringInArray(po.userName, pro.members.Split(',')))
                    {
                        continue;
                    }

                    // Drops states of users that the global user lookup no longer resolves.
                    if (Global.GetUserNameByName(po.userName).Trim().Length < 1)
                    {
                        continue;
                    }

                    string strStatus = "";
                    strStatus = Global.GetProjectStateName(pro.state);

                    po.projectCode = pro.name;

                    if (strStatus.Length > 1)
                        po.projectCode = string.Format("{0} ({1})", pro.name, strStatus);


                    po.varString = Share.GetLanWayString1(pro.sourceLanguage, pro.targetLanguage, '|');

                    if (userFromDate == "-1" && isInclodeNow == true && sourceLan == -1)
                    {
                        v.Add(po);
                    }
                    else
                    {
                        if (!isInclodeNow)
                        {
                            if (pro.state != 100)
                            {
                                continue;
                            }
                        }

                        if (userFromDate != "-1")
                        {
                            DateTime from = DateTime.Parse(userFromDate);
                            DateTime to = DateTime.Parse(userToDate);

                            if (Global.StaticDateBasis == "begindate")
                            {
                                if (DateTime.Parse(po.proBeginDate) < from) continue;
                                if (DateTime.Parse(po.proBeginDate) > to) continue;
                            }
                            else if (Global.StaticDateBasis == "enddate")
                            {
                                if (DateTime.Parse(po.proEndDate) < from) continue;
                                if (DateTime.Parse(po.proEndDate) > to) continue;
                            }
                            else
                            {
                                if (po.finishRate < 100)
                                {
                                    if (from > DateTime.Parse(po.proBeginDate) ||
                                    to < DateTime.Parse(po.proEndDate))
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    if (Global.IsStaticProUseActualDateTime)
                                    {
                                        if (from > DateTime.Parse(po.proBeginDate) ||
                                    to < DateTime.Parse(po.endDate))
                                        {
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        if (from > DateTime.Parse(po.proBeginDate) ||
                                    to < DateTime.Parse(po.proEndDate))
                                        {
                                            continue;
                                        }
                                    }
                                }
                            }


                            
                        }

                        if (sourceLan != -1)
                        {
                            if (pro.sourceLanguage != sourceLan || pro.targetLanguage != targetLan)
                            {
                                continue;
                            }
                        }
                        
                        v.Add(po);
                    }

                }
            }


            ProState[] items1 = new ProState[v.Count];

            for (int i = 0; i < v.Count; i++)
            {
                items1[i] = (ProState)v[i];
            }

            return items1;
        }

        /// <summary>
        /// 对项目状态进行排序.
        /// </summary>
        /// <param name="objs"></param>
        public static void SortPreStatesByProjectId(ref ProState[] objs)
        {
            if (objs == null) return;
            if (objs.Length < 2) return;

            ProState swap = new ProState();
            ProState first = new ProState();
            ProState second = new ProState();

            if (objs.Length > 1)
            {
                for (int k = 0; k < objs.Length - 1; k++)
                {
                    for (int j = 0; j < objs.Length - 1 - k; j++)
                    {
                        try
                        {
                            first = objs[j];
                            second = objs[j + 1];

                            if (second.projectId < first.projectId)
                            {
                                swap = objs[j + 1];
                                objs[j + 1] = objs[j];
                                objs[j] = swap;
                            }

                        }
                        catch
                        {
                        }

                    }
                }
            }
        }

        #endregion

        #region 编译版本有差异的代码

        /// <summary>
        /// Selects the "id=name" string item whose numeric prefix equals id. An item whose prefix
        /// does not parse keeps the previous value, starting at -1. Passing -1 therefore selects
        /// the leading "all" entry written by LoadDepartmentToCombox2.
        /// </summary>
        public static void SelectDepartmentById2(System.Windows.Forms.ComboBox cbx, int id)
        {
            if (cbx.Items.Count > 0)
            {
                int temObj = -1;
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    try
                    {
                        temObj = int.Parse(Share.Get1String(cbx.Items[i].ToString(), '='));
                    }
                    catch
                    {
                    }

                    if (temObj == id)
                    {
                        cbx.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Removes ASCII spaces, full-width ideographic spaces and tabs; other whitespace such as
        /// line breaks is kept.
        /// </summary>
        public static string CutStringSpace(string text)
        {
            string rText = text;
            if (text == null) return rText;
            if (text.Length < 1) return rText;

            rText = text.Replace(" ", "");
            rText = rText.Replace("　", "");
            rText = rText.Replace("\t", "");

            return rText;
        }

        /// <summary>
        /// 为字符串插入特殊字符
        /// </summary>
        /// <param name="text"></param>
        /// <param name="perStringLen"></param>
        /// <returns></returns>
        public static string InsertSpaceToString(string text, int perStringLen)
        {
            string rText = text;
            if (text == null) return rText;
            if (text.Length < 1) return rText;
            if (!(perStringLen > 0)) return rText;

            int num = text.Length / perStringLen;
            if (num > 0)
            {
                for (int i = 1; i <= num; i++)
                {
                    // Each earlier insertion shifts the text by one, hence the +i−1. Example:
                    // "ABCDEFGHIJ" with 4 gives num 2, inserts at 4 and then 9, and produces "ABCD
                    // EFGH IJ". An exact multiple leaves a trailing space: "ABCDEFGH" gives "ABCD
                    // EFGH ".
                    text = text.Insert(i * perStringLen + i - 1, " ");
                }

                rText = text;
            }

            return rText;
        }

        /// <summary>
        /// Formats card text in groups of four: spaces are stripped, spaces are inserted every four
        /// characters, and the end is trimmed. Text that is blank after stripping returns the
        /// original input.
        /// </summary>
        public static string InsertSpaceToBankCard(string text)
        {
            string rText = text;
            if (text == null) return rText;

            text = Share.CutStringSpace(text);
            if (text.Length < 1) return rText;

            // Text with '@' after its second character comes back stripped of spaces but
            // ungrouped.
            if (text.IndexOf("@") > 1) return text;

            text = Share.InsertSpaceToString(text, 4);

            text = text.Replace("　", " ");

            // Trim drops the trailing space that an exact multiple of four leaves, so "12345678"
            // becomes "1234 5678".
            text = text.Trim();

            rText = text;

            return rText;
        }

        /// <summary>
        /// Reformats a card-number TextBox in place: the digits are regrouped in fours, and the
        /// caret is placed at the end.
        /// </summary>
        public static void AdjustBankNumberText(TextBox textBox)
        {
            if (textBox == null) return;

            TextBox sTextBox = textBox;
            string sText = sTextBox.Text;

            // Recorded before reformatting because InsertSpaceToBankCard trims the end; the space
            // the user just typed is put back afterwards.
            bool endWithSpace = sText.EndsWith(" ");

            sText = Share.InsertSpaceToBankCard(sText);

            if (endWithSpace)
            {
                sText = sText + " ";
            }

            sTextBox.Text = sText;

            // The caret goes to the end with nothing selected, so typing continues after the
            // reformatted text.
            sTextBox.SelectionStart = sTextBox.Text.Length;
            sTextBox.SelectionLength = 0;
        }

        /// <summary>
        /// 检验银行卡号
        /// </summary>
        /// <param name="bankNumber"></param>
        /// <param name="showMsg"></param>
        /// <returns></returns>
        public static bool CheckBankNumber(string bankNumber,bool showMsg)
        {
            bool rValue = true;
            if (bankNumber == null) return true;

            bankNumber = Share.CutStringSpace(bankNumber);
            if (bankNumber.Length < 1) return true;
            // The length test runs before the '@' test, so an address-like value must also have 13
            // to 29 characters.
            if (bankNumber.Length < 13 || bankNumber.Length > 29)
            {
                if (showMsg)
                {
                    System.Windows.Forms.MessageBox.Show("银行卡号有误，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return false;
            }

            if (bankNumber.IndexOf("@") > 0) return true;

            string enStr = "1234567890";

            string temChar = "";
            for (int i = 0; i < bankNumber.Length; i++)
            {
                temChar = bankNumber[i].ToString();

                if (enStr.IndexOf(temChar) < 0)
                {
                    if (showMsg)
                    {
                        System.Windows.Forms.MessageBox.Show("银行卡号有误，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return false;
                }
            }

            return rValue;

        }


        /// <summary>
        /// 检验身份证号
        /// </summary>
        /// <param name="userNumber"></param>
        /// <param name="showMsg"></param>
        /// <returns></returns>
        public static bool CheckUserNumber(string userNumber, bool showMsg)
        {
            bool rValue = true;
            if (userNumber == null) return true;

            userNumber = Share.CutStringSpace(userNumber);

            if (userNumber.Length < 1) return true;
            // The single & evaluates both comparisons, but the result is the same as &&: only
            // lengths 15 and 18 pass.
            if (userNumber.Length != 15 & userNumber.Length != 18)
            {
                if (showMsg)
                {
                    System.Windows.Forms.MessageBox.Show("身份证号有误，请检查！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning);
                }
                return false;
            }

            string enStr = "1234567890";

            string temChar = "";
            // The loop bound Length−1 is what leaves the final character unchecked.
            for (int i = 0; i < userNumber.Length-1; i++)
            {
                temChar = userNumber[i].ToString();

                if (enStr.IndexOf(temChar) < 0)
                {
                    if (showMsg)
                    {
                        System.Windows.Forms.MessageBox.Show("身份证号有误，请检查！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return false;
                }
            }

            return rValue;

        }

        #endregion

        #region 计算函数

        /// <summary>
        /// 计算项目总费用和
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static float GetProCacTotalPrice(Project obj)
        {
            float rTotal = 0;

            try
            {
                int workCount = 0;
                try
                {
                    string strCount = Global.netEngine.FindForString(
                        string.Format("select exIntD from ProPrice where ProjectId={0}", obj.id),
                        "ProjectEx");

                    // A missing row gives a value that int.Parse rejects; the inner catch leaves
                    // workCount at 0, which selects the computed fallback.
                    workCount = int.Parse(strCount);
                }
                catch
                {
                }

                if (workCount > 0)
                {
                    rTotal = workCount / 100.0f;
                }
                else
                {
                    rTotal = Share.GetCacTotalPrice(obj.exIntC, obj.price, obj.exStringI.Trim());
                }
            }
            catch
            {
            }

            return rTotal;
        }

        /// <summary>
        /// 获取合计费用.
        /// </summary>
        /// <param name="workCount">字符数</param>
        /// <param name="price">单价</param>
        /// <param name="priceUnit"></param>
        /// <returns></returns>
        public static float GetCacTotalPrice(int workCount, float price, string priceUnit)
        {
            float rTotal = 0;

            try
            {
                int wCount = workCount;
                float curTotal = price*wCount;

                // The single | evaluates all three tests, and a match on any of them switches to
                // per-thousand pricing.
                if (priceUnit.IndexOf("千") >= 0
                    | priceUnit.IndexOf("1000") >= 0
                    |priceUnit =="")
                {
                    curTotal = curTotal / 1000.0f;
                }

                rTotal = curTotal;
            }
            catch
            {
            }

            return rTotal;
        }

        #endregion

        #region 邮件帮助函数

        /// <summary>
        /// Returns a user's email address: an internal user's email from Global.GetUserByName
        /// first. When that lookup fails and includeExUser is set, it asks TWin.GetExUserInfoByName
        /// and uses SSOAccount.Email. Null or blank names, unknown users and lookup errors give an
        /// empty string.
        /// </summary>
        public static string GetUserEmailAddress(string userName, bool includeExUser)
        {
            string rText = "";

            if (userName == null) return rText;
            userName = userName.Trim();

            if (userName.Length < 1) return rText;

            User objUser = Global.GetUserByName(userName);

            if (objUser != null)
            {
                rText = objUser.email;
            }
            else
            {
                if (includeExUser)
                {
                    //是否外部用户
                    try
                    {
                        com.selrelio.ExUserInfo objUser1 = TWin.GetExUserInfoByName(userName);
                        if (objUser1 != null)
                        {
                            rText = objUser1.SSOAccount.Email;
                        }
                    }
                    catch
                    {

                    }
                }
            }
                        
            return rText;
        }

        #endregion

        #region 付款帮助函数

        /// <summary>
        /// Finds the payment whose members field lists the key; the key is the project code when
        /// one is given, otherwise the id as text. The result is the single value FindForString
        /// returns, or an empty string on error.
        /// </summary>
        public static string GetProPaymentId(int projectId, string projectCode)
        {
            string paymentId = "";

            string key = projectId.ToString();
            if (projectCode.Length > 0) key = projectCode;

            string sqlKey = EscapeSqlValue(key);
            // The four LIKE patterns match the key as the whole field, or as the first, a middle
            // or the last entry of a ';'-separated list. Example: key P7 matches "P7", "P7;P9",
            // "P1;P7;P9" and "P1;P7", but not "P17".
            string strCondition = string.Format("(members like '{0}') or (members like '{1};%') or (members like '%;{2};%')  or (members like '%;{3}')", sqlKey, sqlKey, sqlKey, sqlKey);
            string sql = string.Format("select id from payment where {0}", strCondition);

            try
            {
                paymentId = Global.netEngine.FindForString(sql,"Payment");
            }
            catch
            {
            }

            return paymentId;
        }

        /// <summary>
        /// In-memory form of the payment lookup. Each payments entry is "id,key1;key2;…", and the
        /// id of the first entry whose key list contains the key, trimmed and case-insensitive, is
        /// returned. Example: {"5,P1;P7"} with key P7 returns "5".
        /// </summary>
        public static string GetProPaymentId(int projectId, string projectCode,string[] payments)
        {
            string paymentId = "";

            string key = projectId.ToString();
            if (projectCode.Length > 0) key = projectCode;

            string strId = "";
            string strModes = "";
            string[] modeArr = new string[0];

            if (payments.Length > 0)
            {
                for (int i = 0; i < payments.Length; i++)
                {
                    // Splitting at the first comma keeps any later commas inside the key list.
                    strId = Share.Get1String(payments[i], ',');
                    strModes = Share.Get2String(payments[i], ',');

                    modeArr = strModes.Split(';');

                    if (Share.IsStringInArray(key, modeArr))
                    {
                        paymentId = strId;
                        break;
                    }
                }
            }

            return paymentId;
        }

        /// <summary>
        /// Same "id,key1;key2" lookup as the payment overload, applied to invoice-type entries; the
        /// first match's id is returned, or an empty string.
        /// </summary>
        public static string GetProPayInvoiceType(int projectId, string projectCode, string[] payInvoiceTypes)
        {
            string rValue = "";

            string key = projectId.ToString();
            if (projectCode.Length > 0) key = projectCode;

            string strId = "";
            string strModes = "";
            string[] modeArr = new string[0];

            if (payInvoiceTypes.Length > 0)
            {
                for (int i = 0; i < payInvoiceTypes.Length; i++)
                {
                    strId = Share.Get1String(payInvoiceTypes[i], ',');
                    strModes = Share.Get2String(payInvoiceTypes[i], ',');

                    modeArr = strModes.Split(';');

                    if (Share.IsStringInArray(key, modeArr))
                    {
                        rValue = strId;
                        break;
                    }
                }
            }

            return rValue;
        }
        #endregion

        #region 公司帮助函数

        /// <summary>
        /// Short name of the own company, read through GetSelfCompanyFieldValue.
        /// </summary>
        public static string GetSelfCompanyShortName()
        {
            string rValue = "";
            rValue = GetSelfCompanyFieldValue("shortName");
            return rValue;
        }

        /// <summary>
        /// 获取本公司指字字段的值
        /// </summary>
        /// <returns></returns>
        public static string GetSelfCompanyFieldValue(string fieldName)
        {
            string rValue = "";

            string strCondition = "(id=0 and code ='10001')";
            string strSql = string.Format("select {0} from company where {1}", fieldName, strCondition);

            try
            {
                rValue = Global.netEngine.FindForString(strSql, "Company").Trim();
            }
            catch
            {

            }

            return rValue;
        }

        /// <summary>
        /// 获取本公司的信息
        /// </summary>
        /// <returns></returns>
        public static Company GetSelfCompany()
        {
            Company rCom = null;

            string strCondition = "(id=0 and code ='10001')";

            try
            {
                Company[] objs = Global.netEngine.GetCompanyByCondition(strCondition);

                rCom = objs[0];

            }
            catch
            {

            }

            return rCom;
        }

        #endregion

        #region 处理系统参数相关

        /// <summary>
        /// Loads the named setting and, when it is non-empty, fills the ComboBox with its
        /// ';'-separated parts through SetEdtValue. An empty setting leaves the box's items as they
        /// were.
        /// </summary>
        public static void GetEdtSettingValue(string key, ComboBox edt)
        {
            if (key == null) return;
            if (key.Length < 1) return;

            string rValue = Global.netEngine.GetSettingValue(key);

            if (rValue.Length > 0)
            {
                SetEdtValue(edt, rValue);
            }
        }

        /// <summary>
        /// Clears the existing items first, then adds each ';'-separated piece as a string:
        /// "A;B;;C" adds A, B, an empty item and C. A null value clears the box and then throws,
        /// and that exception is swallowed.
        /// </summary>
        public static void SetEdtValue(ComboBox edt, string value)
        {
            if (edt == null) return;

            //并清除原有数据

            try
            {
                edt.Items.Clear();

                if (value.Length > 0)
                {
                    edt.Items.AddRange(value.Split(';'));
                }
            }
            catch
            {
            }
        }
        #endregion

    }
}
