/*
 * Holds the state that the PublicInvoice parts share: one SqlConnection, two web service clients,
 * company info, a token string and two flags. All of these are created per instance by the
 * parameterless constructor. Dispose closes that connection, and GetXmlNamespaces supplies the
 * fixed prefix map.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Xml.Serialization;
using MelroNo.Dravidor;
using MimeRex.dravidor;
using System.Windows;
using MelroNo;
using System.Data.SqlClient;
using System.ServiceModel;
namespace MelroNo.Providers
{
    public partial class PublicInvoice
    {
        public void Dispose()
        {
            // Closes the shared connection that every query in this class uses. Calls made after
            // this run against a closed connection.
            Conn.Close();
            // After the connection is closed, finalization is suppressed, so no finalizer runs for
            // this instance.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The connection is created without a connection string, so one must be set before any
        /// query opens it.
        /// </summary>
        SqlConnection Conn = new SqlConnection();
        EInvoiceWebService _eInvoiceService = new EInvoiceWebService();
        EArchiveWebService _eArchiveService = new EArchiveWebService();
        DocumentCompanyInfo documentCompanyInfo = new DocumentCompanyInfo();
        string Token = string.Empty;
        /// <summary>
        /// SendIntegration sets this from its own automatikFatura flag when it creates the
        /// instance.
        /// </summary>
        public bool OtomatikFatura = false;
        bool rt = false;
        public PublicInvoice()
        {

        }

        /// <summary>
        /// Fixed prefix-to-namespace map for XML serialization. The prefixes must stay as they are
        /// for consumers that expect these exact UBL-TR prefixes.
        /// </summary>
        internal static XmlSerializerNamespaces GetXmlNamespaces()
        {
            // Each call builds a new instance, so a caller can add prefixes to it without
            // affecting other callers.
            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
            namespaces.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            namespaces.Add("xades", "http://uri.etsi.org/01903/v1.3.2#");
            namespaces.Add("udt", "urn:un:unece:uncefact:data:specification:UnqualifiedDataTypesSchemaModule:2");
            namespaces.Add("ubltr", "urn:oasis:names:specification:ubl:schema:xsd:TurkishCustomizationExtensionComponents");
            namespaces.Add("qdt", "urn:oasis:names:specification:ubl:schema:xsd:QualifiedDatatypes-2");
            namespaces.Add("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            namespaces.Add("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            namespaces.Add("ccts", "urn:un:unece:uncefact:documentation:2");
            namespaces.Add("ds", "http://www.w3.org/2000/09/xmldsig#");
            return namespaces;
        }
    }
}
