// Stand-in for the Windows Script Host COM library (Interop.IWshRuntimeLibrary), which does not
// exist off Windows: only what UninstallInfo.GetDirByShorCut uses. A shortcut here is a symbolic
// link; its TargetPath is where the link points, or the path itself for a plain file.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; }
    }

    public interface WshShell
    {
        object CreateShortcut(string pathLink);
    }

    public class WshShellClass : WshShell
    {
        public object CreateShortcut(string pathLink)
        {
            return new Shortcut(pathLink);
        }

        private class Shortcut : IWshShortcut
        {
            private readonly string path;

            public Shortcut(string path)
            {
                this.path = path;
            }

            public string TargetPath
            {
                get
                {
                    string target = Mono.Unix.UnixPath.TryReadLink(path);
                    return target == null ? path : Path.Combine(Path.GetDirectoryName(path), target);
                }
            }
        }
    }
}
