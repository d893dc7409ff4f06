using System;
using System.Collections;
using System.Reflection;
using Microsoft.Win32;
using IWshRuntimeLibrary;
using log4net;
namespace Utils.UnInstall
{
	/// <summary>
	/// Lists installed programs from the machine-wide Uninstall registry key (the entries behind
	/// Add/Remove Programs) and pulls path values from a chosen entry.
	/// </summary>
	public class UninstallInfo
	{
        private static readonly ILog _log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Walks every subkey of the Uninstall key and keeps the DisplayName of each entry that has
        /// one and whose SystemComponent value is not 1, so hidden system components are left out.
        /// Names come back in subkey order, with duplicates kept.
        /// </summary>
        public static ArrayList GetUninstall()
		{		
			ArrayList box = new ArrayList();
			try
			{
				RegistryKey LocalMachine = Registry.LocalMachine;
				RegistryKey aimdir = LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall");                
                RegistryKey aimdir1;
                foreach (string subkey in aimdir.GetSubKeyNames())
				{
					aimdir1 = aimdir.OpenSubKey(subkey);
					if (aimdir1.GetValue("DisplayName") == null)
					{
						continue;
					}
					object systemComponent= aimdir1.GetValue("SystemComponent");
					if (systemComponent != null && systemComponent.ToString() == "1")
						continue;
					box.Add(aimdir1.GetValue("DisplayName"));
                    _log.Error(aimdir1.ToString() + "  "+  aimdir1.GetValue("DisplayName") +" 安装路径为:"+aimdir1.GetValue("InstallLocation"));
                    aimdir1.Close();
                }
            
				
				aimdir.Close();
				LocalMachine.Close();
				
				return box;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Compares the trimmed aName with each trimmed listed name, case-sensitively, and stops at
		/// the first match. An empty list gives false.
		/// </summary>
		public static Boolean isInstall(string aName)
		{					
			ArrayList tmp = GetUninstall();		
			if (tmp == null)
			{
				throw new Exception("没有得到添加删除程序的信息!");
			
			}
			else
			{
				bool isInstalled = false;

				try
				{
                    foreach (object installedName in tmp)
					{
						if (aName.Trim().Equals(installedName.ToString().Trim()))
						{
							isInstalled = true;
							break;
						}						
					}
					return isInstalled;
				}
				catch (Exception ex)
				{
					throw ex;
				}

				
			}
		}
		//获取指定安装程序的路径
		public static string GetfpdyhyzkDir(string aName)
		{
			try
			{
				// Keeps the text before the first UNWISE.EXE in the uninstall command, so
				// "C:\App\UNWISE.EXE /S" becomes "C:\App\". Without that name, the whole string is
				// returned. With no matching entry, the result is an empty string.
				string tmpPath=GetUninstallDir(aName,"UninstallString");
				string tmpPath1=tmpPath.Replace("UNWISE.EXE","|");				
				string[] tmpArr = tmpPath1.Split('|');
				return tmpArr[0]; 
			}
			catch (Exception)
			{
				return "";
			}
			
		}
		public static string GetfamsDir(string aName)
		{
			try
			{
				// Either uninstaller name becomes a bar, and the piece after the first bar is
				// returned, so "C:\App\Ying-UnInstall.exe C:\Data" gives " C:\Data". With neither
				// name, index 1 is out of range and the catch returns an empty string.
				string tmpPath=GetUninstallDir(aName,"UninstallString");
				string tmpPath1=tmpPath.Replace("Ying-UnInstall.exe","|");
				string tmpPath2=tmpPath1.Replace("YingUninstall" ,"|");
				string[] tmpArr = tmpPath2.Split('|');
				string result=tmpArr[1]; 
				return result;
			}
			catch (Exception)
			{
				return "";
			}
			
		}
		public static string GetMtdeclareDir(string aName)
		{
			try
			{
				// A matched entry without InstallLocation makes GetUninstallDir throw, so this
				// returns an empty string instead.
				string tmpPath=GetUninstallDir(aName,"InstallLocation");			
				return tmpPath;
			}
			catch (Exception)
			{
				return "" ;
			}
			
		}
        /// <summary>
        /// Reads InstalledPath from a per-user key under HKEY_CURRENT_USER. A missing key or value
        /// ends in a NullReferenceException that is thrown on.
        /// </summary>
        public static string GetEPPortalDir()
        {
            try
            {
                RegistryKey CurrentUser = Registry.CurrentUser;    
                RegistryKey aimdir = CurrentUser.OpenSubKey(@"Software\Torvatra\EPPortal1.2");
                String result=aimdir.GetValue("InstalledPath").ToString();                
                CurrentUser.Close();
                aimdir.Close();                
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
		/// <summary>
		/// Applies the same filter as GetUninstall, then matches the trimmed DisplayName exactly
		/// and case-sensitively against aName, which is not trimmed. It returns the trimmed myKey
		/// value of the first match, or an empty string if nothing matches.
		/// </summary>
		public static string GetUninstallDir(string aName,string myKey)
		{			
			string dir = string.Empty;
			try
			{
				RegistryKey LocalMachine = Registry.LocalMachine;
				RegistryKey aimdir = LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall");
				RegistryKey aimdir1;
				foreach (string subkey in aimdir.GetSubKeyNames())
				{
					aimdir1 = aimdir.OpenSubKey(subkey);
					if (aimdir1.GetValue("DisplayName") == null)
					{
						continue;
					}
					object tmpValue= aimdir1.GetValue("SystemComponent");
					if (tmpValue != null && tmpValue.ToString() == "1")
						continue;
                    string displayName =aimdir1.GetValue("DisplayName").ToString().Trim();
					if (displayName.Equals(aName))
					{
						// A matching entry without myKey throws here instead of yielding an empty
						// result.
						dir = aimdir1.GetValue(myKey).ToString().Trim();						
						break;
					}
					else
					aimdir1.Close();
				}
				aimdir.Close();
				LocalMachine.Close();
				return dir;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Uses the Windows Script Host shell object to read the shortcut file at aName and return
		/// the path it points to.
		/// </summary>
		public static string GetDirByShorCut(string aName)
		{
			try
			{
				WshShell shell = new WshShellClass();
				IWshShortcut shortCut = (IWshShortcut)shell.CreateShortcut(aName);
				return shortCut.TargetPath;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
