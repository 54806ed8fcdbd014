// Stand-in for DevExpress WinForms (XtraBars.Docking2010: DocumentManager with a TabbedView): the view puts a
// tab control into the manager's container; each document is a tab page holding a control
// (a form is shown inside it). Activating a tab raises DocumentActivated; its close glyph or Controller.Close
// raises DocumentClosing (cancelable) and DocumentClosed. Appearance settings are kept.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;

namespace DevExpress.XtraBars.Docking2010
{
    /// <summary>Hosts the documents of its View in ContainerControl.</summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        private Views.BaseView _view;
        private Control _container;
        public DocumentManager() { ViewCollection = new Views.BaseViewCollection(this); }
        public DocumentManager(IContainer container) : this() { container?.Add(this); }
        public Control ContainerControl { get { return _container; } set { _container = value; _view?.Attach(this); } }
        public Views.BaseView View
        {
            get { return _view; }
            set { _view = value; if (value != null) { if (!ViewCollection.Contains(value)) ViewCollection.Add(value); value.Attach(this); } }
        }
        public Views.BaseViewCollection ViewCollection { get; }
        /// <summary>
        /// MenuManager is only stored and nothing in this stub reads it. In DevExpress it is the
        /// menu manager the manager's menus work through.
        /// </summary>
        public object MenuManager { get; set; }
        internal Control Host { get { return _container; } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { _view?.Attach(this); }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; }
    }
    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

    public class DocumentCancelEventArgs : CancelEventArgs
    {
        public DocumentCancelEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; }
    }
    public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);

    /// <summary>A document: a control shown on a tab under Caption.</summary>
    public class BaseDocument
    {
        private string _caption = "";
        internal XtraTabPage Page;
        internal BaseDocument(Control control) { Control = control; }
        public Control Control { get; }
        public Form Form { get { return Control as Form; } }
        public string Caption { get { return _caption; } set { _caption = value ?? ""; if (Page != null) Page.Text = _caption; } }
        public string Header { get { return Caption; } set { Caption = value; } }
        public object Tag { get; set; }
        public Image Image { get; set; }
        public bool IsVisible { get { return Page != null && Page.Visible; } }
    }

    public class DocumentCollection : IEnumerable<BaseDocument>, IEnumerable
    {
        internal readonly List<BaseDocument> List = new List<BaseDocument>();
        public int Count { get { return List.Count; } }
        public BaseDocument this[int index] { get { return List[index]; } }
        public bool Contains(BaseDocument document) { return List.Contains(document); }
        public BaseDocument[] ToArray() { return List.ToArray(); }
        public IEnumerator<BaseDocument> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return List.GetEnumerator(); }
    }

    public interface IBaseViewController
    {
        bool Close(BaseDocument document);
        bool Activate(BaseDocument document);
    }

    /// <summary>Shows the documents as tabs of a tab control filling the manager's container.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        private readonly XtraTabControl _tabs;
        private bool _switching;
        public BaseView()
        {
            _tabs = new XtraTabControl { Dock = DockStyle.Fill, ClosePageButtonShowMode = ClosePageButtonShowMode.InAllTabPageHeaders };
            _tabs.SelectedPageChanged += (s, e) =>
            {
                if (_switching || e.Page == null) return;
                var d = FindByPage(e.Page);
                if (d != null) DocumentActivated?.Invoke(this, new DocumentEventArgs(d));
            };
            _tabs.CloseButtonClick += (s, e) =>
            {
                var d = FindByPage((e as DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs)?.Page as XtraTabPage);
                if (d != null) Controller.Close(d);
            };
            Controller = new ViewController(this);
        }
        public DocumentManager Manager { get; private set; }
        public DocumentCollection Documents { get; } = new DocumentCollection();
        public IBaseViewController Controller { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// UseLoadingIndicator is only stored and nothing here reads it, so no loading indicator is
        /// ever shown. In DevExpress this setting can show one while a document's content loads.
        /// </summary>
        public DefaultBoolean UseLoadingIndicator { get; set; } = DefaultBoolean.Default;
        public event DocumentEventHandler DocumentActivated;
        public event DocumentCancelEventHandler DocumentClosing;
        public event DocumentEventHandler DocumentClosed;
        internal XtraTabControl Tabs { get { return _tabs; } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public void BeginUpdate() { _tabs.SuspendLayout(); }
        public void EndUpdate() { _tabs.ResumeLayout(); }

        internal void Attach(DocumentManager manager)
        {
            Manager = manager;
            var host = manager.Host;
            if (host != null && _tabs.Parent != host) { host.Controls.Add(_tabs); _tabs.BringToFront(); }
        }

        private BaseDocument FindByPage(XtraTabPage page) { foreach (var d in Documents.List) if (d.Page == page) return d; return null; }

        /// <summary>Puts a control (or a form) on a new tab and activates it.</summary>
        public BaseDocument AddDocument(Control control)
        {
            BaseDocument existing = null; foreach (var doc in Documents.List) if (doc.Control == control) existing = doc;
            if (existing != null) return existing;
            var d = CreateDocument(control);
            if (control is Form f) { f.TopLevel = false; f.FormBorderStyle = FormBorderStyle.None; }
            d.Page = new XtraTabPage { Text = string.IsNullOrEmpty(control.Text) ? control.Name : control.Text };
            d.Caption = d.Page.Text;
            control.Dock = DockStyle.Fill;
            d.Page.Controls.Add(control);
            Documents.List.Add(d);
            _switching = true;
            try { _tabs.TabPages.Add(d.Page); } finally { _switching = false; }
            control.Visible = true;
            Activate(d);
            return d;
        }
        public BaseDocument AddDocument(Control control, string caption) { var d = AddDocument(control); d.Caption = caption; return d; }
        internal virtual BaseDocument CreateDocument(Control control) { return new BaseDocument(control); }

        internal bool Activate(BaseDocument d)
        {
            if (d?.Page == null) return false;
            if (_tabs.SelectedTabPage == d.Page) { DocumentActivated?.Invoke(this, new DocumentEventArgs(d)); return true; }
            _tabs.SelectedTabPage = d.Page;
            return true;
        }

        internal bool Close(BaseDocument d)
        {
            if (d == null || !Documents.Contains(d)) return false;
            var e = new DocumentCancelEventArgs(d);
            DocumentClosing?.Invoke(this, e);
            if (e.Cancel) return false;
            Documents.List.Remove(d);
            _tabs.TabPages.Remove(d.Page);
            d.Page.Controls.Remove(d.Control);
            d.Page.Dispose();
            DocumentClosed?.Invoke(this, new DocumentEventArgs(d));
            if (!d.Control.IsDisposed) d.Control.Dispose();
            return true;
        }

        private class ViewController : IBaseViewController
        {
            private readonly BaseView _view;
            public ViewController(BaseView view) { _view = view; }
            public bool Close(BaseDocument document) { return _view.Close(document); }
            public bool Activate(BaseDocument document) { return _view.Activate(document); }
        }
    }

    public class BaseViewCollection : CollectionBase
    {
        private readonly DocumentManager _manager;
        internal BaseViewCollection(DocumentManager manager) { _manager = manager; }
        public BaseView this[int index] { get { return (BaseView)List[index]; } }
        public int Add(BaseView view) { return List.Add(view); }
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!List.Contains(v)) List.Add(v); }
        public bool Contains(BaseView view) { return List.Contains(view); }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class Document : BaseDocument { internal Document(Control control) : base(control) { } }

    public class TabbedViewPageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject HeaderSelected { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }
    public class DocumentGroupProperties { public bool ShowDocumentSelectorButton { get; set; } = true; }
    public class DocumentProperties
    {
        public bool AllowFloat { get; set; } = true;
        public bool AllowFloatOnDoubleClick { get; set; } = true;
        public bool ShowInDocumentSelector { get; set; } = true;
    }

    /// <summary>Documents on tabs; the page appearance colours the tab headers.</summary>
    public class TabbedView : BaseView
    {
        public TabbedView() { }
        public TabbedView(IContainer container) : this() { container?.Add(this); }
        public TabbedViewPageAppearance AppearancePage { get; } = new TabbedViewPageAppearance();
        /// <summary>
        /// DocumentGroupProperties, DocumentProperties, UseDocumentSelector and
        /// UseSnappingEmulation are only stored: nothing in this stub reads them. Documents
        /// therefore never float, whatever AllowFloat says, and no document selector appears.
        /// DevExpress acts on these settings.
        /// </summary>
        public DocumentGroupProperties DocumentGroupProperties { get; } = new DocumentGroupProperties();
        public DocumentProperties DocumentProperties { get; } = new DocumentProperties();
        public DefaultBoolean UseDocumentSelector { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean UseSnappingEmulation { get; set; } = DefaultBoolean.Default;
        internal override BaseDocument CreateDocument(Control control)
        {
            // The page appearance reaches the tab control only here, when a document is added. A
            // header colour or font set after the last AddDocument shows only once the next
            // document is added. In DevExpress a change to AppearancePage applies to the headers
            // as it is made.
            Copy(AppearancePage.Header, Tabs.AppearancePage.Header);
            Copy(AppearancePage.HeaderActive, Tabs.AppearancePage.HeaderActive);
            Copy(AppearancePage.HeaderHotTracked, Tabs.AppearancePage.HeaderHotTracked);
            if (Appearance.HasBackColor) Tabs.BackColor = Appearance.BackColor;
            
            return new Document(control);
        }
        private static void Copy(AppearanceObject from, AppearanceObject to)
        {
            if (from.HasBackColor) to.BackColor = from.BackColor;
            if (from.HasForeColor) to.ForeColor = from.ForeColor;
            if (from.HasFont) to.Font = from.Font;
        }
    }
}
