/*
 * Finds installed printers and prints either PDF files, through a PDF viewer, or saved report
 * documents, through the reporting print engine, using the default printer when none is given.
 * Report documents can also be turned into PDF, either by printing to a file on a PDF printer or
 * by the library's direct PDF export.
 */
using System.Drawing.Printing;
using DevExpress.Pdf;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPrinting;

namespace Solrozo.BaseUI.Utils
{
    public static class PrintHelper
    {
        public static PrinterSettings GetDefaultPrinter()
        {
            PrinterSettings printer = new PrinterSettings();

            // One settings object is reused: each installed name is assigned in turn, and the
            // first printer that reports itself as default is returned; null means none did.
            foreach (string pkInstalledPrinters in PrinterSettings.InstalledPrinters)
            {
                printer.PrinterName = pkInstalledPrinters;
                if (printer.IsDefaultPrinter) return printer;
            }
            return null;
        }

        public static PrinterSettings GetPrinter(string printerName)
        {
            if (string.IsNullOrEmpty(printerName))
                return GetDefaultPrinter();

            PrinterSettings printer = new PrinterSettings();
            foreach (string pkInstalledPrinters in PrinterSettings.InstalledPrinters)
            {
                printer.PrinterName = pkInstalledPrinters;
                // Matching is an exact, case-sensitive comparison with the installed name; a null
                // or empty name gets the default printer instead, and no match returns null.
                if (pkInstalledPrinters == printerName)
                    return printer;
            }
            return null;
        }

        public static bool PrintPdfFile(string pdfFile, PrinterSettings printerSetting)
        {
            if (pdfFile != null)
            {
                if (printerSetting == null)
                    printerSetting = GetDefaultPrinter();

                using (PdfViewer pdfViewer = new PdfViewer())
                {
                    PdfPrinterSettings pdfPrinterSettings = new PdfPrinterSettings(printerSetting);

                    pdfViewer.LoadDocument(pdfFile);
                    pdfViewer.Print(pdfPrinterSettings);
                }
                // False comes back only for a null path; failures while loading or printing
                // surface as exceptions, not as false.
                return true;
            }
            return false;
        }

        public static bool PrintPrnxFile(string prnxFile, PrinterSettings printerSetting)
        {
            if (prnxFile != null)
            {
                if (printerSetting == null)
                    printerSetting = GetDefaultPrinter();
                using (PrintingSystemBase printingSystemBase = new PrintingSystemBase())
                {
                    printingSystemBase.LoadDocument(prnxFile);
                    PrintToolBase printToolBase = new PrintToolBase(printingSystemBase);
                    // Only the printer name is taken from the settings, so other choices in them,
                    // such as copies or page range, are not passed on.
                    printToolBase.Print(printerSetting.PrinterName);
                }
                return true;
            }
            return false;
        }

        public static void ExportPrnxToPdf(string prnxFile, string pdfFile, bool usePdfPrinter)
        {
            using (PrintingSystemBase printingSystemBase = new PrintingSystemBase())
            {
            printingSystemBase.LoadDocument(prnxFile);
            if (usePdfPrinter)
            {
                // The status dialog is turned off so the print runs without showing a window, and
                // the output path becomes the print-to-file target of the named PDF printer.
                printingSystemBase.ShowPrintStatusDialog = false;
                PrintToolBase printToolBase = new PrintToolBase(printingSystemBase);
                printToolBase.PrinterSettings.PrinterName = "Microsoft Print to PDF";
                printToolBase.PrinterSettings.PrintToFile = true;
                printToolBase.PrinterSettings.PrintFileName = pdfFile;
                printToolBase.Print();
            }
            else
            {
                PdfExportOptions pdfExportOptions = new PdfExportOptions();
                // The direct export is told not to convert images to JPEG and to use the highest
                // JPEG quality wherever JPEG is still used.
                pdfExportOptions.ConvertImagesToJpeg = false;
                pdfExportOptions.ImageQuality = PdfJpegImageQuality.Highest;
                printingSystemBase.ExportToPdf(pdfFile, pdfExportOptions);
            }
            }
        }
    }
}
