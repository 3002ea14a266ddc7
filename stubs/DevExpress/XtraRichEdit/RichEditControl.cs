// Stand-in for DevExpress.XtraRichEdit.RichEditControl (DevExpress WinForms, not served): a RichTextBox that
// loads plain text, RTF or HTML; HTML is shown as its text with paragraphs, breaks and list bullets, in the
// document's default font.
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit {
    public enum RichEditViewType { PrintLayout, Simple }
    public enum DocumentFormat { Undefined, Rtf, Html }

    public partial class RichEditControl : RichTextBox {
        private string html;

        public RichEditControl() {
            Document = new Document(this);
            Views = new RichEditViews();
            Options = new RichEditControlOptions();
        }

        /// <summary>
        /// Setting this has no effect in this stub, whereas the DevExpress control switches to the
        /// chosen view.
        /// </summary>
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

        internal bool HasHtml { get { return html != null; } }

        /// <summary>
        /// Shows the loaded HTML's text in the document's default font: paragraphs, headings and
        /// breaks as lines, list items as bullets. Runs are not formatted: Mono's text layout fails
        /// on lines that mix fonts.
        /// </summary>
        internal void RenderHtml() {
            var text = new StringBuilder();
            bool pendingBreak = false, pre = false;
            foreach (Match m in Regex.Matches(html ?? "", @"<(/?)([a-zA-Z0-9]+)[^>]*>|([^<]+)")) {
                if (m.Groups[3].Success) {
                    string run = WebUtility.HtmlDecode(pre ? m.Groups[3].Value : Regex.Replace(m.Groups[3].Value, @"\s+", " "));
                    if (run.Trim() == "" && (text.Length == 0 || pendingBreak)) continue;
                    if (pendingBreak && text.Length > 0) text.Append("\n\n");
                    pendingBreak = false;
                    text.Append(run);
                    continue;
                }
                bool close = m.Groups[1].Value == "/";
                switch (m.Groups[2].Value.ToLowerInvariant()) {
                    case "pre": pre = !close; pendingBreak = true; break;
                    case "li":
                        if (!close) { if (text.Length > 0) text.Append("\n"); text.Append("\u2022 "); pendingBreak = false; }
                        break;
                    case "br": text.Append("\n"); break;
                    case "p": case "div": case "ul": case "ol": case "blockquote": case "tr": case "hr":
                    case "h1": case "h2": case "h3": case "h4": case "h5": case "h6":
                        pendingBreak = true;
                        break;
                }
            }
            var props = Document.DefaultCharacterProperties;
            Font = new Font(props.FontName ?? Font.FontFamily.Name, props.FontSize ?? Font.Size);
            bool readOnly = ReadOnly;
            ReadOnly = false;
            Text = text.ToString().TrimEnd();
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
            if (owner.HasHtml) owner.RenderHtml();
            else owner.Font = new Font(fontName ?? owner.Font.FontFamily.Name, fontSize ?? owner.Font.Size);
        }
    }
}
