/*
 * Sends an electronic despatch document to the EDM portal service, or fetches one already sent as
 * a PDF and opens it. CreateInvoice opens the SQL connection, loads company settings and calls
 * Login, which stores the session id in the request header that every later service call shares.
 * Based on the caller's PreviewIntegration value it either checks readiness and calls
 * CreateDocument to build, send, record and log the despatch, or downloads the existing PDF.
 * CreateDocument's final database writes use the Conn field that CreateInvoice opens and closes,
 * so it must run only inside that call.
 */
using MelroNo;
using MelroNo.IntecrationInvoice;
using MelroNo.IntegrationDespathcEDM;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace MelroNo.Providers
{
    public class EDespathcService : IDisposable
    {
        /// <summary>
        /// Service client shared by every call of this instance; each request it sends carries
        /// rEQUEST_HEADERType.
        /// </summary>
        private EIrsaliyeEDMPortClient IntegrationDespathcEDM = new EIrsaliyeEDMPortClient();
        /// <summary>
        /// Header object passed by reference into every service request; Login writes the session
        /// id into it, so calls made after a successful Login carry that session. The constructor
        /// replaces this initial instance.
        /// </summary>
        REQUEST_HEADERType rEQUEST_HEADERType = new REQUEST_HEADERType();
        /// <summary>
        /// Replaced with a new connection on each CreateInvoice call and closed in its finally
        /// block; CreateDocument's final database writes go through this field, which holds the
        /// same connection CreateInvoice passes in as Con.
        /// </summary>
        System.Data.SqlClient.SqlConnection Conn = new System.Data.SqlClient.SqlConnection();
        /// <summary>
        /// Company settings loaded by CreateInvoice and reloaded by CreateDocument; they supply the
        /// login credentials and the front attachment name sent as the requested serial.
        /// </summary>
        DocumentCompanyInfo documentCompanyInfo = new DocumentCompanyInfo();
        /// <summary>
        /// Read once per instance from the ClientEdmSecretKey application setting and sent with
        /// each login request.
        /// </summary>
        string secretkey = System.Configuration.ConfigurationManager.AppSettings["ClientEdmSecretKey"].ToStringNullSafe();

        string Token = string.Empty;
        bool rt = false;
        public EDespathcService()
        {
            // Built once per instance: CLIENT_TXN_ID gets a new GUID and ACTION_DATE the
            // construction time, so all calls from one instance share both values. SESSION_ID
            // stays "0" until Login replaces it.
            rEQUEST_HEADERType = new REQUEST_HEADERType()
            {
                ACTION_DATE = DateTime.Now,
                APPLICATION_NAME = "EDM MINI CONNECTOR v1.0",
                ACTION_DATESpecified = true,
                ATTRIBUTES = new List<ATTRIBUTESTYPE>().ToArray(),
                CHANGE_INFO = new CHANGE_INFOType(),
                CLIENT_TXN_ID = Guid.NewGuid().ToString(),
                COMPRESSED = "N",
                HOSTNAME = "client01.example",
                INTL_PARENT_TXN_ID = 0,
                INTL_PARENT_TXN_IDSpecified = false,
                INTL_TXN_ID = 0,
                INTL_TXN_IDSpecified = true,
                REASON = "E-İrsaliye gönder-al testleri için",
                SESSION_ID = "0",
                SIMULATION_FLAG = "",
                CHANNEL_NAME = "TEST",
            };

        }

        /// <summary>
        /// Checks the credentials against the portal and, on success, records the session id both
        /// in the result and in the shared header. A blank user name or password fails without
        /// calling the service. A service exception becomes a failed result whose message ends with
        /// the exception text. A response with a blank session id sets none of the success fields,
        /// so the result keeps the values GenericReturn starts with.
        /// </summary>
        private GenericReturn Login(string UserName, string Password)
        {
            var response = new GenericReturn();
            // The result's UUID is the instance's client transaction id, whether or not the login
            // succeeds.
            response.UUID = rEQUEST_HEADERType.CLIENT_TXN_ID;
            if (!string.IsNullOrWhiteSpace(UserName) && !string.IsNullOrWhiteSpace(Password))
            {
                var loginResult = new LoginResponse();
                try
                {
                    loginResult = IntegrationDespathcEDM.Login(
                                   new LoginRequest
                                   {
                                       PASSWORD = Password,
                                       USER_NAME = UserName,
                                       REQUEST_HEADER = rEQUEST_HEADERType,
                                       SECRET_KEY = secretkey
                                   });
                    if (!string.IsNullOrWhiteSpace(loginResult.SESSION_ID))
                    {

                        response.Sucess = true;
                        response.Message = "Kullanıcı adı ve şifre doğrulandı";
                        response.UserIdentifier = loginResult.SESSION_ID;

                        // Later requests reuse this same header object, so from here on they send
                        // this session id.
                        rEQUEST_HEADERType.SESSION_ID = loginResult.SESSION_ID;

                    }

                }
                catch (Exception ex)
                {
                    response.FaturaTarihi = DateTime.Now;
                    response.Message = "Kullanıcı bilgi sorgulamada sorun oluştu." + ex.Message;
                    response.Sucess = false;
                }

            }
            else
            {
                response.FaturaTarihi = DateTime.Now;
                response.Message = "Kullanıcı adı veya şifre boş bırakılamaz";
                response.Sucess = false;
                response.UserIdentifier = string.Empty;
            }
            return response;
        }

        /// <summary>
        /// Entry point: opens the connection from pConnectionString, loads company settings for
        /// integrationType, logs in, then either sends the document or opens its existing PDF. A
        /// failed login returns a failed result without touching the document. Any exception
        /// becomes a failed result carrying the exception message, and the connection is closed in
        /// every case.
        /// </summary>
        public GenericReturn<int> CreateInvoice(string pConnectionString, decimal pIslemNo, GenericReturn inputReturn = null, IntegrationType integrationType = IntegrationType.EDM)
        {
            GenericReturn<int> genericReturn = new GenericReturn<int>();
            try
            {
                Conn = new System.Data.SqlClient.SqlConnection(pConnectionString);
                Conn.Open();

                // Loads the stored company settings, including the credentials that Login uses
                // next.
                this.documentCompanyInfo = DALTETECDal.EFSabit(this.Conn, integrationType);

                genericReturn.genericReturn = Login(documentCompanyInfo.UserName, documentCompanyInfo.Password);

                if (genericReturn.genericReturn.Sucess)
                {
                    // When this check fails, its preview flag, number and UUID are copied into the
                    // returned result, which still counts as successful from the login.
                    GenericReturn icreturn = DALTETECDal.InvoiceCont(pIslemNo, Conn);

                    if (!icreturn.Sucess)
                    {
                        genericReturn.genericReturn.PreviewIntegration = icreturn.PreviewIntegration;
                        genericReturn.genericReturn.InvoiceNo = icreturn.InvoiceNo;
                        genericReturn.genericReturn.UUID = icreturn.UUID;
                    }

                    // The branch reads PreviewIntegration from inputReturn, not from the values
                    // just copied: 0 sends a new document, and any other value fetches the
                    // existing one.
                    if (genericReturn.genericReturn.Sucess && inputReturn.PreviewIntegration == 0)
                    {
                        // The readiness result replaces the login result. CreateDocument runs only
                        // if readiness succeeds, and its own result then becomes the returned one.
                        genericReturn.genericReturn = DALTETECDal.InvoicePrepareStatus(pIslemNo, Conn);

                        if (genericReturn.genericReturn.Sucess)
                            genericReturn.genericReturn = this.CreateDocument(pIslemNo, Conn, 0, inputReturn, integrationType);

                    }
                    else
                    {
                        // Looks up the sent despatch by the sender and receiver labels and tax
                        // numbers, plus the number and UUID held in inputReturn, asking for PDF
                        // content.
                        Firma customerFirma = DALTETECDal.GetCustomerCompany(Conn, pIslemNo);
                        Firma accountingCompanyFirma = DALTETECDal.GetAccountingCompany(Conn, integrationType);
                        int iletimTur = customerFirma.ILETIM_TUR.ChangeType<int>();
                        ProcessType processType = ProcessType.EDespatch;
                        var despatchs = IntegrationDespathcEDM.GetDespatch(new GetDespatchRequest
                        {
                            DESPATCH_CONTENT_TYPE = DESPATCH_CONTENT_TYPE.PDF,
                            HEADER_ONLY = "N",
                            DESPATCH_SEARCH_KEY = new GetDespatchRequestDESPATCH_SEARCH_KEY()
                            {
                                FROM = accountingCompanyFirma.ETIKET,
                                TO = customerFirma.ETIKET,
                                ID = inputReturn.InvoiceNo,
                                UUID = inputReturn.UUID,
                                RECEIVER = customerFirma.VERGI_NO,
                                SENDER = accountingCompanyFirma.VERGI_NO,
                                DIRECTION = "OUT-DESPATHC"

                            },
                            REQUEST_HEADER = rEQUEST_HEADERType
                        });
                        MelroNo.Entity.IntegrationCommon integrationCommon = new Entity.IntegrationCommon();
                        // The file is downloaded and opened only when the first returned despatch
                        // has a non-blank ID and non-null content bytes.
                        if (despatchs != null && !string.IsNullOrWhiteSpace(despatchs.FirstOrDefault().ID) && despatchs.FirstOrDefault().CONTENT.Value != null)
                        {
                            var resultPath = integrationCommon.downloadFile(processType,
                                                     inputReturn.InvoiceNo,
                                                     despatchs.FirstOrDefault().CONTENT.Value, FileType.Pdf, DemandType.SendBox, accountingCompanyFirma.VERGI_NO
                                                    );
                            // Hands the saved path to the operating system to open.
                            Process.Start(resultPath);
                        }
                    }
                }
                else
                {
                    genericReturn.genericReturn.Message = "Giriş Yapılamadı";
                    genericReturn.genericReturn.Sucess = false;
                }
            }
            catch (Exception ex)
            {
                genericReturn.genericReturn.Message = ex.Message;
                genericReturn.genericReturn.Sucess = false;
            }
            finally
            {
                // Runs after success, failure and exceptions alike, so the connection opened above
                // is closed before the method returns.
                this.Conn.Close();
            }
            return genericReturn;
        }
        /// <summary>
        /// Builds the despatch from inputReturn's XML, sends it, records the outcome on the
        /// document and writes one integration log row. processType is fixed to EDespatch, so only
        /// the EDespatch cases of the switches below take effect. Send failures are caught here and
        /// turned into a failed result. The log insert at the end runs after both outcomes.
        /// </summary>
        private GenericReturn CreateDocument(decimal IslemNo, System.Data.SqlClient.SqlConnection Con, int PreviewIntegrastion = 0, GenericReturn inputReturn = null, IntegrationType integrationType = IntegrationType.DRAVIDOR)
        {
            GenericReturn genericReturn = new GenericReturn();

            this.documentCompanyInfo = DALTETECDal.EFSabit(Con, integrationType);

            Firma myAccount = DALTETECDal.GetAccountingCompany(Con, integrationType);
            Firma otherFirma = DALTETECDal.GetCustomerCompany(Con, IslemNo);
            int iletimTur = otherFirma.ILETIM_TUR.ChangeType<int>();
            ProcessType processType = ProcessType.EDespatch;
            GIBUSER resultUser = new GIBUSER();
            // Asks the portal which users are registered under the customer's tax number.
            var userResult = IntegrationDespathcEDM.CheckUser(new CheckUserRequest
            {
                REQUEST_HEADER = rEQUEST_HEADERType,
                USER = new GIBUSER()
                {

                    IDENTIFIER = otherFirma.VERGI_NO
                }
            }
            );
            // When users come back, the entry with UNIT "PK" supplies the alias saved for the
            // customer. The customer row is then read again so the header below uses the updated
            // values.
            if (resultUser != null && userResult != null && userResult.Length > 0)
            {
                var tempUser = userResult.FirstOrDefault(x => x.UNIT == "PK");
                DALTETECDal.UpdateDespatchMukellef(Con, otherFirma.CariNo, "true", tempUser.ALIAS);

                otherFirma = DALTETECDal.GetCustomerCompany(Con, IslemNo);
            }
            InvoiceDate dates = DALTETECDal.GetInvoiceDate(Con, IslemNo);

            string InvoiceProfileId = "TEMELIRSALIYE";

            // Parses the caller's XML text and serialises it again; the UTF-8 bytes of OuterXml
            // become the despatch content.
            XmlReader xmlR = XmlReader.Create(new StringReader(inputReturn.XMLFile));
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(xmlR);

            Encoding encode = Encoding.UTF8;
            var bytee = encode.GetBytes(xDoc.OuterXml);

            // Readable document type used in the result and log messages; because processType is
            // fixed, this is always the despatch label.
            var profileID = string.Empty;
            switch (processType)
            {
                case ProcessType.EInvoice:
                    profileID = "E-Fatura";
                    break;
                case ProcessType.EArchive:
                    profileID = "E-Arşiv";
                    break;
                case ProcessType.EDespatch:
                    profileID = "E-İrsaliye";
                    break;
                case ProcessType.CreditNote:
                    profileID = "E-Müstahsil";
                    break;
                case ProcessType.Export:
                    profileID = "E-İhracat";
                    break;
                default:
                    profileID = "Normal";
                    break;
            }

            // Chooses which front attachment name from the company settings is sent as the
            // requested serial. Only the EArchive case would change the profile id, so
            // InvoiceProfileId keeps its initial value here.
            var attachmentFileName = string.Empty;
            switch (processType)
            {
                case ProcessType.EInvoice:
                case ProcessType.Export:

                    attachmentFileName = documentCompanyInfo.InvoiceFrontAttachment;

                    break;

                case ProcessType.EArchive:

                    InvoiceProfileId = "EARSIVFATURA";
                    attachmentFileName = documentCompanyInfo.ArchiveFrontAttachment;


                    break;
                case ProcessType.EDespatch:
                case ProcessType.CreditNote:

                    attachmentFileName = documentCompanyInfo.DespatchFrontAttacment;

                    break;

            }

            // The header's TO uses the customer's ETIKET2 label, while the request's RECEIVER
            // alias below uses ETIKET. ENVELOPE_IDENTIFIER and UUID both take inputReturn's UUID.
            var despatch = new DESPATCH()
            {
                CONTENT = new base64Binary

                {
                    Value = bytee,
                    contentType = "application/xml"
                },
                HEADER = new DESPATCHHEADER()
                {
                    SENDER = myAccount.VERGI_NO,
                    RECEIVER = otherFirma.VERGI_NO,
                    SUPPLIER = myAccount.UNVAN,
                    CUSTOMER = otherFirma.UNVAN,
                    ISSUE_DATE = dates.IssueDate,
                    ISSUE_DATESpecified = true,
                    FROM = myAccount.ETIKET,
                    TO = otherFirma.ETIKET2,
                    PROFILEID = InvoiceProfileId,
                    STATUS = "SEND",
                    CDATE = DateTime.Now,
                    CDATESpecified = true,
                    ENVELOPE_IDENTIFIER = inputReturn.UUID,
                    EARCHIVE = processType == ProcessType.EArchive,
                    DESPATCHSERIAL_REQUESTED = attachmentFileName,
                    DESPATCH_TYPE = otherFirma.SATIS_TUR,
                    DESPATCH_SEND_TYPE = profileID,
                    DIRECTION = processType == ProcessType.EInvoice ? "OUT-DESPATCH" : "OUT-DESPATCH"
                },
                ID = "ABC2009123456789",
                UUID = inputReturn.UUID,
                TRXID = 0

            };


            var logModel = new MelroNo.Entity.Integration();
            logModel.ProcessId = IslemNo;
            logModel.IntegrationType = (int)integrationType;
            try
            {
                // Everything from this send up to the database update sits inside one try, so a
                // failure of the PDF lookup call itself also marks the integration as not sent,
                // even after a successful send.
                SendDespatchResponse sendDespatchResponse = IntegrationDespathcEDM.SendDespatch(new SendDespatchRequest()
                {

                    DESPATCH = new List<DESPATCH>()
                    {
                        despatch
                    }.ToArray(),
                    RECEIVER = new SendDespatchRequestRECEIVER()
                    {
                        alias = otherFirma.ETIKET,
                        vkn = otherFirma.VERGI_NO

                    },
                    REQUEST_HEADER = rEQUEST_HEADERType,
                    SENDER = new SendDespatchRequestSENDER()
                    {
                        alias = myAccount.ETIKET,
                        vkn = myAccount.VERGI_NO
                    }
                });
                // The first despatch in the response supplies the UUID and number that are
                // reported to the caller and stored on the document.
                var resultDespatch = sendDespatchResponse.DESPATCH.FirstOrDefault();

                genericReturn.Message = profileID + " başarıyla gönderildi.";
                genericReturn.Sucess = true;
                genericReturn.UUID = resultDespatch.UUID;
                genericReturn.InvoiceNo = resultDespatch.ID; ;
                // Runs only for EArchive, which processType here never is.
                if (processType == ProcessType.EArchive)
                {
                    this.IntegrationDespathcEDM.EmailDespatch(new EmailDespatchRequest()
                    {
                        EMAILS = otherFirma.EPOSTA,
                        DESPATCH = new List<DESPATCH>().ToArray(),
                        DESPATCH_CONTENT_TYPE = DESPATCH_CONTENT_TYPE.PDF,
                        REQUEST_HEADER = rEQUEST_HEADERType
                    });
                }



                // Fetches the despatch just sent as a PDF, using the UUID and number that the send
                // returned.
                var despatchs = IntegrationDespathcEDM.GetDespatch(new GetDespatchRequest
                {
                    HEADER_ONLY = "N",
                    DESPATCH_CONTENT_TYPE = DESPATCH_CONTENT_TYPE.PDF,
                    DESPATCH_SEARCH_KEY = new GetDespatchRequestDESPATCH_SEARCH_KEY()
                    {
                        FROM = myAccount.ETIKET,
                        TO = otherFirma.ETIKET2,
                        ID = genericReturn.InvoiceNo,
                        UUID = genericReturn.UUID,
                        RECEIVER = otherFirma.VERGI_NO,
                        SENDER = myAccount.VERGI_NO,
                        DIRECTION = processType == ProcessType.EInvoice ? "OUT-DESPATCH" : "OUT-DESPATCH",
                    },
                    REQUEST_HEADER = rEQUEST_HEADERType
                });
                logModel.Message = profileID + " Gönderildi";
                logModel.IntegrationId = genericReturn.InvoiceNo;
                MelroNo.Entity.IntegrationCommon integrationCommon = new Entity.IntegrationCommon();
                // A failure while downloading or opening the PDF only appends its message; the
                // result stays successful and the document is still recorded as sent.
                try
                {
                    if (despatchs != null && !string.IsNullOrWhiteSpace(despatchs.FirstOrDefault().ID) && despatchs.FirstOrDefault().CONTENT.Value != null)
                    {
                        var resultPath = integrationCommon.downloadFile(processType,
                                                         genericReturn.InvoiceNo,
                                                         despatchs.FirstOrDefault().CONTENT.Value, FileType.Pdf, DemandType.SendBox, myAccount.VERGI_NO
                                                        );
                        Process.Start(resultPath);
                    }
                }
                catch (Exception pdfEx)
                {
                    genericReturn.Message += " " + pdfEx.Message;
                }
                // Marks the document as sent and stores the returned UUID, number and log message.
                DALTETECDal.UpdateIntegrationDocument(Conn, IslemNo, genericReturn.UUID, true, genericReturn.InvoiceNo, (int)integrationType, logModel.Message, "", processType);
            }
            catch (Exception ex)
            {
                // On any failure above, the number is cleared, the log message records the error
                // and the document's integration status is reset to an empty value.
                genericReturn.InvoiceNo = string.Empty;
                genericReturn.Message = ex.Message;
                genericReturn.Sucess = false;
                logModel.Message = profileID + " gönderilmedi" + ex.Message;
                logModel.IntegrationId = "";
                DALTETECDal.UpdateIntegrationStatus(Conn, IslemNo, "", (int)integrationType);
            }
            // Written after both outcomes. An exception here is not caught in this method and
            // reaches CreateInvoice's catch.
            DALTETECDal.InsertIntegrationLog(logModel, Conn);
            return genericReturn;
        }



        public void Dispose()
        {
        }
    }

}
