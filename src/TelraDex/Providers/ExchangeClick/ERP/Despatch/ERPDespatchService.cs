/*
 * Builds a UBL 2.1 DespatchAdvice XML for one despatch document and sends it to the integration
 * web service. RunJob first gets a ticket from the service. It reads the header, address and item
 * rows through the private query helpers, reserves a reference with GetGibReferans, and writes the
 * XML with the shared _xmlFile writer into a memory stream. It then posts the bytes. The send
 * result decides whether the reserved reference row is deleted (DeleteGibReferans) or marked with
 * the service's reply (UpdateGibReferans). Every query helper opens its own connection from
 * _connectionString, so RunJob must set that field before calling any of them.
 */
namespace TelraDex.Providers.ExchangeClick.ERP.Despatch
{
    using MelroNo.DTPIntegrationDespatch;
    using MelroNo.Entity;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;
    using MelroNo.DTPIntegrationDespatch;
    using MelroNo.IntegrationDespatch;

    /// <summary>
    /// Runs as a job: only the three-argument RunJob does work, and the other two overloads throw.
    /// </summary>
    internal class ERPDespatchService : IJob
    {
        /// <summary>
        /// Set by RunJob from its argument and read by every query helper; until then it is empty.
        /// </summary>
        private string _connectionString = string.Empty;
        /// <summary>
        /// Holds the ticket returned by GetFormsAuthenticationTicket, and is passed back to
        /// SendDespatchData.
        /// </summary>
        private string _ticket = string.Empty;
        /// <summary>
        /// Overwritten by RunJob from IslemNo before any read, so the initial value is never used
        /// by the shown code.
        /// </summary>
        private decimal _belgeNo = 4666061;
        /// <summary>
        /// Passed as the company argument to every header, item, address, reference and party
        /// query.
        /// </summary>
        private decimal FrmKod = 9;
        /// <summary>
        /// Created fresh on each RunJob that gets a ticket, and wraps that call's local
        /// MemoryStream.
        /// </summary>
        protected XmlTextWriter _xmlFile;

