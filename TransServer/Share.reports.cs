/*
 * Builds and filters report rows of project states. GetProStates fetches a user's states with
 * exint=0 and the projects they belong to in one batch. It fills each state's display fields from
 * its project, then drops rows by completion, date window and language pair. The Filter methods
 * narrow an array in place through ref, and each returns an empty array rather than null when
 * nothing matches. The remaining helpers fill combo boxes with project managers and departments,
 * test text for Chinese, and build one row per meeting for an interpreter.
 */
using System;
using System.Windows.Forms;
using model;

namespace TransServer
{
    public partial class Share
    {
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
            // The quoted name becomes the condition. A userName of "-1" or blank replaces it with
            // 1=1, which selects every user.
            string condition = string.Format("username='{0}'", EscapeSqlValue(userName));
            if (userName == "-1" || userName.Length < 1)
            {
                condition = "1=1";
            }
            if (conditionEx.Length > 0)
            {
                // Both parts are wrapped in parentheses so an "or" inside conditionEx cannot
                // escape the "and". A null conditionEx throws here.
                condition = string.Format("({0}) and ({1})", condition, conditionEx);
            }

            ProState[] items = Global.netProEngine.GetProStateByCondition(condition + " and (exint=0)");

            //提取项目
            string proIds = Share.GetProIdsFromStates(items);

            // The projects are fetched once for all states, and a state whose project is not among
            // them is skipped below.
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

                    // The original code is saved before pro.code is overwritten with the id, so
                    // the prefix test still sees it. The change is made on the fetched project
                    // object.
                    string code = pro.code ?? "";
                    pro.code = pro.id.ToString();
                    po.exStringD = "笔译";
                    po.exStringC = pro.code;
                    // The code prefix sets the type: "K" gives 口译 with varInt 1, "E" gives 设备 with
                    // varInt 2. Anything else gives 笔译 and leaves varInt as fetched, which
                    // FilterStatesByType reads as written work only when it is 0.
                    if (code.StartsWith("K"))
                    {
                        po.varInt = 1;
                        po.exStringD = "口译";
                    }
                    if (code.StartsWith("E"))
                    {
                        po.varInt = 2;
                        po.exStringD = "设备";
                    }

                    string strStatus = "";
                    strStatus = Global.GetProjectStateName(pro.state);

                    po.projectCode = pro.name;

                    // The state name is appended only when it is longer than one character, giving
                    // for example "name (状态)".
                    if (strStatus.Length > 1)
                        po.projectCode = string.Format("{0} ({1})", pro.name, strStatus);

                    po.varString = Share.GetLanWayString1(pro.sourceLanguage, pro.targetLanguage, '|');

                    try
                    {
                        po.exInfo = pro.projectManager;
                        po.exIntG = pro.exIntG;
                    }
                    catch
                    {

                    }


