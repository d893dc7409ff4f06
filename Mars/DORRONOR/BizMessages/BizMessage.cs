/*
 * Holds named values in an ordered ListDictionary along with a type label, and the "ret" and "err"
 * entries serve as the status and the error text. Callers fill a message with setMessage or
 * objectToMessage and read it back with getMessage or messageToObject. The static
 * invokeRemotingService methods send a message to a .NET Remoting service, obtained through a
 * factory at a URL taken from app settings, and return the service's reply message.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.Reflection;
using System.Text;
using log4net;

namespace DORRONOR.BizMessages {
	/// <summary>
	/// BizMessage 的摘要描述。
	/// </summary>
	[Serializable]
	public class BizMessage {
		private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		private ListDictionary _Messages;
		private string _Type;

		public string Error {
			get {
				// A missing "err" entry reads as an empty string rather than null.
				if (getMessage("err") == null) {
					return string.Empty;
				} else {
					return getMessage("err").ToString();
				}
			}
			set {
				// Setting an error also sets "ret" to "err", so IsOK turns false.
				setMessage("ret", "err");
				setMessage("err", value);
			}
		}

		public bool IsOK {
			get {
				object ret = getMessage("ret");
				// A missing "ret" entry, or any value other than "ok", reads as false.
				return ret != null && ret.ToString().Equals("ok");
			}
			set {
				if (value) {
					setMessage("ret", "ok");
				} else {
					setMessage("ret", "err");
				}
			}
		}

		public string Type {
			get { return _Type; }
			set { _Type = value; }
		}

		public ListDictionary Messages {
			get { return _Messages; }
		}

		public BizMessage() {
			_Type = "unkown";
			_Messages = new ListDictionary();
			// Starts with "ret" set to "err", so IsOK is false until it is set to true.
			_Messages.Add("ret", "err");
		}

		public BizMessage(string aType) {
			_Messages = new ListDictionary();
			_Type = aType.Trim() == "" ? "unkown" : aType;
		}

		public object getMessage(string aName) {
			if (_Messages.Contains(aName)) {
				// Returns null both when the key is absent and when it is stored with a null
				// value.
				return _Messages[aName];
			} else {
				return null;
			}
		}

		public void setMessage(string aName, object aValue) {
			// The indexer overwrites an existing key or appends a new one.
			_Messages[aName] = aValue;
		}

		///<summary>
		///取得所有訊息，以 key-value 方式輸出為字串陣列
		///</summary>
		public string[] getMessagesInStringArray() {
			int count = _Messages.Count;
			if (count == 0) {
				return new string[] { };
			}
			// Keys go at even positions and values at odd ones, so two entries give four strings.
			// A byte array becomes two-digit hex per byte, each followed by a comma; for example,
			// {0x0A, 0xFF} gives "0A,FF,".
			string[] S = new string[_Messages.Count * 2];
			int pos = 0;
			foreach (DictionaryEntry entry in _Messages) {
				S[pos++] = entry.Key.ToString();
				if (entry.Value == null) {
					S[pos++] = "[null]";
				} else if (entry.Value.GetType() == typeof(byte[])) {
					StringBuilder str = new StringBuilder();
					byte[] bytes = entry.Value as byte[];
					for (int i = 0; i < bytes.Length; i++) {
						str.Append(bytes[i].ToString("X2"));
						str.Append(",");
					}
					S[pos++] = str.ToString();
				} else {
					S[pos++] = entry.Value.ToString();
				}
			}
			return S;
		}

		///<summary>
		///將訊息複製到物件的屬性值, 方便物件存取
		///</summary>
		public void messageToObject(Object aObj) {
			Type type = aObj.GetType();
			PropertyInfo propInfo;
			foreach (DictionaryEntry entry in _Messages) {
				// Keys must match public property names exactly. Entries with no matching property
				// are skipped.
				propInfo = type.GetProperty(((string)entry.Key));
				if (propInfo != null) {
					propInfo.SetValue(aObj, entry.Value, null);
				}
			} //#endForeach
		}

		///<summary>
		///將物件的屬性值複製到訊息, 方便訊息傳遞
		///</summary>
		public void objectToMessage(Object aObj) {
			Type type = aObj.GetType();
			// Existing entries, including "ret" and "err", are discarded before the object's
			// public properties are copied.
			_Messages.Clear();
			PropertyInfo[] propInfos = type.GetProperties();
			foreach (PropertyInfo info in propInfos) {
				_Messages.Add(info.Name, info.GetValue(aObj, null));
			} //#endForeach
		}

		public string dumpMessages() {
			string result = "\n---Message dump(" + Type + ")---\n";
			string[] S = getMessagesInStringArray();
			int index = 0;
			foreach (string str in S) {
				// Even positions hold keys and odd positions hold values, producing one "key =
				// value" line per entry.
				if (index++ % 2 == 0) {
					result += str;
				} else {
					result = result + " = " + str + "\n";
				}
			}
			return result;
		}

		/// <summary>
		/// 自另一個訊息物件複製到本身
		/// </summary>
		/// <param name="aMsg"></param>
		public void addMessage(BizMessage aMsg) {
			// Same-named entries are overwritten, and Type is not copied.
			foreach (DictionaryEntry entry in aMsg._Messages) {
				setMessage(entry.Key.ToString(), entry.Value);
			} //#EndForeach
		}

		/// <summary>
		/// 呼叫 .Net Remoting 的服務
		/// </summary>
		/// <param name="aMsg"></param>
		/// <returns></returns>
		public static BizMessage invokeRemotingService(BizMessage aMsg) {
			string url = ConfigurationSettings.AppSettings["RemotingServerURL"];
			IBizServiceFactory factory = (IBizServiceFactory)Activator.GetObject(typeof(IBizServiceFactory), url);
			IBizService service = factory.CreateInstance();
			return service.invokeService(aMsg);
		}

		//allow change port.
		public static BizMessage invokeRemotingService(BizMessage aMsg, string serverIP, string serverPort) {
			string fullServerURL = ConfigurationSettings.AppSettings["RemotingServerURLWithArguments"];
			// The setting is a format string with {0} for the server IP and {1} for the port.
			fullServerURL = String.Format(fullServerURL, serverIP, serverPort);
			IBizServiceFactory factory = (IBizServiceFactory)Activator.GetObject(typeof(IBizServiceFactory), fullServerURL);
			IBizService service = factory.CreateInstance();
			return service.invokeService(aMsg);
		}
	} //#EndClass
}
