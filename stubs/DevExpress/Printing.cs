// Stand-in for DevExpress (DevExpress.XtraPrinting, DevExpress.XtraPdfViewer, DevExpress.Pdf), written for this project.
// The printing system holds a document as lines of text: it prints them through System.Drawing.Printing and exports
// them as a plain PDF. The PDF viewer hands a PDF file to the system's print spooler (CUPS "lp").
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public enum PdfJpegImageQuality { Lowest, Low, Medium, High, Highest }

    public class PdfExportOptions
    {
        public bool ConvertImagesToJpeg { get; set; } = true;
        public PdfJpegImageQuality ImageQuality { get; set; } = PdfJpegImageQuality.High;
    }

    /// <summary>A document made of text lines, loaded from a file.</summary>
    public class PrintingSystemBase : Component
    {
        public string[] Lines { get; private set; } = new string[0];
        public bool ShowPrintStatusDialog { get; set; } = true;
        public Font Font { get; set; } = new Font(FontFamily.GenericMonospace, 10);

        /// <summary>
        /// This stub reads any file as plain text lines, unlike DevExpress, which loads a saved
        /// document in its own format.
        /// </summary>
        public void LoadDocument(string fileName) { Lines = File.ReadAllText(fileName).Replace("\r\n", "\n").Split('\n'); }

        /// <summary>Writes the lines as a PDF of A4 pages in Courier.</summary>
        public void ExportToPdf(string fileName, PdfExportOptions options)
        {
            // The options argument is never read here, so JPEG conversion and image quality have
            // no effect, unlike DevExpress.
            const int perPage = 60;
            var pages = Enumerable.Range(0, Math.Max(1, (Lines.Length + perPage - 1) / perPage)).Select(p => Lines.Skip(p * perPage).Take(perPage).ToArray()).ToList();
            var objects = new System.Collections.Generic.List<string>();
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add("<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Courier >>");
            for (int i = 0; i < pages.Count; i++)
            {
                var content = new StringBuilder("BT /F1 10 Tf 12 TL 40 800 Td\n");
                foreach (var line in pages[i]) content.Append('(').Append(line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
                content.Append("ET");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * i) + " 0 R >>");
                objects.Add("<< /Length " + Encoding.GetEncoding(28591).GetByteCount(content.ToString()) + " >>\nstream\n" + content + "\nendstream");
            }
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new System.Collections.Generic.List<int>();
            var latin1 = Encoding.GetEncoding(28591);
            for (int i = 0; i < objects.Count; i++) { offsets.Add(latin1.GetByteCount(pdf.ToString())); pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n"); }
            int xref = latin1.GetByteCount(pdf.ToString());
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (var o in offsets) pdf.Append(o.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            File.WriteAllBytes(fileName, latin1.GetBytes(pdf.ToString()));
        }
    }

    /// <summary>Prints a printing system's lines, page after page, with its PrinterSettings.</summary>
    public class PrintToolBase : IDisposable
    {
        readonly PrintingSystemBase system;
        public PrintToolBase(PrintingSystemBase printingSystem) { system = printingSystem; }
        public PrinterSettings PrinterSettings { get; } = new PrinterSettings();

        public void Print(string printerName) { PrinterSettings.PrinterName = printerName; Print(); }

        public void Print()
        {
            using (var document = new PrintDocument { PrinterSettings = PrinterSettings })
            {
                if (!system.ShowPrintStatusDialog) document.PrintController = new StandardPrintController();
                int next = 0;
                document.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top, h = system.Font.GetHeight(e.Graphics);
                    while (next < system.Lines.Length && y + h <= e.MarginBounds.Bottom) { e.Graphics.DrawString(system.Lines[next++], system.Font, Brushes.Black, e.MarginBounds.Left, y); y += h; }
                    e.HasMorePages = next < system.Lines.Length;
                };
                document.Print();
            }
        }

        public void Dispose() { }
    }
}

namespace DevExpress.Pdf
{
    public class PdfPrinterSettings
    {
        public PdfPrinterSettings() : this(new PrinterSettings()) { }
        public PdfPrinterSettings(PrinterSettings settings) { Settings = settings; }
        public PrinterSettings Settings { get; }
    }
}

namespace DevExpress.XtraPdfViewer
{
    /// <summary>Holds a PDF file and prints it through the system's spooler, which prints PDF itself.</summary>
    public class PdfViewer : Control
    {
        public string DocumentFilePath { get; private set; }

        public void LoadDocument(string fileName)
        {
            // Loading only checks that the file exists and keeps its path; unlike the DevExpress
            // viewer, nothing is parsed or displayed.
            if (!File.Exists(fileName)) throw new FileNotFoundException("PDF file not found", fileName);
            DocumentFilePath = fileName;
        }

        public void Print(DevExpress.Pdf.PdfPrinterSettings settings)
        {
            if (DocumentFilePath == null) throw new InvalidOperationException("No document is loaded.");
            var printer = settings?.Settings?.PrinterName;
            var args = (string.IsNullOrEmpty(printer) ? "" : "-d \"" + printer + "\" ") + "-n " + Math.Max((short)1, settings?.Settings?.Copies ?? 1) + " \"" + DocumentFilePath + "\"";
            using (var p = Process.Start(new ProcessStartInfo("lp", args) { UseShellExecute = false, RedirectStandardError = true }))
            {
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException("Printing failed: " + error);
            }
        }
    }
}
