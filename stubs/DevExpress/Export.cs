// Stand-in for the DevExpress grid export: writes the lines a GridControl collects into
// xls/xlsx (NPOI), pdf (PDFsharp) and plain rtf, html, mht and csv.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.XtraGrid
{
    /// <summary>One exported line: captions or values of a view, indented by its detail level.</summary>
    internal class ExportLine
    {
        internal readonly int Level;
        internal readonly bool Header;
        internal readonly string[] Cells;
        internal readonly int[] Widths;

        internal ExportLine(int level, bool header, string[] cells, int[] widths)
        {
            Level = level;
            Header = header;
            Cells = cells;
            Widths = widths;
        }
    }

    internal static class Exporter
    {
        internal static void Xls(string path, List<ExportLine> lines, bool xlsx)
        {
            IWorkbook book = xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Export");
            ICellStyle bold = book.CreateCellStyle();
            IFont font = book.CreateFont();
            font.IsBold = true;
            bold.SetFont(font);
            for (int i = 0; i < lines.Count; i++)
            {
                IRow row = sheet.CreateRow(i);
                for (int j = 0; j < lines[i].Cells.Length; j++)
                {
                    ICell cell = row.CreateCell(lines[i].Level + j);
                    // Every value is written as a text cell, so numbers and dates become strings
                    // in the xls or xlsx file, unlike the DevExpress export, which keeps typed
                    // values.
                    cell.SetCellValue(lines[i].Cells[j]);
                    if (lines[i].Header)
                    {
                        cell.CellStyle = bold;
                    }
                }
            }
            using (FileStream stream = File.Create(path))
            {
                book.Write(stream);
            }
        }

        internal static void Rtf(string path, List<ExportLine> lines)
        {
            var rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\fs16" + "\n");
            foreach (ExportLine line in lines)
            {
                int x = line.Level * 300;
                rtf.Append(@"\trowd\trgaph60\trleft" + x);
                foreach (int width in line.Widths)
                {
                    x += width * 15;
                    rtf.Append(@"\clbrdrt\brdrs\clbrdrl\brdrs\clbrdrb\brdrs\clbrdrr\brdrs\cellx" + x);
                }
                rtf.Append(@"\pard\intbl");
                foreach (string cell in line.Cells)
                {
                    rtf.Append(line.Header ? @"{\b " : "{").Append(RtfText(cell)).Append(@"}\cell");
                }
                rtf.Append("\\row\n");
            }
            File.WriteAllText(path, rtf.Append('}').ToString(), Encoding.ASCII);
        }

        private static string RtfText(string text)
        {
            var sb = new StringBuilder();
            foreach (char c in text.Replace("\r\n", "\n"))
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c == '\n') sb.Append(@"\line ");
                else if (c > 127) sb.Append(@"\u" + (short)c + "?");
                else sb.Append(c);
            }
            return sb.ToString();
        }

        internal static string Html(List<ExportLine> lines)
        {
            var html = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>Export</title></head><body>\n<table border=\"1\" cellspacing=\"0\" cellpadding=\"2\">\n");
            foreach (ExportLine line in lines)
            {
                html.Append("<tr>");
                html.Append(string.Concat(Enumerable.Repeat("<td></td>", line.Level)));
                string tag = line.Header ? "th" : "td";
                foreach (string cell in line.Cells)
                {
                    html.Append($"<{tag}>{WebUtility.HtmlEncode(cell).Replace("\n", "<br>")}</{tag}>");
                }
                html.Append("</tr>\n");
            }
            return html.Append("</table>\n</body></html>\n").ToString();
        }

        internal static void Mht(string path, List<ExportLine> lines)
        {
            const string boundary = "----=_NextPart_Export";
            string body = Convert.ToBase64String(Encoding.UTF8.GetBytes(Html(lines)), Base64FormattingOptions.InsertLineBreaks);
            File.WriteAllText(path,
                "MIME-Version: 1.0\r\n"
                + $"Content-Type: multipart/related; boundary=\"{boundary}\"; type=\"text/html\"\r\n\r\n"
                + $"--{boundary}\r\n"
                + "Content-Type: text/html; charset=\"utf-8\"\r\n"
                + "Content-Transfer-Encoding: base64\r\n"
                + "Content-Location: file:///export.html\r\n\r\n"
                + body + "\r\n\r\n"
                + $"--{boundary}--\r\n", Encoding.ASCII);
        }

        internal static void Csv(string path, List<ExportLine> lines)
        {
            var csv = new StringBuilder();
            foreach (ExportLine line in lines)
            {
                IEnumerable<string> cells = Enumerable.Repeat("", line.Level).Concat(line.Cells.Select(c =>
                    c.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + c.Replace("\"", "\"\"") + "\"" : c));
                csv.Append(string.Join(",", cells)).Append("\r\n");
            }
            File.WriteAllText(path, csv.ToString(), new UTF8Encoding(true));
        }

        #region Pdf

        internal static void Pdf(string path, List<ExportLine> lines)
        {
            if (GlobalFontSettings.FontResolver == null)
            {
                GlobalFontSettings.FontResolver = new DejaVuFontResolver();
            }
            const double margin = 30, lineHeight = 12, indent = 15;
            var regular = new XFont("DejaVu Sans", 7);
            var bold = new XFont("DejaVu Sans", 7, XFontStyleEx.Bold);
            var document = new PdfDocument();
            XGraphics gfx = null;
            double y = 0, bottom = 0, right = 0;
            foreach (ExportLine line in lines)
            {
                if (gfx == null || y + lineHeight > bottom)
                {
                    gfx?.Dispose();
                    PdfPage page = document.AddPage();
                    page.Orientation = PageOrientation.Landscape;
                    gfx = XGraphics.FromPdfPage(page);
                    y = margin;
                    bottom = page.Height.Point - margin;
                    right = page.Width.Point - margin;
                }
                double x = margin + line.Level * indent;
                double scale = Math.Min(1.0, (right - x) / Math.Max(1, line.Widths.Sum()));
                XFont font = line.Header ? bold : regular;
                for (int i = 0; i < line.Cells.Length; i++)
                {
                    double width = line.Widths[i] * scale;
                    gfx.DrawString(Fit(gfx, line.Cells[i].Replace('\r', ' ').Replace('\n', ' '), font, width - 4), font, XBrushes.Black, new XRect(x + 2, y, width - 4, lineHeight), XStringFormats.CenterLeft);
                    gfx.DrawRectangle(XPens.Gray, x, y, width, lineHeight);
                    x += width;
                }
                y += lineHeight;
            }
            if (gfx == null)
            {
                document.AddPage();
            }
            gfx?.Dispose();
            document.Save(path);
        }

        private static string Fit(XGraphics gfx, string text, XFont font, double width)
        {
            double measured = gfx.MeasureString(text, font).Width;
            if (measured <= width)
            {
                return text;
            }
            int length = Math.Max(0, (int)(text.Length * width / measured));
            while (length > 0 && gfx.MeasureString(text.Substring(0, length) + "…", font).Width > width)
            {
                length--;
            }
            return length == 0 ? "" : text.Substring(0, length) + "…";
        }

        /// <summary>PDFsharp finds no fonts by itself under Mono: this one reads DejaVu Sans.</summary>
        private class DejaVuFontResolver : IFontResolver
        {
            private const string Folder = "/usr/share/fonts/truetype/dejavu/";

            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
                => new FontResolverInfo(bold ? "DejaVuSans-Bold" : "DejaVuSans");

            public byte[] GetFont(string faceName) => File.ReadAllBytes(Folder + faceName + ".ttf");
        }

        #endregion Pdf
    }
}
