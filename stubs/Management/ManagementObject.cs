// Stand-in for System.Management (Windows' WMI), which Mono does not implement. Compiled into
// Mars.dll in place of System.Management.dll, with only what the page setup of frmSysSet calls: the
// query Win32_Printer yields one object per installed printer (PrinterSettings.InstalledPrinters,
// i.e. CUPS) with its Name; its method SetDefaultPrinter makes that printer CUPS's default
// (lpoptions -d NAME). Other queries, properties and methods throw, as Mono does.
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            if (!Regex.IsMatch(query, @"^\s*SELECT\s+\*\s+FROM\s+Win32_Printer\s*$", RegexOptions.IgnoreCase))
                throw new NotImplementedException(query);
            List<ManagementObject> printers = new List<ManagementObject>();
            foreach (string name in PrinterSettings.InstalledPrinters)
                printers.Add(new ManagementObject(name));
            return new ManagementObjectCollection(printers);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    /// <summary>One printer of the query Win32_Printer.</summary>
    public class ManagementObject
    {
        private readonly string name;

        internal ManagementObject(string name)
        {
            this.name = name;
        }

        public object this[string propertyName]
        {
            get
            {
                if (propertyName != "Name")
                    throw new NotImplementedException(propertyName);
                return name;
            }
        }

        /// <summary>SetDefaultPrinter only; returns lpoptions' exit code (0 on success), as WMI returns its result.</summary>
        public object InvokeMethod(string methodName, object[] args)
        {
            if (methodName != "SetDefaultPrinter")
                throw new NotImplementedException(methodName);
            ProcessStartInfo start = new ProcessStartInfo("lpoptions", "-d " + name) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(start))
            {
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return (uint)p.ExitCode;
            }
        }
    }
}