                    // This combination means no filter at all: any dates, projects in any state,
                    // and any language.
                    if (fromDate == "-1" && isInclodeNow == true && sourceLan == -1)
                    {
                        v.Add(po);
                    }
                    else
                    {
                        if (!isInclodeNow)
                        {
                            // Unless current projects are included, only projects in state 100 are
                            // kept.
                            if (pro.state != 100)
                            {
                                continue;
                            }
                        }

                        if (fromDate != "-1")
                        {
                            // DateTime.Parse throws on text it cannot read. Nothing here catches
                            // that, so one bad date aborts the whole call.
                            DateTime from = DateTime.Parse(fromDate);
                            DateTime to = DateTime.Parse(toDate);

                            // With "begindate" or "enddate" only that date must fall within [from,
                            // to]. With any other setting the whole project span must lie inside
                            // the window: a project that starts inside it but is planned to end
                            // after to is dropped.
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
                                    // For a finished state (finishRate of 100 or more) the actual
                                    // endDate replaces the planned proEndDate when
                                    // IsStaticProUseActualDateTime is set.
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
                            // Both languages must match. targetLan is checked only when sourceLan
                            // is not -1.
                            if (pro.sourceLanguage != sourceLan || pro.targetLanguage != targetLan)
                            {
                                continue;
                            }
                        }

                        v.Add(po);
                    }

                }
            }

            // The kept rows are copied into a typed array in the same order as the states were
            // fetched.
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
            // selIndex 0 leaves the array unchanged. 1 keeps states with varInt 0, and 2 keeps the
            // others. Any other value gives an empty array.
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
                    // This is a case-sensitive substring test, so a domain field that lists
                    // several domains matches any one of them.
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
        public static void FilterProjectsByManager(ref Project[] objs, string managerName)
        {
            if (objs == null) return;
            if (objs.Length < 1) return;
            // An empty managerName leaves the array unchanged, and a null one throws.
            if (managerName.Length == 0) return;
            Project[] rObjs = new Project[0];

            System.Collections.ArrayList arrayObj = new System.Collections.ArrayList();


            if (objs.Length > 0)
            {
                for (int i = 0; i < objs.Length; i++)
                {
                    // The manager name must match exactly, ignoring case.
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
        public static void FilterProjectsByGroup(ref Project[] objs, int groupId)
        {
            if (objs == null) return;
            if (objs.Length < 1) return;
            // A negative groupId means no filter. 0 keeps only projects whose exIntG is 0.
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

            // Only the first non-blank character decides, so "中abc" counts as Chinese and "abc中"
            // does not.
            return Share.IsChineseChar(text[0]);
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

            // When no users of types 10 or 11 exist, the combo box is left untouched, not cleared.
            if (objs.Length < 1) return;

            cbx.DisplayMember = "TrueName";
            cbx.Items.Clear();


            // The "全部" entry comes first, with id -1 and an empty name, so selecting it can mean
            // no manager filter.
            User user = new User();
            user.id = -1;
            user.name = "";
            user.trueName = "全部";

            cbx.Items.Add(user);

            if (group != null)
            {
                // Only users named in the group's comma-separated member list are added after
                // "全部".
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
        public static void LoadDepartmentToCombox2(System.Windows.Forms.ComboBox cbx)
        {
            UserGroup[] objs = Global.netUserEngine.GetAllUserGroup();

            cbx.Items.Clear();
            cbx.Items.Add("全部");

            for (int i = 0; i < objs.Length; i++)
            {
                // Entries read "id=name" so SelectDepartmentById2 can read the id back. The
                // leading "全部" entry has no id.
                cbx.Items.Add(objs[i].id.ToString() + "=" + objs[i].name);
            }
        }
        public static void SelectDepartmentById2(System.Windows.Forms.ComboBox cbx, int id)
        {
            if (cbx.Items.Count > 0)
            {
                int temObj = -1;
                for (int i = 0; i < cbx.Items.Count; i++)
                {
                    try
                    {
                        // temObj is declared outside the loop, so a failed parse keeps the
                        // previous item's value. Item 0, "全部", fails and keeps -1, so an id of -1
                        // selects it. If no item matches, the selection is unchanged.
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
        /// 判断是不是中文字符
        /// </summary>
        /// <param name="aChar"></param>
        /// <returns></returns>
        public static bool IsChineseChar(char aChar)
        {
            // This works by exclusion: it is true for any character that none of these tests
            // claim.
            bool rBool = !Share.IsEnglishChar(aChar) && !char.IsNumber(aChar) && !char.IsControl(aChar) && !char.IsPunctuation(aChar) && !char.IsSeparator(aChar);

            return rBool;

        }
        /// <summary>
        /// 口译员在订单中的会议: one row per meeting of the order (a meeting names no interpreters,
        /// so each interpreter of the order attends all of them), with the meeting name in exStringE,
        /// its begin date in proBeginDate and the interpreter's fee (price per person per day x days)
        /// in totalPrice.
        /// </summary>
        public static ProState[] GetUserMeetings(int projectId, string userName)
        {
            // Each meeting of the project becomes one row for userName, whatever its interpreters.
            // The fee is price × days, so 800 a day for 3 days gives 2400.
            Meeting[] meetings = Global.netProEngine.GetMeetingByCondition(string.Format("projectId={0}", projectId));
            ProState[] items = new ProState[meetings.Length];
            for (int i = 0; i < meetings.Length; i++)
            {
                items[i] = new ProState();
                items[i].projectId = projectId;
                items[i].userName = userName;
                items[i].exStringE = meetings[i].meetingName;
                items[i].proBeginDate = meetings[i].beginDate;
                items[i].totalPrice = meetings[i].price * meetings[i].days;
            }
            return items;
        }
    }
}
