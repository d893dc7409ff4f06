// Stand-in for the third-party programs the main window starts (DownLoadFile.ThreeSoftBiz, bound
// in xml/user.xml user2-user5 and user10): writes the arguments it was given (the bound account)
// to ThirdSoft.txt in its working folder and shows them in a window.
using System;
using System.IO;
using System.Windows.Forms;

public static class ThirdSoft
{
    [STAThread]
    public static void Main(string[] args)
    {
        string text = string.Join(" ", args);
        File.WriteAllText("ThirdSoft.txt", text + Environment.NewLine);
        Form form = new Form { Text = "ThirdSoft", Width = 400, Height = 120 };
        form.Controls.Add(new Label { Text = "Started with: " + text, Dock = DockStyle.Fill });
        Application.Run(form);
    }
}
