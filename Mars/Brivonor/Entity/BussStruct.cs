/*
 * Holds one message passed between programs: an id, a business id, a version, two jagged string
 * tables, a return message, send and receive times, two Init_ values and an optional CAFpInfo. The
 * id is fixed when the object is built, either as a fresh GUID string or as one passed in, so a
 * message rebuilt from another program keeps its id. The separator strings are static, so they
 * belong to the type and not to any one message.
 */
using System;
namespace Brivonor.Entity
{
	/// <summary>
	/// Entity class BussStruct.
	/// </summary>
	[Serializable]
	public class BussStruct
	{
        //call it before data transfering
        public BussStruct() { _msgid = System.Guid.NewGuid().ToString(); }

        //create from anothor program
        public BussStruct(string as_msgid) { _msgid = as_msgid; }
        
        private string _version;
        /// <summary>
        /// Only the constructors write this; the msgid property has no setter, so the id cannot
        /// change after creation.
        /// </summary>
        private string _msgid;
        private string _bussid;
        /// <summary>
        /// The datacol and data properties store and return the array references themselves, so
        /// changing an element through a caller's array changes this message.
        /// </summary>
        private string[][] _datacol;
        private string[][] _data;
        private string _retmsg;
        private string _sendtime;
        private string _recvtime;
        private string _init_retmsg;
        private string _init_casign;

        // 增加结构体 发票相关数据用于签名
        private CAFpInfo _caFpxx;

        public string version
        {
            get { return _version; }
            set { _version = value; }
        }
        public string msgid
        {
            get { return _msgid; }
        }
        public string bussid
        {
            get { return _bussid; }
            set { _bussid = value; }
        }
        
        public string[][] datacol
        {
            get { return _datacol; }
            set { _datacol = value; }
        }

        public string[][] data
        {
            get { return _data; }
            set { _data = value; }
        }

        public string retmsg
        {
            get { return _retmsg; }
            set { _retmsg = value; }
        }

        public string sendtime
        {
            get { return _sendtime; }
            set { _sendtime = value; }
        }

        public string recvtime
        {
            get { return _recvtime; }
            set { _recvtime = value; }
        }
        public string Init_retmsg
        {
            get { return _init_retmsg; }
            set { _init_retmsg = value; }
        }
        public string Init_casign
        {
            get { return _init_casign; }
            set { _init_casign = value; }
        }

        public CAFpInfo CaFpxx
        {
            get { return _caFpxx; }
            set { _caFpxx = value; }
        }
        

        /// <summary>
        /// These are public static and not readonly, so one assignment anywhere changes the
        /// separator for every message in the process.
        /// </summary>
        public static string rowSeperator = "{[rowsep]}";
        public static string tblSeperator = "{[tblsep]}";

        public static string sep_col = "|@|";
        public static string sep_row = "|&|";
        public static string sep_tbl = "|#|";

	}
}
