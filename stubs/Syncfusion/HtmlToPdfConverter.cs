// Stand-in for the paid HTML-to-PDF converter: Convert writes the HTML to a temporary file and
// hands it to Debian's wkhtmltopdf (apt-get install wkhtmltopdf) with the page size it is given.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using Syncfusion.Pdf;
using Syncfusion.Pdf.HtmlToPdf;

namespace Syncfusion.HtmlConverter
{
    public enum HtmlRenderingEngine
    {
        WebKit
    }

    public class HtmlToPdfConverter
    {
        public HtmlToPdfConverter(HtmlRenderingEngine renderingEngine)
        {
            ConverterSettings = new WebKitConverterSettings();
        }

        public WebKitConverterSettings ConverterSettings { get; set; }

        /// <summary>
        /// Converts an HTML string to a PDF of width x height points (the settings' PdfPageSize when
        /// these are not given). baseUrl is not used: relative links resolve against the temp folder.
        /// </summary>
        public PdfDocument Convert(string html, string baseUrl, float width, float height, AspectRatio aspectRatio)
        {
            if (width <= 0 || height <= 0)
            {
                width = ConverterSettings.PdfPageSize.Width;
                height = ConverterSettings.PdfPageSize.Height;
            }
            string name = Guid.NewGuid().ToString("N");
            string htmlFile = Path.Combine(Path.GetTempPath(), name + ".html");
            string pdfFile = Path.Combine(Path.GetTempPath(), name + ".pdf");
            try
            {
                File.WriteAllText(htmlFile, html ?? string.Empty, new UTF8Encoding(false));
                string arguments = string.Format(CultureInfo.InvariantCulture,
                    "--quiet --encoding utf-8 --page-width {0:0.##}mm --page-height {1:0.##}mm \"{2}\" \"{3}\"",
                    width * 25.4 / 72, height * 25.4 / 72, htmlFile, pdfFile);
                var startInfo = new ProcessStartInfo("wkhtmltopdf", arguments)
                {
                    UseShellExecute = false,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };
                string errors;
                int exitCode;
                using (Process process = Process.Start(startInfo))
                {
                    errors = process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    exitCode = process.ExitCode;
                }
                // wkhtmltopdf exits with 1 when a linked resource fails but still writes the PDF.
                if (!File.Exists(pdfFile) || new FileInfo(pdfFile).Length == 0)
                    throw new InvalidOperationException("wkhtmltopdf failed (exit code " + exitCode + "): " + errors);
                return new PdfDocument(File.ReadAllBytes(pdfFile));
            }
            finally
            {
                File.Delete(htmlFile);
                File.Delete(pdfFile);
            }
        }
    }
}
