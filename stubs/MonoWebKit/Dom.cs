// Stand-in for the browser engine (see WebBrowser.cs): the page's document kept in memory. The HTML a page is given
// becomes <html> with its <head> and <body>, each holding its inner HTML as it came; the elements the client creates,
// appends, finds by id, their attributes, inner text and HTML live as a tree. Its text (TextLines) is the text of the
// body a line a block, tags dropped and entities decoded. Members the client does not reach throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    internal class Document : IDocument
    {
        private Element _html;

        public Document(WebBrowser browser)
        {
            Browser = browser;
            Write(string.Empty);
        }

        internal WebBrowser Browser { get; private set; }
        internal Element BodyElement { get; private set; }

        /// <summary>
        /// The document becomes the given page
        /// </summary>
        internal void Write(string html)
        {
            Match head = Regex.Match(html, "<head[^>]*>(.*?)</head>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            Match body = Regex.Match(html, "<body[^>]*>(.*?)</body>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            _html = new Element(this, "html");
            BodyElement = new Element(this, "body");
            ((IElement)_html).AppendChild(new Element(this, "head") { InnerHTML = head.Groups[1].Value });
            ((IElement)_html).AppendChild(BodyElement);
            BodyElement.InnerHTML = body.Success ? body.Groups[1].Value : (head.Success ? string.Empty : html);
        }

        public IElement DocumentElement { get { return _html; } }
        public IElement Body { get { return BodyElement; } }
        public IWindow Window { get { return Browser.Window; } }
        public string Url { get { return "about:blank"; } }

        public IElement CreateElement(string tagName)
        {
            return new Element(this, tagName);
        }

        public IElement GetElementById(string id)
        {
            // Searches only elements created through CreateElement and appended to the tree. An id
            // inside HTML kept as a string, such as the page given to Write or any InnerHTML, is
            // never found, unlike a browser DOM, which parses that markup into elements.
            return _html.Find(id);
        }

        IAttribute IDocument.CreateAttribute(string name) { throw WebBrowser.Unsupported(); }
        IElement IDocument.GetElement(int x, int y) { throw WebBrowser.Unsupported(); }
        IElementCollection IDocument.GetElementsByTagName(string id) { throw WebBrowser.Unsupported(); }
        void IDocument.Write(string text) { throw WebBrowser.Unsupported(); }
        string IDocument.InvokeScript(string script) { throw WebBrowser.Unsupported(); }
        IElement IDocument.Active { get { throw WebBrowser.Unsupported(); } }
        string IDocument.ActiveLinkColor { get { throw WebBrowser.Unsupported(); } set { throw WebBrowser.Unsupported(); } }
        IElementCollection IDocument.Anchors { get { throw WebBrowser.Unsupported(); } }
        IElementCollection IDocument.Applets { get { throw WebBrowser.Unsupported(); } }
        string IDocument.Background { get { throw WebBrowser.Unsupported(); } set { throw WebBrowser.Unsupported(); } }
        string IDocument.BackColor { get { throw WebBrowser.Unsupported(); } set { throw WebBrowser.Unsupported(); } }
        string IDocument.Charset { get { throw WebBrowser.Unsupported(); } set { throw WebBrowser.Unsupported(); } }
        string IDocument.Cookie { get { throw WebBrowser.Unsupported(); } set { throw WebBrowser.Unsupported(); } }
        IDocumentType IDocument.DocType { get { throw WebBrowser.Unsupported(); } }
        string IDocument.Domain { get { throw WebBrowser.Unsupported(); } }
        string IDocument.ForeColor { get { throw WebBrowser.Unsupported(); } set { throw WebBrowser.Unsupported(); } }
        IElementCollection IDocument.Forms { get { throw WebBrowser.Unsupported(); } }
        IElementCollection IDocument.Images { get { throw WebBrowser.Unsupported(); } }
        IDOMImplementation IDocument.Implementation { get { throw WebBrowser.Unsupported(); } }
        string IDocument.LinkColor { get { throw WebBrowser.Unsupported(); } set { throw WebBrowser.Unsupported(); } }
        IElementCollection IDocument.Links { get { throw WebBrowser.Unsupported(); } }
        IStylesheetList IDocument.Stylesheets { get { throw WebBrowser.Unsupported(); } }
        string IDocument.Title { get { throw WebBrowser.Unsupported(); } set { throw WebBrowser.Unsupported(); } }
        string IDocument.VisitedLinkColor { get { throw WebBrowser.Unsupported(); } set { throw WebBrowser.Unsupported(); } }
        event EventHandler IDocument.LoadStopped { add { throw WebBrowser.Unsupported(); } remove { } }

        INode INode.InsertBefore(INode newChild, INode refChild) { throw WebBrowser.Unsupported(); }
        INode INode.ReplaceChild(INode newChild, INode oldChild) { throw WebBrowser.Unsupported(); }
        INode INode.RemoveChild(INode child) { throw WebBrowser.Unsupported(); }
        INode INode.AppendChild(INode child) { throw WebBrowser.Unsupported(); }
        void INode.FireEvent(string eventName) { throw WebBrowser.Unsupported(); }
        void INode.AttachEventHandler(string eventName, EventHandler handler) { throw WebBrowser.Unsupported(); }
        void INode.DetachEventHandler(string eventName, EventHandler handler) { throw WebBrowser.Unsupported(); }
        void INode.AttachEventHandler(string eventName, Delegate handler) { throw WebBrowser.Unsupported(); }
        void INode.DetachEventHandler(string eventName, Delegate handler) { throw WebBrowser.Unsupported(); }
        IAttributeCollection INode.Attributes { get { throw WebBrowser.Unsupported(); } }
        INodeList INode.ChildNodes { get { throw WebBrowser.Unsupported(); } }
        INode INode.FirstChild { get { throw WebBrowser.Unsupported(); } }
        INode INode.LastChild { get { throw WebBrowser.Unsupported(); } }
        string INode.LocalName { get { throw WebBrowser.Unsupported(); } }
        INode INode.Next { get { throw WebBrowser.Unsupported(); } }
        IDocument INode.Owner { get { throw WebBrowser.Unsupported(); } }
        INode INode.Parent { get { throw WebBrowser.Unsupported(); } }
        INode INode.Previous { get { throw WebBrowser.Unsupported(); } }
        NodeType INode.Type { get { throw WebBrowser.Unsupported(); } }
        string INode.Value { get { throw WebBrowser.Unsupported(); } set { throw WebBrowser.Unsupported(); } }
        IntPtr INode.AccessibleObject { get { throw WebBrowser.Unsupported(); } }
        event NodeEventHandler INode.Click { add { throw WebBrowser.Unsupported(); } remove { } }
        event NodeEventHandler INode.DoubleClick { add { throw WebBrowser.Unsupported(); } remove { } }
        event NodeEventHandler INode.KeyDown { add { throw WebBrowser.Unsupported(); } remove { } }
        event NodeEventHandler INode.KeyPress { add { throw WebBrowser.Unsupported(); } remove { } }
        event NodeEventHandler INode.KeyUp { add { throw WebBrowser.Unsupported(); } remove { } }
        event NodeEventHandler INode.MouseDown { add { throw WebBrowser.Unsupported(); } remove { } }
        event NodeEventHandler INode.MouseEnter { add { throw WebBrowser.Unsupported(); } remove { } }
        event NodeEventHandler INode.MouseLeave { add { throw WebBrowser.Unsupported(); } remove { } }
        event NodeEventHandler INode.MouseMove { add { throw WebBrowser.Unsupported(); } remove { } }
        event NodeEventHandler INode.MouseOver { add { throw WebBrowser.Unsupported(); } remove { } }
        event NodeEventHandler INode.MouseUp { add { throw WebBrowser.Unsupported(); } remove { } }
        event NodeEventHandler INode.OnFocus { add { throw WebBrowser.Unsupported(); } remove { } }
        event NodeEventHandler INode.OnBlur { add { throw WebBrowser.Unsupported(); } remove { } }
    }

    /// <summary>
    /// An element: its tag, attributes and children (elements, or pieces of HTML set as its inner HTML or text)
    /// </summary>
    internal class Element : IElement
    {
        private readonly Document _owner;
        private readonly Dictionary<string, string> _attributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private Element _parent;
        private bool _disabled;

        public Element(Document owner, string tagName)
        {
            _owner = owner;
            Tag = tagName.ToLowerInvariant();
            Children = new List<object>();
        }

        internal string Tag { get; private set; }
        internal List<object> Children { get; private set; }
        public string TagName { get { return Tag.ToUpperInvariant(); } }

        public IElement AppendChild(IElement child)
        {
            Element element = (Element)child;
            if (element._parent != null)
            {
                element._parent.Children.Remove(element);
            }
            element._parent = this;
            Children.Add(element);
            _owner.Browser.Changed();
            return element;
        }

        public void SetAttribute(string name, string value)
        {
            _attributes[name] = value;
            _owner.Browser.Changed();
        }

        public string GetAttribute(string name)
        {
            string value;
            return _attributes.TryGetValue(name, out value) ? value : null;
        }

        public string InnerHTML
        {
            get { return string.Concat(Children.Select(p => p is Element ? ((Element)p).OuterHTML : (string)p)); }
            set
            {
                Children.OfType<Element>().ToList().ForEach(p => p._parent = null);
                Children.Clear();
                if (!string.IsNullOrEmpty(value))
                {
                    // The markup stays one unparsed string child. Reading InnerHTML gives it back
                    // exactly as set, and no child elements, attributes or click targets come of
                    // it, unlike a browser, which parses the markup into nodes and serializes them
                    // again.
                    Children.Add(value);
                }
                _owner.Browser.Changed();
            }
        }

        public string InnerText
        {
            get { return string.Join("\n", new TextLines(this).Text); }
            set { InnerHTML = WebUtility.HtmlEncode(value); }
        }

        /// <summary>
        /// Of the document's element, set: the document becomes that page (the WebBrowser's DocumentText)
        /// </summary>
        public string OuterHTML
        {
            get { return string.Format("<{0}{1}>{2}</{0}>", Tag, string.Concat(_attributes.Select(p => string.Format(" {0}=\"{1}\"", p.Key, WebUtility.HtmlEncode(p.Value)))), InnerHTML); }
            set
            {
                // Setting OuterHTML on the document element loads the given page here, and on any
                // other element it throws. A browser DOM does the opposite: setting it on the
                // document element throws because its parent is the document, and on other
                // elements it replaces them with the parsed markup.
                if (this != _owner.DocumentElement)
                {
                    throw WebBrowser.Unsupported();
                }
                _owner.Browser.Render(value);
            }
        }

        /// <summary>
        /// Kept in a field apart from the attributes, so it shows neither through
        /// GetAttribute("disabled") nor in OuterHTML. In a browser, the property on form controls
        /// reflects the disabled attribute.
        /// </summary>
        public bool Disabled
        {
            get { return _disabled; }
            set { _disabled = value; }
        }

        /// <summary>
        /// Estimated as one LineHeight per text line, with no layout of fonts, wrapping, images or
        /// margins. For example, a body with 3 text lines and a LineHeight of 16 gives 48. A
        /// browser instead measures the laid-out content.
        /// </summary>
        public int ScrollHeight { get { return new TextLines(this).Text.Count * _owner.Browser.LineHeight; } }
        public int ScrollWidth { get { return _owner.Browser.ViewWidth; } }
        public int ScrollLeft { get { return 0; } set { throw WebBrowser.Unsupported(); } }
        /// <summary>
        /// Only the body reports the view's scroll position, and every other element always gives
        /// 0. Setting ScrollTop or ScrollLeft throws here, whereas a browser scrolls the element.
        /// </summary>
        public int ScrollTop { get { return this == _owner.BodyElement ? _owner.Browser.ScrollY : 0; } set { throw WebBrowser.Unsupported(); } }

        public event NodeEventHandler Click;

        /// <summary>
        /// A click on the element: its click and its parents', unless one of them is disabled
        /// </summary>
        internal void RaiseClick()
        {
            for (Element e = this; e != null; e = e._parent)
            {
                if (e._disabled)
                {
                    return;
                }
            }
            for (Element e = this; e != null; e = e._parent)
            {
                e.Click?.Invoke(e, new NodeEventArgs(e));
            }
        }

        internal Element Find(string id)
        {
            return GetAttribute("id") == id ? this : Children.OfType<Element>().Select(p => p.Find(id)).FirstOrDefault(p => p != null);
        }

        void IElement.Blur() { throw WebBrowser.Unsupported(); }
        void IElement.Focus() { throw WebBrowser.Unsupported(); }
        bool IElement.HasAttribute(string name) { throw WebBrowser.Unsupported(); }
        IElementCollection IElement.GetElementsByTagName(string name) { throw WebBrowser.Unsupported(); }
        void IElement.ScrollIntoView(bool alignWithTop) { throw WebBrowser.Unsupported(); }
        IElementCollection IElement.All { get { throw WebBrowser.Unsupported(); } }
        IElementCollection IElement.Children { get { throw WebBrowser.Unsupported(); } }
        int IElement.ClientWidth { get { throw WebBrowser.Unsupported(); } }
        int IElement.ClientHeight { get { throw WebBrowser.Unsupported(); } }
        int IElement.OffsetHeight { get { throw WebBrowser.Unsupported(); } }
        int IElement.OffsetWidth { get { throw WebBrowser.Unsupported(); } }
        int IElement.OffsetLeft { get { throw WebBrowser.Unsupported(); } }
        int IElement.OffsetTop { get { throw WebBrowser.Unsupported(); } }
        IElement IElement.OffsetParent { get { throw WebBrowser.Unsupported(); } }
        string IElement.OuterText { get { throw WebBrowser.Unsupported(); } set { throw WebBrowser.Unsupported(); } }
        string IElement.Style { get { throw WebBrowser.Unsupported(); } set { throw WebBrowser.Unsupported(); } }
        int IElement.TabIndex { get { throw WebBrowser.Unsupported(); } set { throw WebBrowser.Unsupported(); } }
        Stream IElement.ContentStream { get { throw WebBrowser.Unsupported(); } }

        INode INode.InsertBefore(INode newChild, INode refChild) { throw WebBrowser.Unsupported(); }
        INode INode.ReplaceChild(INode newChild, INode oldChild) { throw WebBrowser.Unsupported(); }
        INode INode.RemoveChild(INode child) { throw WebBrowser.Unsupported(); }
        INode INode.AppendChild(INode child) { throw WebBrowser.Unsupported(); }
        void INode.FireEvent(string eventName) { throw WebBrowser.Unsupported(); }
        void INode.AttachEventHandler(string eventName, EventHandler handler) { throw WebBrowser.Unsupported(); }
        void INode.DetachEventHandler(string eventName, EventHandler handler) { throw WebBrowser.Unsupported(); }
        void INode.AttachEventHandler(string eventName, Delegate handler) { throw WebBrowser.Unsupported(); }
        void INode.DetachEventHandler(string eventName, Delegate handler) { throw WebBrowser.Unsupported(); }
        IAttributeCollection INode.Attributes { get { throw WebBrowser.Unsupported(); } }
        INodeList INode.ChildNodes { get { throw WebBrowser.Unsupported(); } }
        INode INode.FirstChild { get { throw WebBrowser.Unsupported(); } }
        INode INode.LastChild { get { throw WebBrowser.Unsupported(); } }
        string INode.LocalName { get { throw WebBrowser.Unsupported(); } }
        INode INode.Next { get { throw WebBrowser.Unsupported(); } }
        IDocument INode.Owner { get { throw WebBrowser.Unsupported(); } }
        INode INode.Parent { get { throw WebBrowser.Unsupported(); } }
        INode INode.Previous { get { throw WebBrowser.Unsupported(); } }
        NodeType INode.Type { get { throw WebBrowser.Unsupported(); } }
        string INode.Value { get { throw WebBrowser.Unsupported(); } set { throw WebBrowser.Unsupported(); } }
        IntPtr INode.AccessibleObject { get { throw WebBrowser.Unsupported(); } }
        event NodeEventHandler INode.DoubleClick { add { throw WebBrowser.Unsupported(); } remove { } }
        event NodeEventHandler INode.KeyDown { add { throw WebBrowser.Unsupported(); } remove { } }
        event NodeEventHandler INode.KeyPress { add { throw WebBrowser.Unsupported(); } remove { } }
        event NodeEventHandler INode.KeyUp { add { throw WebBrowser.Unsupported(); } remove { } }
        event NodeEventHandler INode.MouseDown { add { throw WebBrowser.Unsupported(); } remove { } }
        event NodeEventHandler INode.MouseEnter { add { throw WebBrowser.Unsupported(); } remove { } }
        event NodeEventHandler INode.MouseLeave { add { throw WebBrowser.Unsupported(); } remove { } }
        event NodeEventHandler INode.MouseMove { add { throw WebBrowser.Unsupported(); } remove { } }
        event NodeEventHandler INode.MouseOver { add { throw WebBrowser.Unsupported(); } remove { } }
        event NodeEventHandler INode.MouseUp { add { throw WebBrowser.Unsupported(); } remove { } }
        event NodeEventHandler INode.OnFocus { add { throw WebBrowser.Unsupported(); } remove { } }
        event NodeEventHandler INode.OnBlur { add { throw WebBrowser.Unsupported(); } remove { } }
    }

    /// <summary>
    /// The text of an element a line a block (what each line shows and the element that wrote it); the head,
    /// styles and scripts show nothing
    /// </summary>
    internal class TextLines
    {
        private static readonly HashSet<string> Blocks = new HashSet<string> { "html", "body", "div", "p", "ul", "ol", "li", "table", "tr", "h1", "h2", "h3", "h4" };
        private readonly StringBuilder _line = new StringBuilder();
        private Element _owner;

        public TextLines(Element element)
        {
            Text = new List<string>();
            Owners = new List<Element>();
            Write(element);
            Break();
        }

        public List<string> Text { get; private set; }
        public List<Element> Owners { get; private set; }

        private void Write(Element element)
        {
            if (element.Tag == "head" || element.Tag == "style" || element.Tag == "script")
            {
                return;
            }
            bool block = Blocks.Contains(element.Tag);
            if (block)
            {
                Break();
            }
            foreach (object child in element.Children)
            {
                if (child is Element)
                {
                    Write((Element)child);
                    continue;
                }
                string[] parts = PlainText((string)child).Split('\n');
                for (int i = 0; i < parts.Length; i++)
                {
                    if (i > 0)
                    {
                        Break();
                    }
                    if (parts[i].Trim().Length > 0)
                    {
                        _line.Append(parts[i]);
                        _owner = element;
                    }
                }
            }
            if (block)
            {
                Break();
            }
        }

        private void Break()
        {
            string line = _line.ToString().Trim();
            if (line.Length > 0)
            {
                Text.Add(line);
                Owners.Add(_owner);
            }
            _line.Clear();
        }

        /// <summary>
        /// A piece of HTML as text: white space collapsed, a line break for each br and block tag, other tags dropped
        /// </summary>
        private static string PlainText(string html)
        {
            string text = Regex.Replace(Regex.Replace(html, @"<(style|script)\b.*?</\1>", string.Empty, RegexOptions.Singleline | RegexOptions.IgnoreCase), @"\s+", " ");
            text = Regex.Replace(text, @"<(br|/?div|/?p|/?li|/?tr)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            return WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", string.Empty)).Replace('\u00a0', ' ');
        }
    }
}
