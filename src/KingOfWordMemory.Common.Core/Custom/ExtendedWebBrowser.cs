using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace KingOfWordMemory.Common.Custom
{
    /// <summary>
    /// WebBrowser that raises BeforeNewWindow, with the address, before a page opens a new window
    /// (DWebBrowserEvents2.NewWindow3); setting Cancel keeps the window from opening.
    /// </summary>
    public class ExtendedWebBrowser : WebBrowser
    {
        AxHost.ConnectionPointCookie cookie;
        WebBrowserExtendedEvents events;

        public event EventHandler<WebBrowserExtendedNavigatingEventArgs> BeforeNewWindow;

        /// <summary>
        /// The base NewWindow event gives no address, so a second connection to DWebBrowserEvents2
        /// is added for NewWindow3.
        /// </summary>
        protected override void CreateSink()
        {
            base.CreateSink();
            // The sink is held in a field, so it lives as long as the browser does.
            events = new WebBrowserExtendedEvents(this);
            cookie = new AxHost.ConnectionPointCookie(ActiveXInstance, events, typeof(DWebBrowserEvents2));
        }

        protected override void DetachSink()
        {
            // The cookie is cleared after Disconnect, so a second DetachSink call skips this step.
            if (cookie != null)
            {
                cookie.Disconnect();
                cookie = null;
            }
            // The own connection is dropped before the base sink's, the reverse of the order in
            // CreateSink.
            base.DetachSink();
        }

        void OnBeforeNewWindow(string url, out bool cancel)
        {
            var args = new WebBrowserExtendedNavigatingEventArgs(url);
            if (BeforeNewWindow != null) BeforeNewWindow(this, args);
            // With no handler, Cancel stays false and the window opens.
            cancel = args.Cancel;
        }

        /// <summary>
        /// 浏览器事件接收者：把 NewWindow3 转给 OnBeforeNewWindow。
        /// </summary>
        class WebBrowserExtendedEvents : StandardOleMarshalObject, DWebBrowserEvents2
        {
            readonly ExtendedWebBrowser browser;

            public WebBrowserExtendedEvents(ExtendedWebBrowser browser)
            {
                this.browser = browser;
            }

            /// <summary>
            /// cancel is written back to the browser, and true stops the window. ppDisp is left as
            /// it came.
            /// </summary>
            public void NewWindow3(ref object ppDisp, ref bool cancel, uint dwFlags, string bstrUrlContext, string bstrUrl)
            {
                browser.OnBeforeNewWindow(bstrUrl, out cancel);
            }
        }

        /// <summary>
        /// The GUID and DispId must match the browser's own dispinterface. Events are dispatched by
        /// DispId, so only NewWindow3 needs to be declared.
        /// </summary>
        [ComImport, Guid("34A715A0-6587-11D0-924A-0020AFC7AC4D"),
         InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
        public interface DWebBrowserEvents2
        {
            [DispId(273)]
            void NewWindow3([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object ppDisp, [In, Out] ref bool cancel,
                [In] uint dwFlags, [In, MarshalAs(UnmanagedType.BStr)] string bstrUrlContext,
                [In, MarshalAs(UnmanagedType.BStr)] string bstrUrl);
        }
    }

    /// <summary>
    /// 新窗口事件参数：要打开的地址。
    /// </summary>
    public class WebBrowserExtendedNavigatingEventArgs : CancelEventArgs
    {
        public WebBrowserExtendedNavigatingEventArgs(string url)
        {
            Url = url;
        }

        public string Url { get; private set; }
    }
}
