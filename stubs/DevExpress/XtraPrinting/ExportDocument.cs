// Stand-in for the DevExpress printing system's export (DevExpress WinForms, not served): the grid's
// rows as lines of cells, written as a text file, a PDF (through PDFsharp) or an XLSX file (through
// MiniExcel).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.XtraPrinting {
    public partial class ExportDocument {
        public class Row {
            public int Level;
            public bool Header;
            public string[] Cells;
        }

        public List<Row> Rows { get; } = new List<Row>();

        public void AddRow(int level, bool header, string[] cells) {
            Rows.Add(new Row { Level = level, Header = header, Cells = cells });
        }

        /// <summary>Tab-separated lines; detail rows are indented by one tab per level.</summary>
        public void WriteText(string path) {
            var sb = new StringBuilder();
            foreach (Row r in Rows)
                sb.Append(new string('\t', r.Level)).AppendLine(string.Join("\t", r.Cells.Select(c => (c ?? "").Replace('\t', ' ').Replace("\r", " ").Replace("\n", " "))));
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }

        public void WriteXlsx(string path) {
            int width = Rows.Count == 0 ? 1 : Rows.Max(r => r.Level + r.Cells.Length);
            var sheet = Rows.Select(r => {
                var d = new Dictionary<string, object>();
                for (int i = 0; i < width; i++) {
                    int k = i - r.Level;
                    d["C" + i] = k >= 0 && k < r.Cells.Length ? r.Cells[k] : null;
                }
                return (IDictionary<string, object>)d;
            }).ToList();
            if (File.Exists(path)) File.Delete(path);
            MiniExcelLibs.MiniExcel.SaveAs(path, sheet, false);
        }

        public void WritePdf(string path) {
            FontResolver.Install();
            var doc = new PdfDocument();
            var font = new XFont(FontResolver.Family, 8);
            var bold = new XFont(FontResolver.Family, 8, XFontStyleEx.Bold);
            const double margin = 30, lineHeight = 12, indent = 14;
            PdfPage page = null;
            XGraphics g = null;
            double y = 0;
            foreach (Row r in Rows) {
                if (page == null || y > page.Height.Point - margin) {
                    g?.Dispose();
                    page = doc.AddPage();
                    page.Orientation = PdfSharp.PageOrientation.Landscape;
                    g = XGraphics.FromPdfPage(page);
                    y = margin;
                }
                double x = margin + r.Level * indent;
                double cellWidth = (page.Width.Point - margin - x) / Math.Max(1, r.Cells.Length);
                foreach (string cell in r.Cells) {
                    string text = Fit(g, cell ?? "", r.Header ? bold : font, cellWidth - 4);
                    g.DrawString(text, r.Header ? bold : font, XBrushes.Black, new XRect(x, y, cellWidth, lineHeight), XStringFormats.TopLeft);
                    x += cellWidth;
                }
                y += lineHeight;
            }
            if (page == null) doc.AddPage();
            g?.Dispose();
            doc.Save(path);
        }

        static string Fit(XGraphics g, string text, XFont font, double width) {
            text = text.Replace("\r", " ").Replace("\n", " ");
            while (text.Length > 1 && g.MeasureString(text, font).Width > width) text = text.Substring(0, text.Length - 1);
            return text;
        }

        /// <summary>Gives PDFsharp a TrueType font from the machine (a regular and a bold face).</summary>
        class FontResolver : IFontResolver {
            public const string Family = "GridExport";
            static readonly string[] Regular = { "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf", @"C:\Windows\Fonts\arial.ttf" };
            static readonly string[] Bold = { "/usr/share/fonts/truetype/dejavu/DejaVuSans-Bold.ttf", @"C:\Windows\Fonts\arialbd.ttf" };

            public static void Install() {
                if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new FontResolver();
            }

            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic) {
                return new FontResolverInfo(isBold ? "bold" : "regular");
            }

            public byte[] GetFont(string faceName) {
                string file = (faceName == "bold" ? Bold : Regular).Concat(Regular).FirstOrDefault(File.Exists) ?? FindAny();
                return File.ReadAllBytes(file);
            }

            static string FindAny() {
                foreach (string dir in new[] { "/usr/share/fonts", @"C:\Windows\Fonts" })
                    if (Directory.Exists(dir)) {
                        string f = Directory.EnumerateFiles(dir, "*.ttf", SearchOption.AllDirectories).FirstOrDefault();
                        if (f != null) return f;
                    }
                throw new FileNotFoundException("No TrueType font found for the PDF export.");
            }
        }
    }
}
