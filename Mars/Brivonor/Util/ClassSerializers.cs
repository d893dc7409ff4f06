// The missing ClassSerializers: binary (BinaryFormatter) serialization of messages
// (BussSend and BussSend_user keep a serialized BussStruct; GetServerReturnMsg reads a ClassMsg).
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Brivonor.Util
{
    public class ClassSerializers
    {
        public MemoryStream SerializeBinary(object obj)
        {
            MemoryStream ms = new MemoryStream();
            new BinaryFormatter().Serialize(ms, obj);
            ms.Position = 0;
            return ms;
        }

        public object DeSerializeBinary(MemoryStream ms)
        {
            ms.Position = 0;
            return new BinaryFormatter().Deserialize(ms);
        }
    }
}
