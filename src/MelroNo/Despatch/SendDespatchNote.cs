using MelroNo.Entity;
using MelroNo.IntegrationDespatch;
using MelroNo.Providers;
using MelroNo.Servicess;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using invoice = MelroNo.IntecrationInvoice;

namespace MelroNo.Despatch
{
    /// <summary>
    /// Sends the despatch advice of one IslemNo through the chosen integrator. Bien builds and
    /// sends it itself; for EDM, DRAVIDOR and MySoft the UBL DespatchAdvice is written here with
    /// DespatchEntityData, in the order of the ERP despatch job, and handed to that integrator.
    /// </summary>
    public class SendDespatchNote
    {
        #region Interface olduğu için değiştirilmez. !!!! DİKKAT !!!!

        public string _connectionString = string.Empty;
        public decimal _IslemNo;
        protected XmlTextWriter _xmlFile;

        #endregion Interface olduğu için değiştirilmez. !!!! DİKKAT !!!!

        private DocumentCompanyInfo documentCompanyInfo = new DocumentCompanyInfo();

        /// <summary>
        /// PreviewIntegration is handed on to the callees that take it: EDM sends only when it is 0
        /// and otherwise fetches the PDF of the note already sent; Bien ignores it. The DRAVIDOR and
        /// MySoft sends below do not read it; InvoiceCont alone keeps a sent note from going twice.
        /// </summary>
        public GenericReturn SendDespatchAdvice(IntegrationType integrationType, int PreviewIntegration)
        {
            GenericReturn genericReturn = new GenericReturn();
            try
            {
                switch (integrationType)
                {
                    case IntegrationType.Bien:
                        // Bien reads the same procedures, sends and records the note on its own.
                        return new BienPublicInvoice().CreateDespatch(_connectionString, _IslemNo, PreviewIntegration, integrationType, ProcessType.EDespatch);
                    case IntegrationType.EDM:
                    case IntegrationType.DRAVIDOR:
                    case IntegrationType.MySoft:
                        break;
                    default:
                        genericReturn.Message = "Entegratorler desteklemiyor";
                        return genericReturn;
                }

                using (SqlConnection Conn = new SqlConnection(_connectionString))
                {
                    Conn.Open();
                    documentCompanyInfo = DALTETECDal.EFSabit(Conn, integrationType);
                    // EDM checks this itself; the other two stop here with the number and UUID
                    // already stored.
                    if (integrationType != IntegrationType.EDM)
                    {
                        genericReturn = DALTETECDal.InvoiceCont(_IslemNo, Conn);
                        if (!genericReturn.Sucess)
                            return genericReturn;
                    }
                    genericReturn = CreateDocument(Conn, integrationType);
                    genericReturn.PreviewIntegration = PreviewIntegration;
                    if (genericReturn.Sucess && integrationType != IntegrationType.EDM)
                        return SendDocument(Conn, integrationType, genericReturn);
                }
                // EDM opens its own connection, logs in, sends and records the note.
                if (genericReturn.Sucess)
                    genericReturn = new EDespathcService().CreateInvoice(_connectionString, _IslemNo, genericReturn, integrationType).genericReturn;
            }
            catch (Exception ex)
            {
                genericReturn.Message = ex.Message;
                genericReturn.Sucess = false;
            }
            return genericReturn;
        }

