/*
 * Holds one menu entry as plain auto-properties with no logic; every string defaults to null,
 * IsRootMenu to false and MenuIndex to 0 until a caller sets them.
 */
namespace Brivonor.Bussiness.Menu
{
    public class MenuNode
    {
        public string Text { get; set; }
        public string MenuName { get; set; }
        public string MenuID { get; set; }
        public string ActionName { get; set; }
        public string ActionID { get; set; }
        public bool IsRootMenu { get; set; }
        public string FatherMenuID { get; set; }
        public string Url { get; set; }
        public string MenuType { get; set; }
        public string FuntionType { get; set; }
        public string ChannelType { get; set; }
        public int MenuIndex { get; set; }
    }

   
}
