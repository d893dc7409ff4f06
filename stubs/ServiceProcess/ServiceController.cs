// Stand-in for System.ServiceProcess.ServiceController, which Mono does not implement (GetServices
// throws). Compiled into Mars.dll in place of System.ServiceProcess.dll. The services of this
// machine are the keys under HKLM\SYSTEM\CurrentControlSet\Services of the program's registry
// (MONO_REGISTRY_PATH, see README); starting one runs the program its ImagePath value names.
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Win32;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4
    }

    public class ServiceController
    {
        private const string ServicesKey = @"SYSTEM\CurrentControlSet\Services";
        private static readonly Dictionary<string, Process> running = new Dictionary<string, Process>();

        public ServiceController(string name)
        {
            ServiceName = name;
        }

        public string ServiceName { get; private set; }

        public ServiceControllerStatus Status
        {
            get
            {
                Process p;
                lock (running)
                {
                    return running.TryGetValue(ServiceName, out p) && !p.HasExited ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
                }
            }
        }

        public static ServiceController[] GetServices()
        {
            List<ServiceController> list = new List<ServiceController>();
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(ServicesKey))
            {
                if (key != null)
                {
                    foreach (string name in key.GetSubKeyNames())
                    {
                        // Mono's registry keeps key names in lower case: the name as registered is
                        // the service's DisplayName.
                        list.Add(new ServiceController((string)key.OpenSubKey(name).GetValue("DisplayName", name)));
                    }
                }
            }
            return list.ToArray();
        }

        public void Start()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(ServicesKey + @"\" + ServiceName))
            {
                Process p = Process.Start((string)key.GetValue("ImagePath"));
                lock (running)
                {
                    running[ServiceName] = p;
                }
            }
        }

        public void Stop()
        {
            lock (running)
            {
                Process p;
                if (running.TryGetValue(ServiceName, out p) && !p.HasExited)
                {
                    p.Kill();
                    p.WaitForExit();
                }
            }
        }

        public void Refresh()
        {
        }
    }
}
