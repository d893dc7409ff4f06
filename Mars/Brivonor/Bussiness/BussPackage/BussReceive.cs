/*
 * Holds received ClassMsg items in arrival order and lets callers take them out by business
 * message id, by GUID or by payload type. NewMsgArrive stamps BussStruct payloads with a receive
 * time and appends them. Each lookup scans from the oldest entry and removes what it returns. A
 * null id matches the first suitable entry. Payload types are compared with exact GetType
 * equality, so derived types never match.
 */
using System.Collections;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity;

namespace Brivonor.Bussiness.BussPackage
{
    public class BussReceive
    {
        /// <summary>
        /// Backing list of ClassMsg objects, oldest first.
        /// </summary>
        private ArrayList recmsg;

        public BussReceive()
        {
            recmsg = new ArrayList();
        }
        ~BussReceive()
        {
            recmsg.Clear();
            recmsg = null;
        }

        public void NewMsgArrive(ClassMsg msg)
        {
            BussStruct bzw = null;

            // Null messages are dropped. Only payloads whose runtime type is exactly BussStruct
            // get a timestamp.
            if (msg != null && msg.Obj != null)
                if (msg.Obj.GetType() == typeof(BussStruct))
                {
                    bzw = (BussStruct)msg.Obj;
                    // The FFF specifier omits trailing zero fractions, so the string length can
                    // vary.
                    bzw.recvtime = System.DateTime.Now.ToString("yyyyMMddHHmmssFFF");
                    msg.Obj = bzw;
                }
            if (msg != null)
                recmsg.Add(msg);
        }

        public BussStruct GetBussMsg(string msgid)
        {
            BussStruct bzw = null;
            // Returning right after RemoveAt keeps the shifted indexes from being visited.
            for (int i = 0; i < this.recmsg.Count; i++)
            {
                if (((ClassMsg)this.recmsg[i]).Obj != null && ((ClassMsg)this.recmsg[i]).Obj.GetType() == typeof(BussStruct))
                    if (msgid == null || ((BussStruct)((ClassMsg)this.recmsg[i]).Obj).msgid == msgid)
                    {
                        bzw = (BussStruct)((ClassMsg)this.recmsg[i]).Obj;
                        this.recmsg.RemoveAt(i);
                        this.recmsg.TrimToSize();
                        return bzw;
                    }
            }
            return bzw;
        }

        public ClassMsg GetMsg(string msgguid)
        {
            ClassMsg cmsg = null;
            for (int i = 0; i < this.recmsg.Count; i++)
            {
                // A null msgguid takes the oldest message of any kind.
                if (msgguid == null || ((ClassMsg)this.recmsg[i]).MsgGuid == msgguid)
                {
                    cmsg = (ClassMsg)this.recmsg[i];
                    this.recmsg.RemoveAt(i);
                    this.recmsg.TrimToSize();
                    return cmsg;
                }
            }
            return cmsg;
        }


        public ClassMsg GetMsg(System.Type msgType, bool ab_delall)
        {
            ClassMsg cmsg = null;
            for (int i = 0; i < this.recmsg.Count; i++)
            {
                // Returns the oldest match. With ab_delall, every later entry of the same type is
                // also discarded.
                if (((ClassMsg)this.recmsg[i]).Obj != null && ((ClassMsg)this.recmsg[i]).Obj.GetType() == msgType)
                {
                    cmsg = (ClassMsg)this.recmsg[i];
                    int end = i;
                    if (ab_delall == true)
                    {
                        end = this.recmsg.Count - 1;
                    }

                    // Walks backwards so each removal doesn't shift unvisited indexes. For types
                    // [A,B,A,C,A] with ab_delall it removes 4, 2, 0 and returns the first A.
                    // Without ab_delall only index 0 goes.
                    for (int idel = end; idel >= i; idel--)
                    {
                        if (((ClassMsg)this.recmsg[idel]).Obj != null && ((ClassMsg)this.recmsg[idel]).Obj.GetType() == msgType)
                        {
                            recmsg.RemoveAt(idel);
                        }
                    }
                    this.recmsg.TrimToSize();

                    break;
                }
            }
            return cmsg;

        }

    }
}
