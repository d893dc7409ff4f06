/*
 * Holds one function entry as five strings, each property returning its own field, and the class
 * is not marked [Serializable].
 */
namespace Brivonor.Entity.Model.Users
{
    public class Function
    {
        private string function_Num;

        public string Function_Num
        {
            get { return function_Num; }
            set { function_Num = value; }
        }
        private string function_Name;

        public string Function_Name
        {
            get { return function_Name; }
            set { function_Name = value; }
        }
        private string open_Style;
        public string Open_Style
        {
            get { return open_Style; }
            set { open_Style = value; }
        }
        private string is_enable;

        /// <summary>
        /// Is_enable is a string, not a bool, so any text is accepted and comparisons depend on the
        /// exact stored value, casing included.
        /// </summary>
        public string Is_enable
        {
            get { return is_enable; }
            set { is_enable = value; }
        }
        private string function_url;

        public string Function_url
        {
            get { return function_url; }
            set { function_url = value; }
        }
    }
}
