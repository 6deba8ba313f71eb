/*
 * Puts a value or its fallback into a combo box, and copies a sent or received message into a
 * message-log record with the real names filled in.
 */
using System.Windows.Forms;

namespace TransServer
{
	public partial class Share
	{
        public static void SetEdtValue(ComboBox edt, string value, string defValue)
        {
            // A non-empty value wins. Otherwise a non-empty defValue is used, and if both are
            // empty the box is left unchanged. A null value or defValue throws.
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

        /// <summary>
        /// 把收发的消息转成消息记录：字段照抄，fromUserName/toUserName 为对应的姓名（toUser 可为逗号分隔的多人）
        /// </summary>
        public static model.MessageLog MessageToMessageLog(model.Message msg)
        {
            if (msg == null) return null;
            model.MessageLog log = new model.MessageLog();
            // The id is copied here, but MsgLogEngine.AddMessageLog replaces it with its own
            // largest id plus one.
            log.id = msg.id;
            log.fromUser = msg.fromUser;
            log.fromUserName = WelraNor.Global.GetUserTrueNameByName(msg.fromUser);
            log.toUser = msg.toUser;
            // A null toUser gives "". Otherwise the comma-separated recipients are passed as an
            // array to WelraNor.Global.GetUserTrueNamesByNames.
            log.toUserName = msg.toUser == null ? "" : WelraNor.Global.GetUserTrueNamesByNames(msg.toUser.Split(','));
            log.title = msg.title;
            log.content = msg.content;
            log.types = msg.types;
            log.createDate = msg.createDate;
            log.state = msg.state;
            log.exInt = msg.exInt;
            log.exString = msg.exString;
            log.varInt = msg.varInt;
            log.varString = msg.varString;
            return log;
        }
	}
}
