// Stand-in for the PDF document type of the paid HTML-to-PDF library: it only holds the bytes
// that wkhtmltopdf produced and writes them out on Save.
using System.IO;

namespace Syncfusion.Pdf
{
    public class PdfDocument
    {
        private readonly byte[] data;

        internal PdfDocument(byte[] data)
        {
            this.data = data;
        }

        public void Save(Stream stream)
        {
            stream.Write(data, 0, data.Length);
        }
    }
}
