/*
 * Plain holder for two strings, Jyxm and Je; both are null until set, and there is no other logic.
 */
namespace Brivonor.Bussiness.print
{
    public class Kjfxx
    {
        private string jyxm;
        private string je;

        public string Jyxm
        {
            get { return jyxm; }
            set { jyxm = value; }
        }

        public string Je
        {
            get { return je; }
            set { je = value; }
        }
    }
}
