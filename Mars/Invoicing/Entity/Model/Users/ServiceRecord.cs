/*
 * Holds four strings for one service entry, each kept in its own field. Data is a string like the
 * rest, so nothing here parses or checks it, and the class is not marked [Serializable].
 */
namespace Invoicing.Entity.Model.Users
{
    public class ServiceRecord
    {
        private string data;

        public string Data
        {
            get { return data; }
            set { data = value; }
        }
        private string gzms;

        public string WorkDescription
        {
            get { return gzms; }
            set { gzms = value; }
        }
        private string fwry;

        public string Fwry
        {
            get { return fwry; }
            set { fwry = value; }
        }
        private string fwlx;

        public string ServiceType
        {
            get { return fwlx; }
            set { fwlx = value; }
        }
    }
}
