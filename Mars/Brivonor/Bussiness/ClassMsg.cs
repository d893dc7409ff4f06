// The missing ClassMsg: the message a request or reply travels in (BussSend,
// BussSend_user, BussReceive, GetServerReturnMsg, FormMain). Serialized with BinaryFormatter.
using System;

namespace Brivonor.Bussiness
{
    [Serializable]
    public class ClassMsg
    {
        /// <summary>
        /// Message classes (MsgInfoClass). 2 is a business request; GetServerReturnMsg queues
        /// classes 1 and 2; -1 marks a failed message whose text is in TmpMsg.
        /// </summary>
        public enum TypeConst
        {
            系统消息 = 1
        }

        public ClassMsg(int msgInfoClass, string id, object obj)
        {
            MsgInfoClass = msgInfoClass;
            ID = id;
            Obj = obj;
            MsgGuid = Guid.NewGuid().ToString();
        }

        public int MsgInfoClass { get; set; }

        /// <summary>
        /// Id of the sender (ClassUserInfo.ID), or the user id passed to MsgSend.
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Content, a BussStruct for business messages.
        /// </summary>
        public object Obj { get; set; }

        /// <summary>
        /// Clerk credentials of the request. Empty means the logged-in clerk's (SendMsgToServerConvert).
        /// </summary>
        public string Userid { get; set; } = "";
        public string Userpwd { get; set; } = "";

        /// <summary>
        /// Error text of a failed message.
        /// </summary>
        public string TmpMsg { get; set; }

        /// <summary>
        /// Identity of this message, which BussReceive.GetMsg looks a reply up by.
        /// </summary>
        public string MsgGuid { get; set; }
    }
}
