/*
 * Turns invoice XML text into a stored file and opens it with the system's default program.
 * PreviewIntegartion writes the text to a local file named after _IslemNo and reads it back. It
 * then hands the text to IntegrationCommon.downloadFile either as UTF-8 bytes or, for PDF, after
 * TransformXMLToHTML and CreateDocument have run. The stylesheet turns the XML into HTML, which
 * the Syncfusion WebKit converter renders into a PDF held in memory. The path that downloadFile
 * returns is the file that gets opened.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using MelroNo.Entity;
using MelroNo.IntecrationInvoice;
using Syncfusion.HtmlConverter;
using Syncfusion.Pdf;
using Syncfusion.Pdf.HtmlToPdf;

namespace MelroNo.Providers
{
    public partial class PublicInvoice
    {
        /// <summary>
        /// Stores the invoice as XML, or as a PDF built from the stylesheet in xsltFileName, and
        /// then opens the stored file.
        /// </summary>
        private void PreviewIntegartion(string streamReader, string _IslemNo, string VergiNo, ProcessType processType, string xsltFileName, FileType fileType = FileType.Xml)
        {
            var returnValue = new GenericReturn();

            // The text goes to "<_IslemNo>.xml" in the current working directory and overwrites
            // any earlier file of that name; the next line reads the content back from that file.
            File.WriteAllText(_IslemNo.ToString() + ".xml", streamReader);

            string xml = File.ReadAllText(_IslemNo.ToString() + ".xml");




            var integration = new IntegrationCommon();
            string Path = string.Empty;
            // Only FileType.Pdf goes through the stylesheet; any other value, including the
            // default Xml, is stored unchanged.
            if (fileType == FileType.Pdf)
            {

                var responseData = TransformXMLToHTML(xml, xsltFileName);
                byte[] PdfData = CreateDocument(responseData);
                Path = integration.downloadFile(processType, _IslemNo, PdfData, FileType.Pdf, DemandType.InBox, VergiNo);

            }
            else
            {
                byte[] data = System.Text.Encoding.UTF8.GetBytes(xml);
                Path = integration.downloadFile(processType, _IslemNo, data, FileType.Xml, DemandType.InBox, VergiNo);

            }

            // Process.Start opens the stored path with whatever program the system associates with
            // its extension.
            System.Diagnostics.Process.Start(Path);



            returnValue.Message = "OK";
            returnValue.Sucess = true;
        }
        private string TransformXMLToHTML(string inputXml, string xsltPath)
        {
            StringBuilder htmlBuilder = new StringBuilder();
            // Fragment conformance lets the writer accept output that has no single root element,
            // such as HTML text or several top-level nodes.
            using (XmlWriter writer = XmlWriter.Create(htmlBuilder, new XmlWriterSettings() { ConformanceLevel = ConformanceLevel.Fragment }))
            {
                XslCompiledTransform xsltTransform = new XslCompiledTransform();
                // The stylesheet is loaded and compiled from its file path on every call.
                xsltTransform.Load(xsltPath);
                XsltArgumentList args = new XsltArgumentList();
                XmlDocument doc = new XmlDocument();
                // LoadXml throws XmlException on input that is not well-formed, before any output
                // is written.
                doc.LoadXml(inputXml);
                xsltTransform.Transform(doc, args, writer);
            }
            return htmlBuilder.ToString();
        }

        private byte[] CreateDocument(object XmlData)
        {
            //Initialize HTML to PDF converter with WebKit rendering engine
            HtmlToPdfConverter htmlConverter = new HtmlToPdfConverter(HtmlRenderingEngine.WebKit);

            //Set WebKit Converter settings
            WebKitConverterSettings settings = new WebKitConverterSettings();

            float PageHeight = (float)85.0;
            float PageWidth = (float)750;
            settings.SinglePageLayout = SinglePageLayout.FitWidth;
            settings.SinglePageLayout = SinglePageLayout.FitHeight;

            // 612 by 792 points is 8.5 by 11 inches at 72 points per inch.
            settings.PdfPageSize = new System.Drawing.SizeF(612, 792);

            System.Drawing.RectangleF RectF = new System.Drawing.RectangleF(0, 0, PageWidth, PageHeight);


            //Set the path of WebKit Binaries
            settings.WebKitPath = @"QtBinaries/";
            // The 1120-pixel width is the layout width the HTML is rendered at before it is scaled
            // onto the page.
            settings.WebKitViewPort = new System.Drawing.Size(1120, 0);


            //WebKit requires Qt Binaries for HTML to PDF conversion.

            //Assign WebKit settings to HTML converter
            htmlConverter.ConverterSettings = settings;

            //Convert HTML to PDF
            string Data = Convert.ToString(XmlData);


            // The HTML is converted with an empty base URL onto 612 by 792 pages, and FitPageSize
            // scales the content to fit the page.
            PdfDocument document = htmlConverter.Convert(Data, string.Empty, 612, 792, AspectRatio.FitPageSize);

            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                document.Save(ms);

                // ToArray copies the saved bytes out of the stream, so the returned array stays
                // usable after the stream is disposed.
                return ms.ToArray();
            }
        }
    }
}