        /// <summary>
        /// Writes the UBL DespatchAdvice of _IslemNo. The header up to LineCountNumeric is written
        /// here, because DespatchEntityData has no writer for it; the Signature and the parties,
        /// shipment and lines come from DespatchEntityData. The UUID is the one already stored on
        /// the document, or a new one; the number is the despatch prefix plus EIRSALIYE_NO.
        /// </summary>
        private GenericReturn CreateDocument(SqlConnection Conn, IntegrationType integrationType)
        {
            GenericReturn genericReturn = new GenericReturn();
            DataTable dtCustomer = DALTETECDal.sp_mb_Irsaliye_Customer(Conn, _IslemNo);
            DataTable dtDespatchAdvice_List = DALTETECDal.sp_mb_XML_DespatchAdvice_List(Conn, _IslemNo);
            DataRow header = dtCustomer.Rows.Cast<DataRow>().FirstOrDefault();
            if (header == null || dtDespatchAdvice_List.Rows.Count == 0)
            {
                genericReturn.Message = _IslemNo + " için irsaliye bilgisi bulunamadı.";
                genericReturn.Sucess = false;
                return genericReturn;
            }
            Firma customerCompany = DALTETECDal.GetCustomerCompany(Conn, _IslemNo);
            string xmlGuid = string.IsNullOrEmpty(customerCompany.UUID) ? Guid.NewGuid().ToString() : customerCompany.UUID;
            string EIrsNo = documentCompanyInfo.DespatchFrontAttacment + header["EIRSALIYE_NO"].ToStringNullSafe();

            MemoryStream ms = new MemoryStream();
            _xmlFile = new XmlTextWriter(ms, Encoding.UTF8);
            _xmlFile.Formatting = Formatting.None;
            // Prefixed names are written as given, and the xmlns declarations as plain attributes.
            _xmlFile.Namespaces = false;
            _xmlFile.WriteStartDocument();
            _xmlFile.WriteStartElement("DespatchAdvice");
            _xmlFile.WriteAttributeString("xmlns", "urn:oasis:names:specification:ubl:schema:xsd:DespatchAdvice-2");
            _xmlFile.WriteAttributeString("xmlns:cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
            _xmlFile.WriteAttributeString("xmlns:cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            _xmlFile.WriteAttributeString("xmlns:ds", "http://www.w3.org/2000/09/xmldsig#");
            _xmlFile.WriteAttributeString("xmlns:ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            _xmlFile.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            _xmlFile.WriteAttributeString("xsi:schemaLocation", "urn:oasis:names:specification:ubl:schema:xsd:DespatchAdvice-2 ..\\xsdrt\\maindoc\\UBL-DespatchAdvice-2.1.xsd");

            // The empty extension slot where the integrator places the signature.
            _xmlFile.WriteStartElement("ext:UBLExtensions");
            _xmlFile.WriteStartElement("ext:UBLExtension");
            _xmlFile.WriteStartElement("ext:ExtensionContent");
            _xmlFile.WriteEndElement();
            _xmlFile.WriteEndElement();
            _xmlFile.WriteEndElement();

            _xmlFile.WriteElementString("cbc:UBLVersionID", "2.1");
            _xmlFile.WriteElementString("cbc:CustomizationID", "TR1.2.1");
            _xmlFile.WriteElementString("cbc:ProfileID", "TEMELIRSALIYE");
            _xmlFile.WriteElementString("cbc:ID", EIrsNo);
            _xmlFile.WriteElementString("cbc:CopyIndicator", "false");
            _xmlFile.WriteElementString("cbc:UUID", xmlGuid);
            _xmlFile.WriteElementString("cbc:IssueDate", header["IssueDate"].ToStringNullSafe());
            _xmlFile.WriteElementString("cbc:IssueTime", header["IssueTime"].ToStringNullSafe());
            _xmlFile.WriteElementString("cbc:DespatchAdviceTypeCode", "SEVK");
            _xmlFile.WriteElementString("cbc:LineCountNumeric", dtDespatchAdvice_List.Rows.Count.ToString());

            DespatchEntityData despatchEntityData = new DespatchEntityData();
            // Its own UUID is not the one written above, so it is not used.
            despatchEntityData.DespatchMaster(documentCompanyInfo.DespatchFrontAttacment, dtCustomer, ref EIrsNo, ref _xmlFile);
            despatchEntityData.DespatchSupplier(GetAccountingSupplierParty(Conn, integrationType), ref _xmlFile);
            despatchEntityData.DespatchShipment(dtCustomer, ref _xmlFile);
            despatchEntityData.DespatchItems(dtDespatchAdvice_List, ref _xmlFile);

            _xmlFile.WriteEndElement();
            _xmlFile.Close();

            // Read back, so malformed XML throws here; ToString drops the declaration.
            XDocument xdoc = XDocument.Load(XmlReader.Create(new MemoryStream(ms.ToArray())));
            genericReturn.XMLFile = xdoc.ToString();
            genericReturn.UUID = xmlGuid;
            genericReturn.InvoiceNo = EIrsNo;
            genericReturn.ProcessType = ProcessType.EDespatch;
            genericReturn.customerCompany = customerCompany;
            genericReturn.Sucess = true;
            return genericReturn;
        }

        /// <summary>
        /// Sends the note through DRAVIDOR or MySoft and records the result: the number and UUID
        /// on success, the cleared status on failure, and one log row either way. MySoft returns
        /// the number and ETTN it gave; DRAVIDOR keeps the UUID written in the note.
        /// </summary>
        private GenericReturn SendDocument(SqlConnection Conn, IntegrationType integrationType, GenericReturn inputReturn)
        {
            GenericReturn genericReturn = new GenericReturn();
            Firma myAccount = DALTETECDal.GetAccountingCompany(Conn, integrationType);
            Firma otherFirma = (Firma)inputReturn.customerCompany;
            DespactWebService despactWebService = new DespactWebService();
            var logModel = new Integration();
            logModel.ProcessId = _IslemNo;
            logModel.IntegrationType = (int)integrationType;
            try
            {
                DALTETECDal.UpdateIntegrationStatus(Conn, _IslemNo, "Gönderiliyor", (int)integrationType);
                if (integrationType == IntegrationType.MySoft)
                {
                    var sendResult = new EInvoiceMySoftService().SendDespatchAsync(new SendDespatch
                    {
                        despatchAdviceTypeUblString = inputReturn.XMLFile,
                        pkAlias = otherFirma.ETIKET2,
                        gbAlias = myAccount.ETIKET,
                        tenantIdentifierNumber = myAccount.VERGI_NO,
                        prefix = documentCompanyInfo.DespatchFrontAttacment,
                        isNotControlSchemaSchematron = false
                    }, documentCompanyInfo).Result;
                    if (sendResult == null || !sendResult.succeed || sendResult.data == null)
                        throw new InvalidOperationException(sendResult?.message ?? "Boş cevap");
                    genericReturn.UUID = sendResult.data.despatchETTN ?? sendResult.data.ETTN;
                    genericReturn.InvoiceNo = sendResult.data.docNo;
                }
                else
                {
                    bool loginResult = false;
                    string Token = DravidorLogin.Login((int)ProcessType.EDespatch, documentCompanyInfo, ref loginResult);
                    if (string.IsNullOrWhiteSpace(Token) || !loginResult)
                        throw new InvalidOperationException("Giriş Yapılamadı " + Token);
                    despactWebService.SetToken(Token);
                    var sendResult = despactWebService.SendDespatchResponse(new SendDespatchAdviceRequest
                    {
                        SenderGibUserIdentifier = myAccount.VERGI_NO,
                        SenderGibUserAlias = myAccount.ETIKET,
                        ReceiverGibUserIdentifier = otherFirma.VERGI_NO,
                        ReceiverGibUserAlias = otherFirma.ETIKET2,
                        DocumentType = DespatchDocumentTypeEnum.DespatchAdvice,
                        DocumentData = new[] { new MyData { Key = inputReturn.UUID, Data = Encoding.UTF8.GetBytes(inputReturn.XMLFile) } }
                    });
                    // The wrapper gives null on any fault; an error reply carries its failed steps.
                    if (sendResult == null)
                        throw new InvalidOperationException("Entegratöre ulaşılamadı");
                    if (sendResult.Status.Status != StatusEnum.Successful)
                        throw new InvalidOperationException(sendResult.Status.Message + " " + string.Join(" ", (sendResult.Entity?.ProcessSteps ?? new ProcessStep[0]).Where(x => x.Status == StatusEnum.Error).Select(x => x.Message)));
                    // The reply carries no number: it is read from the note as DRAVIDOR stored it,
                    // or stays the one written in it.
                    byte[] sentXml = Download(FileType.Xml);
                    genericReturn.UUID = inputReturn.UUID;
                    genericReturn.InvoiceNo = sentXml == null ? inputReturn.InvoiceNo : XDocument.Load(new MemoryStream(sentXml)).Root.Element(XName.Get("ID", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")).Value;
                }
                genericReturn.Message = "E-İrsaliye başarıyla gönderildi. İrsaliye No: " + genericReturn.InvoiceNo;
                genericReturn.Sucess = true;
                genericReturn.ProcessType = ProcessType.EDespatch;
                logModel.Message = "E-İrsaliye Gönderildi";
                logModel.IntegrationId = genericReturn.InvoiceNo;
                DALTETECDal.UpdateIntegrationDocument(Conn, _IslemNo, genericReturn.UUID, true, genericReturn.InvoiceNo, (int)integrationType, logModel.Message, "", ProcessType.EDespatch);
            }
            catch (Exception ex)
            {
                genericReturn.InvoiceNo = string.Empty;
                genericReturn.Message = ex.InnerException?.Message ?? ex.Message;
                genericReturn.Sucess = false;
                logModel.Message = "E-İrsaliye gönderilmedi " + genericReturn.Message;
                logModel.IntegrationId = "";
                DALTETECDal.UpdateIntegrationStatus(Conn, _IslemNo, "", (int)integrationType);
            }
            DALTETECDal.InsertIntegrationLog(logModel, Conn);

            // DRAVIDOR: the sent note's PDF is saved and opened; a failure here leaves the send as
            // it was.
            if (genericReturn.Sucess && integrationType == IntegrationType.DRAVIDOR)
            {
                try
                {
                    byte[] pdf = Download(FileType.Pdf);
                    if (pdf != null)
                        System.Diagnostics.Process.Start(new IntegrationCommon().downloadFile(ProcessType.EDespatch, genericReturn.InvoiceNo, pdf, invoice.FileType.Pdf, invoice.DemandType.SendBox, myAccount.VERGI_NO));
                }
                catch (Exception ex)
                {
                    genericReturn.Message = genericReturn.Message + " " + ex.Message + " PDF indirilemedi";
                }
            }
            return genericReturn;

            // The sent note from DRAVIDOR's outbox in the given form; null when it is not there.
            byte[] Download(FileType fileType)
            {
                var response = despactWebService.DownloadDespatches(new DespatchViewRequest
                {
                    UUID = new[] { inputReturn.UUID },
                    GibUserIdentifier = otherFirma.VERGI_NO,
                    DemandType = DemandType.SendBox,
                    ViewDocumentType = fileType,
                    DownloadKind = FileDownloadKind.NotZipFile
                });
                return response != null && response.Status.Status == StatusEnum.Successful && response.Entity != null && response.Entity.Any() ? response.Entity.First().DocumentData.Data : null;
            }
        }

        /// <summary>
        /// Our company as the supplier party, with this integrator's sender settings: the rows
        /// GetAccountingCompany reads, as the table DespatchSupplier takes.
        /// </summary>
        private DataTable GetAccountingSupplierParty(SqlConnection Conn, IntegrationType integrationType)
        {
            DataTable dt = new DataTable();
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = Conn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sp_mb_XML_AccountingSupplierParty_List";
                cmd.Parameters.AddWithValue("Entegrator", (int)integrationType);
                using (IDataReader dataReader = cmd.ExecuteReader())
                {
                    dt.Load(dataReader);
                }
            }
            return dt;
        }
    }
}
