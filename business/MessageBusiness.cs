/*
 * Keeps chat and system messages in two static in-memory Hashtables. Each key is the message's
 * creation time in DateTime ticks, so a key serves both as the message id and as a polling cursor.
 * AddMessage and AddOffLineMessage store a message under a unique key. GetUserMessage,
 * GetMessageCount and their system-message counterparts return or count entries whose key is
 * greater than the caller's last seen key. A shared System.Timers.Timer prunes entries by key age,
 * and its Elapsed handler runs on a thread-pool thread, which is why MessageList is read and
 * written under its SyncRoot lock.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Collections;

namespace business
{
    /// <summary>
    /// 消息记录
    /// </summary>
    public class MessageBusiness
    {
        /// <summary>
        /// Holds every message whose types is not 0, keyed by a long tick value. An entry leaves
        /// the table when a fetch of its own type finds it already marked read, or when
        /// CheckMessage finds it older than MessageMaxOffline.
        /// </summary>
        private static Hashtable MessageList = new Hashtable();
        /// <summary>
        /// Holds type 0 (system) messages, keyed the same way. Reads never remove them; only
        /// CheckSysMessage drops them, once they are older than SysMessageMaxOffline.
        /// </summary>
        private static Hashtable SysMessageList = new Hashtable();

        /// <summary>
        /// Age limit in milliseconds. CheckMessage multiplies it by 10000 to compare it with ticks
        /// of 100 ns each, so 300000 ms becomes 3,000,000,000 ticks.
        /// </summary>
        private static long MessageMaxOffline = 5 * 60 * 1000; // 5分钟
        /// <summary>
        /// The default interval is also 5 minutes in milliseconds; InitCheckTimer can overwrite it.
        /// </summary>
        private static System.Timers.Timer CheckTimer = new System.Timers.Timer(5 * 60 * 1000);

        /// <summary>
        /// 604,800,000 ms, which fits in an int, and which CheckSysMessage scales to
        /// 6,048,000,000,000 ticks.
        /// </summary>
        private static long SysMessageMaxOffline = 7 * 24 * 60 * 60 * 1000; // 7天


        /// <summary>
        /// 增加消息
        /// </summary>
        /// <returns>0=success</returns>
        public static int AddMessage(int userId, model.Message msg, string checkString)
        {
            // Returns -1 for a null message, a failed CheckUser2 check or any exception; 1 means
            // the message was stored.
            int ret = -1;
            if (msg == null)
            {
                return ret;
            }
            //判断用户是否可用和合法
            if (!UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            try
            {
                ret = 1;
                // The current tick count becomes the key and is also written to msg.varString, so
                // the caller gets back the id it can later pass as lastDate.
                long ticks = DateTime.Now.Ticks;
                long lastDate = ticks;
                // createDate is text in the server's current culture format and is separate from
                // the tick key.
                msg.createDate = DateTime.Now.ToString();
                msg.varString = lastDate.ToString();
                //消息类型 0=系统消息 ，1=短消息，2=刷新消息
                if (msg.types == 0)
                {
                    if (!SysMessageList.ContainsKey(lastDate))
                    {
                        SysMessageList.Add(lastDate, msg);
                    }
                    else
                    {
                        // When another message already holds this tick, the key is bumped by one
                        // until a free one is found. For example, if 1000 and 1001 are taken, the
                        // message is stored at 1002 and varString is rewritten to "1002".
                        while (SysMessageList.ContainsKey(lastDate))
                        {
                            lastDate++;
                        }
                        msg.varString = lastDate.ToString();
                        SysMessageList[lastDate] = msg;
                    }
                }
                else
                {
                    // The lock serialises this write with GetUserMessage, GetMessageCount and the
                    // timer-driven CheckMessage, which all enumerate or remove entries of this
                    // table.
                    lock (MessageList.SyncRoot)
                    {
                        if (!MessageList.ContainsKey(lastDate))
                        {
                            MessageList.Add(lastDate, msg);
                        }
                        else
                        {
                            // Same bump-until-free rule as the system branch, so two messages
                            // created in one tick keep distinct, increasing keys.
                            while (MessageList.ContainsKey(lastDate))
                            {
                                lastDate++;
                            }
                            msg.varString = lastDate.ToString();
                            MessageList[lastDate] = msg;
                        }
                    }
                }
            }
            catch { ret = -1; }
            return ret;
        }

        /// <summary>
        /// 得到用户消息
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="user"></param>
        /// <param name="msgType">消息类型 0=系统消息 ，1=短消息，2=刷新消息</param>
        /// <param name="lastDate">id数</param>
        /// <param name="rLastDate">out returnLastDate id数</param>
        /// <returns></returns>
        public static model.Message[] GetUserMessage(int userId, string user, int msgType, long lastDate, string checkString, out long rLastDate)
        {
            // rLastDate is the tick count at the start of the call, for the caller to send back as
            // lastDate on the next poll. Type 0 requests overwrite it inside GetSysMessage.
            rLastDate = DateTime.Now.Ticks;
            //判断用户是否可用和合法
            if (!UserBusiness.CheckUser2(userId, checkString))
            {
                // A failed user check yields an empty array, not null.
                return new model.Message[] { };
            }
            // Type 0 is served from SysMessageList by GetSysMessage.
            if (msgType == 0)
            {
                return GetSysMessage(userId,user,lastDate,checkString,out rLastDate);
            }
            model.Message[] AMessage = new model.Message[] { };//存储数据
            if (MessageList.Count < 1)
            {
                return AMessage;
            }
            try
            {
                ArrayList AList = new ArrayList();
                ArrayList readIds = new ArrayList();
                long id;
                model.Message objTmp = null;
                // Holding the lock keeps AddMessage and CheckMessage from changing the table while
                // the enumerator walks it; such a change would make MoveNext throw.
                lock (MessageList.SyncRoot)
                {
                    System.Collections.IDictionaryEnumerator e = MessageList.GetEnumerator();
                    for (e.Reset(); e.MoveNext(); )
                    {
                        id = (long)e.Key;
                        objTmp = (model.Message)e.Value;
                        // Matches messages newer than the cursor and addressed to this user,
                        // comparing names lower-cased and trimmed, so " Bob" equals "bob". A null
                        // toUser or user throws here, and the outer catch then returns the
                        // still-empty array.
                        if (objTmp != null && id > lastDate && objTmp.toUser.ToLower().Trim() == user.ToLower().Trim())
                        {
                            // Messages of the requested type are delivered once: the first fetch
                            // sets state to 1 and returns them, and a later fetch that still sees
                            // them queues them for removal instead. Messages of other types for
                            // this user are returned on every fetch and their state is left alone.
                            if (msgType == objTmp.types)
                            {
                                if (objTmp.state == 1)
                                {
                                    readIds.Add(id);
                                    continue;
                                }
                                else
                                {
                                    objTmp.state = 1;
                                }
                            }
                            AList.Add(objTmp);
                        }
                    }
                    // Removal waits until the enumeration has finished, because a Hashtable cannot
                    // be modified while it is being enumerated.
                    foreach (object readId in readIds)
                    {
                        try
                        {
                            MessageList.Remove(readId);
                        }
                        catch { }
                    }
                }
                // The array keeps Hashtable enumeration order, which is not key order.
                AMessage = new model.Message[AList.Count];
                for (int i = 0; i < AList.Count; i++)
                {
                    AMessage[i] =(model.Message) AList[i];
                }

            }
            catch { }
            return AMessage;
        }

        /// <summary>
        /// 得到用户消息
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="user"></param>
        /// <param name="lastDate">id数</param>
        /// <param name="rLastDate">out returnLastDate id数</param>
        /// <returns></returns>
        public static model.Message[] GetSysMessage(int userId, string user, long lastDate, string checkString,out long rLastDate)
        {
            // Same cursor rule as GetUserMessage: rLastDate is the tick count when this call
            // started.
            rLastDate = DateTime.Now.Ticks;
            model.Message[] AMessage = new model.Message[] { };
            if (SysMessageList.Count < 1)
            {
                return AMessage;
            }
            try
            {
                ArrayList AList = new ArrayList();
                long id;
                model.Message objTmp = null;
                System.Collections.IDictionaryEnumerator e = SysMessageList.GetEnumerator();
                for (e.Reset(); e.MoveNext(); )
                {
                    id = (long)e.Key;
                    objTmp = (model.Message)e.Value;
                    // A system message is returned to every caller except its sender and is
                    // neither marked nor removed on read. It therefore comes back on each fetch
                    // whose lastDate is below its key.
                    if (objTmp != null && id > lastDate && objTmp.fromUser.ToLower().Trim() != user.ToLower().Trim())
                    {
                        AList.Add(objTmp);
                    }
                }
                AMessage = new model.Message[AList.Count];
                for (int i = 0; i < AList.Count; i++)
                {
                    AMessage[i] =(model.Message) AList[i];
                }

            }
            catch { }
            return AMessage;
        }


        /// <summary>
        /// 得到消息数量
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="user"></param>
        /// <param name="lastDate"></param>
        /// <param name="msgType">消息类型 0=系统消息 ，1=短消息，2=刷新消息</param>
        /// <returns></returns>
        public static int GetMessageCount(int userId, string user, long lastDate, int msgType, string checkString)
        {
            int ret = 0;
            // Type 0 is delegated before the user check, since GetSysMessageCount performs its own
            // check.
            if (msgType == 0)
            {
                return GetSysMessageCount(userId,user,lastDate,checkString);
            }
            //判断用户是否可用和合法
            if (!UserBusiness.CheckUser2(userId, checkString))
            {
                return ret; 
            }
            if (MessageList.Count < 1)
            {
                return ret;
            }
            try
            {
                ArrayList AList = new ArrayList();
                long id;
                model.Message objTmp = null;
                lock (MessageList.SyncRoot)
                {
                System.Collections.IDictionaryEnumerator e = MessageList.GetEnumerator();
                for (e.Reset(); e.MoveNext(); )
                {
                    id = (long)e.Key;
                    objTmp = (model.Message)e.Value;
                    // Counts every message for the user newer than lastDate, whatever its type or
                    // read state, so the total can include entries GetUserMessage would skip or
                    // remove. If an exception occurs mid-scan, the count reached so far is
                    // returned.
                    if (objTmp != null && id > lastDate && objTmp.toUser.ToLower().Trim() == user.ToLower().Trim())
                    {
                        ret ++;
                    }
                }
                }
            }
            catch { }
            return ret;
        }

        /// <summary>
        /// 得到消息数量
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="user"></param>
        /// <param name="lastDate"></param>
        /// <returns></returns>
        public static int GetSysMessageCount(int userId, string user, long lastDate, string checkString)
        {
            int ret = 0;
            //判断用户是否可用和合法
            if (!UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            if (SysMessageList.Count < 1)
            {
                return ret;
            }
            try
            {
                ArrayList AList = new ArrayList();
                long id;
                model.Message objTmp = null;
                System.Collections.IDictionaryEnumerator e = SysMessageList.GetEnumerator();
                for (e.Reset(); e.MoveNext(); )
                {
                    id = (long)e.Key;
                    objTmp = (model.Message)e.Value;
                    // Uses the same filter as GetSysMessage, so for the same inputs and table
                    // contents the count equals that method's array length.
                    if (objTmp != null && id > lastDate && objTmp.fromUser.ToLower().Trim() != user.ToLower().Trim())
                    {
                        ret ++;
                    }
                }
            }
            catch { }
            return ret;
        }

        /// <summary>
        /// 检查过期记录
        /// </summary>
        public static void CheckMessage()
        {
            if (MessageList.Count < 1)
            {
                return;
            }
            try
            {
                // Age is now minus the key. A message created 6 minutes ago has an age of
                // 3,600,000,000 ticks, which exceeds the 3,000,000,000 limit, so it is dropped.
                long nowTicks = DateTime.Now.Ticks;
                long id;
                long offline = 0;
                ArrayList expired = new ArrayList();
                lock (MessageList.SyncRoot)
                {
                    System.Collections.IDictionaryEnumerator e = MessageList.GetEnumerator();
                    for (e.Reset(); e.MoveNext(); )
                    {
                        id = (long)e.Key;
                        offline = nowTicks - id;
                        if (offline > MessageMaxOffline * 10000)
                        {
                            expired.Add(id);
                        }
                    }
                    // Expired keys are removed after enumeration, still inside the lock, for the
                    // same reason as in GetUserMessage.
                    foreach (object key in expired)
                    {
                        MessageList.Remove(key);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 检查过期记录 - SysMessageCheck
        /// </summary>
        public static void CheckSysMessage()
        {
            if (SysMessageList.Count < 1)
            {
                return;
            }
            try
            {
                long nowTicks = DateTime.Now.Ticks;
                long id;
                long offline = 0;
                ArrayList expired = new ArrayList();
                // Same age test as CheckMessage, but against the 7-day limit; a system message
                // created 8 days ago is removed.
                System.Collections.IDictionaryEnumerator e = SysMessageList.GetEnumerator();
                for (e.Reset(); e.MoveNext(); )
                {
                    id = (long)e.Key;
                    offline = nowTicks - id;
                    if (offline > SysMessageMaxOffline * 10000)
                    {
                        expired.Add(id);
                    }
                }
                foreach (object key in expired)
                {
                    SysMessageList.Remove(key);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs on each timer tick and prunes the short-message table first, then the system table.
        /// </summary>
        private static void CheckTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            CheckMessage();
            CheckSysMessage();
        }

        /// <summary>
        /// interval is in milliseconds. Each call subscribes the handler again, so calling this
        /// twice would run both checks twice per tick. Call it once, then call StartCheckMessage.
        /// </summary>
        public static void InitCheckTimer(double interval)
        {
            try
            {
                CheckTimer.Interval = interval;
                CheckTimer.Elapsed += new System.Timers.ElapsedEventHandler(CheckTimer_Elapsed);
            }
            catch
            { }
        }

        /// <summary>
        /// 启动
        /// </summary>
        public static void StartCheckMessage()
        {
            try
            {
                // Start only enables the timer; without a prior InitCheckTimer no handler is
                // attached and ticks prune nothing.
                CheckTimer.Start();
            }
            catch
            { }
        }

        /// <summary>
        /// 停止
        /// </summary>
        public static void StopCheckMessage()
        {
            try
            {
                CheckTimer.Stop();
            }
            catch
            { }
        }

        /// <summary>
        /// 释放Timer
        /// </summary>
        public static void DesposeCheckMessageTimer()
        {
            try
            {
                // A new delegate for the same static method compares equal to the one
                // InitCheckTimer added, so this detaches it. The timer is then stopped but not
                // disposed, so InitCheckTimer and StartCheckMessage can set it going again.
                CheckTimer.Elapsed -= new System.Timers.ElapsedEventHandler(CheckTimer_Elapsed);
            }
            catch
            { }
            StopCheckMessage();
        }



        /// <summary>
        /// 增加离线消息 - Old
        /// </summary>
        /// <returns>0=success</returns>
        public static int AddOffLineMessage(int userId, model.Message msg, string checkString)
        {
            // Behaves exactly like AddMessage: same return codes, same tick keys and collision
            // bumping, same two tables. Nothing here marks the message as offline.
            int ret = -1;
            if (msg == null)
            {
                return ret;
            }
            //判断用户是否可用和合法
            if (!UserBusiness.CheckUser2(userId, checkString))
            {
                return ret;
            }
            try
            {
                ret = 1;
                long ticks = DateTime.Now.Ticks;
                long lastDate = ticks;
                msg.createDate = DateTime.Now.ToString();
                msg.varString = lastDate.ToString();
                //消息类型 0=系统消息 ，1=短消息，2=刷新消息
                if (msg.types == 0)
                {
                    if (!SysMessageList.ContainsKey(lastDate))
                    {
                        SysMessageList.Add(lastDate, msg);
                    }
                    else
                    {
                        while (SysMessageList.ContainsKey(lastDate))
                        {
                            lastDate++;
                        }
                        msg.varString = lastDate.ToString();
                        SysMessageList[lastDate] = msg;
                    }
                }
                else
                {
                    lock (MessageList.SyncRoot)
                    {
                        if (!MessageList.ContainsKey(lastDate))
                        {
                            MessageList.Add(lastDate, msg);
                        }
                        else
                        {
                            while (MessageList.ContainsKey(lastDate))
                            {
                                lastDate++;
                            }
                            msg.varString = lastDate.ToString();
                            MessageList[lastDate] = msg;
                        }
                    }
                }
            }
            catch { ret = -1; }
            return ret;
        }

    }
}
