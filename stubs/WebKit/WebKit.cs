// Stand-in for a web page engine. Debian's Mono has none (its WebBrowser control loads Gecko through
// libgluezilla, which no package serves), so the program's web tabs and its notice text stayed blank
// and no page ever raised DocumentCompleted. With MONO_BROWSER_ENGINE=webkit (start.sh, test.sh)
// Mono.WebBrowser loads this assembly, "mono-webkit", type Mono.WebKit.WebBrowser. It renders nothing:
// it shows a page's address, or a document's text with its tags removed, in a read-only text box, and
// reports each load as finished once the caller's message loop runs on, as an engine does.
using System;
using System.Net;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser
    {
        private Control host;
        private readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
        private string url = "about:blank";
        private string html = "";

        public bool Load(IntPtr handle, int width, int height)
        {
            host = Control.FromHandle(handle);
            host.Controls.Add(view);
            return true;
        }

        public bool Initialized { get { return host != null; } }
        public IWindow Window { get { return null; } }
        public bool Offline { get; set; }
        public INavigation Navigation { get { return Dom<INavigation>(); } }
        public IDocument Document { get { return Dom<IDocument>(); } }

        public void Render(byte[] data) { Render(Encoding.UTF8.GetString(data)); }
        public void Render(string html) { Show(url, html, html); }
        public void Render(string html, string uri, string contentType) { Show(uri, html, html); }

        private void Show(string uri, string page, string shown)
        {
            url = uri;
            html = page;
            view.Text = WebUtility.HtmlDecode(Regex.Replace(shown, "<[^>]*>", ""));
            host.BeginInvoke((MethodInvoker)delegate
            {
                if (LoadFinished != null) LoadFinished(this, new LoadFinishedEventArgs(url));
            });
        }

        private T Dom<T>() { return (T)new Part(this, typeof(T)).GetTransparentProxy(); }

        // The document, its element and the navigation: of their many members the program reaches
        // Go (Url, Navigate), Url, DocumentElement and OuterHTML (DocumentText); the others answer
        // nothing.
        private class Part : RealProxy
        {
            private readonly WebBrowser browser;

            public Part(WebBrowser browser, Type type) : base(type) { this.browser = browser; }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                Type type = ((MethodInfo)call.MethodBase).ReturnType;
                object ret = type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
                switch (call.MethodName)
                {
                    case "Go": browser.Show((string)call.Args[0], "", (string)call.Args[0]); break;
                    case "get_Url": ret = browser.url; break;
                    case "get_DocumentElement": ret = browser.Dom<IElement>(); break;
                    case "get_OuterHTML": ret = browser.html; break;
                    case "set_OuterHTML": browser.Show(browser.url, (string)call.Args[0], (string)call.Args[0]); break;
                }
                return new ReturnMessage(ret, null, 0, call.LogicalCallContext, call);
            }
        }

        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void ExecuteScript(string script) { }

        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown,
            MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;
    }
}
