// Stand-in for the Internet Explorer web-browser ActiveX control and its interop assemblies
// (SHDocVw, AxSHDocVw), which need Windows and COM. TableForm hosts a Word document in it. Here it
// is a plain control: no ActiveX document server exists, so Navigate opens nothing and
// NavigateComplete2 never fires.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SHDocVw
{
    public enum OLECMDID { OLECMDID_HIDETOOLBARS }
    public enum OLECMDEXECOPT { OLECMDEXECOPT_DONTPROMPTUSER }
}

namespace AxSHDocVw
{
    public class DWebBrowserEvents2_NavigateComplete2Event
    {
        public object pDisp;
    }

    public delegate void DWebBrowserEvents2_NavigateComplete2EventHandler(object sender, DWebBrowserEvents2_NavigateComplete2Event e);

    public class AxWebBrowser : Control, ISupportInitialize
    {
        public event DWebBrowserEvents2_NavigateComplete2EventHandler NavigateComplete2;

        public AxHost.State OcxState { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers) { }

        public void ExecWB(SHDocVw.OLECMDID cmdID, SHDocVw.OLECMDEXECOPT cmdexecopt, ref object pvaIn, ref object pvaOut) { }
    }
}
