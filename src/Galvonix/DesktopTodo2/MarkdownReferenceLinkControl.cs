using System.Diagnostics;
using System.Windows.Forms;

namespace Galvonix.DesktopTodo2
{
    /// <summary>
    /// A link beside the note editor that opens the Markdown syntax reference in the browser.
    /// </summary>
    public class MarkdownReferenceLinkControl : LinkLabel
    {
        public const string ReferenceUrl = "https://daringfireball.net/projects/markdown/syntax";

        public MarkdownReferenceLinkControl()
        {
            Text = "Markdown";
            LinkClicked += (s, e) => Process.Start(ReferenceUrl);
        }
    }
}
