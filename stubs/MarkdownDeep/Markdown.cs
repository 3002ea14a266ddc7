// Stand-in for MarkdownDeep.Markdown (not served): turns Markdown into HTML through Markdig.
namespace MarkdownDeep {
    public class Markdown {
        public string Transform(string text) {
            return Markdig.Markdown.ToHtml(text ?? "");
        }
    }
}
