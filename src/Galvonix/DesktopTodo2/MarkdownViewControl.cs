/*
 * Shows Markdown as a read-only rich-text view: the text is converted to HTML, loaded into the
 * editor from an in-memory UTF-8 stream, and the DocumentLoaded handler then resets the default
 * font.
 */
using System;
using System.IO;
using System.Text;
using DevExpress.XtraRichEdit;

namespace Galvonix.DesktopTodo2 {
  public class MarkdownViewControl : RichEditControl {
    public MarkdownViewControl() {
      ActiveViewType = RichEditViewType.Simple;
      Views.SimpleView.Padding = new System.Windows.Forms.Padding(5);
      ReadOnly = true;

      DocumentLoaded += OnDocumentLoaded;
    }

    public void LoadMarkdownText(string text) {
      var markdown = new MarkdownDeep.Markdown();
      var html = markdown.Transform(text);

      // The HTML becomes UTF-8 bytes so LoadDocument can read it from a stream, which the using
      // block disposes once loading returns.
      using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(html))) {
        LoadDocument(stream, DocumentFormat.Html);
      }
    }

    // http://www.devexpress.com/Support/Center/Question/Details/Q488121/forcing-font-size-change-after-rich-text-assignment
    // http://www.devexpress.com/Support/Center/Question/Details/Q488062/forcing-font-size-change-after-rich-text-assignment-sample-code
    private void OnDocumentLoaded(object sender, EventArgs e) {
      // Runs after every load, so each newly loaded document gets these font defaults.
      Document.DefaultCharacterProperties.FontName = @"Segoe UI";
      Document.DefaultCharacterProperties.FontSize = 9.0f;
    }
  }
}
