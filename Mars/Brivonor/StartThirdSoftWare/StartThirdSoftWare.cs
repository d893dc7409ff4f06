using System.Diagnostics;

namespace Brivonor.StartThirdSoftWare
{
    /// <summary>
    /// Starts a third-party program bound in xml/user.xml (ThreeSoftBiz) with the bound account:
    /// the program gets the account and password as its arguments and runs in its own folder.
    /// </summary>
    public class StartThirdSoftWare
    {
        public string UserName { get; set; }
        public string Psw { get; set; }
        public string Fams_HandlePsw { get; set; }
        public string SoftWareDir { get; set; }
        public string SoftWareWorkDir { get; set; }

        public void StartMtdeclare()
        {
            Start(UserName + " " + Psw);
        }

        public void Startfpdyhyzk()
        {
            Start(UserName + " " + Psw);
        }

        public void Startfams()
        {
            Start(Fams_HandlePsw);
        }

        public void StartEPPortal()
        {
            Start(UserName + " " + Psw);
        }

        private void Start(string arguments)
        {
            ProcessStartInfo psi = new ProcessStartInfo(SoftWareDir, arguments);
            psi.WorkingDirectory = SoftWareWorkDir;
            psi.UseShellExecute = false;
            Process.Start(psi);
        }
    }
}