        /// <summary>
        /// Returns the service's result description, a message when the despatch has no lines or
        /// no reference could be reserved, or an empty string when no ticket is issued.
        /// The connection string and the document number (IslemNo) come from the arguments;
        /// _integrationType is not read, and the company code comes from FrmKod.
        /// </summary>
        public string RunJob(string ConnectionString, string IslemNo, int _integrationType)
        {
            // A reentrant or concurrent call on the same instance would overwrite these fields
            // mid-run, because every helper reads them.
            _connectionString = ConnectionString;
            // IslemNo is converted to decimal and reused as the document number for the queries
            // and the saved file name; for example, "1234" yields 1234 and the file "1234.xml".
            _belgeNo = IslemNo.ChangeType<decimal>();

            string xmlFileName = _belgeNo.ToString() + ".xml";

            // These ServicePointManager settings are process-wide, so they also apply to every
            // later HTTP request in the process, not just this client.
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            MemoryStream ms;
            EnvelopeStateResult res1 = new EnvelopeStateResult();
            // The client is disposed when the block ends, including on the early-return paths
            // inside it.
            using (IntegrationServiceSoapClient client = new IntegrationServiceSoapClient())
            {
                _ticket = client.GetFormsAuthenticationTicket("LANNONOR", "SERVICE_USER", "SERVICE_PASSWORD");

                // If the service issues no ticket, nothing is queried, reserved or written, and
                // the method falls through to return an empty string.
                if (!string.IsNullOrWhiteSpace(_ticket))
                {
                    ms = new MemoryStream();
                    // Encoding.UTF8 makes the writer emit a byte-order mark at the start of the
                    // stream.
                    _xmlFile = new XmlTextWriter(ms, Encoding.UTF8);
                    _xmlFile.Formatting = Formatting.None;
                    // With namespace support off, prefixed names such as "cac:Party" and the
                    // "xmlns" attributes below are written literally as text. That is why the
                    // namespace declarations are added by hand as plain attributes.
                    _xmlFile.Namespaces = false;
                    _xmlFile.WriteStartDocument();

                    // The root start tag stays open through the database calls that follow, so the
                    // namespace attributes can still be added to it at 120.
                    _xmlFile.WriteStartElement("DespatchAdvice");

                    string KytRefNo = string.Empty;
                    string GibKod = string.Empty;
                    DespatchEntityErpData _erpDataEntity = new DespatchEntityErpData();
                    // The header query must run first: its first row supplies SipIslemNo, the
                    // despatch date and time, MdKod, the sales representative and the delivery
                    // address number. The address, item and reference queries all use these
                    // values.
                    var master = GetDespatchMaster(FrmKod, _belgeNo);
                    decimal SipIslemNo = 0;
                    string gibDS= "";
                    string SevkSaat= "";
                    decimal MdKod = 0;
                    decimal SatisTemsilcisi = 0;
                    decimal SevkAdr = 0;
                    // Only the first header row is read; with no rows, every value keeps its zero
                    // or empty default.
                    foreach (DataRow masterRow in master.Rows)
                    {
                        SipIslemNo = Extantion.ChangeType<decimal>(masterRow["SipIslemNo"]);
                        gibDS = Extantion.ToStringNullSafe(masterRow["SevkTarihi"]);
                        KytRefNo = Extantion.ToStringNullSafe(masterRow["BlgRefNo"]);
                        SevkSaat = Extantion.ToStringNullSafe(masterRow["SevkSaat"]);
                        MdKod = Extantion.ChangeType<decimal>(masterRow["MdKod"]);
                        SatisTemsilcisi = Extantion.ChangeType<decimal>(masterRow["SipSatisTemsilcisi"]);
                        SevkAdr = Extantion.ChangeType<decimal>(masterRow["SevAdrNo"]);
                        break;
                    }
                    // Its rows supply the postal addresses written under the signatory party, and
                    // its first row is the delivery address of the customer party.
                    var adrBilgiler = GetAddress(MdKod, SatisTemsilcisi, SevkAdr, SipIslemNo, FrmKod);

                    // MdKod from the header row is passed as the BlgKml argument of the item
                    // query.
                    var despatch = GetDespatchItem(FrmKod, _belgeNo, MdKod);
                    Address adres = new Address();
                    DriverPerson driverPerson = new DriverPerson();
                    LicensePlateID licensePlateID = new LicensePlateID();
                    // LineCountNumeric is the number of despatch lines, each written below as a
                    // DespatchLine.
                    int LineCountNumeric = 0;
                    // Only the first item row fills the warehouse address, driver and plate. For
                    // example, with 3 rows LineCountNumeric becomes 3, the address comes from row
                    // 0, and three DespatchLine elements are written later.
                    foreach (DataRow drow in despatch.Rows)
                    {
                        LineCountNumeric = despatch.Rows.Count;
                        adres.BuildingNumber = Extantion.ToStringNullSafe(drow["CikisAdresDetay"]);
                        adres.CityName = Extantion.ToStringNullSafe(drow["CIl"]);
                        adres.CitySubdivisionName = Extantion.ToStringNullSafe(drow["CIlce"]);
                        adres.Country = new Country { Name = Extantion.ToStringNullSafe(drow["CUlke"]) };
                        adres.ID = Extantion.ToStringNullSafe(drow["DepoAdres"]);
                        adres.PostalZone = string.Empty;
                        adres.StreetName = Extantion.ToStringNullSafe(drow["CCadde"]);
                        driverPerson = new DriverPerson
                        {
                            FamilyName = string.Empty,
                            FirstName = Extantion.ToStringNullSafe(drow["Nakliyeci"]),
                            NationalityID = Extantion.ToStringNullSafe(drow["EhliyetNo"]),
                            Title = Extantion.ToStringNullSafe(drow["Nakliyeci"])
                        };
                        licensePlateID.schemeID = "PLAKA";
                        licensePlateID.Value = Extantion.ToStringNullSafe(drow["Plaka"]);

                        break;
                    }
                    // A despatch without item rows is not sent, and no reference is reserved for it.
                    if (despatch.Rows.Count == 0)
                        return "İrsaliye kalemi bulunamadı.";
                    // The reference is requested only after the item check, so an empty despatch
                    // does not create one. It is keyed by the order's SipIslemNo and the type "I",
                    // which are the same keys later used to delete or update it.
                    GibKod = GetGibReferans(FrmKod, SipIslemNo, Extantion.ChangeType<DateTime>(gibDS), "I", 666);
                    // With no reference the document has no ID, so it is not sent.
                    if (string.IsNullOrEmpty(GibKod))
                        return "İrsaliye numarası alınamadı.";
                    // Passing FrmKod as both arguments reads the company's own record from the
                    // customer master, and this record is used as the supplier party.
                    var Sender = GetSublierCustomer(FrmKod, FrmKod);
                    var customer = GetSublierCustomer(FrmKod, MdKod);

                    // These attributes must come before any child element: once content is
                    // written, the root start tag is closed and the writer rejects further
                    // attributes.
                    _xmlFile.WriteAttributeString("xmlns", "urn:oasis:names:specification:ubl:schema:xsd:DespatchAdvice-2");
                    _xmlFile.WriteAttributeString("xmlns:cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
                    _xmlFile.WriteAttributeString("xmlns:cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                    _xmlFile.WriteAttributeString("xmlns:ds", "http://www.w3.org/2000/09/xmldsig#");
                    _xmlFile.WriteAttributeString("xmlns:ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
                    _xmlFile.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
                    _xmlFile.WriteAttributeString("xsi:schemaLocation", "urn:oasis:names:specification:ubl:schema:xsd:DespatchAdvice-2 ..\\xsdrt\\maindoc\\UBL-DespatchAdvice-2.1.xsd");

                    // An empty UBLExtensions/UBLExtension/ExtensionContent chain is written as a
                    // placeholder with no content.
                    _xmlFile.WriteStartElement("ext:UBLExtensions");
                    _xmlFile.WriteStartElement("ext:UBLExtension");
                    _xmlFile.WriteStartElement("ext:ExtensionContent");
                    _xmlFile.WriteEndElement();
                    _xmlFile.WriteEndElement();
                    _xmlFile.WriteEndElement();

                    // The fixed identification elements come right after the extensions, in the
                    // order UBLVersionID, CustomizationID, ProfileID, ID, CopyIndicator.
                    _xmlFile.WriteElementString("cbc:UBLVersionID", "2.1");
                    _xmlFile.WriteElementString("cbc:CustomizationID", "TR1.2.1");
                    _xmlFile.WriteElementString("cbc:ProfileID", "TEMELIRSALIYE");
                    _xmlFile.WriteElementString("cbc:ID", GibKod);
                    _xmlFile.WriteElementString("cbc:CopyIndicator", "false");
                    // The GUID is created once, outside the loop, so every header row written gets
                    // the same upper-case UUID.
                    var guid = Guid.NewGuid();
                    // Every header row writes a full block of UUID, dates, notes, order reference
                    // and signature. An empty header table writes none of these elements.
                    foreach (DataRow hdr in master.Rows)
                    {
                        _xmlFile.WriteElementString("cbc:UUID", Extantion.ToStringNullSafe(guid).ToUpper());
                        _xmlFile.WriteElementString("cbc:IssueDate", Extantion.ToStringNullSafe(hdr["IssueDate"]));
                        _xmlFile.WriteElementString("cbc:IssueTime", Extantion.ToStringNullSafe(hdr["IssueTime"]));
                        _xmlFile.WriteElementString("cbc:DespatchAdviceTypeCode", "SEVK");
                        // The notes query runs once per header row, and its rows become Note
                        // elements in SiraNo order. It has no try/catch, so a database error here
                        // propagates out of RunJob.
                        DataTable GtAck = GetAciklama(SipIslemNo);
                        foreach (DataRow hdr2 in GtAck.Rows)
                        {
                            _xmlFile.WriteElementString("cbc:Note", hdr2["Ack"].ToString());
                        }
                        _xmlFile.WriteElementString("cbc:LineCountNumeric", LineCountNumeric.ToString());
                        _xmlFile.WriteStartElement("cac:OrderReference");
                        _xmlFile.WriteElementString("cbc:ID", Extantion.ToStringNullSafe(hdr["SiparisNo"]));
                        _xmlFile.WriteElementString("cbc:IssueDate", Extantion.ToStringNullSafe(hdr["SiparisTarihi"]));
                        _xmlFile.WriteEndElement();

                        _xmlFile.WriteStartElement("cac:Signature");
                        _xmlFile.WriteStartElement("cbc:ID");
                        _xmlFile.WriteAttributeString("schemeID", "VKN");
                        _xmlFile.WriteString(Extantion.ToStringNullSafe(hdr["VergiNo"]));
                        _xmlFile.WriteEndElement();

                        _xmlFile.WriteStartElement("cac:SignatoryParty");
                        _xmlFile.WriteStartElement("cac:PartyIdentification");
                        _xmlFile.WriteStartElement("cbc:ID");
                        _xmlFile.WriteAttributeString("schemeID", "VKN");
                        _xmlFile.WriteString(Extantion.ToStringNullSafe(hdr["VergiNo"]));
                        _xmlFile.WriteEndElement();
                        _xmlFile.WriteEndElement();

                        // A DBNull FrmTScl converts to "", so both null and empty values skip the
                        // trade-registry identification.
                        if (hdr["FrmTScl"].ToString() != "")
                        {
                            _xmlFile.WriteStartElement("cac:PartyIdentification");
                            _xmlFile.WriteStartElement("cbc:ID");
                            _xmlFile.WriteAttributeString("schemeID", "TICARETSICILNO");
                            _xmlFile.WriteString(hdr["FrmTScl"].ToString());
                            _xmlFile.WriteEndElement();
                            _xmlFile.WriteEndElement();
                        }

                        // Only a literal "0" is skipped. A DBNull Mersis converts to "", which is
                        // not "0", so an identification element with empty text is written.
                        if ((hdr["Mersis"]?.ToString() ?? "") != "0")
                        {
                            _xmlFile.WriteStartElement("cac:PartyIdentification");
                            _xmlFile.WriteStartElement("cbc:ID");
                            _xmlFile.WriteAttributeString("schemeID", "MERSISNO");
                            _xmlFile.WriteString(hdr["Mersis"].ToString());
                            _xmlFile.WriteEndElement();
                            _xmlFile.WriteEndElement();
                        }

                        // One PostalAddress is written inside SignatoryParty for each row of
                        // adrBilgiler.
                        foreach (DataRow drow in adrBilgiler.Rows)
                        {
                            _xmlFile.WriteStartElement("cac:PostalAddress");
                            _xmlFile.WriteElementString("cbc:StreetName", Extantion.ToStringNullSafe(drow["SvMahalle"]));
                            _xmlFile.WriteElementString("cbc:BuildingNumber", Extantion.ToStringNullSafe(drow["SevkAdr"]));
                            _xmlFile.WriteElementString("cbc:CitySubdivisionName", Extantion.ToStringNullSafe(drow["SvIlce"]));
                            _xmlFile.WriteElementString("cbc:CityName", Extantion.ToStringNullSafe(drow["SvIl"]));
                            _xmlFile.WriteElementString("cbc:PostalZone", "");
                            _xmlFile.WriteStartElement("cac:Country");
                            _xmlFile.WriteElementString("cbc:Name", Extantion.ToStringNullSafe(drow["SvUlke"]));
                            _xmlFile.WriteEndElement();
                            _xmlFile.WriteEndElement();
                        }

                        // This closes SignatoryParty. The attachment that follows is still inside
                        // cac:Signature, which is closed at 215.
                        _xmlFile.WriteEndElement();

                        _xmlFile.WriteStartElement("cac:DigitalSignatureAttachment");
                        _xmlFile.WriteStartElement("cac:ExternalReference");
                        // The URI is built from the reserved reference.
                        _xmlFile.WriteElementString("cbc:URI", "#Sign-Id-SignatureId-" + GibKod);
                        _xmlFile.WriteEndElement();
                        _xmlFile.WriteEndElement();

                        _xmlFile.WriteEndElement();
                    }

                    // Unlike the customer loop below, this loop has no break, so each row returned
                    // for the company writes its own DespatchSupplierParty.
                    foreach (DataRow header in Sender.Rows)
                    {
                        _xmlFile.WriteStartElement("cac:DespatchSupplierParty");

                        _xmlFile.WriteStartElement("cac:Party");
                        _xmlFile.WriteElementString("cbc:WebsiteURI", Extantion.ToStringNullSafe(header["Web_Adres"]));

                        _xmlFile.WriteStartElement("cac:PartyIdentification");
                        _xmlFile.WriteStartElement("cbc:ID");
                        _xmlFile.WriteAttributeString("schemeID", "VKN");
                        _xmlFile.WriteString(Extantion.ToStringNullSafe(header["FrmVNo"]));
                        _xmlFile.WriteEndElement();
                        _xmlFile.WriteEndElement();

                        _xmlFile.WriteStartElement("cac:PartyName");
                        _xmlFile.WriteElementString("cbc:Name", Extantion.ToStringNullSafe(header["Firma"]));
                        _xmlFile.WriteEndElement();

                        // adres was filled in from the first despatch row; a despatch without
                        // rows has returned above.
                        _xmlFile.WriteStartElement("cac:PostalAddress");
                        // These values come from the warehouse columns of the first item row, not
                        // from the company record in header.
                        _xmlFile.WriteElementString("cbc:StreetName", adres.StreetName);
                        _xmlFile.WriteElementString("cbc:BuildingNumber", adres.BuildingNumber);
                        _xmlFile.WriteElementString("cbc:CitySubdivisionName", adres.CitySubdivisionName);
                        _xmlFile.WriteElementString("cbc:CityName", adres.CityName);
                        _xmlFile.WriteElementString("cbc:PostalZone", "");
                        _xmlFile.WriteStartElement("cac:Country");
                        _xmlFile.WriteElementString("cbc:Name", adres.Country.Name);
                        _xmlFile.WriteEndElement();
                        _xmlFile.WriteEndElement();

                        _xmlFile.WriteStartElement("cac:PartyTaxScheme");
                        _xmlFile.WriteStartElement("cac:TaxScheme");
                        _xmlFile.WriteElementString("cbc:Name", Extantion.ToStringNullSafe(header["FrmVDr"]));
                        _xmlFile.WriteEndElement();
                        _xmlFile.WriteEndElement();

                        _xmlFile.WriteEndElement();

                        // An empty DispatchContact is written inside DespatchSupplierParty, after
                        // the closed Party.
                        _xmlFile.WriteStartElement("cac:DispatchContact");
                        _xmlFile.WriteEndElement();

                        _xmlFile.WriteEndElement();
                    }

                    // Only the first customer row is written. Its postal address is the delivery
                    // address (the first row of adrBilgiler).
                    foreach (DataRow header in customer.Rows)
                    {
                        _xmlFile.WriteStartElement("cac:DeliveryCustomerParty");
                        _xmlFile.WriteStartElement("cac:Party");
                        _xmlFile.WriteStartElement("cac:PartyIdentification");
                        _xmlFile.WriteStartElement("cbc:ID");
                        _xmlFile.WriteAttributeString("schemeID", "VKN");
                        _xmlFile.WriteString(Extantion.ToStringNullSafe(header["FrmVNo"]));
                        _xmlFile.WriteEndElement();
                        _xmlFile.WriteEndElement();

                        _xmlFile.WriteStartElement("cac:PartyName");
                        _xmlFile.WriteElementString("cbc:Name", Extantion.ToStringNullSafe(header["Firma"]));
                        _xmlFile.WriteEndElement();

                        // When the address query returned no rows, deliveryAddress is null, and
                        // each ?[ ] lookup passes null to ToStringNullSafe.
                        DataRow deliveryAddress = adrBilgiler.Rows.Count > 0 ? adrBilgiler.Rows[0] : null;
                        _xmlFile.WriteStartElement("cac:PostalAddress");
                        _xmlFile.WriteElementString("cbc:CitySubdivisionName", Extantion.ToStringNullSafe(deliveryAddress?["SvIlce"]));
                        _xmlFile.WriteElementString("cbc:CityName", Extantion.ToStringNullSafe(deliveryAddress?["SvIl"]));
                        _xmlFile.WriteStartElement("cac:Country");
                        _xmlFile.WriteElementString("cbc:Name", Extantion.ToStringNullSafe(deliveryAddress?["SvUlke"]));
                        _xmlFile.WriteEndElement();
                        _xmlFile.WriteEndElement();

                        _xmlFile.WriteStartElement("cac:PartyTaxScheme");
                        _xmlFile.WriteStartElement("cac:TaxScheme");
                        _xmlFile.WriteElementString("cbc:Name", Extantion.ToStringNullSafe(header["FrmVDr"]));
                        _xmlFile.WriteEndElement();
                        _xmlFile.WriteEndElement();

                        _xmlFile.WriteEndElement();
                        _xmlFile.WriteEndElement();
                        break;
                    }

                    // Shipment is written exactly once, from the values taken off the first item
                    // row.
                    _xmlFile.WriteStartElement("cac:Shipment");

                    // The shipment ID is the driver's NationalityID, which was filled from the
                    // EhliyetNo column.
                    _xmlFile.WriteElementString("cbc:ID", driverPerson.NationalityID);
                    // GoodsItem is written empty, before ShipmentStage.
                    _xmlFile.WriteStartElement("cac:GoodsItem");
                    _xmlFile.WriteEndElement();
                    _xmlFile.WriteStartElement("cac:ShipmentStage");
                    _xmlFile.WriteStartElement("cac:TransportMeans");
                    _xmlFile.WriteStartElement("cac:RoadTransport");
                    _xmlFile.WriteStartElement("cbc:LicensePlateID");
                    _xmlFile.WriteAttributeString("schemeID", "PLAKA");
                    _xmlFile.WriteString(licensePlateID.Value);
                    _xmlFile.WriteEndElement();
                    _xmlFile.WriteEndElement();
                    _xmlFile.WriteEndElement();

                    _xmlFile.WriteStartElement("cac:DriverPerson");
                    _xmlFile.WriteElementString("cbc:FirstName", driverPerson.FirstName);
                    _xmlFile.WriteElementString("cbc:FamilyName", driverPerson.FamilyName);
                    _xmlFile.WriteElementString("cbc:NationalityID", driverPerson.NationalityID);
                    _xmlFile.WriteEndElement();
                    _xmlFile.WriteEndElement();

                    _xmlFile.WriteStartElement("cac:Delivery");
                    _xmlFile.WriteStartElement("cac:Despatch");
                    // The despatch date and time come from SevkTarihi and SevkSaat.
                    _xmlFile.WriteElementString("cbc:ActualDespatchDate", Extantion.ChangeType<DateTime>(gibDS).ToString("yyyy-MM-dd"));
                    // Unlike the date, SevkSaat is written exactly as the header returned it, with
                    // no reformatting.
                    _xmlFile.WriteElementString("cbc:ActualDespatchTime", SevkSaat);
                    _xmlFile.WriteEndElement();
                    _xmlFile.WriteEndElement();

                    _xmlFile.WriteEndElement();

                    // Every item row becomes one DespatchLine, as counted in the header above.
                    foreach (DataRow drow in despatch.Rows)
                    {
                        _xmlFile.WriteStartElement("cac:DespatchLine");
                        // The line ID is taken from HrkSNo. The order-line reference below uses
                        // RowId instead.
                        _xmlFile.WriteElementString("cbc:ID", Extantion.ToStringNullSafe(drow["HrkSNo"]));

                        _xmlFile.WriteStartElement("cbc:DeliveredQuantity");
                        _xmlFile.WriteAttributeString("unitCode", Extantion.ToStringNullSafe(drow["Birim"]));
                        // The quantity is converted to decimal first and written in XML's decimal
                        // form, whatever the current culture.
                        _xmlFile.WriteString(XmlConvert.ToString(Extantion.ChangeType<decimal>(drow["StBMik"])));
                        _xmlFile.WriteEndElement();

                        _xmlFile.WriteStartElement("cbc:OutstandingQuantity");
                        _xmlFile.WriteAttributeString("unitCode", Extantion.ToStringNullSafe(drow["Birim"]));
                        // OutstandingQuantity is always written as "0", in the same unit as the
                        // delivered quantity.
                        _xmlFile.WriteString("0");
                        _xmlFile.WriteEndElement();

                        _xmlFile.WriteStartElement("cac:OrderLineReference");
                        _xmlFile.WriteElementString("cbc:LineID", Extantion.ToStringNullSafe(drow["RowId"]));
                        _xmlFile.WriteEndElement();

                        _xmlFile.WriteStartElement("cac:Item");
                        _xmlFile.WriteElementString("cbc:Name", Extantion.ToStringNullSafe(drow["StAdi"]));

                        _xmlFile.WriteStartElement("cac:SellersItemIdentification");
                        _xmlFile.WriteElementString("cbc:ID", Extantion.ToStringNullSafe(drow["Barkod"]));
                        _xmlFile.WriteEndElement();

                        _xmlFile.WriteEndElement();

                        _xmlFile.WriteEndElement();
                    }

                    // This closes the DespatchAdvice root. Every earlier start element has been
                    // closed by this point, so the document is complete.
                    _xmlFile.WriteEndElement();
                    // Closing the writer also closes the MemoryStream. ms.ToArray() below still
                    // returns the written bytes, because ToArray works on a closed MemoryStream.
                    _xmlFile.Close();

                    // The bytes, including the byte-order mark, are parsed again so the document
                    // can be saved and re-serialised.
                    var _xmlReader = XmlReader.Create(new MemoryStream(ms.ToArray()));

                    XDocument xdoc = new XDocument(new XDeclaration("1.0", "UTF-8", "no"));
                    xdoc = XDocument.Load(_xmlReader);
                    // The file is saved under the document number, relative to the process's
                    // current directory, and XDocument.Save writes an XML declaration.
                    xdoc.Save(_belgeNo.ToString() + ".xml");
                    ms.Close();
                    // XDocument.ToString() omits the XML declaration and indents the output, so
                    // the bytes sent differ in layout from the saved file.
                    var chunk = Encoding.UTF8.GetBytes(xdoc.ToString());
                    var bytes = chunk;
                    List<MyData> list = new List<MyData>();

                    string message = string.Empty;
                    // The arguments are the ticket, the UBL file type, the document bytes, a fixed
                    // sender identifier, an empty string and a fixed receiver alias.
                    res1 = client.SendDespatchData(_ticket,MelroNo.DTPIntegrationDespatch.FileType.UBL,bytes, "LANNONOR", "","urn:mail:defaultpk@receiver.example");

                    // On an error result the reserved reference row is deleted, keyed by
                    // SipIslemNo and "I". In both branches the service's description is what
                    // RunJob returns.
                    if (res1.ServiceResult == Result.Error)
                    {
                        DeleteGibReferans(SipIslemNo, "I");
                        return res1.ServiceResultDescription;
                    }
                    else
                    {
                        // On any non-error result, the reference row is marked with the
                        // description and the service's instance identifier.
                        UpdateGibReferans(SipIslemNo, "I", res1.ServiceResultDescription, Extantion.ToStringNullSafe(res1.InstanceIdentifier));
                        return res1.ServiceResultDescription;
                    }
                }
            }
            // This is reached only when the ticket was null or whitespace.
            return "";

        }

        /// <summary>
        /// Callers must use the three-argument overload; this overload and the date-range one
        /// always throw.
        /// </summary>
        public string RunJob(string ConnectionString, string IslemNo, int _integrationType, string _taxNumber)
        {
            throw new NotSupportedException();
        }

        public string RunJob(string ConnectionString, string IslemNo, int _integrationType, DateTime BaslangicTarih, DateTime BitisTarih)
        {
            throw new NotSupportedException();
        }
        
        /// <summary>
        /// A StringWriter reports UTF-16 by default. Overriding Encoding makes an XmlWriter built
        /// over it declare encoding="utf-8".
        /// </summary>
        public class Utf8StringWriter : StringWriter
        {
            public override Encoding Encoding
            {
                get { return Encoding.UTF8; }
            }
        }

        /// <summary>
        /// This calls the same stored procedure as GetSublierCustomer, with FrmKod passed as both
        /// FrmKod and MdKod. It therefore returns what GetSublierCustomer(FrmKod, FrmKod) returns.
        /// </summary>
        private DataTable GetSenderCustomer(decimal FrmKod)
        {
            DataTable dt = new DataTable();

            try
            {
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_CustomerMaster";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("FrmKod", FrmKod);
                        cmd.Parameters.AddWithValue("MdKod", FrmKod);
                        cmd.Parameters.AddWithValue("DilKod", 1);

                        conn.Open();

                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            dt.Load(reader);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
            }

            return dt;
        }

        /// <summary>
        /// Returns the Referans output parameter of sp_GibGetReferans; on any exception the empty
        /// initial value is returned.
        /// </summary>
        private string GetGibReferans(decimal FrmKod, decimal _IslemNo, DateTime IssueDate, string FatTuru, decimal KytScl)
        {
            string GibRef = string.Empty;

            try
            {
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_GibGetReferans";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("FrmKod", FrmKod);
                        cmd.Parameters.AddWithValue("IslemNo", _IslemNo);
                        // The output parameter is declared NVarChar(100), so a longer reference
                        // would be cut at 100 characters.
                        cmd.Parameters.Add(new SqlParameter { ParameterName = "Referans", Value = GibRef, Direction = ParameterDirection.Output, SqlDbType = SqlDbType.NVarChar, Size = 100 });
                        cmd.Parameters.AddWithValue("HrTar", IssueDate);
                        cmd.Parameters.AddWithValue("FatTuru", FatTuru);
                        cmd.Parameters.AddWithValue("KytScl", KytScl);
                        // RefNo and BFTip are always sent as an empty string and 0.
                        cmd.Parameters.AddWithValue("RefNo", "");
                        cmd.Parameters.AddWithValue("BFTip", 0);


                        conn.Open();

                               // When the call fails, an empty reference is returned, and RunJob
                               // sends nothing.
                               cmd.ExecuteNonQuery();
                        // Output parameter values are filled in only after the command has
                        // executed, so this read must follow ExecuteNonQuery.
                        GibRef = Extantion.ToStringNullSafe(cmd.Parameters["Referans"].Value);
                    }
                }

            }
            catch (Exception ex)
            {
            }

            return GibRef;
        }

        /// <summary>
        /// The argument is matched against the MdKod column, with MdAdi fixed to 'StSip' and Type
        /// to 1.
        /// </summary>
        private DataTable GetAciklama(decimal _IslemNo)
        {
            DataTable dt = new DataTable();
            string sql = @"  Select Ack   from GTAck where MdKod=@IslemNo and MdAdi = 'StSip' and Type=1 Order By SiraNo";

            using (SqlConnection conn = new SqlConnection(_connectionString))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandText = sql;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("IslemNo", _IslemNo);

                    using (IDataReader reader = cmd.ExecuteReader())
                    {
                        dt.Load(reader);
                    }
                }
            }

