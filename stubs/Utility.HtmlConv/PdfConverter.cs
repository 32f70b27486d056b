// STAND-IN: not the commercial HTML-to-PDF library that the form was written for, which no
// registry here serves. Only the members that the form uses; the conversion is handed on to
// Debian's wkhtmltopdf, and qpdf lays the footer on each page. It knows no valid licence key, so
// it always works as an unlicensed evaluation copy: every page carries a footer that says so.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Utility.HtmlConv
{
    public enum PdfPageSize { A4 }

    public enum PdfCompressionLevel { Normal }

    public enum PDFPageOrientation { Portrait }

    public class PdfDocumentOptions
    {
        public PdfPageSize PdfPageSize { get; set; }
        public PdfCompressionLevel PdfCompressionLevel { get; set; }
        public PDFPageOrientation PdfPageOrientation { get; set; }
        public bool GenerateSelectablePdf { get; set; }
        public bool FitWidth { get; set; }
        public bool EmbedFonts { get; set; }
        public bool LiveUrlsEnabled { get; set; }
    }

    public class PdfSecurityOptions
    {
        public bool CanPrint { get; set; }
        public bool CanEditContent { get; set; }
    }

    public class PdfDocumentInfo
    {
        public string AuthorName { get; set; }
    }

    public class PdfConverter
    {
        private const string PiePaginaValutazione = "Created by an unlicensed evaluation copy of the HTML to PDF converter";

        public string LicenseKey { get; set; }
        public bool ScriptsEnabled { get; set; }
        public bool ActiveXEnabled { get; set; }
        public PdfDocumentOptions PdfDocumentOptions { get; } = new PdfDocumentOptions();
        public PdfSecurityOptions PdfSecurityOptions { get; } = new PdfSecurityOptions();
        public PdfDocumentInfo PdfDocumentInfo { get; } = new PdfDocumentInfo();

        public byte[] GetPdfBytesFromHtmlString(string html)
        {
            string fileBase = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string opzioni = String.Format("-q --encoding utf-8 --page-size {0} -O {1}", PdfDocumentOptions.PdfPageSize, PdfDocumentOptions.PdfPageOrientation);
            try
            {
                File.WriteAllText(fileBase + ".html", html, new UTF8Encoding(false));
                File.WriteAllText(fileBase + "-piede.html", "<html><body><div style='position:fixed;bottom:0;width:100%;text-align:center;font-size:9pt'>" + PiePaginaValutazione + "</div></body></html>", new UTF8Encoding(false));

                // wkhtmltopdf built on Debian's Qt ignores its footer switches, so the footer is
                // a page of its own laid by qpdf over every page of the report.
                Esegui("wkhtmltopdf", opzioni + " \"" + fileBase + ".html\" \"" + fileBase + ".pdf\"");
                Esegui("wkhtmltopdf", opzioni + " -B 4mm \"" + fileBase + "-piede.html\" \"" + fileBase + "-piede.pdf\"");
                Esegui("qpdf", "\"" + fileBase + ".pdf\" --overlay \"" + fileBase + "-piede.pdf\" --repeat=1 -- \"" + fileBase + "-finale.pdf\"");

                return File.ReadAllBytes(fileBase + "-finale.pdf");
            }
            finally
            {
                foreach (string file in new string[] { ".html", "-piede.html", ".pdf", "-piede.pdf", "-finale.pdf" })
                    File.Delete(fileBase + file);
            }
        }

        private static void Esegui(string programma, string argomenti)
        {
            ProcessStartInfo info = new ProcessStartInfo(programma, argomenti);
            info.UseShellExecute = false;
            info.RedirectStandardError = true;

            using (Process process = Process.Start(info))
            {
                string errori = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new Exception(programma + ": " + errori);
            }
        }

        public void SavePdfFromHtmlStringToFile(string html, string fileName)
        {
            File.WriteAllBytes(fileName, GetPdfBytesFromHtmlString(html));
        }
    }
}
