/*
 * Writes the parts of a despatch advice XML document into a caller-supplied XmlTextWriter from
 * DataTable rows, and declares small serializable models for addresses, plates and drivers.
 * DespatchMaster writes the signature block, returns a freshly generated UUID and hands the
 * despatch number back through a ref argument. DespatchSupplier, DespatchShipment and
 * DespatchItems write the supplier party, the delivery customer with its shipment data, and the
 * item lines. None of them starts or ends the document; each closes every element it opens, so the
 * writer ends at the depth it had on entry and the order in which the caller invokes them fixes
 * the order of the sections in the output.
 */
using System;
using System.Data;
using System.Xml;
using System.Xml.Linq;
using MelroNo.Entity.Modal;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace MelroNo.Entity
{
    /// <summary>
    /// Holds only a country name; Address nests it, so with XmlSerializer it becomes a Country
    /// child element containing Name rather than a flat field.
    /// </summary>
    [Serializable]
    public class Country
    {
        public string Name { get; set; }
    }
    /// <summary>
    /// Mirrors the PostalAddress fields that the writer methods below emit by hand; with
    /// XmlSerializer each property becomes a child element of the same name.
    /// </summary>
    [Serializable]
    public class Address
    {
        public string ID { get; set; }
        public string StreetName { get; set; }
        public string BuildingNumber { get; set; }
        public string CitySubdivisionName { get; set; }
        public string CityName { get; set; }
        public string PostalZone { get; set; }
        public Country Country { get; set; }
    }
    /// <summary>
    /// With XmlSerializer the two properties collapse into one element: schemeID becomes an
    /// attribute and Value the text, so schemeID "PLAKA" with Value "X1" serializes as
    /// &lt;LicensePlateID schemeID="PLAKA"&gt;X1&lt;/LicensePlateID&gt;, the same shape
    /// DespatchShipment writes manually.
    /// </summary>
    [Serializable]
    public class LicensePlateID
    {
        [XmlAttribute]
        public string schemeID { get; set; }

        [XmlText]
        public string Value { get; set; }
    }
    /// <summary>
    /// Title is the one field with no counterpart in the DriverPerson element that DespatchShipment
    /// writes, which has only the other three, all empty.
    /// </summary>
    [Serializable]
    public class DriverPerson
    {
        public string FirstName { get; set; }
        public string FamilyName { get; set; }
        public string Title { get; set; }
        public string NationalityID { get; set; }
    }
    public class Integration
    {
        public decimal ProcessId { get; set; }
        public int IntegrationType { get; set; }
        public string Message { get; set; }
        public string IntegrationId { get; set; }

    }

    /// <summary>
    /// The methods take their rows and the target writer as arguments and keep nothing between
    /// calls, so one instance can serve several documents.
    /// </summary>
    public class DespatchEntityData
    {
        private DateTime svtarih;

        /// <summary>
        /// The UUID is generated once before the loop, so every row of DtCustomerSublier shares it,
        /// and it is the return value. For each row EIrsNo is rebuilt as prefix plus EIRSALIYE_NO,
        /// e.g. prefix "ABC" and number "000000001" give "ABC000000001". After the loop it
        /// therefore holds the last row's value, and an empty table leaves it unchanged and writes
        /// nothing. The writer receives one cac:Signature block per row.
        /// </summary>
        public string DespatchMaster(string IrsaliyeOnEk, DataTable DtCustomerSublier, ref string EIrsNo, ref XmlTextWriter _xmlFile)
        {
            string uuid = System.Guid.NewGuid().ToString();
            foreach (DataRow dr in DtCustomerSublier.Rows)
            {
                EIrsNo = IrsaliyeOnEk + dr["EIRSALIYE_NO"].ToStringNullSafe();

                XElement xml_CustomizationID = new XElement("CustomizationID", "TR1.2.1");

                XElement xml_ID = new XElement("ID", EIrsNo);

                XElement Append_LineCount = new XElement("LineCount", "1");

                string _ProfileID = string.Format("{0}IRSALIYE", "TEMEL");

                XElement xml_ProfileID = new XElement("ProfileID", _ProfileID);

                XElement xml_IssueDate = new XElement("IssueDate", dr["IssueDate"].ToString());

                XElement xml_IssueTime = new XElement("IssueTime", dr["IssueTime"].ToString());

                string _DespatchAdviceTypeCode = ("SEVK");

                XElement xml_DespatchAdviceTypeCode = new XElement("DespatchAdviceTypeCode", _DespatchAdviceTypeCode);

                string _CopyIndicator = ("false");

                XElement xml_CopyIndicator = new XElement("CopyIndicator", _CopyIndicator);

                XElement xml_UUID = new XElement("UUID", uuid);

                XElement xml_AdditionalDocumentReference = new XElement("AdditionalDocumentReference"
                    , new XElement("ID", uuid)
                    , new XElement("IssueDate", dr["IssueDate"].ToString())
                    , new XElement("DocumentType", "XSLT")
                , new XElement("DocumentTypeCode", "XSLT")
                , new XElement("Attachment", new XElement("EmbeddedDocumentBinaryObject"
                                                            , new XElement("Attribute", "mimeCode")
                                                            , new XElement("Value", "application/xml")
                                                            , new XElement("Attribute", "encodingCode")
                                                            , new XElement("Value", "Base64")
                                                         )
                                  )
                );

                // The customer's MUSVERNO appears twice, as the signature ID and as the signatory
                // party's identifier, both tagged with schemeID VKN.
                _xmlFile.WriteStartElement("cac:Signature");
                _xmlFile.WriteStartElement("cbc:ID");
                _xmlFile.WriteAttributeString("schemeID", "VKN");
                _xmlFile.WriteString(dr["MUSVERNO"].ToStringNullSafe());
                _xmlFile.WriteEndElement();
                _xmlFile.WriteStartElement("cac:SignatoryParty");
                _xmlFile.WriteStartElement("cac:PartyIdentification");
                _xmlFile.WriteStartElement("cbc:ID");
                _xmlFile.WriteAttributeString("schemeID", "VKN");
                _xmlFile.WriteString(dr["MUSVERNO"].ToStringNullSafe());
                _xmlFile.WriteEndElement();
                _xmlFile.WriteEndElement();
                _xmlFile.WriteStartElement("cac:PostalAddress");
                // Address parts come from the MAHALLE, SOKAK_ADI, ILCE, IL and ULKE columns;
                // PostalZone is written as an empty element for every row.
                _xmlFile.WriteElementString("cbc:StreetName", dr["MAHALLE"].ToStringNullSafe());
                _xmlFile.WriteElementString("cbc:BuildingNumber", dr["SOKAK_ADI"].ToStringNullSafe());
                _xmlFile.WriteElementString("cbc:CitySubdivisionName", dr["ILCE"].ToStringNullSafe());
                _xmlFile.WriteElementString("cbc:CityName", dr["IL"].ToStringNullSafe());
                _xmlFile.WriteElementString("cbc:PostalZone", "");
                _xmlFile.WriteStartElement("cac:Country");
                _xmlFile.WriteElementString("cbc:Name", dr["ULKE"].ToStringNullSafe());
                _xmlFile.WriteEndElement();
                _xmlFile.WriteEndElement();
                _xmlFile.WriteEndElement();
                _xmlFile.WriteStartElement("cac:DigitalSignatureAttachment");
                _xmlFile.WriteStartElement("cac:ExternalReference");
                // The reference URI ties this signature to the current row's despatch number, e.g.
                // EIrsNo "ABC000000001" gives "#Sign-Id-SignatureId-ABC000000001", so it must be
                // written after EIrsNo is set for that row.
                _xmlFile.WriteElementString("cbc:URI", "#Sign-Id-SignatureId-" + EIrsNo);
                _xmlFile.WriteEndElement();
                _xmlFile.WriteEndElement();
                // Closes cac:Signature, returning the writer to the depth it had before this row.
                _xmlFile.WriteEndElement();
            }

            return uuid;
        }

        /// <summary>
        /// Uses only the first row: the break at the end of the loop body stops after one
        /// DespatchSupplierParty, so extra rows are ignored and an empty table writes nothing.
        /// </summary>
        public void DespatchSupplier(DataTable dtAccountingSupplierParty, ref XmlTextWriter _xmlFile)
        {

            foreach (DataRow dr in dtAccountingSupplierParty.Rows)
            {
                // Party children in order: website, tax identifier (VERGI_NO with schemeID VKN),
                // name (UNVAN), postal address, and tax office (VERGI_DA) under PartyTaxScheme.
                _xmlFile.WriteStartElement("cac:DespatchSupplierParty");
                _xmlFile.WriteStartElement("cac:Party");
                _xmlFile.WriteElementString("cbc:WebsiteURI", dr["WEB_SITE"].ToStringNullSafe());
                _xmlFile.WriteStartElement("cac:PartyIdentification");
                _xmlFile.WriteStartElement("cbc:ID");
                _xmlFile.WriteAttributeString("schemeID", "VKN");
                _xmlFile.WriteString(dr["VERGI_NO"].ToStringNullSafe());
                _xmlFile.WriteEndElement();
                _xmlFile.WriteEndElement();
                _xmlFile.WriteStartElement("cac:PartyName");
                _xmlFile.WriteElementString("cbc:Name", dr["UNVAN"].ToStringNullSafe());
                _xmlFile.WriteEndElement();
                _xmlFile.WriteStartElement("cac:PostalAddress");
                _xmlFile.WriteElementString("cbc:StreetName", dr["MAHALLE"].ToStringNullSafe());
                _xmlFile.WriteElementString("cbc:BuildingNumber", dr["BINA_ADI"].ToStringNullSafe());
                _xmlFile.WriteElementString("cbc:CitySubdivisionName", dr["ILCE"].ToStringNullSafe());
                _xmlFile.WriteElementString("cbc:CityName", dr["IL"].ToStringNullSafe());
                _xmlFile.WriteElementString("cbc:PostalZone", "");
                _xmlFile.WriteStartElement("cac:Country");
                _xmlFile.WriteElementString("cbc:Name", dr["ULKE_ADI"].ToStringNullSafe());
                _xmlFile.WriteEndElement();
                _xmlFile.WriteEndElement();
                _xmlFile.WriteStartElement("cac:PartyTaxScheme");
                _xmlFile.WriteStartElement("cac:TaxScheme");
                _xmlFile.WriteElementString("cbc:Name", dr["VERGI_DA"].ToStringNullSafe());
                _xmlFile.WriteEndElement();
                _xmlFile.WriteEndElement();
                _xmlFile.WriteEndElement();
                // DespatchContact is written empty after Party closes, so it is a sibling of Party
                // inside DespatchSupplierParty.
                _xmlFile.WriteStartElement("cac:DespatchContact");
                _xmlFile.WriteEndElement();
                _xmlFile.WriteEndElement();
                break;
            }
        }

        /// <summary>
        /// Unlike DespatchSupplier, this walks every row, so n rows yield n consecutive pairs of
        /// DeliveryCustomerParty and Shipment elements.
        /// </summary>
        public void DespatchShipment(DataTable DtCustomerSublier, ref XmlTextWriter _xmlFile)
        {

            foreach (DataRow dr in DtCustomerSublier.Rows)
            {
                _xmlFile.WriteStartElement("cac:DeliveryCustomerParty");
                _xmlFile.WriteStartElement("cac:Party");
                _xmlFile.WriteStartElement("cac:PartyIdentification");
                _xmlFile.WriteStartElement("cbc:ID");
                _xmlFile.WriteAttributeString("schemeID", "VKN");
                _xmlFile.WriteString(dr["MUSVERNO"].ToStringNullSafe());
                _xmlFile.WriteEndElement();
                _xmlFile.WriteEndElement();
                _xmlFile.WriteStartElement("cac:PartyName");
                _xmlFile.WriteElementString("cbc:Name", dr["UNVAN"].ToStringNullSafe());
                _xmlFile.WriteEndElement();
                _xmlFile.WriteStartElement("cac:PostalAddress");
                _xmlFile.WriteElementString("cbc:CitySubdivisionName", dr["ILCE"].ToStringNullSafe());
                _xmlFile.WriteElementString("cbc:CityName", dr["IL"].ToStringNullSafe());
                _xmlFile.WriteStartElement("cac:Country");
                _xmlFile.WriteElementString("cbc:Name", dr["ULKE"].ToStringNullSafe());
                _xmlFile.WriteEndElement();
                _xmlFile.WriteEndElement();
                _xmlFile.WriteStartElement("cac:PartyTaxScheme");
                _xmlFile.WriteStartElement("cac:TaxScheme");
                // The tax scheme name is the fixed text MERKEZ rather than a column value.
                _xmlFile.WriteElementString("cbc:Name", "MERKEZ");
                _xmlFile.WriteEndElement();
                _xmlFile.WriteEndElement();
                _xmlFile.WriteEndElement();
                _xmlFile.WriteEndElement();
                // Shipment has an empty ID and an empty GoodsItem; only the plate and the despatch
                // date and time carry row data.
                _xmlFile.WriteStartElement("cac:Shipment");
                _xmlFile.WriteElementString("cbc:ID", "");
                _xmlFile.WriteStartElement("cac:GoodsItem");
                _xmlFile.WriteEndElement();
                _xmlFile.WriteStartElement("cac:ShipmentStage");
                _xmlFile.WriteStartElement("cac:TransportMeans");
                _xmlFile.WriteStartElement("cac:RoadTransport");
                // Written by hand in the same shape LicensePlateID would serialize to: attribute
                // schemeID PLAKA, with the Plaka column as text.
                _xmlFile.WriteStartElement("cbc:LicensePlateID");
                _xmlFile.WriteAttributeString("schemeID", "PLAKA");
                _xmlFile.WriteString(dr["Plaka"].ToStringNullSafe());
                _xmlFile.WriteEndElement();
                _xmlFile.WriteEndElement();
                _xmlFile.WriteEndElement();
                // Driver first name, family name and nationality are written empty for every row;
                // DriverPerson sits inside ShipmentStage, after TransportMeans.
                _xmlFile.WriteStartElement("cac:DriverPerson");
                _xmlFile.WriteElementString("cbc:FirstName", "");
                _xmlFile.WriteElementString("cbc:FamilyName", "");
                _xmlFile.WriteElementString("cbc:NationalityID", "");
                _xmlFile.WriteEndElement();
                _xmlFile.WriteEndElement();
                // Delivery is nested in Shipment, not a sibling of it; its despatch date and time
                // repeat the IssueDate and IssueTime columns that DespatchMaster also reads.
                _xmlFile.WriteStartElement("cac:Delivery");
                _xmlFile.WriteStartElement("cac:Despatch");
                _xmlFile.WriteElementString("cbc:ActualDespatchDate", dr["IssueDate"].ToStringNullSafe());
                _xmlFile.WriteElementString("cbc:ActualDespatchTime", dr["IssueTime"].ToStringNullSafe());
                _xmlFile.WriteEndElement();
                _xmlFile.WriteEndElement();
                _xmlFile.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes one DespatchLine per row, so line order in the output is the row order of the
        /// table.
        /// </summary>
        public void DespatchItems(DataTable dtDespatchAdvice_List, ref XmlTextWriter _xmlFile)
        {

            foreach (DataRow dr in dtDespatchAdvice_List.Rows)
            {
                _xmlFile.WriteStartElement("cac:DespatchLine");
                // SiraNo serves as both the line ID and the order line reference, so the two
                // always match.
                _xmlFile.WriteElementString("cbc:ID", dr["SiraNo"].ToStringNullSafe());
                _xmlFile.WriteStartElement("cbc:DeliveredQuantity");
                _xmlFile.WriteAttributeString("unitCode", dr["Birim"].ToStringNullSafe());
                // Miktar is converted to decimal before writing, so the string form follows
                // XML decimal formatting, independent of the current culture.
                _xmlFile.WriteString(XmlConvert.ToString(Extantion.ChangeType<decimal>(dr["Miktar"])));
                _xmlFile.WriteEndElement();
                // Outstanding quantity is the constant 0 and shares the unit code of
                // DeliveredQuantity; e.g. Birim "C62" and Miktar 12.5 give DeliveredQuantity
                // unitCode C62 with text 12.5 and OutstandingQuantity unitCode C62 with text 0.
                _xmlFile.WriteStartElement("cbc:OutstandingQuantity");
                _xmlFile.WriteAttributeString("unitCode", dr["Birim"].ToStringNullSafe());
                _xmlFile.WriteString("0");
                _xmlFile.WriteEndElement();
                _xmlFile.WriteStartElement("cac:OrderLineReference");
                _xmlFile.WriteElementString("cbc:LineID", dr["SiraNo"].ToStringNullSafe());
                _xmlFile.WriteEndElement();
                _xmlFile.WriteStartElement("cac:Item");
                // Item carries the stock name and, under SellersItemIdentification, the stock
                // code.
                _xmlFile.WriteElementString("cbc:Name", dr["StokAdi"].ToStringNullSafe());
                _xmlFile.WriteStartElement("cac:SellersItemIdentification");
                _xmlFile.WriteElementString("cbc:ID", dr["StokKodu"].ToStringNullSafe());
                _xmlFile.WriteEndElement();
                _xmlFile.WriteEndElement();
                _xmlFile.WriteEndElement();
            }

        }
    }
}
