using System;
using System.IO;
using System.Windows.Forms;

static class Program
{
    /// <summary>
    /// Starts the client: FormMain opens the login dialog itself from its start timer.
    /// </summary>
    [STAThread]
    static void Main()
    {
        Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        log4net.Config.XmlConfigurator.Configure(new FileInfo("log4net.config"));
        Application.EnableVisualStyles();
        Application.Run(new Mars.FormMain());
    }
}
