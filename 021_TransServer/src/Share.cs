/*
 * Static helpers shared across the program, in four groups: code-to-label conversions for user
 * types, states and sex; lookups into the cached arrays on Global (languages, domains, parts of
 * speech, users, projects); string, file-path and date-range utilities; and project maintenance
 * that builds condition strings and sends them through Global.netProEngine. Project, per-user
 * state, mark and document records are linked by ProjectId and username. The delete and
 * member-update methods therefore cascade from a project to its per-user records, but only after
 * the main server call reports success. Several per-user getters also remove duplicate records on
 * the server as a side effect, and the filtering methods annotate the fetched objects in place. A
 * few methods read and fill WinForms ComboBox and ListView controls, storing list values as
 * ';'-joined strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using model;

namespace TransServer
{
    /// <summary>
    /// 系统级共享类
    /// </summary>
    public class Share
    {
        #region 一般方法
        //将用户类型名称转成对应的类型值
        public static int GetUserType(string typeName)
        {
            // Any name other than the three listed, including null, falls through the switch and
            // returns 0, which is the same code as "普通用户". GetUserTypeName maps the codes back, so
            // 0, 1 and 2 round-trip.
            int result = 0;
            switch (typeName)
            {
                case "普通用户":
                    result = 0;
                    break;
                case "管理员":
                    result = 1;
                    break;
                case "审校员":
                    result = 2;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Reverse of GetUserType: any code outside 0–2 yields the default label "普通用户", so unknown
        /// codes display as an ordinary user.
        /// </summary>
        public static string GetUserTypeName(int types)
        {
            string result = "普通用户";
            switch (types)
            {
                case 0:
                    result = "普通用户";
                    break;
                case 1:
                    result = "管理员";
                    break;
                case 2:
                    result = "审校员";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Only -1000 and 0 have labels; every other code returns the empty string, so callers get
        /// no state text for it.
        /// </summary>
        public static string GetUserStateName(int state)
        {
            string result = "";
            switch (state)
            {
                case -1000:
                    result = "已停用";
                    break;
                case 0:
                    result = "已启用";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Project state codes are -1000, 100 and 0, and any other code gives "". GetProjects,
        /// GetProStates and GetUserState below test the same 100 and -1000 values directly instead
        /// of calling this method.
        /// </summary>
        public static string GetProjectStateName(int state)
        {
            string result = "";
            switch (state)
            {
                case -1000:
                    result = "已暂停";
                    break;
                case 100:
                    result = "已结束";
                    break;
                case 0:
                    result = "进行中";
                    break;
            }
            return result;
        }

        //将用户性别名称转成对应的值
        public static int GetUserSex(string sexName)
        {
            // Unknown or null names map to 0, the same code as "男".
            int result = 0;
            switch (sexName)
            {
                case "男":
                    result = 0;
                    break;
                case "女":
                    result = 1;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Codes other than 0 and 1 fall back to "男", matching the default of GetUserSex.
        /// </summary>
        public static string GetUserSexName(int sex)
        {
            string result = "男";
            switch (sex)
            {
                case 0:
                    result = "男";
                    break;
                case 1:
                    result = "女";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Linear scan of the cached Global.Languages array that stops at the first matching id. It
        /// returns "" when no language has that id, which makes GetLanWayString print an empty
        /// side.
        /// </summary>
        public static string GetLanguageNameById(int id)
        {
            string result = "";
            Language[] objs = Global.Languages;
            for (int i = 0; i < objs.Length; i++)
            {
                if (objs[i].id == id)
                {
                    result = objs[i].name;
                    break;
                }
            }
            return result;
        }

        public static string GetDomainNameById(int id)
        {
            // Unlike the language and speech lookups, a missing domain id yields the default name
            // "常用" rather than "".
            string result = "常用";
            Domain[] objs = Global.Domains;
            for (int i = 0; i < objs.Length; i++)
            {
                if (objs[i].id == id)
                {
                    result = objs[i].name;
                    break;
                }
            }
            return result;
        }

        public static string GetSpeechNameById(int id)
        {
            // Same first-match scan over Global.Speechs; "" when no entry has the id.
            string result = "";
            Speech[] objs = Global.Speechs;
            for (int i = 0; i < objs.Length; i++)
            {
                if (objs[i].id == id)
                {
                    result = objs[i].name;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// 根据语言id获得语言对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Language GetLanguageById(int id)
        {
            // Object-returning form of the language lookup. It returns null when the id is absent,
            // so callers must check the result before reading fields.
            Language result = null;
            Language[] objs = Global.Languages;
            for (int i = 0; i < objs.Length; i++)
            {
                if (objs[i].id == id)
                {
                    result = objs[i];
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 根据域id获得域对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Domain GetDomainById(int id)
        {
            // Returns null for an unknown domain id, whereas GetDomainNameById substitutes a
            // default name.
            Domain result = null;
            Domain[] objs = Global.Domains;
            for (int i = 0; i < objs.Length; i++)
            {
                if (objs[i].id == id)
                {
                    result = objs[i];
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 根据词性id获得对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Speech GetSpeechById(int id)
        {
            // Returns null when no part-of-speech entry in Global.Speechs has the id.
            Speech result = null;
            Speech[] objs = Global.Speechs;
            for (int i = 0; i < objs.Length; i++)
            {
                if (objs[i].id == id)
                {
                    result = objs[i];
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 根据用户id获得用户名及真实姓名
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetUserNameAndTrueNameById(int id)
        {
            // Goes through Global.GetUserById rather than this class's own GetUserById. The result
            // reads as trueName[name], so a true name T and login n give "T[n]", and a user that
            // is not found gives "".
            string result = "";
            model.User user = Global.GetUserById(id);
            if (user != null)
            {
                result = string.Format("{0}[{1}]", user.trueName, user.name);
            }
            return result;
        }

        /// <summary>
        /// 根据用户id获得用户名
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetUserNameById(int id)
        {
            // Login name only; "" when Global.GetUserById finds no user.
            string result = "";
            model.User user = Global.GetUserById(id);
            if (user != null)
            {
                result = user.name;
            }
            return result;
        }

        /// <summary>
        /// 根据用户id获得真实姓名
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetUserTrueNameById(int id)
        {
            // True name only; "" when Global.GetUserById finds no user.
            string result = "";
            model.User user = Global.GetUserById(id);
            if (user != null)
            {
                result = user.trueName;
            }
            return result;
        }

        /// <summary>
        /// 根据用户id获得用户对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static model.User GetUserById(int id)
        {
            // Skips null slots in Global.Users, so the cached array may contain gaps. It returns
            // the first user with the id, or null.
            model.User[] users = Global.Users;
            model.User result = null;
            for (int i = 0; i < users.Length; i++)
            {
                if (users[i] == null) continue;
                if (users[i].id == id)
                {
                    result = users[i];
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Compares trimmed, lower-cased names on both sides, so " Admin " finds a stored "admin".
        /// Returns null when nothing matches.
        /// </summary>
        public static model.User GetUserByName(string name)
        {
            model.User[] users = Global.Users;
            model.User result = null;
            for (int i = 0; i < users.Length; i++)
            {
                if (users[i] == null) continue;
                if (users[i].name.Trim().ToLower() == name.Trim().ToLower())
                {
                    result = users[i];
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// If ids 1 and 2 name languages A and B, the result is "A--&gt;B", or "(A--&gt;B)" when
        /// isPure is false. An unknown id contributes an empty name, as in "--&gt;B".
        /// </summary>
        public static string GetLanWayString(int sourceLan,int targetLan,bool isPure)
        {
            string result = "";
            string sourceName = GetLanguageNameById(sourceLan);
            string targetName = GetLanguageNameById(targetLan);
            result = sourceName + "-->" + targetName;
            if (!isPure)
            {
                result = "(" + result + ")";
            }
            return result;
        }

        /// <summary>
        /// 根据传入的源语言和目标语言id取得以分隔符连接的翻译方向字符串，如：1|2
        /// </summary>
        /// <param name="sourceLan"></param>
        /// <param name="targetLan"></param>
        /// <param name="split"></param>
        /// <returns></returns>
        public static string GetLanWayString1(int sourceLan, int targetLan, char split)
        {
            // Encodes the pair as numbers: (1, 2, '|') gives "1|2". LanWayString1ToLanWayString
            // reverses it, and GetProjects and GetProStates store this form in varString.
            string result = "";
            result = sourceLan.ToString() + split + targetLan.ToString();

            return result;
        }

        /// <summary>
        /// 将转换方向字符数组转成转换方向字符串
        /// </summary>
        /// <param name="LanWayString1"></param>
        /// <param name="isPure"></param>
        /// <returns></returns>
        public static string LanWayString1ToLanWayString(string LanWayString1, char split, bool isPure)
        {
            // Both ids start at 0 so a parse failure still produces a label. The empty catch keeps
            // whatever was parsed before the failure, so "3|x" gives source 3 and target 0. A
            // string without the separator gives 0 and 0, because Get1String returns "" and
            // int.Parse("") throws.
            int sourceLanguage = 0;
            int targetLanguage = 0;
            try
            {
                sourceLanguage = int.Parse(Get1String(LanWayString1, split));
                targetLanguage = int.Parse(Get2String(LanWayString1, split));
            }
            catch
            {
            }

            return GetLanWayString(sourceLanguage, targetLanguage, isPure);
        }

        /// <summary>
        /// 查找指定用户的真实姓名
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="users"></param>
        /// <returns></returns>
        public static string GetUserTrueName(string userName, model.User[] users)
        {
            // Only the argument is trimmed; stored names are lower-cased but not trimmed before
            // comparison. Returns "" when users is null or no name matches.
            string result = "";
            if (users == null) return result;

            model.User user = null;
            for (int i = 0; i < users.Length; i++)
            {
                user = users[i];
                if (user.name.ToLower() == userName.Trim().ToLower())
                {
                    result = user.trueName;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 查找指定用户的帐户id
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="users"></param>
        /// <returns></returns>
        public static int GetUserId(string userName, model.User[] users)
        {
            // Same name matching as GetUserTrueName. Returns -1 when the array is null or no name
            // matches.
            int result = -1;
            if (users == null) return result;

            model.User user = null;
            for (int i = 0; i < users.Length; i++)
            {
                user = users[i];
                if (user.name.ToLower() == userName.Trim().ToLower())
                {
                    result = user.id;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 取固定长度的字符串
        /// </summary>
        /// <param name="text"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string GetFixedLenString(string text, int len)
        {
            // Defaults to padding on the right, which left-aligns the text in a field of len
            // characters.
            return GetFixedLenString(text, len, false);
        }

        /// <summary>
        /// 取固定长度的字符串
        /// </summary>
        /// <param name="text"></param>
        /// <param name="len"></param>
        /// <param name="isRight">true:在左侧补空格 false:在右侧补空格</param>
        /// <returns></returns>
        public static string GetFixedLenString(string text, int len, bool isRight)
        {
            // PadRight and PadLeft only add spaces and never cut, so text of len characters or
            // more comes back unchanged. For example, ("ab", 5) gives "ab   ", and with isRight
            // true it gives "   ab".
            string result = text;
            if (!isRight)
            {
                result = text.PadRight(len);
            }
            else
            {
                result = text.PadLeft(len);
            }
            return result;
        }
        #endregion

        /// <summary>
        /// 根据当前日期取得本月开始日期与本月结束日期字符串
        /// </summary>
        /// <param name="beginDateTime"></param>
        /// <param name="endDateTime"></param>
        public static void GetNowMouthBeginAndEndDate(ref string beginDateTime, ref string endDateTime)
        {
            // Works by day arithmetic from the current day. On the 17th of a 30-day month,
            // AddDays(-16) lands on the 1st and AddDays(13) on the 30th. The format strings keep
            // only the date part and write midnight and 23:59:59 as literal text in place of the
            // clock time, giving a whole-month range.
            DateTime dtNow = DateTime.Now;
            DateTime dtResult = dtNow;
            int thisYear = dtResult.Year;
            int thisMouth = dtResult.Month;
            //month天数
            int totalDayInMouth = DateTime.DaysInMonth(thisYear, thisMouth);
            int currDay = dtResult.Day;

            DateTime dtBegin = dtResult;
            DateTime dtEnd = dtResult;
            dtBegin = dtBegin.AddDays(-currDay + 1);
            dtEnd = dtEnd.AddDays(totalDayInMouth - currDay);
            beginDateTime = dtBegin.ToString("yyyy-MM-dd 00:00:00");
            endDateTime = dtEnd.ToString("yyyy-MM-dd 23:59:59");
        }

        /// <summary>
        /// 根据当前日期取得上月开始日期与上月结束日期字符串
        /// </summary>
        /// <param name="beginDateTime"></param>
        /// <param name="endDateTime"></param>
        public static void GetPreMouthBeginAndEndDate(ref string beginDateTime, ref string endDateTime)
        {
            // AddMonths(-1) first moves into the previous month, clamping the day when needed, so
            // the 31st stepped back into a 30-day month lands on the 30th; January moves to
            // December of the previous year. The same first-to-last-day arithmetic as
            // GetNowMouthBeginAndEndDate then runs on that date.
            DateTime dtNow = DateTime.Now;
            DateTime dtNowLastMouth = dtNow.AddMonths(-1);
            DateTime dtResult = dtNowLastMouth;
            int thisYear = dtResult.Year;
            int thisMouth = dtResult.Month;
            //month天数
            int totalDayInMouth = DateTime.DaysInMonth(thisYear, thisMouth);
            int currDay = dtResult.Day;

            DateTime dtBegin = dtResult;
            DateTime dtEnd = dtResult;
            dtBegin = dtBegin.AddDays(-currDay + 1);
            dtEnd = dtEnd.AddDays(totalDayInMouth - currDay);
            beginDateTime = dtBegin.ToString("yyyy-MM-dd 00:00:00");
            endDateTime = dtEnd.ToString("yyyy-MM-dd 23:59:59");
        }

        #region 排序

        /// <summary>
        /// Bubble sort by beginDate, earliest first, done in place on the caller's array. Elements
        /// swap only when the later one is strictly earlier, so equal dates keep their order. A
        /// comparison whose date fails to parse throws inside the try and is skipped. Such an
        /// element therefore never moves, and other elements cannot pass across it.
        /// </summary>
        public static void SortPrejectsByDate(ref model.Project[] objs)
        {
            if (objs == null) return;
            if (objs.Length < 2) return;

            model.Project temp = new model.Project();
            model.Project obj1 = new model.Project();
            model.Project obj2 = new model.Project();
            if (objs.Length > 1)
            {
                DateTime date1; DateTime date2;
                for (int i = 0; i < objs.Length - 1; i++)
                {
                    for (int j = 0; j < (objs.Length - 1 - i); j++)
                    {
                        try
                        {
                            obj1 = objs[j];
                            obj2 = objs[j + 1];
                            date1 = DateTime.Parse(obj1.beginDate);
                            date2 = DateTime.Parse(obj2.beginDate);
                            if (date2.Ticks < date1.Ticks)
                            {
                                temp = objs[j + 1];
                                objs[j + 1] = objs[j];
                                objs[j] = temp;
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
        /// Same in-place bubble sort as SortPrejectsByDate, keyed on proBeginDate of each state
        /// record, with the same handling of unparsable dates.
        /// </summary>
        public static void SortPreStatesByDate(ref model.ProState[] objs)
        {
            if (objs == null) return;
            if (objs.Length < 2) return;

            model.ProState temp = new model.ProState();
            model.ProState obj1 = new model.ProState();
            model.ProState obj2 = new model.ProState();
            if (objs.Length > 1)
            {
                DateTime date1; DateTime date2;
                for (int i = 0; i < objs.Length - 1; i++)
                {
                    for (int j = 0; j < (objs.Length - 1 - i); j++)
                    {
                        try
                        {
                            obj1 = objs[j];
                            obj2 = objs[j + 1];
                            date1 = DateTime.Parse(obj1.proBeginDate);
                            date2 = DateTime.Parse(obj2.proBeginDate);
                            if (date2.Ticks < date1.Ticks)
                            {
                                temp = objs[j + 1];
                                objs[j + 1] = objs[j];
                                objs[j] = temp;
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
        /// Marks carry no date of their own, so each comparison looks up both marks' projects
        /// through Global.GetProjectById in Global.Projects and compares the projects' beginDate.
        /// Any lookup or parse that throws is swallowed by the empty catch, and that pair stays
        /// unswapped.
        /// </summary>
        public static void SortPreMarksByDate(ref model.ProMark[] objs)
        {
            if (objs == null) return;
            if (objs.Length < 2) return;

            model.ProMark temp = new model.ProMark();
            model.ProMark obj1 = new model.ProMark();
            model.ProMark obj2 = new model.ProMark();
            model.Project pro1 = new model.Project();
            model.Project pro2 = new model.Project();
            if (objs.Length > 1)
            {
                DateTime date1; DateTime date2;
                for (int i = 0; i < objs.Length - 1; i++)
                {
                    for (int j = 0; j < (objs.Length - 1 - i); j++)
                    {
                        try
                        {
                            obj1 = objs[j];
                            obj2 = objs[j + 1];
                            pro1 = Global.GetProjectById(obj1.projectId, Global.Projects);
                            pro2 = Global.GetProjectById(obj2.projectId, Global.Projects);
                            date1 = DateTime.Parse(pro1.beginDate);
                            date2 = DateTime.Parse(pro2.beginDate);
                            if (date2.Ticks < date1.Ticks)
                            {
                                temp = objs[j + 1];
                                objs[j + 1] = objs[j];
                                objs[j] = temp;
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


        /// <summary>
        /// 取得以某符号分隔时第一部分的字符串 "a,b" -->"a"
        /// </summary>
        /// <param name="value"></param>
        /// <param name="split"></param>
        /// <returns></returns>
        public static string Get1String(string value, char split)
        {
            // Splits at the first occurrence of the separator: "a,b,c" gives "a". A null value, an
            // empty value or a value with no separator gives "", never the whole input.
            string result = value;
            if (value == null) return "";
            if (value.Length < 1) return "";
            int index = value.IndexOf(split);
            if (index < 0) return "";
            result = value.Substring(0, index);
            return result;
        }

        /// <summary>
        /// 取得以某符号分隔时非一部分的字符串 "a,b" -->"b"
        /// </summary>
        /// <param name="value"></param>
        /// <param name="split"></param>
        /// <returns></returns>
        public static string Get2String(string value, char split)
        {
            // Returns everything after the first separator: "a,b,c" gives "b,c" and "a," gives "".
            // No separator also gives "".
            string result = value;
            if (value == null) return "";
            if (value.Length < 1) return "";
            int index = value.IndexOf(split);
            if (index < 0) return "";
            result = value.Substring(index + 1);
            return result;
        }

        public static bool IsStringInArray(string str, string[] arr)
        {
            // The match is trimmed and case-insensitive on both sides, so " ABC" matches "abc ". A
            // null string, a null array or an empty array gives false.
            bool bResult = false;
            if (str == null || arr == null) return false;
            if (arr.Length < 1) return false;
            for (int i = 0; i < arr.Length; i++)
            {
                if (str.Trim().ToLower() == arr[i].Trim().ToLower())
                {
                    bResult = true;
                    break;
                }
            }
            return bResult;
        }

        public static bool IsFileExists(string fileName)
        {
            // Null or empty names return false without touching the file system. Any exception is
            // also reported as false, the same as a missing file.
            bool bResult = false;
            if (fileName == null) return false;
            if (fileName.Length < 1) return false;
            try
            {
                bResult = System.IO.File.Exists(fileName);
            }
            catch
            {
                bResult = false;
            }
            return bResult;
        }

        /// <summary>
        /// 获得文件大小
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static long GetFileSize(string fileName)
        {
            // 0 covers null or empty names, missing files and any exception, so this value alone
            // cannot tell an empty file from a missing one.
            long result = 0L;
            if (fileName == null) return 0L;
            if (fileName.Length < 1) return 0L;
            try
            {
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(fileName);
                if (!fileInfo.Exists) return 0L;
                result = fileInfo.Length;
            }
            catch
            {
                result = 0L;
            }
            return result;
        }

        /// <summary>
        /// Cuts at the last backslash only when it lies past index 0. "d:\1\2\dif.txt" gives
        /// "d:\1\2", a bare name gives "", and "\dif.txt" also gives "". Only backslashes count as
        /// separators.
        /// </summary>
        public static string GetPathFromWholeFileName(string fileName)
        {
            if (fileName == null) return "";
            fileName = fileName.Trim();
            if (fileName.Length < 1) return "";
            string result = "";
            int index = fileName.LastIndexOf("\\");
            if (index > 0)
            {
                result = fileName.Substring(0, index);
            }
            return result;
        }

        /// <summary>
        /// 根据带路径的文件名返回文件名
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetFileNameFromWholeName(string name)
        {
            // Unlike GetPureNameFromFileName, the input is not trimmed. With no backslash, or a
            // backslash only at index 0, the input comes back whole: "\a.txt" stays "\a.txt",
            // while GetPureNameFromFileName gives "a.txt".
            string result = name;
            if (name == null) return "";
            int index = name.LastIndexOf("\\");
            if (!(index > 0)) return name;
            result = name.Substring(index + 1);
            return result;
        }

        /// <summary>
        /// 从文件名中取得纯文件名例如："d:\1\2\dif.txt"-->"dif.txt"
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetPureNameFromFileName(string fileName)
        {
            // Trims first and accepts a backslash at index 0. A name with no backslash is returned
            // as it is.
            if (fileName == null) return "";
            fileName = fileName.Trim();
            if (fileName.Length < 1) return "";
            string result = fileName;
            int index = fileName.LastIndexOf("\\");
            if (index >= 0)
            {
                result = fileName.Substring(index + 1);
            }
            return result;
        }

        /// <summary>
        /// 从文件名中取得扩展名例如："d:\1\2\dif.txt"-->"txt"
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetFileExtName(string fileName)
        {
            // Looks for the last dot in the whole string, path included. "d:\1\2\dif.txt" gives
            // "txt", "a.tar.gz" gives "gz", and a name without a dot gives "".
            if (fileName == null) return "";
            fileName = fileName.Trim();
            if (fileName.Length < 1) return "";
            string result = "";
            int index = fileName.LastIndexOf(".");
            if (index >= 0)
            {
                result = fileName.Substring(index + 1);
            }
            return result;
        }
        /// <summary>
        /// 打开指定的网址
        /// </summary>
        /// <param name="address"></param>
        public static void OpenWeb(string address)
        {
            // A blank address falls back to Global.CompanyWebAddress. Process.Start with a single
            // string asks the operating system to open it, and any failure is swallowed without
            // telling the user.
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

        public static string GetFileSizeWithString(int fileSize)
        {
            // The thresholds are strict, so exactly 1024 stays "1024Byte". The divisions are
            // integer divisions done before the value is stored in the float, so 1536 becomes
            // "1KB" and 3000000 becomes "2MB". The MB check runs second and overrides the KB
            // result.
            float size = fileSize;
            string unit = "Byte";
            if (fileSize > 1024)
            {
                size = fileSize / 1024;
                unit = "KB";
            }
            if (fileSize > 1048576)
            {
                size = fileSize / 1048576;
                unit = "MB";
            }
            return size.ToString() + unit;
        }

        public static bool IsEnglishChar(char AChar)
        {
            // Only the 26 basic Latin letters count. The char is lower-cased before comparison, so
            // 'Q' and 'q' return true, while digits, punctuation and accented letters return
            // false.
            string[] letters = new string[] { "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m",
                "n", "o", "p", "q", "r", "s", "t", "u", "v", "w", "x", "y", "z" };
            bool bResult = false;
            for (int i = 0; i < letters.Length; i++)
            {
                if (AChar.ToString().ToLower() == letters[i])
                {
                    bResult = true;
                    break;
                }
            }
            return bResult;
        }

        /// <summary>
        /// 从传入的参数数组中查找paramName参数
        /// </summary>
        /// <param name="paramName"></param>
        /// <param name="strArgs"></param>
        /// <returns></returns>
        public static string GetParamFromArgs(string paramName, string[] strArgs)
        {
            // Each argument is read as name=value, with the name before the first '=' and the
            // value after it, both trimmed. For example, paramName "PORT" and argument " port =
            // 21" give "21". An argument without '=' has an empty name, and "" is returned when
            // nothing matches.
            string result = "";
            if (paramName == null) return result;

            string arg, name;
            for (int i = 0; i < strArgs.Length; i++)
            {
                arg = strArgs[i];
                name = Get1String(arg, '=').Trim();
                if (name.ToLower() == paramName.Trim().ToLower())
                {
                    result = Get2String(arg, '=').Trim();
                    break;
                }
            }
            return result;
        }

        public static string GetWeekString(DateTime day)
        {
            // Maps the DayOfWeek to the Chinese weekday form: Monday gives "星期一" and Sunday gives
            // "星期日". The "?" default shows only if none of the seven branches match.
            string prefix = "星期";
            string dayName = "?";
            DayOfWeek dayOfWeek = day.DayOfWeek;
            if (dayOfWeek == DayOfWeek.Monday)
                dayName = "一";
            else if (dayOfWeek == DayOfWeek.Tuesday)
                dayName = "二";
            else if (dayOfWeek == DayOfWeek.Wednesday)
                dayName = "三";
            else if (dayOfWeek == DayOfWeek.Thursday)
                dayName = "四";
            else if (dayOfWeek == DayOfWeek.Friday)
                dayName = "五";
            else if (dayOfWeek == DayOfWeek.Saturday)
                dayName = "六";
            else if (dayOfWeek == DayOfWeek.Sunday)
                dayName = "日";
            return prefix + dayName;
        }

        /// <summary>
        /// 从文件名中取得路径名称
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetPathFromFileName(string fileName)
        {
            // Same rule as GetPathFromWholeFileName: it cuts at the last backslash only when that
            // backslash lies past index 0.
            if (fileName == null) return "";
            fileName = fileName.Trim();
            if (fileName.Length < 1) return "";
            string result = "";
            int index = fileName.LastIndexOf("\\");
            if (index > 0)
            {
                result = fileName.Substring(0, index);
            }
            return result;
        }

        /// <summary>
        /// 打开文件
        /// </summary>
        public static void Act_OpenFile(ListView lvList)
        {
            // Expects each list item's Tag to hold a model.Document, and opens only the first
            // selected item even when several are selected. The document's docPosition becomes the
            // dialog's file location, and a TransFile carrying only docName is passed in before
            // the modal dialog opens. Any exception, including a Tag of another type, is swallowed
            // without a message.
            try
            {
                if (lvList.Items.Count < 1)
                {
                    MessageBox.Show("没有文件可以被打开。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (lvList.SelectedItems.Count > 0)
                {
                    model.Document doc = (model.Document)lvList.SelectedItems[0].Tag;
                    string LocalPathBase = doc.docPosition;
                    DocumentBusiness.frmOpenFile openFile = new DocumentBusiness.frmOpenFile();
                    openFile.FilePosition = LocalPathBase;
                    model.TransFile ftpFile = new TransFile();
                    ftpFile.name = doc.docName;
                    openFile.SetGetFile(ftpFile);
                    openFile.ShowDialog();
                }
                else
                {
                    MessageBox.Show("请选择一个文件！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            catch
            {
            }
        }
        #region 项目操作类
        /// <summary>
        /// 删除指定项目
        /// </summary>
        /// <param name="pro"></param>
        /// <returns></returns>
        public static bool DeleteProject(model.Project pro)
        {
            // Cascading removal of the project's states, marks and documents is the default.
            return DeleteProject(pro, true);
        }

        public static bool DeleteProject(model.Project pro, bool bDeleteOther)
        {
            // The project record is deleted first. Its states, marks and documents are removed
            // only when that call reports success, so a failed project delete leaves everything in
            // place. The return value reflects only the project delete; the cascade helpers catch
            // their own errors and their results are ignored.
            bool bResult = Global.netProEngine.DeleteProject(pro);
            if (bDeleteOther && bResult)
            {
                DeleteProState(pro.id);
                DeleteProMark(pro.id);
                try
                {
                    DeleteProDoc(pro.id);
                }
                catch
                {
                }
            }

            return bResult;
        }


        /// <summary>
        /// 清空暂存的项目列表
        /// </summary>
        /// <param name="isFromCatch"></param>
        public static void LoadAllProjects(bool isFromCatch)
        {
            // Whatever isFromCatch says, Global.Projects is replaced by an empty array. Later
            // lookups through Global.Projects, such as those in SortPreMarksByDate and
            // GetUserState, find nothing until something assigns it again.
            model.Project[] pros = new model.Project[0];
            Global.Projects = pros;
        }

        /// <summary>
        /// 返回空的项目列表
        /// </summary>
        /// <returns></returns>
        public static model.Project[] GetAllProjects(bool isFromCatch)
        {
            // Returns a new empty array regardless of the argument.
            model.Project[] objs = new model.Project[0];
            return objs;
        }

        /// <summary>
        /// 取得项目统计时间段的项目信息
        /// 统计条件:
        /// 截止日期:开始日期大于等于截止公司内截止日期 且 截止日期小于等于截止公司内截至日期
        /// 实际截止日期:开始日期大于等于截止公司内截止日期 且实际截止日期小于等于截止公司内截至日期
        /// fromDate: yyyy-mm-dd hh:mi:ss
        /// </summary>
        /// <param name="fromDate">开始日期</param>
        /// <param name="toDate">截至日期</param>
        /// <param name="isInclodeNow">是否包含进行中</param>
        /// <param name="sourceLan">源语言-1不按语言统计</param>
        /// <param name="targetLan">目标语言</param>
        /// <returns></returns>
        public static model.Project[] GetProjects(string fromDate, string toDate, bool isInclodeNow, int sourceLan, int targetLan)
        {
            // Fetches every project with an always-true condition, then does all filtering on the
            // client.
            string conditionEx = "1=1";

            model.Project[] projects0 = Global.netProEngine.GetProjectByCondition(conditionEx);

            System.Collections.ArrayList alResults = new System.Collections.ArrayList();            

            model.Project pro = null;
            
            if (projects0.Length > 0)
            {
                string state1 = "";
                for (int i = 0; i < projects0.Length; i++)
                {
                    pro = projects0[i];
                    if (pro == null) continue;

                    state1 = "";
                    // Side effects on the fetched objects happen before any filtering. Every
                    // project whose state is not 100 gets " (进行中)" appended to its name, and
                    // varString receives the "source|target" id pair.
                    if (pro.state != 100)
                        state1 = "进行中";
                    if (state1.Length > 1)
                        pro.name = string.Format("{0} ({1})", pro.name, state1);

                    pro.varString = Share.GetLanWayString1(pro.sourceLanguage, pro.targetLanguage, '|');

                    //不过滤
                    if (fromDate == "-1" && isInclodeNow == true && sourceLan == -1)
                    {
                        alResults.Add(pro);
                        continue;
                    }
                    //忽略进行中项目
                    if (!isInclodeNow && pro.state != 100) continue;

                    // The date filter keeps a project only when its whole span lies inside the
                    // range: beginDate on or after fromDate, and the end on or before toDate.
                    // Finished projects (state 100) use endDate when
                    // Global.IsStaticProUseActualDateTime is set, and proEndDate otherwise;
                    // unfinished ones always use proEndDate. Parse failures here are not caught
                    // and propagate to the caller.
                    if (fromDate != "-1")
                    {
                        DateTime dtFromDate = DateTime.Parse(fromDate);
                        DateTime dtToDate = DateTime.Parse(toDate);

                        if (pro.state == 100)
                        {
                            if (Global.IsStaticProUseActualDateTime)
                            {
                                if (dtFromDate > DateTime.Parse(pro.beginDate) ||
                                dtToDate < DateTime.Parse(pro.endDate)) continue;
                            }
                            else
                            {
                                if (dtFromDate > DateTime.Parse(pro.beginDate) ||
                                    dtToDate < DateTime.Parse(pro.proEndDate)) continue;
                            }
                        }
                        else
                        {
                            if (dtFromDate > DateTime.Parse(pro.beginDate) ||
                                 dtToDate < DateTime.Parse(pro.proEndDate)) continue;
                        }
                    }

                    // The language filter requires both ids to match exactly, so targetLan is only
                    // consulted when sourceLan is not -1.
                    if (sourceLan != -1)
                    {
                        if (pro.sourceLanguage != sourceLan || pro.targetLanguage != targetLan)
                            continue;
                    }
  
                    alResults.Add(pro);
                }
            }

            // Copies the ArrayList into a typed array, keeping the order in which the server
            // returned the projects.
            Project[] results = new Project[alResults.Count];
            for (int i = 0; i < alResults.Count; i++)
            {
                results[i] = (Project)alResults[i];
            }
            return results;
            
        }

        /// <summary>
        /// 多成员项目中，项目成员的更新
        /// </summary>
        /// <param name="pro"></param>
        /// <param name="oldMembers"></param>
        /// <param name="newMembers"></param>
        /// <returns></returns>
        public static bool SetProMembers(ref model.Project pro, string oldMembers, string newMembers)
        {
            // Member names are compared trimmed and case-insensitively. Each old member missing
            // from the new list goes through DeleteProMember with cascade, which saves the project
            // and removes that user's states, marks and documents. The final ModifyProject then
            // writes newMembers exactly as given, so the returned flag is only the result of this
            // last save.
            bool bResult = false;
            if (pro == null || oldMembers == null || newMembers == null) return bResult;
            string[] aryOldMembers = oldMembers.Split(',');
            string[] aryNewMembers = newMembers.Split(',');

            string oldMemberName = "";
            //删除需要的成员
            for (int i = 0; i < aryOldMembers.Length; i++)
            {
                oldMemberName = aryOldMembers[i].Trim();
                if (!Share.IsStringInArray(oldMemberName, aryNewMembers))
                {
                    DeleteProMember(ref pro, oldMemberName, true);
                }
            }

            //加入新的成员
            pro.members = newMembers;
            bResult =  Global.netProEngine.ModifyProject(pro);

            return bResult;
        }

        /// <summary>
        /// 从多成员项目中删除项目成员
        /// </summary>
        /// <param name="pro"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static bool DeleteProMember(ref model.Project pro, string userName)
        {
            // Cascading removal of the user's states, marks and documents is the default.
            return DeleteProMember(ref pro, userName, true);
        }

        public static bool DeleteProMember(ref model.Project pro, string userName, bool bDeleteOther)
        {
            // pro and pro1 refer to the same object, so the shortened member list is both saved
            // and visible to the caller. The user's states, marks and documents are removed only
            // after a successful save, and only when bDeleteOther is true.
            bool bResult = false;
            if (pro == null) return bResult;
            if (userName == null) return bResult;
            userName = userName.Trim();
            if (userName.Length < 1) return bResult;

            model.Project pro1 = pro;
            pro1.members = DeleteMember(pro1.members, ',', userName);
            bool bSave = Global.netProEngine.ModifyProject(pro1);
            if (bDeleteOther && bSave)
            {
                DeleteProState(pro.id, userName);
                DeleteProMark(pro.id, userName);
                try
                {
                    DeleteProDoc(pro.id, userName);
                }
                catch
                {
                }
            }

            bResult = bSave;
            return bResult;
        }

        /// <summary>
        /// 从成员列表中删除指定成员
        /// </summary>
        /// <param name="members"></param>
        /// <param name="split"></param>
        /// <param name="member"></param>
        /// <returns></returns>
        public static string DeleteMember(string members, char split, string member)
        {
            // Rebuilds the list without the member, dropping blank entries and trimming the rest.
            // Removing "Y" from "x, y ,z" collects ",x,z", and cutting the leading comma gives
            // "x,z". Null or blank input is returned unchanged, and removing the only member gives
            // "". Entries are always rejoined with ',' whatever split is.
            string result = members;
            if (members == null) return result;
            if (members.Trim().Length < 1) return result;

            string[] aryMembers = members.Split(split);
            string memberName = "";
            result = "";
            for (int i = 0; i < aryMembers.Length; i++)
            {
                memberName = aryMembers[i].Trim();
                if (memberName.Length < 1) continue;
                if (memberName.ToLower() != member.ToLower())
                {
                    result = result + "," + memberName;
                }
            }

            if (result.Length > 0)
            {
                result = result.Substring(1).Trim();
            }
            return result;
        }
        #endregion

        #region 项目文档和状态及标记的操作

        /// <summary>
        /// Doubles every single quote, so "it's" becomes "it''s" and stays inside the quoted
        /// username='...' literal built by the methods below. Null passes through as null, which
        /// string.Format writes as empty text.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 取得指定项目的参考文档
        /// </summary>
        /// <param name="proId"></param>
        /// <returns></returns>
        public static model.ProDoc[] GetProDoc(int proId)
        {
            // Returns all document records of one project. proId is an int, so it goes straight
            // into the condition without escaping.
            string condition = string.Format("ProjectId={0}", proId);
            model.ProDoc[] objs = Global.netProEngine.GetProDocByCondition(condition);
            return objs;       
        }

        /// <summary>
        /// 从指定的的项目中克隆出指定的条件的管理对象
        /// </summary>
        /// <param name="proId"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static model.ProDoc GetProDoc(int proId, string userName)
        {
            // Per-user getter that also deduplicates. With no record, it returns an unsaved
            // placeholder (id -10000, userId -1) that carries the project id and user name. With
            // several records, it keeps the last one returned and deletes every earlier one on the
            // server, ignoring individual delete failures. Calling it can therefore change stored
            // data.
            string condition = string.Format("ProjectId={0} and username='{1}'", proId, EscapeSqlText(userName));
            model.ProDoc[] objs = Global.netProEngine.GetProDocByCondition(condition);
            model.ProDoc proDoc = null;
            if (objs.Length < 1)
            {
                proDoc = new ProDoc();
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
        /// 删除指定项目的所有文档
        /// </summary>
        /// <param name="proId"></param>
        /// <returns></returns>
        public static bool DeleteProDoc(int proId)
        {
            // Errors, including a failed server call, surface only as a false return.
            bool bResult = false;
            try
            {
                string condition = string.Format("ProjectId={0}", proId);
                bResult = Global.netProEngine.DeleteProDocByCondition(condition);
            }
            catch
            {
            }
            return bResult;
        }
        
        /// <summary>
        /// 删除指定项目指定用户的文档
        /// </summary>
        /// <param name="proId"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static bool DeleteProDoc(int proId, string userName)
        {
            // Removes one user's documents in one project; the name is escaped before it enters
            // the condition, and failures return false.
            bool bResult = false;
            try
            {
                string condition = string.Format("ProjectId={0} and username='{1}'", proId, EscapeSqlText(userName));
                bResult = Global.netProEngine.DeleteProDocByCondition(condition);
            }
            catch
            {
            }
            return bResult;
        }

        /// <summary>
        /// 取得指定项目的进度实时状态参数
        /// </summary>
        /// <param name="proId"></param>
        /// <returns></returns>
        public static model.ProState[] GetProState(int proId)
        {
            // Returns all state records of one project, unfiltered.
            string condition = string.Format("ProjectId={0}", proId);
            model.ProState[] objs = Global.netProEngine.GetProStateByCondition(condition);
            return objs;
        }
 
        /// <summary>
        ///  从指定的的项目中克隆出指定的条件的管理对象
        /// </summary>
        /// <param name="proId"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static model.ProState GetProState(int proId, string userName)
        {
            // Same contract as the per-user GetProDoc: it returns a placeholder with id -10000
            // when nothing is stored, and keeps the last of several records while deleting the
            // others on the server.
            string condition = string.Format("ProjectId={0} and username='{1}'", proId, EscapeSqlText(userName));
            model.ProState[] objs = Global.netProEngine.GetProStateByCondition(condition);
            model.ProState proState = null;
            if (objs.Length < 1)
            {
                proState = new ProState();
                proState.id = -10000;
                proState.projectId = proId;
                proState.userId = -1;
                proState.userName = userName;
            }
            else
            {
                proState = objs[objs.Length - 1];
                if (objs.Length > 1)
                {
                    for (int i = 0; i < objs.Length - 1; i++)
                    {
                        try
                        {
                            Global.netProEngine.DeleteProState(objs[i]);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            return proState;            
        }
        
        /// <summary>
        /// 删除指定项目的所有进度实时状态参数
        /// </summary>
        /// <param name="proId"></param>
        /// <returns></returns>
        public static bool DeleteProState(int proId)
        {
            // Removes every state record of the project; failures return false.
            bool bResult = false;
            try
            {
                string condition = string.Format("ProjectId={0}", proId);
                bResult = Global.netProEngine.DeleteProStateByCondition(condition);
            }
            catch
            {
            }
            return bResult;
        }

        /// <summary>
        /// 删除指定项目指定用户的进度实时状态参数
        /// </summary>
        /// <param name="proId"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static bool DeleteProState(int proId, string userName)
        {
            // Removes one user's state records in one project; failures return false.
            bool bResult = false;
            try
            {
                string condition = string.Format("ProjectId={0} and username='{1}'", proId, EscapeSqlText(userName));
                bResult = Global.netProEngine.DeleteProStateByCondition(condition);
            }
            catch
            {
            }
            return bResult;
        }

        /// <summary>
        /// 取得条件的工程
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static model.ProState[] GetProStates(string userName, string fromDate, string toDate, bool isInclodeNow, int sourceLan, int targetLan, string conditionEx)
        {
            // A username of "-1", or a blank one, means all users. conditionEx is appended in
            // parentheses exactly as given, so it must already be a valid condition fragment and
            // must not be null.
            userName = userName.Trim();
            string condition = string.Format("(username='{0}')", EscapeSqlText(userName));
            if (userName == "-1" || userName.Length < 1)
            {
                condition = "(1=1)";
            }
            if (conditionEx.Length > 0)
                condition = condition + " and (" + conditionEx + ")";

            model.ProState[] states0 = Global.netProEngine.GetProStateByCondition(condition);

            // Loads only the projects that the states refer to, in one query, instead of using the
            // Global.Projects cache. States whose project is not found are skipped.
            string ids = GetProIdsFromStates(states0);

            model.Project[] projects0 = GetProjectsByIds(ids);

            System.Collections.ArrayList alResults = new System.Collections.ArrayList();            
                      
                       
            model.Project pro = null;
            model.ProState state = null;
            
            if (states0.Length > 0)
            {
                string state1 = "";
                for (int i = 0; i < states0.Length; i++)
                {
                    state = states0[i];
                    pro = Global.GetProjectById(state.projectId, projects0);
                    if (pro == null) continue;

                    // Side effects on each state: projectCode becomes the project name, plus the
                    // label from Global.GetProjectStateName in parentheses when that label is
                    // longer than one character, and varString receives the "source|target" id
                    // pair.
                    state1 = Global.GetProjectStateName(pro.state);
                    state.projectCode = pro.name;
                    if (state1.Length > 1)
                        state.projectCode = string.Format("{0} ({1})", pro.name, state1);

                    state.varString = Share.GetLanWayString1(pro.sourceLanguage, pro.targetLanguage, '|');

                    //不过滤
                    if (fromDate == "-1" && isInclodeNow == true && sourceLan == -1)
                    {
                        alResults.Add(state);
                        continue;
                    }
                    //忽略进行中项目
                    if (!isInclodeNow && pro.state != 100) continue;

                    if (fromDate != "-1")
                    {
                        DateTime dtFromDate = DateTime.Parse(fromDate);
                        DateTime dtToDate = DateTime.Parse(toDate);
                        // Global.StaticDateBasis picks the rule. "begindate" keeps states whose
                        // proBeginDate falls inside [fromDate, toDate], and "enddate" does the
                        // same with proEndDate. Any other value keeps only states whose whole span
                        // fits the range. That span ends at proEndDate while finishRate is below
                        // 100, and once finished it ends at endDate or proEndDate, depending on
                        // Global.IsStaticProUseActualDateTime. Parse errors propagate to the
                        // caller.
                        if (Global.StaticDateBasis == "begindate")
                        {
                            if (!(DateTime.Parse(state.proBeginDate) >= dtFromDate &&
                                DateTime.Parse(state.proBeginDate) <= dtToDate)) continue;
                        }
                        else if (Global.StaticDateBasis == "enddate")
                        {
                            if (!(DateTime.Parse(state.proEndDate) >= dtFromDate &&
                                 DateTime.Parse(state.proEndDate) <= dtToDate)) continue;
                        }
                        else
                        {
                            if (state.finishRate < 100)
                            {
                                if (dtFromDate > DateTime.Parse(state.proBeginDate) ||
                                dtToDate < DateTime.Parse(state.proEndDate)) continue;
                            }
                            else
                            {
                                if (Global.IsStaticProUseActualDateTime)
                                {
                                    if (dtFromDate > DateTime.Parse(state.proBeginDate) ||
                                    dtToDate < DateTime.Parse(state.endDate)) continue;
                                }
                                else
                                {
                                    if (dtFromDate > DateTime.Parse(state.proBeginDate) ||
                                        dtToDate < DateTime.Parse(state.proEndDate)) continue;
                                }
                            }
                        }
                    }

                    // The language filter requires both source and target ids to match, as in
                    // GetProjects.
                    if (sourceLan != -1)
                    {
                        if (pro.sourceLanguage != sourceLan || pro.targetLanguage != targetLan)
                            continue;
                    }

                    alResults.Add(state);
                }
            }

            ProState[] results = new ProState[alResults.Count];
            for (int i = 0; i < alResults.Count; i++)
            {
                results[i] = (ProState)alResults[i];
            }
            return results;
            
        }

        /// <summary>
        /// 返回指定用户是否工作状态，如果不忙碌则忙碌状态为空，如果忙碌则返回忙碌到什么时候
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="stateStr">忙碌</param>
        /// <param name="toDate">忙碌时间到什么时候yyyy-mm-dd hh:mi:ss</param>
        /// <returns></returns>
        public static bool GetUserState(string userName, ref string stateStr, ref string toDate)
        {
            // A user is busy when at least one unfinished state is on a project that is neither
            // paused (-1000) nor finished (100); the server query already limits rows to
            // finishrate<100. Each qualifying state has its endDate overwritten with proEndDate
            // when state.state is 0. Otherwise it gets selfProEndDate, or proEndDate again when
            // Global.IsStaticProUseActualDateTime is off.
            bool bResult = true;
            stateStr = "空闲";
            string condition = string.Format("username='{0}' and finishrate<100", EscapeSqlText(userName));

            model.ProState[] states0 = Global.netProEngine.GetProStateByCondition(condition);
            System.Collections.ArrayList alResults = new System.Collections.ArrayList();
            model.Project pro = null;
            model.ProState state = null;

            if (states0.Length > 0)
            {
                bool aaa = false;
                for (int i = 0; i < states0.Length; i++)
                {
                    state = states0[i];
                    // Projects come from the Global.Projects cache, and states whose project
                    // lookup returns null are skipped.
                    pro = Global.GetProjectById(state.projectId, Global.Projects);
                    if (pro == null) continue;
                    if (pro.state == -1000 || pro.state == 100) continue;

                    if (state.finishRate < 100)
                    {
                        if (state.state == 0)
                        {
                            aaa = false;
                            state.endDate = state.proEndDate;
                        }
                        else
                        {
                            aaa = false;
                            state.endDate = state.selfProEndDate;
                            if (!Global.IsStaticProUseActualDateTime)
                            {
                                state.endDate = state.proEndDate;
                            }
                        }

                        if (!aaa)
                        {
                            alResults.Add(state);
                        }
                    }
                }
            }

            // toDate comes from the last qualifying state in server order, not from the latest
            // date. When the user is not busy, toDate is left untouched and stateStr stays "空闲".
            bResult = (alResults.Count != 0);
            if (bResult)
            {
                toDate = ((model.ProState)alResults[alResults.Count-1]).endDate;
                stateStr = "忙碌";
            }
            return bResult;
        }

        /// <summary>
        /// 取得指定项目的标记
        /// </summary>
        /// <param name="proId"></param>
        /// <returns></returns>
        public static model.ProMark[] GetProMark(int proId)
        {
            // Returns all mark records of one project, unfiltered.
            string condition = string.Format("ProjectId={0}", proId);
            model.ProMark[] objs = Global.netProEngine.GetProMarkByCondition(condition);
            return objs;
        }

        /// <summary>
        /// 从指定的的项目中克隆出指定的条件的管理对象
        /// </summary>
        /// <param name="proId"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static model.ProMark GetProMark(int proId, string userName)
        {
            // Same contract as the per-user GetProDoc: it returns a placeholder with id -10000
            // when nothing is stored, and keeps the last of several marks while deleting the
            // earlier ones on the server.
            string condition = string.Format("ProjectId={0} and username='{1}'", proId, EscapeSqlText(userName));
            model.ProMark[] objs = Global.netProEngine.GetProMarkByCondition(condition);
            model.ProMark proMark = null;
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
        /// 删除指定项目的跟踪标记,网络通讯->DeleteProMarkByCondition
        /// </summary>
        /// <param name="proId"></param>
        /// <returns></returns>
        public static bool DeleteProMark(int proId)
        {
            // Removes every mark of the project; failures return false.
            bool bResult = false;
            try
            {
                string condition = string.Format("ProjectId={0}", proId);
                bResult = Global.netProEngine.DeleteProMarkByCondition(condition);
            }
            catch
            {
            }
            return bResult;
        }
        
        /// <summary>
        /// 删除指定项目跟踪标记,网络通讯->DeleteProMarkByCondition
        /// </summary>
        /// <param name="proId"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static bool DeleteProMark(int proId, string userName)
        {
            // Removes one user's marks in one project; failures return false.
            bool bResult = false;
            try
            {
                string condition = string.Format("ProjectId={0} and username='{1}'", proId, EscapeSqlText(userName));
                bResult = Global.netProEngine.DeleteProMarkByCondition(condition);
            }
            catch
            {
            }
            return bResult;
        }

        /// <summary>
        /// 取得指定用户所做的标记
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static model.ProMark[] GetProMarks(string userName)
        {
            // Returns marks across all projects for one user, with the name escaped in the
            // condition.
            string condition = string.Format("username='{0}'", EscapeSqlText(userName));
            model.ProMark[] objs = Global.netProEngine.GetProMarkByCondition(condition);
            return objs;
        }

        #endregion

        #region "与UI交互"

        public static void AddDomainsToComboBox(model.Domain[] objs, ComboBox cbx, bool bClear)
        {
            // Null arguments or an empty array return before clearing, so bClear only takes effect
            // when there are names to add. Only names go into the list, not ids, so selected items
            // must be matched back by name.
            if (objs == null || cbx == null)
                return;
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

        #endregion

        #region 项目
        /// <summary>
        /// 取得用户项目状态
        /// </summary>
        /// <param name="username"></param>exint=0 in pro list
        /// <returns></returns>
        public static model.ProState[] GetUserProjectState(string username)
        {
            // Adds exint=0 to the per-user condition as an extra server-side filter; the username
            // is escaped as elsewhere.
            string condition = string.Format("exint=0 and username='{0}'", EscapeSqlText(username));
            model.ProState[] objs = Global.netProEngine.GetProStateByCondition(condition);
            return objs;
        }

        /// <summary>
        /// 从proStates对象中取项目id集合使用逗号分隔
        /// </summary>
        /// <param name="proStates"></param>
        /// <returns></returns>
        public static string GetProIdsFromStates(model.ProState[] proStates)
        {
            // Keeps duplicates and order: states for projects 3, 7, 3 give "3,7,3". The trailing
            // comma is trimmed, and a null or empty array gives "".
            string results = "";
            if (proStates == null) return results;

            model.ProState state = null;
            for (int i = 0; i < proStates.Length; i++)
            {
                state = proStates[i];
                results = results + state.projectId.ToString() + ",";
            }

            results = results.TrimEnd(',');
            return results;            
        }

        /// <summary>
        /// 根据ids从数据库取得项目
        /// </summary>
        /// <param name="ids"></param>
        public static model.Project[] GetProjectsByIds(string ids)
        {
            // A null or empty id list returns an empty array without querying the server.
            // Otherwise the ids become an "id in (...)" condition as given.
            model.Project[] results = new model.Project[0] ;
            if (ids == null) return results;
            if (ids.Length < 1) return results;

            string condition = string.Format("id in ({0})", ids);
            model.Project[] objs = Global.netProEngine.GetProjectByCondition(condition);
            return objs;            
        }

        public static model.Project GetProjectById(int projectId, model.Project[] projects)
        {
            // Local counterpart of Global.GetProjectById: it returns the first project with the id
            // and skips null entries. Returns null when there is no match or the array is null.
            model.Project result = null;
            if (projects == null) return result;

            model.Project tempValue = null;
            for (int i = 0; i < projects.Length; i++)
            {
                tempValue = projects[i];
                if (tempValue == null) continue;
                if (tempValue.id == projectId)
                {
                    result = tempValue;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 获得comboBox的编辑对象的值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="edt"></param>
        public static void GetEdtSettingValue(string key, ComboBox edt)
        {
            // Loads a stored setting through Global.netEngine. Only when the setting is non-empty
            // does it replace the combo box items with its ';'-separated parts; an empty setting
            // leaves the box as it was.
            if (key == null) return;
            if (key.Length < 1) return;
            string aa = Global.netEngine.GetSettingValue(key);
            if (aa.Length > 0)
            {
                SetEdtValue(edt, aa);
            }
        }
        /// <summary>
        /// 设置Combobxo值
        /// </summary>
        /// <param name="edt"></param>
        /// <param name="value"></param>
        public static void SetEdtValue(ComboBox edt, string value)
        {
            // Clears the items first, so an empty value leaves the box with no items, while
            // "a;b;c" gives three items. Exceptions are swallowed.
            if (edt == null) return;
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

        public static void SetEdtValue(ComboBox edt, string value, string defValue)
        {
            // Falls back to defValue only when value is empty. When both are empty, the box keeps
            // its current items.
            if (value.Length > 0)
            {
                SetEdtValue(edt, value);
            }
            else
            {
                if (defValue.Length > 0)
                {
                    SetEdtValue(edt, defValue);
                }
            }
        }

        public static string GetEdtValue(ComboBox edt)
        {
            // Inverse of SetEdtValue: each item is trimmed and joined with ';' with no trailing
            // separator, so items a and b give "a;b", and an empty box gives "".
            string results = "";
            if (edt == null) return results;
            for (int i = 0; i < edt.Items.Count; i++)
            {
                results = results + edt.Items[i].ToString().Trim()+";";
            }
            results = results.TrimEnd(';');
            return results;
        }
        #endregion
    }
}
