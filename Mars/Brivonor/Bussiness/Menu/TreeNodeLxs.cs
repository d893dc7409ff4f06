/*
 * Extends the WinForms TreeNode with settable menu fields, so a tree view node can carry these
 * values alongside its inherited Text and child Nodes.
 */
using System.Windows.Forms;

namespace Brivonor.Bussiness.Menu
{
    public class TreeNodeLxs:TreeNode
    {
        public string MenuID { get; set; }
        public string MenuName { get; set; }
        public string ActionName { get; set; }
        public string ActionID { get; set; }
        public bool IsRootMenu { get; set; }
        public string FatherMenuID { get; set; }
        public string Url { get; set; }
        public string MenuType { get; set; }


    }
}
