// Stand-in for the browser engine that Mono's System.Windows.Forms.WebBrowser loads with MONO_BROWSER_ENGINE=webkit
// (Mono.WebBrowser.Manager: the assembly "mono-webkit", Mono.WebKit.WebBrowser): not WebKit, and not Gecko, which
// Debian does not package. It keeps the page's document in memory (Dom.cs), loads the HTML the page is given with the
// load events (so that DocumentCompleted fires with ReadyState Complete), again as it stands on a reload (Refresh, which
// Mono's WebBrowser does on each change of its Enabled, as when a dialog opens), and shows the document's text in the
// control, plainly, a line a block, in a read-only text box; a click on a line raises the click of the element that
// wrote it and of its parents. Members the client does not reach throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser
    {
        private const string Blank = "about:blank";
        private readonly Document _document;
        private readonly Window _window;
        private readonly Navigation _navigation;
        private Control _host;
        private TextBox _view;
        private List<Element> _lineOwners = new List<Element>();
        private bool _refreshPending;
        private int _scrollY = -1;

        public WebBrowser()
        {
            _document = new Document(this);
            _window = new Window(_document);
            _navigation = new Navigation(this);
        }

        internal static NotSupportedException Unsupported()
        {
            return new NotSupportedException("Not done by the browser engine stand-in (mono-webkit)");
        }

        public bool Initialized { get { return _host != null; } }
        public IWindow Window { get { return _window; } }
        public IDocument Document { get { return _document; } }

        /// <summary>
        /// Binds to the WebBrowser control (its window handle): the document's text is shown in it
        /// </summary>
        public bool Load(IntPtr handle, int width, int height)
        {
            _host = Control.FromHandle(handle);
            _view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, BackColor = SystemColors.Window };
            _view.MouseClick += OnViewClick;
            _host.Controls.Add(_view);
            return true;
        }

        public void Shutdown()
        {
            if (_view != null)
            {
                _view.Dispose();
            }
        }

        public void FocusIn(FocusOption focus) { _view.Focus(); }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        // The text box fills the control
        public void Resize(int width, int height) { }

        /// <summary>
        /// Loads a page from its HTML, as one from the network: after the caller's turn, with the load events
        /// </summary>
        public void Render(string html)
        {
            _host.BeginInvoke(new MethodInvoker(() => Open(html)));
        }

        /// <summary>
        /// The page loads with the load events: from the given HTML, or (null) again as its document stands
        /// </summary>
        internal void Open(string html)
        {
            LoadStartedEventArgs started = new LoadStartedEventArgs(Blank, string.Empty);
            LoadStarted?.Invoke(this, started);
            if (started.Cancel)
            {
                return;
            }
            _window.RaiseUnload();
            if (html != null)
            {
                _scrollY = -1;
                _document.Write(html);
            }
            else
            {
                Changed();
            }
            LoadCommited?.Invoke(this, new LoadCommitedEventArgs(Blank));
            ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(1, 1));
            LoadFinished?.Invoke(this, new LoadFinishedEventArgs(Blank));
            _window.RaiseLoad();
        }

        internal int LineHeight { get { return _view.Font.Height; } }
        internal int ViewWidth { get { return _view.ClientSize.Width; } }
        internal int ScrollY { get { return Math.Max(_scrollY, 0); } }

        internal void ScrollTo(int y)
        {
            _scrollY = y;
            Changed();
        }

        /// <summary>
        /// The document changed: its text is shown again once the caller's turn is over
        /// </summary>
        internal void Changed()
        {
            if (_host != null && !_refreshPending)
            {
                _refreshPending = true;
                _host.BeginInvoke(new MethodInvoker(Refresh));
            }
        }

        private void Refresh()
        {
            _refreshPending = false;
            TextLines lines = new TextLines(_document.BodyElement);
            _lineOwners = lines.Owners;
            _view.Text = string.Join("\r\n", lines.Text);
            if (_scrollY >= 0 && lines.Text.Count > 0)
            {
                int start = 0;
                for (int i = 0; i < Math.Min(_scrollY / LineHeight, lines.Text.Count - 1); i++)
                {
                    start += lines.Text[i].Length + 2;
                }
                _view.Select(start, 0);
                _view.ScrollToCaret();
            }
        }

        private void OnViewClick(object sender, MouseEventArgs e)
        {
            int index = _view.GetCharIndexFromPosition(e.Location);
            if (_view.TextLength == 0 || e.Y > _view.GetPositionFromCharIndex(index).Y + LineHeight)
            {
                return;
            }
            int line = _view.Text.Substring(0, index).Split('\n').Length - 1;
            _lineOwners[line].RaiseClick();
        }

        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        // Taken by Mono's WebBrowser, never raised: the page has no script, links, status or context menu
        public event NodeEventHandler MouseClick;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;

        void IWebBrowser.Render(byte[] data) { throw Unsupported(); }
        void IWebBrowser.Render(string html, string uri, string contentType) { throw Unsupported(); }
        void IWebBrowser.ExecuteScript(string script) { throw Unsupported(); }
        bool IWebBrowser.Offline { get { throw Unsupported(); } set { throw Unsupported(); } }
        INavigation IWebBrowser.Navigation { get { return _navigation; } }
        event NodeEventHandler IWebBrowser.KeyDown { add { throw Unsupported(); } remove { } }
        event NodeEventHandler IWebBrowser.KeyPress { add { throw Unsupported(); } remove { } }
        event NodeEventHandler IWebBrowser.KeyUp { add { throw Unsupported(); } remove { } }
        event NodeEventHandler IWebBrowser.MouseDoubleClick { add { throw Unsupported(); } remove { } }
        event NodeEventHandler IWebBrowser.MouseDown { add { throw Unsupported(); } remove { } }
        event NodeEventHandler IWebBrowser.MouseEnter { add { throw Unsupported(); } remove { } }
        event NodeEventHandler IWebBrowser.MouseLeave { add { throw Unsupported(); } remove { } }
        event NodeEventHandler IWebBrowser.MouseMove { add { throw Unsupported(); } remove { } }
        event NodeEventHandler IWebBrowser.MouseUp { add { throw Unsupported(); } remove { } }
        event NavigationRequestedEventHandler IWebBrowser.NavigationRequested { add { throw Unsupported(); } remove { } }
    }

    /// <summary>
    /// The page's navigation: a reload (Mono's WebBrowser.Refresh, also on each change of its Enabled) loads the page
    /// again at once, as its document stands (it is in memory), so that the WebBrowser has its document again
    /// </summary>
    internal class Navigation : INavigation
    {
        private readonly WebBrowser _browser;

        public Navigation(WebBrowser browser)
        {
            _browser = browser;
        }

        public void Reload()
        {
            _browser.Open(null);
        }

        public void Reload(ReloadOption option)
        {
            _browser.Open(null);
        }

        bool INavigation.CanGoBack { get { throw WebBrowser.Unsupported(); } }
        bool INavigation.CanGoForward { get { throw WebBrowser.Unsupported(); } }
        int INavigation.HistoryCount { get { throw WebBrowser.Unsupported(); } }
        bool INavigation.Back() { throw WebBrowser.Unsupported(); }
        bool INavigation.Forward() { throw WebBrowser.Unsupported(); }
        void INavigation.Home() { throw WebBrowser.Unsupported(); }
        void INavigation.Stop() { throw WebBrowser.Unsupported(); }
        void INavigation.Go(int index) { throw WebBrowser.Unsupported(); }
        void INavigation.Go(int index, bool relative) { throw WebBrowser.Unsupported(); }
        void INavigation.Go(string url) { throw WebBrowser.Unsupported(); }
        void INavigation.Go(string url, LoadFlags flags) { throw WebBrowser.Unsupported(); }
    }

    /// <summary>
    /// The page's window: its document, scrolling, load and unload
    /// </summary>
    internal class Window : IWindow
    {
        private readonly Document _document;

        public Window(Document document)
        {
            _document = document;
        }

        public IDocument Document { get { return _document; } }

        public void ScrollTo(int x, int y)
        {
            _document.Browser.ScrollTo(y);
        }

        public event EventHandler Load;
        public event EventHandler Unload;
        internal void RaiseLoad() { Load?.Invoke(this, EventArgs.Empty); }
        internal void RaiseUnload() { Unload?.Invoke(this, EventArgs.Empty); }

        void IWindow.AttachEventHandler(string eventName, EventHandler handler) { throw WebBrowser.Unsupported(); }
        void IWindow.DetachEventHandler(string eventName, EventHandler handler) { throw WebBrowser.Unsupported(); }
        void IWindow.Focus() { throw WebBrowser.Unsupported(); }
        void IWindow.Open(string url) { throw WebBrowser.Unsupported(); }
        IWindowCollection IWindow.Frames { get { throw WebBrowser.Unsupported(); } }
        string IWindow.Name { get { throw WebBrowser.Unsupported(); } set { throw WebBrowser.Unsupported(); } }
        IWindow IWindow.Parent { get { throw WebBrowser.Unsupported(); } }
        string IWindow.StatusText { get { throw WebBrowser.Unsupported(); } }
        IWindow IWindow.Top { get { throw WebBrowser.Unsupported(); } }
        IHistory IWindow.History { get { throw WebBrowser.Unsupported(); } }
        event EventHandler IWindow.OnFocus { add { throw WebBrowser.Unsupported(); } remove { } }
        event EventHandler IWindow.OnBlur { add { throw WebBrowser.Unsupported(); } remove { } }
        event EventHandler IWindow.Error { add { throw WebBrowser.Unsupported(); } remove { } }
        event EventHandler IWindow.Scroll { add { throw WebBrowser.Unsupported(); } remove { } }
    }
}
