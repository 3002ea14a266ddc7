// Stand-in for DevExpress.XtraRichEdit.RichEditControl (DevExpress WinForms, not served): a RichTextBox that
// loads plain text, RTF or HTML; HTML headings, bold, italic, code, lists, paragraphs and breaks are shown
// formatted, in the document's default font.
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit {
    public enum RichEditViewType { PrintLayout, Draft, Simple }
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html }

    public partial class RichEditControl : RichTextBox {
        private string html;

        public RichEditControl() {
            Document = new Document(this);
            Views = new RichEditViews();
            Options = new RichEditControlOptions();
        }

        public RichEditViewType ActiveViewType { get; set; }
        public RichEditViews Views { get; }
        public RichEditControlOptions Options { get; }
        public Document Document { get; }
        public bool EnableToolTips { get; set; }

        public event EventHandler DocumentLoaded;

        public void LoadDocument(Stream stream, DocumentFormat format) {
            string text = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
            html = null;
            if (format == DocumentFormat.Html) {
                html = text;
                RenderHtml();
            } else if (format == DocumentFormat.Rtf) {
                Rtf = text;
            } else {
                Text = text;
            }
            DocumentLoaded?.Invoke(this, EventArgs.Empty);
        }

        public string HtmlText {
            get { return html; }
            set { LoadDocument(new MemoryStream(Encoding.UTF8.GetBytes(value ?? "")), DocumentFormat.Html); }
        }

        /// <summary>Shows the loaded HTML again in the current default font.</summary>
        internal void RenderHtml() {
            bool readOnly = ReadOnly;
            ReadOnly = false;
            Clear();
            if (html != null) {
                var props = Document.DefaultCharacterProperties;
                var baseFont = new Font(props.FontName ?? Font.FontFamily.Name, props.FontSize ?? Font.Size);
                int bold = 0, italic = 0, code = 0, heading = 0;
                bool pendingBreak = false;
                foreach (Match m in Regex.Matches(html, @"<(/?)([a-zA-Z0-9]+)[^>]*>|([^<]+)")) {
                    if (m.Groups[3].Success) {
                        string run = WebUtility.HtmlDecode(code > 0 ? m.Groups[3].Value : Regex.Replace(m.Groups[3].Value, @"\s+", " "));
                        if (run.Trim() == "" && TextLength == 0) continue;
                        if (pendingBreak && TextLength > 0) AppendText("\n");
                        pendingBreak = false;
                        var style = (bold > 0 || heading > 0 ? FontStyle.Bold : FontStyle.Regular) | (italic > 0 ? FontStyle.Italic : FontStyle.Regular);
                        SelectionStart = TextLength;
                        SelectionFont = code > 0 ? new Font(FontFamily.GenericMonospace, baseFont.Size) : new Font(baseFont.FontFamily, heading > 0 ? baseFont.Size * (1 + 0.5f / heading) : baseFont.Size, style);
                        AppendText(run);
                        continue;
                    }
                    bool close = m.Groups[1].Value == "/";
                    string tag = m.Groups[2].Value.ToLowerInvariant();
                    int step = close ? -1 : 1;
                    switch (tag) {
                        case "b": case "strong": bold += step; break;
                        case "i": case "em": italic += step; break;
                        case "code": case "pre": code += step; break;
                        case "h1": case "h2": case "h3": case "h4": case "h5": case "h6":
                            heading = close ? 0 : tag[1] - '0';
                            pendingBreak = true;
                            break;
                        case "li":
                            if (!close) { if (TextLength > 0) AppendText("\n"); AppendText("\u2022 "); pendingBreak = false; }
                            break;
                        case "br": AppendText("\n"); break;
                        case "p": case "div": case "ul": case "ol": case "blockquote": case "tr": case "hr":
                            pendingBreak = true;
                            break;
                    }
                }
            }
            SelectionStart = 0;
            ReadOnly = readOnly;
        }
    }

    public partial class RichEditViews {
        public SimpleView SimpleView { get; } = new SimpleView();
    }

    public partial class SimpleView {
        public Padding Padding { get; set; }
    }

    public partial class RichEditControlOptions {
        public FieldOptions Fields { get; } = new FieldOptions();
        public MailMergeOptions MailMerge { get; } = new MailMergeOptions();
        public CopyPasteOptions CopyPaste { get; } = new CopyPasteOptions();
    }

    public partial class FieldOptions { public bool UseCurrentCultureDateTimeFormat { get; set; } }
    public partial class MailMergeOptions { public bool KeepLastParagraph { get; set; } }
    public partial class CopyPasteOptions { public bool MaintainDocumentSectionSettings { get; set; } }

    /// <summary>The loaded document; setting its default character properties shows it again in that font.</summary>
    public partial class Document {
        public Document(RichEditControl owner) {
            DefaultCharacterProperties = new CharacterProperties(owner);
        }
        public CharacterProperties DefaultCharacterProperties { get; }
    }

    public partial class CharacterProperties {
        private readonly RichEditControl owner;
        private string fontName;
        private float? fontSize;

        public CharacterProperties(RichEditControl owner) { this.owner = owner; }

        public string FontName {
            get { return fontName; }
            set { fontName = value; Apply(); }
        }

        public float? FontSize {
            get { return fontSize; }
            set { fontSize = value; Apply(); }
        }

        void Apply() {
            if (owner.HtmlText != null) owner.RenderHtml();
            else owner.Font = new Font(fontName ?? owner.Font.FontFamily.Name, fontSize ?? owner.Font.Size);
        }
    }
}