            return dt;
        }

        /// <summary>
        /// Returns true when at least one row matched the IslemNo and type; an exception returns
        /// false.
        /// </summary>
        private bool DeleteGibReferans(decimal _IslemNo, string _FaturaTur)
        {
            bool result = false;

            try
            {
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = "delete from GibReferansTakip where IslemNo=@IslemNo and FatTuru=@FaturaTuru";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("IslemNo", _IslemNo);
                        cmd.Parameters.AddWithValue("FaturaTuru", _FaturaTur);

                        conn.Open();

                        int retVal = cmd.ExecuteNonQuery();

                        // More than one matching row is deleted in a single call.
                        result = retVal > 0;
                    }
                }

            }
            catch (Exception ex)
            {
            }

            return result;
        }

        /// <summary>
        /// Returns true when at least one row was updated; an exception returns false.
        /// </summary>
        private bool UpdateGibReferans(decimal _IslemNo, string _FaturaTur, string Aciklama, string RefNo)
        {
            bool result = false;

            try
            {
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.Text;
                        // XMLDurum is always set to "S". The description and reference come from
                        // the arguments, and every row matching IslemNo and type is updated.
                        cmd.CommandText = "update g  set  XMLDurum=@Durum,XMLDurumAck=@Aciklama,XmlRefNo=@RefNo from GibReferansTakip g where IslemNo=@IslemNo and FatTuru=@FaturaTuru";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("IslemNo", _IslemNo);
                        cmd.Parameters.AddWithValue("FaturaTuru", _FaturaTur);
                        cmd.Parameters.AddWithValue("Durum", "S");
                        cmd.Parameters.AddWithValue("Aciklama", Aciklama);
                        cmd.Parameters.AddWithValue("RefNo", RefNo);
                        conn.Open();

                        int retVal = cmd.ExecuteNonQuery();
                        result = retVal > 0;
                    }
                }

            }
            catch (Exception ex)
            {
            }

            return result;
        }

        /// <summary>
        /// The DilKod argument is fixed at 1. As in the other helpers, a caught exception returns
        /// the table, so a failed query can look like one with no rows.
        /// </summary>
        private DataTable GetSublierCustomer(decimal FrmKod, decimal MdKod)
        {
            DataTable dt = new DataTable();

            try
            {
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_CustomerMaster";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("FrmKod", FrmKod);
                        cmd.Parameters.AddWithValue("MdKod", MdKod);
                        cmd.Parameters.AddWithValue("DilKod", 1);

                        conn.Open();

                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            dt.Load(reader);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
            }

            return dt;
        }

        /// <summary>
        /// RunJob reads SipIslemNo, SevkTarihi, BlgRefNo, SevkSaat, MdKod, SipSatisTemsilcisi and
        /// SevAdrNo from this table's first row.
        /// </summary>
        private DataTable GetDespatchMaster(decimal FrmKod, decimal _BelgeNo)
        {
            DataTable dt = new DataTable();

            try
            {
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_GibDespatchMaster";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("FrmKod", FrmKod);
                        cmd.Parameters.AddWithValue("BelgeNo", _BelgeNo);

                        conn.Open();

                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            dt.Load(reader);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
            }

            return dt;
        }

        /// <summary>
        /// The address procedure takes the customer, sales representative, delivery address number,
        /// order number and company; an exception yields an empty table.
        /// </summary>
        private DataTable GetAddress(decimal MdKod, decimal SatisTemsilcisi, decimal SevkAdr, decimal IslemNo, decimal FrmKod)
        {
            DataTable dt = new DataTable();

            try
            {
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_AdresBilgiler";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("MdKod", MdKod);
                        cmd.Parameters.AddWithValue("SatisTem", SatisTemsilcisi);
                        cmd.Parameters.AddWithValue("SevkAdr", SevkAdr);
                        cmd.Parameters.AddWithValue("IslemNo", IslemNo);
                        cmd.Parameters.AddWithValue("FrmKod", FrmKod);

                        conn.Open();

                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            dt.Load(reader);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
            }

            return dt;
        }

        /// <summary>
        /// An empty result, including one caused by a caught exception, makes RunJob return the
        /// missing-items message before any reference is requested.
        /// </summary>
        private DataTable GetDespatchItem(decimal FrmKod, decimal BelgeNo, decimal MdKod)
        {
            DataTable dt = new DataTable();

            try
            {
                using (SqlConnection conn = new SqlConnection(_connectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_GibDespatchItem ";

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("BelgeNo", BelgeNo);
                        cmd.Parameters.AddWithValue("FrmKod", FrmKod);
                        // The customer code from the header is passed as BlgKml.
                        cmd.Parameters.AddWithValue("BlgKml", MdKod);

                        conn.Open();

                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            dt.Load(reader);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
            }

            return dt;
        }
    }
}
