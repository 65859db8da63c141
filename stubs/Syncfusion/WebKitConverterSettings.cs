// Stand-in for the WebKit settings and layout enums of the paid HTML-to-PDF library. Only the
// members that MelroNo sets are here; the layout values are kept but wkhtmltopdf ignores them.
using System.Drawing;

namespace Syncfusion.Pdf.HtmlToPdf
{
    public enum SinglePageLayout
    {
        FitWidth,
        FitHeight
    }

    public enum AspectRatio
    {
        KeepAspectRatio,
        FitPageSize
    }
}

namespace Syncfusion.HtmlConverter
{
    using Syncfusion.Pdf.HtmlToPdf;

    public class WebKitConverterSettings
    {
        public SinglePageLayout SinglePageLayout { get; set; }

        /// <summary>Page size in points (1/72 inch).</summary>
        public SizeF PdfPageSize { get; set; }

        /// <summary>Folder of the vendor's Qt binaries; wkhtmltopdf is taken from PATH instead.</summary>
        public string WebKitPath { get; set; }

        public Size WebKitViewPort { get; set; }
    }
}
