using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Xsl;
using MelroNo.Entity;
using MelroNo.IntecrationInvoice;
using Syncfusion.HtmlConverter;
using Syncfusion.Pdf.HtmlToPdf;

namespace MelroNo.Providers
{
    public class BienPublicInvoice
    {
        private SqlConnection Conn = new SqlConnection();
        private readonly string SendUrl = string.Empty;

        private DocumentCompanyInfo documentCompanyInfo = new DocumentCompanyInfo();

        private string Token = string.Empty;
        public bool OtomatikFatura = false;
        bool isReadonly = false;

        public BienPublicInvoice()
        {
            SendUrl = ConfigurationManager.AppSettings["ClientBienSendURL"].ToStringNullSafe();
        }

        public GenericReturn<List<string>> GetSalesInceoiveStatus(string pConnectionString, string UUID)
        {
            var geturnl = new GenericReturn<List<string>>();
            geturnl.data = new List<string>();

            try
            {
                using (Conn = new SqlConnection(pConnectionString))
                {
                    Conn.Open();
                    var result = string.Empty;
                    var statusDescription = string.Empty;
                    var statusCode = string.Empty;
                    documentCompanyInfo = DALTETECDal.EFSabit(Conn, IntegrationType.Bien);
                    var accountingcompany = DALTETECDal.GetAccountingCompany(Conn, IntegrationType.Bien);

                    BienService.IntegrationClient _client = new BienService.IntegrationClient();
                    _client.Endpoint.Address = new EndpointAddress(SendUrl);
                    _client.ClientCredentials.UserName.UserName = documentCompanyInfo.UserName.Trim();
                    _client.ClientCredentials.UserName.Password = documentCompanyInfo.Password.Trim();
                    bool isFirstLogin = true;

                    var status = _client.GetOutboxInvoiceStatusWithLogs(new List<string>() { UUID }.ToArray());
                    if (status != null && status.IsSucceded && status.Value.Any())
                    {
                        var messsages = status.Value.Select(x => x.Message).ToList();

                        geturnl.genericReturn = new GenericReturn() { UUID = status.Value.FirstOrDefault().InvoiceId };
                        geturnl.data = messsages;
                        geturnl.genericReturn = new GenericReturn();
                        geturnl.genericReturn.Sucess = true;
                    }
                    else
                    {
                        geturnl.data.Add(status.Message);
                        geturnl.genericReturn.Sucess = status.IsSucceded;
                    }
                }
            }
            catch (Exception ex)
            {
                geturnl.data.Add(ex.Message);
                geturnl.genericReturn = new GenericReturn();
                geturnl.genericReturn.Sucess = false;
            }

            return geturnl;
        }

        public bool isInvoiceuser(string username, string password, string tckn, ref string allias)
        {
            BienService.IntegrationClient _client = new BienService.IntegrationClient();
            _client.Endpoint.Address = new EndpointAddress(SendUrl);
            isReadonly = true;
            _client.ClientCredentials.UserName.UserName = username;
            _client.ClientCredentials.UserName.Password = password;

            var userAlia = _client.GetUserAliasses(tckn);

            if (userAlia.IsSucceded && userAlia.Value != null && userAlia.Value.ReceiverboxAliases != null && userAlia.Value.ReceiverboxAliases.Any(x => x.Enabled))
            {
                allias = userAlia.Value.ReceiverboxAliases.FirstOrDefault(x => x.Enabled).Alias;
                return true;
            }
            return false;
        }

        public string GetSalesInvoice(string pConnectionString, ProcessType processType, DateTime _StartDate, DateTime _EndDate)
        {
            string result = string.Empty;
            try
            {
                using (Conn = new SqlConnection(pConnectionString))
                {
                    Conn.Open();
                    var statusDescription = string.Empty;
                    var statusCode = string.Empty;
                    var HataAciklama = string.Empty;
                    documentCompanyInfo = DALTETECDal.EFSabit(Conn, IntegrationType.Bien);
                    var accountingcompany = DALTETECDal.GetAccountingCompany(Conn, IntegrationType.Bien);

                    BienService.IntegrationClient _client = new BienService.IntegrationClient();
                    _client.Endpoint.Address = new EndpointAddress(SendUrl);
                    _client.ClientCredentials.UserName.UserName = documentCompanyInfo.UserName.Trim();
                    _client.ClientCredentials.UserName.Password = documentCompanyInfo.Password.Trim();

                    var invoice = _client.GetOutboxInvoices(new BienService.InvoiceQueryModel()
                    {
                        ExecutionEndDate = _EndDate,
                        ExecutionStartDate = _StartDate,
                        PageIndex = 0,
                        PageSize = 100
                    });
                    try
                    {
                        if (invoice != null && invoice.IsSucceded && invoice.Value != null && invoice.Value.TotalCount > 0 && invoice.Value.TotalPages == 1)
                        {
                            foreach (var item in invoice.Value.Items)
                            {
                                var invoicet = new InvoiceType();
                                invoicet.DuckCopyShallow(item.Invoice);
                                var invoicelinet = new List<InvoiceLineType>();
                                invoicelinet.DuckCopyShallow(item.Invoice.InvoiceLine.ToList());
                                var sellersupplier = new SupplierPartyType();
                                sellersupplier.DuckCopyShallow(item.Invoice.SellerSupplierParty);
                                DALTETECDal.SendBoxInsertIvoiceMySoft(Conn, invoicet, processType, invoicelinet);
                            }
                        }
                        else if (invoice != null && invoice.IsSucceded && invoice.Value != null && invoice.Value.TotalCount > 0 && invoice.Value.TotalPages > 1)
                        {
                            int pageCount = invoice.Value.TotalPages;
                            for (int j = 0; j < pageCount; j++)
                            {
                                if (j == 0)
                                {
                                    foreach (var item in invoice.Value.Items)
                                    {
                                        var invoicet = new InvoiceType();
                                        invoicet.DuckCopyShallow(item.Invoice);
                                        var invoicelinet = new List<InvoiceLineType>();
                                        invoicelinet.DuckCopyShallow(item.Invoice.InvoiceLine.ToList());
                                        var sellersupplier = new SupplierPartyType();
                                        sellersupplier.DuckCopyShallow(item.Invoice.SellerSupplierParty);
                                        DALTETECDal.SendBoxInsertIvoiceMySoft(Conn, invoicet, processType, invoicelinet);
                                    }
                                }
                                else
                                {
                                    invoice = _client.GetOutboxInvoices(new BienService.InvoiceQueryModel()
                                    {
                                        ExecutionEndDate = _EndDate,
                                        ExecutionStartDate = _StartDate,
                                        PageIndex = j,
                                        PageSize = 100
                                    });
                                    foreach (var item in invoice.Value.Items)
                                    {
                                        var invoicet = new InvoiceType();
                                        invoicet.DuckCopyShallow(item.Invoice);
                                        var invoicelinet = new List<InvoiceLineType>();
                                        invoicelinet.DuckCopyShallow(item.Invoice.InvoiceLine.ToList());
                                        var sellersupplier = new SupplierPartyType();
                                        sellersupplier.DuckCopyShallow(item.Invoice.SellerSupplierParty);
                                        DALTETECDal.SendBoxInsertIvoiceMySoft(Conn, invoicet, processType, invoicelinet);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        result = ex.Message;
                    }
                }
            }
            catch (Exception ex)
            {
                result = ex.Message;
            }
            return result;
        }

        public string GetBuyingInvoice(string pConnectionString, DateTime startDate, DateTime endDate)
        {
            var result = string.Empty;
            try
            {
                using (Conn = new SqlConnection(pConnectionString))
                {
                    Conn.Open();
                    var statusDescription = string.Empty;
                    var statusCode = string.Empty;
                    var HataAciklama = string.Empty;
                    documentCompanyInfo = DALTETECDal.EFSabit(Conn, IntegrationType.Bien);
                    ProcessType processType = ProcessType.EInvoice;

                    BienService.IntegrationClient _client = new BienService.IntegrationClient();
                    _client.Endpoint.Address = new EndpointAddress(SendUrl);
                    _client.ClientCredentials.UserName.UserName = documentCompanyInfo.UserName.Trim();
                    _client.ClientCredentials.UserName.Password = documentCompanyInfo.Password.Trim();

                    BienService.InboxInvoiceQueryModel queryModel = new BienService.InboxInvoiceQueryModel
                    {
                        ExecutionEndDate = endDate,
                        ExecutionStartDate = startDate,
                        PageIndex = 0,
                        PageSize = 100,
                        OnlyNewestInvoices = false,
                        SetTaken = false
                    };
                    var invoice = _client.GetInboxInvoices(queryModel);
                    if (invoice != null && invoice.IsSucceded && invoice.Value != null)
                    {
                        int pageCount = invoice.Value.TotalPages;
                        if (pageCount > 1)
                        {
                            for (int j = 0; j < pageCount; j++)
                            {
                                if (j == 0)
                                {
                                    if (invoice.IsSucceded)
                                    {
                                        foreach (var item in invoice.Value.Items)
                                        {
                                            DALTETECDal.InsertInvoiceBien(Conn, item);
                                        }
                                    }
                                    else
                                    {
                                        result = Token;
                                    }
                                }
                                else
                                {
                                    queryModel = new BienService.InboxInvoiceQueryModel
                                    {
                                        ExecutionEndDate = endDate,
                                        ExecutionStartDate = startDate,
                                        PageIndex = j,
                                        PageSize = 100,
                                        OnlyNewestInvoices = false,
                                        SetTaken = false
                                    };
                                    invoice = _client.GetInboxInvoices(queryModel);
                                    if (invoice.IsSucceded)
                                    {
                                        foreach (var item in invoice.Value.Items)
                                        {
                                            DALTETECDal.InsertInvoiceBien(Conn, item);
                                        }
                                    }
                                    else
                                    {
                                        result = Token;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if(invoice.IsSucceded)
                            {
                                foreach (var item in invoice.Value.Items)
                                {
                                    DALTETECDal.InsertInvoiceBien(Conn, item);
                                }
                            }
                            else
                            {
                                result = Token;
                            }
                        }
                    }
                    else
                    {
                        result = "Değer null geldi,";
                    }
                }
            }
            catch (Exception ex)
            {
                result = ex.InnerException?.Message ?? ex.Message;
            }

            return result;
        }

        #region E-Despatch

        public GenericReturn CreateDespatch(string pConnectionString, decimal _IslemNo, int priviewIntegration = 0, IntegrationType _integrationType = IntegrationType.Bien, ProcessType processType = ProcessType.EDespatch)
        {
            GenericReturn result = new GenericReturn();
            DespatchService.DespatchIntegrationClient _client = new DespatchService.DespatchIntegrationClient();
            var despatchResponse = new DespatchService.PdfDataResponse();
            using (var con = Conn = new SqlConnection(pConnectionString))
            {
                Conn.Open();
                var xmlGuid = string.Empty;
                var path = "irsaliye.xslt";
                var defultFronAttechment = string.Empty;
                var accountingcompany = DALTETECDal.GetAccountingCompany(Conn, _integrationType);
                result = DALTETECDal.InvoiceCont(_IslemNo, Conn);
                if (result.Sucess)
                {
                    var customerCompany = DALTETECDal.GetCustomerCompany(Conn, _IslemNo);
                    var deliveryCustomerCompany = DALTETECDal.GetDeliveryCustomerCompany(Conn, _IslemNo);
                    documentCompanyInfo = DALTETECDal.EFSabit(Conn, _integrationType);
                    if (string.IsNullOrEmpty(customerCompany.UUID))
                    {
                        xmlGuid = System.Guid.NewGuid().ToString();
                    }
                    else
                    {
                        xmlGuid = customerCompany.UUID;
                    }

                    var dataTableIrsailyeMusteri = DALTETECDal.sp_mb_Irsaliye_Customer(Conn, _IslemNo);
                    var dtDespatchAdvice_List = DALTETECDal.sp_mb_XML_DespatchAdvice_List(Conn, _IslemNo);
                    int lineCont = dtDespatchAdvice_List.Rows.Count;
                    var irsaliyeMusteriRow = dataTableIrsailyeMusteri.Select().FirstOrDefault();
                    var MUSVERNO = dataTableIrsailyeMusteri.AsEnumerable().Select(x => x["MUSVERNO"]).FirstOrDefault().ToStringNullSafe();
                    var EMail = dataTableIrsailyeMusteri.AsEnumerable().Select(x => x["EMail"]).FirstOrDefault().ToStringNullSafe();
                    string attechment = documentCompanyInfo.DespatchAttachment;
                    string frontAttechment = documentCompanyInfo.DespatchFrontAttacment;
                    var xml = new List<DespatchService.DespatchInfo>();

                    xml.Add(new DespatchService.DespatchInfo
                    {
                        ExtraInformation = "",
                        LocalDocumentId = _IslemNo.ToStringNullSafe(),
                        Notification = new DespatchService.NotificationInformation
                        {
                            Mailing = new List<DespatchService.MailingInformation> { new DespatchService.MailingInformation
                            {
                                EnableNotification = true,
                                Attachment = new DespatchService.MailAttachmentInformation
                                {
                                    AdditionalDocuments = true,
                                    Pdf = true
                                },
                                BodyXsltIdentifier = "",
                                EmailAccountIdentifier = "",
                                Subject = accountingcompany.UNVAN ?? "",
                                To = customerCompany.EPOSTA
                            } }.ToArray()
                        },
                        TargetCustomer = new DespatchService.CustomerInfo()
                        {
                            Alias = customerCompany.EPOSTA,
                            Title = customerCompany.UNVAN,
                            VknTckn = customerCompany.VERGI_NO
                        },
                        DespatchAdvice = new DespatchService.DespatchAdviceType
                        {
                            UUID = new DespatchService.UUIDType { Value = xmlGuid },
                            ID = new DespatchService.IDType() { Value = "" },
                            AdditionalDocumentReference = new List<DespatchService.DocumentReferenceType>()
                            {
                                 new DespatchService.DocumentReferenceType
                                {
                                    ID= new DespatchService.IDType() { Value = xmlGuid},
                                    Attachment= new DespatchService.AttachmentType
                                    {
                                        EmbeddedDocumentBinaryObject= new DespatchService.EmbeddedDocumentBinaryObjectType()
                                        {
                                            Value= System.Text.Encoding.UTF8.GetBytes(new System.IO.StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read), System.Text.Encoding.UTF8).ReadToEnd()),
                                            characterSetCode = "UTF-8",
                                            encodingCode = "Base64",
                                            filename = accountingcompany.VERGI_NO + "\\" + path,
                                            mimeCode = "application/xml",
                                        }
                                    },
                                    DocumentType= new DespatchService.DocumentTypeType() { Value= "XSLT"},
                                    IssueDate= new DespatchService.IssueDateType(){Value= irsaliyeMusteriRow["IssueDate"].ChangeType<DateTime>()},
                                }
                            }.ToArray(),
                            DespatchAdviceTypeCode = new DespatchService.DespatchAdviceTypeCodeType { Value = irsaliyeMusteriRow["SATIS_TUR"].ToStringNullSafe() },
                            CopyIndicator = new DespatchService.CopyIndicatorType(){Value= false },
                            CustomizationID= new DespatchService.CustomizationIDType{Value="TR1.2.1"},
                            DeliveryCustomerParty = new DespatchService.CustomerPartyType()
                            {
                                DeliveryContact = new DespatchService.ContactType{
                                    ElectronicMail = new DespatchService.ElectronicMailType{ Value = customerCompany.EPOSTA},
                                    ID = new DespatchService.IDType
                                    {
                                        schemeID=customerCompany.VERGI_NO.Length > 10 ?  "TCKN":"VKN",
                                        Value = customerCompany.VERGI_NO
                                    },
                                    Name = new DespatchService.NameType1{ Value = customerCompany.UNVAN },
                                    Telefax = new DespatchService.TelefaxType(),
                                    Telephone = new DespatchService.TelephoneType { Value = customerCompany.TEL_NO }
                                },
                                Party = new DespatchService.PartyType
                                {
                                    Contact = new DespatchService.ContactType()
                                    {
                                        ElectronicMail = new DespatchService.ElectronicMailType { Value = customerCompany.EPOSTA },
                                        Telephone = new DespatchService.TelephoneType { Value = customerCompany.TEL_NO },
                                        ID = new DespatchService.IDType
                                        {
                                            schemeID = customerCompany.VERGI_NO.Length > 10 ? "TCKN" : "VKN",
                                            Value = customerCompany.VERGI_NO
                                        },
                                        Name = new DespatchService.NameType1 { Value = customerCompany.UNVAN }
                                    },
                                    PartyIdentification = new List<DespatchService.PartyIdentificationType>()
                                    {
                                        new DespatchService.PartyIdentificationType{
                                            ID = new DespatchService.IDType
                                            {
                                                schemeID=customerCompany.VERGI_NO.Length > 10 ?  "TCKN":"VKN",
                                                Value =  customerCompany.VERGI_NO
                                            }
                                        }
                                    }.ToArray(),
                                    PartyName = new DespatchService.PartyNameType { Name = new DespatchService.NameType1 { Value = customerCompany.UNVAN } },
                                    PartyTaxScheme = new DespatchService.PartyTaxSchemeType { TaxScheme = new DespatchService.TaxSchemeType { Name = new DespatchService.NameType1() { Value = customerCompany.VERGI_DAIRESI }, ID = new DespatchService.IDType { Value = customerCompany.VERGI_NO } } },
                                    Person = new DespatchService.PersonType {
                                        FirstName= new DespatchService.FirstNameType() { Value = customerCompany.UNVAN },
                                        FamilyName= new DespatchService.FamilyNameType(){Value="_" }
                                    },
                                    PostalAddress = new DespatchService.AddressType { Room = new DespatchService.RoomType { Value = customerCompany.KAPI_NO }, BuildingName = new DespatchService.BuildingNameType() { Value = customerCompany.BINA_ADI }, CitySubdivisionName = new DespatchService.CitySubdivisionNameType { Value = customerCompany.ILCE },CityName = new DespatchService.CityNameType { Value = customerCompany.IL },
                                     Country = new DespatchService.CountryType { Name = new DespatchService.NameType1 { Value = customerCompany.ULKE_ADI }},StreetName = new DespatchService.StreetNameType() { Value = customerCompany.MAHALLE + " " + customerCompany.SOKAK_ADI } },
                                    WebsiteURI = new DespatchService.WebsiteURIType { Value = customerCompany.WEB_SITE }
                                }
                            },
                            DespatchSupplierParty = new DespatchService.SupplierPartyType()
                            {
                                DespatchContact = new DespatchService.ContactType()
                                {
                                    ElectronicMail = new DespatchService.ElectronicMailType { Value = accountingcompany.EPOSTA },
                                    ID = new DespatchService.IDType
                                    {
                                        schemeID = accountingcompany.VERGI_NO.Length > 10 ? "TCKN" : "VKN",
                                        Value = accountingcompany.VERGI_NO
                                    },
                                    Name = new DespatchService.NameType1 { Value = accountingcompany.UNVAN },
                                    Telephone = new DespatchService.TelephoneType { Value = accountingcompany.TEL_NO }
                                },
                                Party = new DespatchService.PartyType
                                {
                                    Contact = new DespatchService.ContactType()
                                    {
                                        ElectronicMail = new DespatchService.ElectronicMailType { Value = accountingcompany.EPOSTA },
                                        Name = new DespatchService.NameType1 { Value = accountingcompany.UNVAN },
                                        ID = new DespatchService.IDType
                                        {
                                            schemeID = accountingcompany.VERGI_NO.Length > 10 ? "TCKN" : "VKN",
                                            Value = accountingcompany.VERGI_NO
                                        },
                                        Telephone = new DespatchService.TelephoneType { Value = accountingcompany.TEL_NO }
                                    },
                                    PartyIdentification = new List<DespatchService.PartyIdentificationType>()
                                    {
                                        new DespatchService.PartyIdentificationType
                                        {
                                          ID = new DespatchService.IDType
                                            {
                                                schemeID = accountingcompany.VERGI_NO.Length > 10 ? "TCKN" : "VKN",
                                                Value =  accountingcompany.VERGI_NO
                                            }
                                        }
                                    }.ToArray(),
                                    PartyName = new DespatchService.PartyNameType { Name = new DespatchService.NameType1 { Value = accountingcompany.UNVAN } },
                                    PartyTaxScheme = new DespatchService.PartyTaxSchemeType { TaxScheme = new DespatchService.TaxSchemeType { ID = new DespatchService.IDType { Value = accountingcompany.VERGI_NO }, Name = new DespatchService.NameType1() { Value = accountingcompany.VERGI_DAIRESI } } },
                                    Person = new DespatchService.PersonType {
                                         FirstName = new DespatchService.FirstNameType() { Value = accountingcompany.UNVAN },
                                        FamilyName = new DespatchService.FamilyNameType() { Value = "_" }
                                    },
                                    PostalAddress = new DespatchService.AddressType { Room = new DespatchService.RoomType() { Value = accountingcompany.KAPI_NO }, BuildingName = new DespatchService.BuildingNameType { Value = accountingcompany.BINA_ADI },
                                    CitySubdivisionName = new DespatchService.CitySubdivisionNameType { Value = accountingcompany.ILCE },CityName = new DespatchService.CityNameType { Value = accountingcompany.IL},
                                    Country = new DespatchService.CountryType { Name = new DespatchService.NameType1 { Value = accountingcompany.ULKE_ADI }} },
                                    WebsiteURI = new DespatchService.WebsiteURIType { Value = accountingcompany.WEB_SITE }
                                }
                            },
                            DespatchLine = DespatchLine().ToArray(),
                            IssueDate = new DespatchService.IssueDateType(){Value= irsaliyeMusteriRow["IssueDate"].ChangeType<DateTime>()},
                            IssueTime = new DespatchService.IssueTimeType{Value= irsaliyeMusteriRow["IssueTime"].ChangeType<DateTime>()},
                            LineCountNumeric = new DespatchService.LineCountNumericType{Value= lineCont},
                            Note = new List<DespatchService.NoteType>
                            {
                                new DespatchService.NoteType{Value=""},
                                new DespatchService.NoteType{Value="İş bu irsaliye muhteviyatına 7 gün içerisinde itiraz edilmediği taktirde aynen kabul edilmiş sayılır."},
                                new DespatchService.NoteType{Value= !string.IsNullOrEmpty(string.Join("-", customerCompany.IRSALIYE_NO.ToArray()))? customerCompany.IRSALIYE_NO.Count>0 ? "Bağlı İrsaliyeler : "+string.Join(";",customerCompany.IRSALIYE_NO) : "Bu Fatura irsaliye yerine geçer.":string.Empty},
                               customerCompany.ALT_ISKONTO_ACIKLAMA != null ? new DespatchService.NoteType{Value=customerCompany.ALT_ISKONTO_ACIKLAMA} : null,
                               accountingcompany.ACIKLAMA1!=null && accountingcompany.ACIKLAMA1 != "" ? new DespatchService.NoteType{Value= accountingcompany.ACIKLAMA1 } : null,
                               accountingcompany.ACIKLAMA2!=null && accountingcompany.ACIKLAMA2 != "" ? new DespatchService.NoteType{Value= accountingcompany.ACIKLAMA2 } : null,
                               accountingcompany.ACIKLAMA3!=null && accountingcompany.ACIKLAMA3 != "" ? new DespatchService.NoteType{Value= accountingcompany.ACIKLAMA3 } : null,
                               customerCompany.ACIKLAMA1!=null && customerCompany.ACIKLAMA1 != "" ? new DespatchService.NoteType{Value= customerCompany.ACIKLAMA1 } : null,
                               customerCompany.ACIKLAMA2 != null ? new DespatchService.NoteType{Value= customerCompany.ACIKLAMA2} : null,
                               customerCompany.ACIKLAMA3 != null ? new DespatchService.NoteType{Value= customerCompany.ACIKLAMA3} : null,
                               customerCompany.ACIKLAMA4 != null ? new DespatchService.NoteType{Value= customerCompany.ACIKLAMA4} : null,
                               customerCompany.DOVIZ_KODU=="TRY"? null : new DespatchService.NoteType{Value= "Döviz kuru= "+customerCompany.DOVIZ_CARPAN+"TL"},
                          }.ToArray(),
                            ProfileID = new DespatchService.ProfileIDType { Value = "TEMELIRSALIYE" },
                            Shipment = new DespatchService.ShipmentType()
                            {
                                ID = new DespatchService.IDType { schemeID = "EHLIYET", Value = deliveryCustomerCompany.EhliyetNo },
                                GoodsItem = new DespatchService.GoodsItemType[] { new DespatchService.GoodsItemType() },
                                ShipmentStage = new DespatchService.ShipmentStageType[]{
                                    new DespatchService.ShipmentStageType
                                    {
                                        TransportMeans = new DespatchService.TransportMeansType()
                                        {
                                            RoadTransport = new DespatchService.RoadTransportType() { LicensePlateID = new DespatchService.LicensePlateIDType { schemeID = "PLAKA", Value = !string.IsNullOrWhiteSpace(deliveryCustomerCompany.Plaka) ? deliveryCustomerCompany.Plaka : irsaliyeMusteriRow["Plaka"].ToStringNullSafe() } }
                                        }
                                    }
                                }.ToArray(),
                                Delivery = new DespatchService.DeliveryType()
                                {
                                    Despatch = new DespatchService.DespatchType() { ActualDespatchDate = new DespatchService.ActualDespatchDateType { Value = irsaliyeMusteriRow["IssueDate"].ChangeType<DateTime>() }, ActualDespatchTime = new DespatchService.ActualDespatchTimeType { Value = irsaliyeMusteriRow["IssueTime"].ChangeType<DateTime>() } },
                                    DeliveryAddress = new DespatchService.AddressType { CitySubdivisionName = new DespatchService.CitySubdivisionNameType { Value = deliveryCustomerCompany.ILCE },
                                    CityName = new DespatchService.CityNameType { Value = deliveryCustomerCompany.IL }, Country = new DespatchService.CountryType() { IdentificationCode = new DespatchService.IdentificationCodeType() { Value = "TR" }, Name = new DespatchService.NameType1() { Value = deliveryCustomerCompany.ULKE_ADI } },
                                    PostalZone = new DespatchService.PostalZoneType() { Value = "42010" }, District = new DespatchService.DistrictType() { Value = deliveryCustomerCompany.MAHALLE },
                                    BlockName = new DespatchService.BlockNameType() { Value = deliveryCustomerCompany.SOKAK_ADI },BuildingName = new DespatchService.BuildingNameType() { Value = deliveryCustomerCompany.BINA_ADI },
                                    BuildingNumber = new DespatchService.BuildingNumberType() { Value = deliveryCustomerCompany.BINA_NO },StreetName = new DespatchService.StreetNameType() { Value = deliveryCustomerCompany.ACIKLAMA4 } },
                                    CarrierParty = new DespatchService.PartyType()
                                    {
                                        PartyName = new DespatchService.PartyNameType() { Name = new DespatchService.NameType1() { Value = deliveryCustomerCompany.UNVAN } },
                                        PartyIdentification = new[] {
                                            new DespatchService.PartyIdentificationType{ID= new DespatchService.IDType()
                                            {
                                                schemeID =deliveryCustomerCompany.VERGI_NO.Length == 10 ? "VKN" : "TCKN",
                                                Value= deliveryCustomerCompany.VERGI_NO
                                            } }
                                        }.ToArray(),
                                        PostalAddress = new DespatchService.AddressType
                                        {
                                            CitySubdivisionName = new DespatchService.CitySubdivisionNameType { Value = deliveryCustomerCompany.ILCE },CityName = new DespatchService.CityNameType { Value = deliveryCustomerCompany.IL },
                                            Country = new DespatchService.CountryType() { IdentificationCode = new DespatchService.IdentificationCodeType() { Value = "TR" }, Name = new DespatchService.NameType1() { Value = deliveryCustomerCompany.ULKE_ADI } },
                                            PostalZone = new DespatchService.PostalZoneType() { Value = "42010" },District = new DespatchService.DistrictType { Value = deliveryCustomerCompany.MAHALLE },BlockName = new DespatchService.BlockNameType() { Value = deliveryCustomerCompany.SOKAK_ADI },
                                            BuildingName = new DespatchService.BuildingNameType() { Value = deliveryCustomerCompany.BINA_ADI },BuildingNumber = new DespatchService.BuildingNumberType() { Value = deliveryCustomerCompany.BINA_NO },StreetName = new DespatchService.StreetNameType() { Value = deliveryCustomerCompany.ACIKLAMA4 }
                                        }
                                    }
                                }
                            },
                             UBLVersionID = new DespatchService.UBLVersionIDType() { Value = "2.1" }
                        }
                    });

                    MemoryStream memoryStream = new MemoryStream();
                    XmlWriterSettings settings = new XmlWriterSettings { OmitXmlDeclaration = true, Indent = true };
                    XmlWriter writer = XmlWriter.Create(memoryStream, settings);
                    XmlSerializer xmlSerializer = new XmlSerializer(xml.GetType());
                    xmlSerializer.Serialize(writer, xml, GetNamespaces());
                    memoryStream.Flush();
                    memoryStream.Seek(0, SeekOrigin.Begin);
                    StreamReader streamReader = new StreamReader(memoryStream);
                    string readToEnd = streamReader.ReadToEnd();
                    memoryStream.Close();

                    _client.ClientCredentials.UserName.UserName = documentCompanyInfo.UserName.Trim();
                    _client.ClientCredentials.UserName.Password = documentCompanyInfo.Password.Trim();

                    var despatchInf = new DespatchService.DespatchIdentitiesResponse();
                    try
                    {
                        DALTETECDal.UpdateIntegrationStatus(Conn, _IslemNo, "Gönderiliyor", (int)_integrationType);
                        despatchInf = _client.SendDespatch(xml.ToArray());
                        result.Sucess = despatchInf.IsSucceded;
                        result.Message = despatchInf.Message;
                    }
                    catch (Exception ex)
                    {
                        result.Message = ex.Message;
                        result.Sucess = false;
                        DALTETECDal.UpdateIntegrationStatus(Conn, _IslemNo, "", (int)_integrationType);
                        var fe = ex.InnerException as System.ServiceModel.FaultException;
                        if (fe != null)
                        {
                            result.Message = fe.Message;
                        }
                    }

                    if (result.Sucess)
                    {
                        var resValue = despatchInf.Value.FirstOrDefault();
                        result.UUID = resValue.Id;
                        result.InvoiceNo = resValue.Number;
                        result.Message = result.Message;
                        result.ProcessType = processType;
                        result.Sucess = true;
                        result.data = resValue;

                        DALTETECDal.UpdateIntegrationDocument(Conn, _IslemNo, result.UUID, true, result.InvoiceNo, (int)_integrationType, result.Message, "", processType);

                        var despatchMusteriRespone = _client.GetOutboxDespatchPdf(resValue.Id);
                        if (despatchMusteriRespone.IsSucceded && despatchMusteriRespone.Value != null)
                        {
                            var integration = new IntegrationCommon();
                            var pdfPath = integration.downloadFile(processType, result.InvoiceNo, despatchMusteriRespone.Value.Items.FirstOrDefault().Data, FileType.Pdf, DemandType.SendBox, accountingcompany.VERGI_NO);
                            System.Diagnostics.Process.Start(pdfPath);
                        }
                    }
                    else
                    {
                        result.UUID = xmlGuid;
                        result.Sucess = false;
                        result.Message = result.Message;
                        result.ProcessType = processType;
                        DALTETECDal.UpdateIntegrationStatus(Conn, _IslemNo, "", (int)_integrationType);
                    }
                    DALTETECDal.InsertIntegrationLog(new Entity.Integration
                    {
                        IntegrationId = result.InvoiceNo,
                        IntegrationType = (int)_integrationType,
                        Message = result.Message,
                        ProcessId = _IslemNo
                    }, Conn);
                    return result;

                    List<DespatchService.DespatchLineType> DespatchLine()
                    {
                        List<DespatchService.DespatchLineType> DespatchLines = new List<DespatchService.DespatchLineType>();
                        foreach (DataRow item in dtDespatchAdvice_List.Rows)
                        {
                            DespatchLines.Add(new DespatchService.DespatchLineType
                            {
                                DeliveredQuantity = new DespatchService.DeliveredQuantityType
                                {
                                    unitCode = item["ISO_BIRIM"].ToString(),
                                    Value = item["Miktar"].ChangeType<decimal>()
                                },
                                DocumentReference = new List<DespatchService.DocumentReferenceType>().ToArray(),
                                ID = new DespatchService.IDType() { Value = item["SiraNo"].ToString() },
                                Item = new DespatchService.ItemType
                                {
                                    Name = new DespatchService.NameType1()
                                    {
                                        Value = item["StokAdi"].ToString()
                                    }
                                },
                                OutstandingReason = new List<DespatchService.OutstandingReasonType>() { new DespatchService.OutstandingReasonType { Value = "0" } }.ToArray(),
                                OrderLineReference = new DespatchService.OrderLineReferenceType() { LineID = new DespatchService.LineIDType { Value = "1" }, UUID = new DespatchService.UUIDType { Value = xmlGuid } },
                                OversupplyQuantity = new DespatchService.OversupplyQuantityType()
                                {
                                    unitCode = item["ISO_BIRIM"].ToString(),
                                    Value = item["Miktar"].ChangeType<decimal>()
                                },
                                OutstandingQuantity = new DespatchService.OutstandingQuantityType()
                                {
                                    unitCode = item["ISO_BIRIM"].ToString(),
                                    Value = item["Miktar"].ChangeType<decimal>()
                                }
                            });
                        }

                        return DespatchLines;
                    }
                }
                documentCompanyInfo = DALTETECDal.EFSabit(Conn, _integrationType);
                _client.ClientCredentials.UserName.UserName = documentCompanyInfo.UserName.Trim();
                _client.ClientCredentials.UserName.Password = documentCompanyInfo.Password.Trim();

                var despatchResponse2 = _client.GetOutboxDespatchPdf(result.UUID);
                if (despatchResponse2.IsSucceded && despatchResponse2.Value != null)
                {
                    var integration = new IntegrationCommon();
                    var pdfPath = integration.downloadFile(processType, result.InvoiceNo, despatchResponse2.Value.Items.FirstOrDefault().Data, FileType.Pdf, DemandType.SendBox, accountingcompany.VERGI_NO);
                    System.Diagnostics.Process.Start(pdfPath);
                }
            }
            return result;
        }

        #endregion E-Despatch

        #region E-Invoice

        public GenericReturn CreateInvoice(string pConnectionString, decimal pIslemNo, int PreviewIntegrastion = 0, IntegrationType integrationType = IntegrationType.Bien, ProcessType processType = ProcessType.EInvoice)
        {
            GenericReturn result = new GenericReturn();
            IntecrationInvoice.StatusModelOfListOfInvoiceViewResponse _integration = new IntecrationInvoice.StatusModelOfListOfInvoiceViewResponse();
            IntegrationEArchiveService.StatusModelOfListOfInvoiceViewResponse eArchive = new IntegrationEArchiveService.StatusModelOfListOfInvoiceViewResponse();
            using (var con = Conn = new SqlConnection(pConnectionString))
            {
                Conn.Open();
                if (OtomatikFatura)
                    integrationType = (IntegrationType)DALTETECDal.GetIntegration(Conn).data;
                GenericReturn ValidateCont = new GenericReturn();
                ValidateCont = DALTETECDal.InvoiceCont(pIslemNo, Conn);
                var accountingcompany = DALTETECDal.GetAccountingCompany(Conn, integrationType);
                if (ValidateCont.Sucess)
                {
                    if (PreviewIntegrastion == 0)
                        result = DALTETECDal.InvoicePrepareStatus(pIslemNo, Conn);
                    else
                        result.Sucess = true;
                    if (result.Sucess)
                    {
                        DALTETECDal.UpdateIntegrationStatus(Conn, pIslemNo, "Gönderiliyor", (int)integrationType);
                        result = CreateDocument(pIslemNo, Conn, PreviewIntegrastion, integrationType, processType);
                        if (result.Sucess)
                        {
                            string dr = DALTETECDal.GetPaymentType(Conn, pIslemNo);
                            var invoicet = new BienService.InvoiceType();
                            invoicet.DuckCopyShallow(result.data);
                            var acccom = new Firma();
                            acccom.DuckCopyShallow(result.accountCompany);

                            var customCom = new Firma();
                            customCom.DuckCopyShallow(result.customerCompany);
                            result = SendXml(result.ProcessType, invoicet, result.UUID, acccom, customCom, pIslemNo, (int)integrationType, dr);
                            if (result.Sucess)
                            {
                                using (var client = new BienService.IntegrationClient())
                                {
                                    client.Endpoint.Address = new EndpointAddress(SendUrl);
                                    client.ClientCredentials.UserName.UserName = documentCompanyInfo.UserName.Trim();
                                    client.ClientCredentials.UserName.Password = documentCompanyInfo.Password.Trim();
                                    var faturaPdf = client.GetOutboxInvoicePdf(ValidateCont.UUID);
                                    if (faturaPdf.IsSucceded && faturaPdf.Value != null)
                                    {
                                        var integration = new IntegrationCommon();
                                        var path = integration.downloadFile(processType, result.InvoiceNo, faturaPdf.Value.Data, FileType.Pdf, DemandType.SendBox, accountingcompany.VERGI_NO);
                                        System.Diagnostics.Process.Start(path);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    var customerCompany = DALTETECDal.GetCustomerCompany(Conn, pIslemNo);
                    documentCompanyInfo = DALTETECDal.EFSabit(Conn, integrationType);
                    BienService.IntegrationClient _client = new BienService.IntegrationClient();
                    _client.Endpoint.Address = new EndpointAddress(SendUrl);
                    _client.ClientCredentials.UserName.UserName = documentCompanyInfo.UserName.Trim();
                    _client.ClientCredentials.UserName.Password = documentCompanyInfo.Password.Trim();
                    var faturaPdf = _client.GetOutboxInvoicePdf(ValidateCont.UUID);
                    if (faturaPdf.IsSucceded && faturaPdf.Value != null)
                    {
                        var integration = new IntegrationCommon();
                        var path = integration.downloadFile(processType, ValidateCont.InvoiceNo, faturaPdf.Value.Data, FileType.Pdf, DemandType.SendBox, accountingcompany.VERGI_NO);
                        System.Diagnostics.Process.Start(path);
                    }
                }
            }

            return result;
        }

        private GenericReturn CreateDocument(decimal IslemNo, SqlConnection Con, int PreviewIntegrastion = 0, IntegrationType integrationType = IntegrationType.DRAVIDOR, ProcessType _processType = ProcessType.EInvoice)
        {
            GenericReturn Result = new GenericReturn();
            string UUID = string.Empty;
            string path = string.Empty;
            documentCompanyInfo = DALTETECDal.EFSabit(Con, integrationType);
            Firma accountingcompany = DALTETECDal.GetAccountingCompany(Con, integrationType);
            Firma customerCompany = DALTETECDal.GetCustomerCompany(Con, IslemNo);
            bool expientBalance = DALTETECDal.GetCustomerBalance(Con).data;
            int iletimTur = customerCompany.ILETIM_TUR.ChangeType<int>();
            var _ihracKayitli = customerCompany.SATIS_TUR == "IHRACKAYITLI";

            //Efatura Kdv Gösterilsin mi?
            var EfaturaUygulama = DALTETECDal.GetPercentView(Con).data;
            var GtipView2 = DALTETECDal.GetGtipCode(Con).data;

            ProcessType processType;
            switch (_processType)
            {
                case ProcessType.EInvoice:
                case ProcessType.EArchive:
                case ProcessType.Export:
                    {
                        processType = iletimTur == 1 ? ProcessType.EInvoice : iletimTur == 2 ? ProcessType.EArchive : customerCompany.EFatura == 0 ? ProcessType.EArchive : _processType;
                    }
                    break;

                case ProcessType.EDespatch:
                    {
                        processType = _processType;
                    }
                    break;

                case ProcessType.CreditNote:
                    {
                        processType = ProcessType.CreditNote;
                    }
                    break;

                default: processType = ProcessType.EArchive; break;
            }
            InvoiceTypeEnum faturaTipi = ((InvoiceTypeEnum)customerCompany.FaturaTipi);
            Firma c = new Firma();
            if (customerCompany.FATURA_TUR == "IHRACAT")
            {
                processType = ProcessType.Export;
                c = customerCompany;
                customerCompany = new Firma
                {
                    FATURA_TUR = "IHRACAT",
                    ACIKLAMA1 = c.ACIKLAMA1
                       ,
                    ACIKLAMA2 = c.ACIKLAMA2,
                    ACIKLAMA3 = c.ACIKLAMA3,
                    ACIKLAMA4 = c.ACIKLAMA4,
                    DOVIZ_KODU = c.DOVIZ_KODU,
                    DOVIZ_CARPAN = c.DOVIZ_CARPAN,
                    ALT_ISKONTO_ACIKLAMA = c.ALT_ISKONTO_ACIKLAMA,
                    EFatura = 1,
                    ILETIM_TUR = c.ILETIM_TUR,
                    IRSALIYE_NO = c.IRSALIYE_NO,
                    IRSALIYE_TARIHI = c.IRSALIYE_TARIHI,
                    MUAFIYET = c.MUAFIYET,
                    SATIS_TUR = c.SATIS_TUR,
                    UUID = UUID
                };
                var list = ConfigurationManager.AppSettings["ExportMinister"].ToString();
                var datas = list.Split(';').ToList();
                foreach (var data in datas)
                {
                    var array = data.Split(':');
                    if (array[0] == "Vkn")
                        customerCompany.VERGI_NO = array[1];
                    if (array[0] == "TaxScheme")
                        customerCompany.VERGI_DAIRESI = array[1];
                    if (array[0] == "Name")
                    {
                        customerCompany.UNVAN = array[1];
                        customerCompany.ADI = array[1];
                        customerCompany.SOYADI = string.Empty;
                    }
                    if (array[0] == "City")
                        customerCompany.IL = array[1];
                    if (array[0] == "Country")
                        customerCompany.ULKE_ADI = array[1];
                    if (array[0] == "Etiket")
                        customerCompany.ETIKET = array[1];
                }
            }
            if (string.IsNullOrWhiteSpace(customerCompany.VERGI_NO))
            {
                Result.Message = "Vergi /Kimlik no boş olduğundan gönderim işlemi yapılamıyor";
                Result.Sucess = false;
                return Result;
            }
            if (processType == ProcessType.EArchive)
            {
                string allias = customerCompany.EPOSTA;
                bool isFtura = isInvoiceuser(documentCompanyInfo.UserName.Trim(), documentCompanyInfo.Password.Trim(), customerCompany.VERGI_NO, ref allias);
                if (isFtura)
                {
                    DALTETECDal.UpdateMukellef(Con, customerCompany.CariNo, "true", allias);
                    processType = ProcessType.EInvoice;
                    customerCompany = DALTETECDal.GetCustomerCompany(Con, IslemNo);
                }
            }
            var taxLegalMonetaryList = DALTETECDal.GetTaxLegalMonetary(Con, IslemNo);
            var issueDate = DALTETECDal.GetInvoiceDate(Con, IslemNo);
            if (!string.IsNullOrWhiteSpace(documentCompanyInfo.UserName.Trim()) && !string.IsNullOrWhiteSpace(documentCompanyInfo.Password.Trim()))
            {
                string InvoceTypeSend = customerCompany.FATURA_TUR;
                string fronAttechfile = string.Empty;
                if (processType == ProcessType.EArchive)
                {
                    if (customerCompany.EFatura == 1)
                        processType = ProcessType.EInvoice;
                }
                Result.ProcessType = processType;
                var getSetEInvoice = DALTETECDal.GetIsEInvoice(Con);
                processType = (getSetEInvoice.data ? ProcessType.EInvoiceExpeentOld : processType);

                dynamic lines = null;

                switch (processType)
                {
                    case ProcessType.EInvoice:
                    case ProcessType.Export:
                        fronAttechfile = documentCompanyInfo.InvoiceFrontAttachment + issueDate.IssueDate.Year.ToString();

                        if (processType == ProcessType.Export && File.Exists(accountingcompany.VERGI_NO + "\\generalExport.xslt"))
                            path = accountingcompany.VERGI_NO + "\\generalExport.xslt";
                        else
                            path = accountingcompany.VERGI_NO + "\\general.xslt";
                        lines = new List<BienService.InvoiceLineType>();
                        break;

                    case ProcessType.EArchive:
                    case ProcessType.NotInvoice:
                    case ProcessType.CreditNote:
                        InvoceTypeSend = "EARSIVFATURA";
                        fronAttechfile = documentCompanyInfo.ArchiveFrontAttachment + issueDate.IssueDate.Year.ToString();
                        path = accountingcompany.VERGI_NO + "\\generalArs.xslt";
                        lines = new List<BienService.InvoiceLineType>();
                        break;

                    default:
                        fronAttechfile = documentCompanyInfo.DespatchFrontAttacment + issueDate.IssueDate.Year.ToString();
                        break;
                }

                if (string.IsNullOrEmpty(customerCompany.UUID))
                {
                    UUID = System.Guid.NewGuid().ToString();
                }
                else
                {
                    UUID = customerCompany.UUID;
                }

                var lineCount = 0;

                var dtI = DALTETECDal.GetInvoiceLine(Con, IslemNo);
                lineCount = dtI.Rows.Count;
                var dtT = DALTETECDal.GetTaxSubtotal(Con, IslemNo);

                List<Exemption> exemptions = new List<Exemption>();
                foreach (DataRow row in dtI.Rows)
                {
                    if (Convert.ToDecimal(row["Kdv"]) == 0 || Convert.ToDecimal(row["Tutar"]) == 0)
                    {
                        string[] array = row["MUAFIYET"].ToString().Split(';');
                        if (array.Length > 1)
                        {
                            exemptions.Add(new Exemption
                            {
                                Code = array[0],
                                Description = array[1],
                                Tip = row["Kdv"].ChangeType<decimal>() == 0 ? 1 : row["Tutar"].ChangeType<decimal>() == 0 ? 2 : 3,
                                Tax = row["Kdv"].ChangeType<int>(),
                                ItemCode = row["StokKodu"].ToStringNullSafe()
                            });
                        }
                    }
                    else
                        exemptions.Add(new Exemption
                        {
                            Code = "",
                            Description = "",
                            Tip = row["Kdv"].ChangeType<decimal>() == 0 ? 1 : row["Tutar"].ChangeType<decimal>() == 0 ? 2 : 3,
                            Tax = row["Kdv"].ChangeType<int>(),
                            ItemCode = row["StokKodu"].ToStringNullSafe()
                        });
                }

                var dtC = DALTETECDal.GetCreditNoteSubTotal(Con, IslemNo);
                var TaxSubtotalTypem = new List<BienService.TaxSubtotalType>();
                var withholdings = DALTETECDal.GetWithholdings(Con, IslemNo);

                var taxSubtotalList = new List<BienService.TaxSubtotalType>();

                BienService.TaxTotalType taxTotal = new BienService.TaxTotalType()
                {
                    TaxAmount = new BienService.TaxAmountType
                    {
                        currencyID = customerCompany.DOVIZ_KODU,
                        Value = taxLegalMonetaryList.Sum(x => x.TevKifatTutari.ChangeType<decimal>())
                    },
                    TaxSubtotal = GetInvoiceTaxSubtotals2().ToArray()
                };
                int count = customerCompany.IRSALIYE_NO.Count;
                double qty = Math.Round(count / 5d, MidpointRounding.AwayFromZero);
                string irsalyeler = string.Empty;
                if (count > 5)
                {
                    int skip = 0;
                    int take = 5;
                    for (double i = 0; i < qty + 1; i++)
                    {
                        skip = ((int)i) * 5;

                        string irsalye = string.Join(";", customerCompany.IRSALIYE_NO.Skip(skip).Take(take));
                        if (!string.IsNullOrWhiteSpace(irsalye))
                            irsalyeler += "<p>" + irsalye + "</p>";
                    }
                }
                else
                {
                    irsalyeler = string.Join(";", customerCompany.IRSALIYE_NO);
                }

                var comments = DALTETECDal.GetInvoiceConments(Con, IslemNo);
                var noteTypes = new List<BienService.NoteType>();
                foreach (var comment in comments)
                {
                    if (!string.IsNullOrWhiteSpace(comment))
                        noteTypes.Add(new BienService.NoteType { Value = comment });
                }

                noteTypes.Add(_ihracKayitli ? new BienService.NoteType { Value = "3065 Sayılı Katma Değer Vergisi Kanunu hükümlerine göre, ihraç edilmek şartıyla teslim edildiğinden,Katma Değer Vergisi tahsil edilmemiştir." } : null);
                noteTypes.Add(new BienService.NoteType { Value = Extantion.YaziIleTutar(taxLegalMonetaryList.Sum(x => x.PayableAmount.ChangeType<decimal>()), customerCompany.DOVIZ_KODU) });
                noteTypes.Add(new BienService.NoteType { Value = "İş bu fatura muhteviyatına 7 gün içerisinde itiraz edilmediği taktirde aynen kabul edilmiş sayılır." });
                noteTypes.Add(new BienService.NoteType { Value = !string.IsNullOrEmpty(string.Join("-", customerCompany.IRSALIYE_NO.ToArray())) ? customerCompany.IRSALIYE_NO.Count > 0 ? "Bağlı İrsaliyeler : " + irsalyeler : " Bu Fatura irsaliye yerine geçer." : string.Empty });
                noteTypes.AddRange(new List<BienService.NoteType>
                {
                    customerCompany.ALT_ISKONTO_ACIKLAMA != null ? new BienService.NoteType
                    {
                        Value=customerCompany.ALT_ISKONTO_ACIKLAMA
                    } : null,
                 accountingcompany.ACIKLAMA1!=null && accountingcompany.ACIKLAMA1 != "" ? new BienService.NoteType{Value= accountingcompany.ACIKLAMA1 } : null,
                 accountingcompany.ACIKLAMA2!=null && accountingcompany.ACIKLAMA2 != "" ? new BienService.NoteType{Value= accountingcompany.ACIKLAMA2 } : null,
                 accountingcompany.ACIKLAMA3!=null && accountingcompany.ACIKLAMA3 != "" ? new BienService.NoteType{Value= accountingcompany.ACIKLAMA3 } : null,
                # region Musteri Açıklamalar
                    customerCompany.ACIKLAMA1!=null && customerCompany.ACIKLAMA1 != "" ? new BienService.NoteType
                    {
                     Value=customerCompany.ACIKLAMA1
                    } : null,
                    customerCompany.ACIKLAMA2 != null ? new BienService.NoteType
                    {
                        Value=customerCompany.ACIKLAMA2
                    } : null,
                    customerCompany.ACIKLAMA3 != null ? new BienService.NoteType
                    {
                        Value= customerCompany.ACIKLAMA3
                    } : null,
                    customerCompany.ACIKLAMA4 != null ? new BienService.NoteType
                    {
                        Value= customerCompany.ACIKLAMA4
                    } : null,
                    customerCompany.DOVIZ_KODU=="TRY" ? null : new BienService.NoteType
                    {
                        Value= "Döviz kuru= "+customerCompany.DOVIZ_CARPAN+" TL"
                    },
                    expientBalance ? new BienService.NoteType
                    {
                        Value= DALTETECDal.GetCustomerBalance(Con,customerCompany.CariNo)
                    } : null,
                # endregion
                });

                var tevkifat = DALTETECDal.GetInvoiceTevkifatDetail(Con, IslemNo);

                tevkifat.ForEach(t =>

                noteTypes.Add(new BienService.NoteType
                {
                    Value = "Stok Adı:" + t.StokAdi +
                    " Tvkf Kod:" + t.TevkifatKodu +
                    " Tvkf %:" + t.TevkifatOrani.ToString() +
                    " Tvkf Ttr :" + Extantion.ToStringNullSafe(t.TevkifatTutari)
                }));
                DocumentBillingRefeRance BillReference = new DocumentBillingRefeRance();
                string acariComments = DALTETECDal.GetAcariComments(Con, IslemNo);
                var referenceParts = acariComments.Split(';');
                if (referenceParts != null && referenceParts.Length >= 2)
                {
                    BillReference.FaturaNo = referenceParts[0];
                    BillReference.Id = IslemNo.ToString();
                    BillReference.InvoiceDate = referenceParts[1].ChangeType<DateTime>();
                }

                dynamic XML = null;

                switch (processType)
                {
                    case ProcessType.EInvoice:
                    case ProcessType.EArchive:
                    case ProcessType.Export:
                    case ProcessType.NotInvoice:
                    case ProcessType.CreditNote:

                        BienService.InvoiceType invoceTypes = new BienService.InvoiceType()
                        {
                            UBLVersionID = new BienService.UBLVersionIDType() { Value = "2.1" },
                            CustomizationID = new BienService.CustomizationIDType() { Value = "TR1.2" },
                            ProfileID = new BienService.ProfileIDType() { Value = InvoceTypeSend },
                            ID = new BienService.IDType() { Value = integrationType == IntegrationType.DRAVIDOR ? fronAttechfile : PreviewIntegrastion == 1 ? customerCompany.EFATURA_NO : integrationType == IntegrationType.EDM ? "ABC2009123456789" : "" },
                            CopyIndicator = new BienService.CopyIndicatorType() { Value = false },
                            UUID = new BienService.UUIDType() { Value = UUID },
                            IssueDate = new BienService.IssueDateType() { Value = issueDate.IssueDate },
                            IssueTime = new BienService.IssueTimeType { Value = issueDate.IssueTime.ChangeType<DateTime>() },
                            InvoiceTypeCode = new BienService.InvoiceTypeCodeType { Value = customerCompany.SATIS_TUR },
                            Note = noteTypes.Where(X => X != null && !string.IsNullOrWhiteSpace(X.Value)).ToArray(),
                            DocumentCurrencyCode = new BienService.DocumentCurrencyCodeType() { Value = customerCompany.DOVIZ_KODU },
                            LineCountNumeric = new BienService.LineCountNumericType { Value = (decimal)lineCount },
                            AdditionalDocumentReference = new BienService.DocumentReferenceType[]
                            {
                                new BienService.DocumentReferenceType
                            {
                                ID= new BienService.IDType() { Value = UUID},
                                IssueDate= new BienService.IssueDateType() { Value = issueDate.IssueDate},
                                DocumentType= new BienService.DocumentTypeType() { Value = "XSLT"},
                                Attachment= new BienService.AttachmentType()
                                {
                                    EmbeddedDocumentBinaryObject= new BienService.EmbeddedDocumentBinaryObjectType()
                                    {
                                        characterSetCode= "UTF-8",
                                        encodingCode = "Base64",
                                        filename=path,
                                        mimeCode = "application/xml",
                                        Value = System.Text.Encoding.UTF8.GetBytes(new System.IO.StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read),  System.Text.Encoding.UTF8).ReadToEnd()),
                                    }
                                }
                            },
                            new BienService.DocumentReferenceType
                            {
                                ID= new BienService.IDType() { Value = UUID},
                                IssueDate= new BienService.IssueDateType() { Value = issueDate.IssueDate},
                                DocumentTypeCode= new BienService.DocumentTypeCodeType() { Value = "SendingType"},
                                DocumentType= new BienService.DocumentTypeType() { Value = customerCompany.ILETIM_TUR != "0" ? "ELEKTRONIK" : "KAGIT" }
                            }
                            },
                            DespatchDocumentReference = customerCompany.IRSALIYE_NO.Count > 0 ? new BienService.DocumentReferenceType[]
                            {
                                new BienService.DocumentReferenceType()
                                {
                                    ID=new BienService.IDType {Value = customerCompany.IRSALIYE_NO.FirstOrDefault() },IssueDate= new BienService.IssueDateType{Value=customerCompany.IRSALIYE_TARIHI.FirstOrDefault() }
                                 }
                            }:null,
                            BillingReference = customerCompany.SATIS_TUR == "IADE" ? new BienService.BillingReferenceType[]
                            {
                            new BienService.BillingReferenceType
                            {
                                InvoiceDocumentReference=new BienService.DocumentReferenceType
                                {
                                    ID= new BienService.IDType {Value= BillReference.FaturaNo },
                                    IssueDate= new BienService.IssueDateType{Value=BillReference.InvoiceDate},
                                    DocumentTypeCode = new BienService.DocumentTypeCodeType(){Value=customerCompany.SATIS_TUR},
                                    DocumentDescription=new List<BienService.DocumentDescriptionType>
                                    {
                                        new BienService.DocumentDescriptionType
                                        {
                                            Value=BillReference.Id
                                        }
                                    }.ToArray()
                                }
                            }
                            }:null,
                            Signature = new BienService.SignatureType1[]
                            {
                                new BienService.SignatureType1
                                {
                                    ID= new BienService.IDType { schemeID="VKN_TCKN", Value= accountingcompany.VERGI_NO},
                                    SignatoryParty= new BienService.PartyType
                                    {
                                        PartyIdentification= new BienService.PartyIdentificationType[]
                                        {
                                            new BienService.PartyIdentificationType
                                            {
                                        ID= new BienService.IDType
                                        {
                                            schemeID =accountingcompany.VERGI_NO.Length > 10 ?  "TCKN":"VKN",
                                            Value= accountingcompany.VERGI_NO
                                        }
                                            }
                                        },
                                        PostalAddress= new BienService.AddressType
                                        {
                                           Room = new BienService.RoomType { Value=accountingcompany.KAPI_NO }, BuildingName= new BienService.BuildingNameType{ Value=accountingcompany.BINA_ADI}, CitySubdivisionName= new BienService.CitySubdivisionNameType { Value=accountingcompany.ILCE }, CityName= new BienService.CityNameType { Value=accountingcompany.IL },
                                            Country= new BienService.CountryType{Name=new BienService.NameType1 {Value=accountingcompany.ULKE_ADI} }, StreetName=new BienService.StreetNameType {Value=accountingcompany.Adres1}
                                        }
                                    }
                                }
                            },
                            AccountingSupplierParty = new BienService.SupplierPartyType()
                            {
                                Party = new BienService.PartyType
                                {
                                    PartyIdentification = new BienService.PartyIdentificationType[]
                                    {
                                        new BienService.PartyIdentificationType
                                        {
                                         ID = new BienService.IDType
                                         {
                                            schemeID =accountingcompany.VERGI_NO.Length > 10 ?  "TCKN":"VKN",
                                            Value= accountingcompany.VERGI_NO
                                         }
                                        },
                                        new BienService.PartyIdentificationType
                                        {
                                         ID=new BienService.IDType { schemeID="MERSISNO",Value= accountingcompany.MERSIS_NO
                                         }
                                        },
                                    },
                                    PartyName = new BienService.PartyNameType { Name = new BienService.NameType1 { Value = accountingcompany.UNVAN } },
                                    PostalAddress = new BienService.AddressType { Room = new BienService.RoomType { Value = accountingcompany.KAPI_NO }, BuildingName = new BienService.BuildingNameType { Value = accountingcompany.BINA_ADI },
                                    CitySubdivisionName = new BienService.CitySubdivisionNameType { Value = accountingcompany.ILCE },CityName = new BienService.CityNameType { Value = accountingcompany.IL },
                                    Country = new BienService.CountryType { Name = new BienService.NameType1 { Value = accountingcompany.ULKE_ADI } },
                                    StreetName = new BienService.StreetNameType { Value = accountingcompany.Adres1 } },
                                    WebsiteURI = new BienService.WebsiteURIType { Value = accountingcompany.WEB_SITE },
                                    Contact = new BienService.ContactType()
                                    {
                                        ElectronicMail = new BienService.ElectronicMailType { Value = accountingcompany.EPOSTA },
                                        Telephone = new BienService.TelephoneType { Value = accountingcompany.TEL_NO }
                                    },
                                    PartyTaxScheme = new BienService.PartyTaxSchemeType
                                    {
                                        TaxScheme = new BienService.TaxSchemeType { Name = new BienService.NameType1() { Value = accountingcompany.VERGI_DA } },
                                    },
                                    Person = new BienService.PersonType { FirstName = new BienService.FirstNameType() { Value = accountingcompany.UNVAN },
                                     FamilyName= new BienService.FamilyNameType(){Value="_" }},
                                }
                            },
                            AccountingCustomerParty = new BienService.CustomerPartyType()
                            {
                                Party = new BienService.PartyType
                                {
                                    PartyIdentification = new BienService.PartyIdentificationType[]
                                    {
                                        new BienService.PartyIdentificationType
                                        {
                                            ID = new BienService.IDType
                                            {
                                         schemeID = customerCompany.VERGI_NO.Length > 10 ?  "TCKN":"VKN",Value= customerCompany.VERGI_NO
                                            }
                                    }
                                },
                                    PartyName = new BienService.PartyNameType() { Name = new BienService.NameType1 { Value = customerCompany.UNVAN } },
                                    PostalAddress =new BienService.AddressType { Room = new BienService.RoomType { Value = customerCompany.KAPI_NO},
                                    BuildingName = new BienService.BuildingNameType { Value = customerCompany.BINA_ADI },
                                    CitySubdivisionName = new BienService.CitySubdivisionNameType { Value = customerCompany.ILCE },
                                    CityName = new BienService.CityNameType { Value = customerCompany.IL},
                                    Country = new BienService.CountryType { Name = new BienService.NameType1 { Value = customerCompany.ULKE_ADI } },
                                    StreetName = new BienService.StreetNameType { Value = $"{customerCompany.MAHALLE} {customerCompany.SOKAK_ADI}" } },
                                    Contact = new BienService.ContactType()
                                    {
                                        ElectronicMail = new BienService.ElectronicMailType { Value = customerCompany.EPOSTA },
                                        Telephone = new BienService.TelephoneType { Value = customerCompany.TEL_NO }
                                    },
                                    PartyTaxScheme = new BienService.PartyTaxSchemeType
                                    {
                                        TaxScheme = new BienService.TaxSchemeType { Name = new BienService.NameType1() { Value = customerCompany.VERGI_DAIRESI } },
                                    },
                                    Person = new BienService.PersonType { FirstName = new BienService.FirstNameType() { Value = customerCompany.UNVAN },
                                    FamilyName=new BienService.FamilyNameType() {Value="_" }},
                                }
                            },
                            BuyerCustomerParty = processType == ProcessType.Export || faturaTipi == InvoiceTypeEnum.Public ? new BienService.CustomerPartyType()
                            {
                                Party = new BienService.PartyType
                                {
                                    PartyIdentification = new BienService.PartyIdentificationType[]
                                    {
                                        new BienService.PartyIdentificationType
                                        {
                                            ID = new BienService.IDType
                                            {
                                                schemeID= faturaTipi!=InvoiceTypeEnum.Public? "PARTYTYPE" : customerCompany.VERGI_NO.Length > 10 ?  "TCKN":"VKN",
                                                 Value= faturaTipi != InvoiceTypeEnum.Public ? "EXPORT" : customerCompany.VERGI_NO,
                                            }
                                        },
                                        processType != ProcessType.Export ? null : new BienService.PartyIdentificationType{
                                            ID=new BienService.IDType{schemeID= "VKN", Value="2222222222" }
                                        },
                                    },
                                    PartyName = new BienService.PartyNameType
                                    {
                                        Name = new BienService.NameType1
                                        {
                                            Value = faturaTipi == InvoiceTypeEnum.Public ? customerCompany.UNVAN : c.UNVAN
                                        }
                                    },
                                    PostalAddress = new BienService.AddressType
                                    {
                                        CityName = new BienService.CityNameType { Value = faturaTipi == InvoiceTypeEnum.Public ? customerCompany.IL : c.IL },
                                        CitySubdivisionName = new BienService.CitySubdivisionNameType { Value = faturaTipi == InvoiceTypeEnum.Public ? customerCompany.ILCE : c.ILCE},
                                        Room = new BienService.RoomType
                                        {
                                            Value = faturaTipi == InvoiceTypeEnum.Public ? customerCompany.KAPI_NO : c.KAPI_NO
                                        },
                                        StreetName = new BienService.StreetNameType
                                        {
                                            Value = faturaTipi == InvoiceTypeEnum.Public ? customerCompany.MAHALLE + " " + customerCompany.SOKAK_ADI : c.MAHALLE + " " + c.SOKAK_ADI
                                        },
                                        Country = new BienService.CountryType
                                        {
                                            Name = new BienService.NameType1
                                            {
                                                Value = faturaTipi == InvoiceTypeEnum.Public ? customerCompany.ULKE_ADI : c.ULKE_ADI
                                            }
                                        }
                                    },
                                    Contact = new BienService.ContactType
                                    {
                                        ElectronicMail = new BienService.ElectronicMailType
                                        {
                                            Value = faturaTipi == InvoiceTypeEnum.Public ? customerCompany.EPOSTA : c.EPOSTA
                                        },
                                        Telephone = new BienService.TelephoneType
                                        {
                                            Value = faturaTipi == InvoiceTypeEnum.Public ? customerCompany.TEL_NO : c.TEL_NO
                                        },
                                    },
                                    PartyLegalEntity = new BienService.PartyLegalEntityType[]
                                    {
                                        new BienService.PartyLegalEntityType
                                        {
                                            RegistrationName = new BienService.RegistrationNameType { Value = faturaTipi == InvoiceTypeEnum.Public ? customerCompany.UNVAN : c.UNVAN },
                                            CompanyID = new BienService.CompanyIDType
                                            {
                                                Value = faturaTipi == InvoiceTypeEnum.Public ? customerCompany.VERGI_NO : c.VERGI_NO
                                            }
                                        }
                                    }
                                }
                            } : null,
                            TaxTotal = new BienService.TaxTotalType[]
                            {
                                new BienService.TaxTotalType
                                {
                                    TaxAmount = new BienService.TaxAmountType
                                    {
                                        currencyID = customerCompany.DOVIZ_KODU,
                                        Value = taxLegalMonetaryList.Sum(x => x.TaxAmount.ChangeType<decimal>())
                                    },
                                    TaxSubtotal = GetInvoiceTaxSubtotals(),

                                }
                            },
                           LegalMonetaryTotal = new BienService.MonetaryTotalType
                            {
                                LineExtensionAmount = new BienService.LineExtensionAmountType
                                {
                                    currencyID = customerCompany.DOVIZ_KODU,
                                    Value = taxLegalMonetaryList.Sum(x => x.LineExtensionAmount.ChangeType<decimal>())
                                },
                                TaxExclusiveAmount = new BienService.TaxExclusiveAmountType
                                {
                                    currencyID = customerCompany.DOVIZ_KODU,
                                    Value = taxLegalMonetaryList.Sum(x => x.TaxExclusiveAmount.ChangeType<decimal>())
                                },
                                TaxInclusiveAmount = new BienService.TaxInclusiveAmountType
                                {
                                    currencyID = customerCompany.DOVIZ_KODU,
                                    Value = taxLegalMonetaryList.Sum(x => x.TaxInclusiveAmount.ChangeType<decimal>())
                                },
                                AllowanceTotalAmount = new BienService.AllowanceTotalAmountType
                                {
                                    currencyID = customerCompany.DOVIZ_KODU,
                                    Value = taxLegalMonetaryList.Sum(x => x.AllowanceTotalAmount.ChangeType<decimal>())
                                },
                                PayableAmount = new BienService.PayableAmountType
                                {
                                    currencyID = customerCompany.DOVIZ_KODU,
                                    Value = taxLegalMonetaryList.Sum(x => x.PayableAmount.ChangeType<decimal>())
                                }
                            },
                            WithholdingTaxTotal = taxLegalMonetaryList.Sum(x => x.TevKifatTutari.ChangeType<decimal>()) != 0 ? new[] { taxTotal } : null,
                            PricingExchangeRate = new BienService.ExchangeRateType
                            {
                                SourceCurrencyCode = new BienService.SourceCurrencyCodeType { Value = customerCompany.DOVIZ_KODU },
                                TargetCurrencyCode = new BienService.TargetCurrencyCodeType { Value = "TRY" },
                                CalculationRate = new BienService.CalculationRateType { Value = customerCompany.DOVIZ_CARPAN.ChangeType<decimal>() },
                                Date = new BienService.DateType1 { Value = DateTime.Now },
                            },
                            InvoiceLine = GetInvoiceLines() as BienService.InvoiceLineType[],
                            PaymentMeans = new BienService.PaymentMeansType[]{
                                new BienService.PaymentMeansType
                                {
                                    PaymentMeansCode=new BienService.PaymentMeansCodeType {Value= "1"},
                                    PaymentDueDate=new BienService.PaymentDueDateType {Value=DateTime.Now },
                                    PayeeFinancialAccount= new BienService.FinancialAccountType {CurrencyCode= new BienService.CurrencyCodeType { Value= customerCompany.DOVIZ_KODU}, ID= new BienService.IDType { Value= accountingcompany.IBAN} }
                                }
                            },
                        };

                        XML = invoceTypes;
                        break;
                }

                XmlWriterSettings settings = new XmlWriterSettings { OmitXmlDeclaration = true, Indent = true };
                MemoryStream memoryStream = new MemoryStream();
                XmlWriter writer = XmlWriter.Create(memoryStream, settings);
                XmlSerializer xmlSerializer = new XmlSerializer(XML.GetType());
                xmlSerializer.Serialize(writer, XML, GetNamespaces2());
                memoryStream.Flush();
                memoryStream.Seek(0, SeekOrigin.Begin);
                StreamReader streamReader = new StreamReader(memoryStream);
                string readToEnd = streamReader.ReadToEnd();

                if (PreviewIntegrastion == 1)
                {
                    PreviewIntegartion(readToEnd, IslemNo.ToStringNullSafe(), accountingcompany.VERGI_NO, processType, path);
                    return new GenericReturn
                    {
                        Message = "OK",
                        Sucess = true,
                        PreviewIntegration = 1,
                        InvoiceNo = string.Empty
                    };
                }
                if (integrationType != IntegrationType.Bien)
                    return new GenericReturn { Message = "ERROR" };
                return new GenericReturn
                {
                    Message = "OK",
                    Sucess = true,
                    XMLFile = readToEnd,
                    UUID = UUID,
                    ProcessType = processType,
                    UserIdentifier = customerCompany.VERGI_NO,
                    FaturaTarihi = issueDate.IssueDate,
                    data = XML,
                    accountCompany = accountingcompany,
                    customerCompany = customerCompany
                };

                #region Local Methods

                object[] GetInvoiceLines()
                {
                    foreach (DataRow row in dtI.Rows)
                    {
                        var exportLines = new ExportLine();
                        if (processType == ProcessType.Export)
                            exportLines = DALTETECDal.GetExportInvoiceLine(Con, IslemNo, row["StokKodu"].ToString());

                        var ItemExportRecord = new ItemExportRecord();
                        if (_ihracKayitli && EfaturaUygulama)
                            ItemExportRecord = DALTETECDal.GetItemTaxPercent(Con, row["StokKodu"].ToString());
                        else if (GtipView2 && !_ihracKayitli)
                        {
                            var _itemExportRecord = DALTETECDal.GetItemTaxPercent(Con, row["StokKodu"].ToString());
                            ItemExportRecord.Gtip = _itemExportRecord.Gtip;
                            ItemExportRecord.TaxPercent = row["Kdv"].ChangeType<decimal>();
                        }


                        decimal TotalTaxePercent = (_ihracKayitli ? (ItemExportRecord.TaxPercent / 100) * row["KdvsizSatirToplami"].ChangeType<decimal>() : 0);
                        switch (processType)
                        {
                            case ProcessType.EDespatch:
                            case ProcessType.EInvoice:
                            case ProcessType.EArchive:
                            case ProcessType.Export:
                            default:
                                {
                                    var li = new BienService.InvoiceLineType
                                    {
                                        ID = new BienService.IDType { Value = row["SiraNo"].ToString() },
                                        Note = new List<BienService.NoteType>() { new BienService.NoteType { Value = row["StokKodu"].ToString() + " - " + row["StokAdi"].ToString() } }.ToArray(),
                                        InvoicedQuantity = new BienService.InvoicedQuantityType { unitCode = row["ISO_BIRIM"].ToString(), Value = row["Miktar"].ChangeType<decimal>() },
                                        LineExtensionAmount = new BienService.LineExtensionAmountType { currencyID = customerCompany.DOVIZ_KODU, Value = row["Isksuz_Satir_Toplami"].ChangeType<decimal>() },
                                        Delivery = processType == ProcessType.Export ? new List<BienService.DeliveryType>()
                                        {
                                            new BienService.DeliveryType()
                                            {
                                                DeliveryAddress=new BienService.AddressType
                                                {
                                                    StreetName=new BienService.StreetNameType{Value=exportLines.StreetName},
                                                    BuildingName=new BienService.BuildingNameType{Value=exportLines.BuildingName},
                                                    BuildingNumber=new BienService.BuildingNumberType{Value=exportLines.BuildingNumber},
                                                    CityName=new BienService.CityNameType{Value=exportLines.CityName},
                                                    CitySubdivisionName = new BienService.CitySubdivisionNameType { Value=exportLines.CitySubdivisionName },
                                                    Country=new BienService.CountryType{Name=new BienService.NameType1{Value=exportLines.CountryName} }
                                                },
                                                DeliveryTerms=new List<BienService.DeliveryTermsType>
                                                {
                                                    new BienService.DeliveryTermsType
                                                    {
                                                         ID=new BienService.IDType
                                                         {
                                                             schemeID="INCOTERMS",Value=exportLines.DeliveryTermsCode
                                                         }
                                                    }

                                                }.ToArray(),
                                                Shipment=new BienService.ShipmentType()
                                                 {
                                                     ID= new BienService.IDType {Value=exportLines.ID},
                                                     GoodsItem= new List<BienService.GoodsItemType>
                                                     {
                                                         new BienService.GoodsItemType{ID=new BienService.IDType{Value=exportLines.ID},RequiredCustomsID= new BienService.RequiredCustomsIDType {Value=ItemExportRecord.Gtip} }
                                                     }.ToArray(),
                                                     ShipmentStage=new List<BienService.ShipmentStageType>{ new BienService.ShipmentStageType{TransportModeCode=new BienService.TransportModeCodeType{Value=exportLines.TransportModeCode} } }.ToArray(),
                                                     TransportHandlingUnit=new List<BienService.TransportHandlingUnitType>
                                                     {
                                                         new BienService.TransportHandlingUnitType
                                                         {ActualPackage=new List<BienService.PackageType>
                                                             {
                                                                 new BienService.PackageType
                                                                 {
                                                                      ID=new BienService.IDType{Value=exportLines.ID},
                                                                      Quantity=new BienService.QuantityType2{Value=exportLines.Quantity},
                                                                      PackagingTypeCode=new BienService.PackagingTypeCodeType{Value=exportLines.PackagingTypeCode}
                                                                 }
                                                             }.ToArray()
                                                         }
                                                     }.ToArray()
                                                }
                                            }
                                        }.ToArray() : _ihracKayitli || GtipView2 ? new List<BienService.DeliveryType>()
                                    {
                                        new BienService.DeliveryType()
                                        {
                                            Shipment=new BienService.ShipmentType()
                                            {
                                                ID= new BienService.IDType {Value=row["SiraNo"].ToString()},
                                                GoodsItem=new List<BienService.GoodsItemType>
                                                {
                                                     new BienService.GoodsItemType{ID=new BienService.IDType{Value= row["SiraNo"].ToString()},RequiredCustomsID= new BienService.RequiredCustomsIDType {Value=ItemExportRecord.Gtip} }
                                                }.ToArray()
                                            }
                                        }
                                    }.ToArray() : null,
                                        AllowanceCharge = new BienService.AllowanceChargeType[]
                                        {
                                            new BienService.AllowanceChargeType
                                            {
                                                ChargeIndicator= new BienService.ChargeIndicatorType{Value=false},
                                                Amount= new BienService.AmountType2{currencyID=customerCompany.DOVIZ_KODU,Value=row["SatirIskontoToplami"].ChangeType<decimal>()},
                                                BaseAmount=new BienService.BaseAmountType{currencyID=customerCompany.DOVIZ_KODU,Value=row["Isksuz_Satir_Toplami"].ChangeType<decimal>()},
                                                MultiplierFactorNumeric=new BienService.MultiplierFactorNumericType{Value=row["IskOran"].ChangeType<decimal>()>0? row["IskOran"].ChangeType<decimal>()/ 100 : 0},
                                                AllowanceChargeReason = new BienService.AllowanceChargeReasonType { Value = row["Iskonto_Aciklama"].ToString() },
                                            }
                                        },
                                        TaxTotal = new BienService.TaxTotalType
                                        {
                                            TaxAmount = new BienService.TaxAmountType { currencyID = customerCompany.DOVIZ_KODU, Value = row["KdvToplami"].ChangeType<decimal>()==0 && _ihracKayitli && EfaturaUygulama ? TotalTaxePercent : row["KdvToplami"].ChangeType<decimal>() },
                                            TaxSubtotal = new BienService.TaxSubtotalType[]{
                                                new BienService.TaxSubtotalType{ TaxableAmount=new BienService.TaxableAmountType{currencyID=customerCompany.DOVIZ_KODU,Value=row["KdvsizSatirToplami"].ChangeType<decimal>()},
                                                TaxAmount=new BienService.TaxAmountType
                                                {currencyID=customerCompany.DOVIZ_KODU,Value=row["KdvToplami"].ChangeType<decimal>()==0 && _ihracKayitli && EfaturaUygulama ? TotalTaxePercent : row["KdvToplami"].ChangeType<decimal>()},
                                                CalculationSequenceNumeric=new BienService.CalculationSequenceNumericType{Value=Convert.ToInt32(row["SiraNo"])},
                                                Percent=new BienService.PercentType1{Value=row["KdvToplami"].ChangeType<decimal>()==0 && _ihracKayitli && EfaturaUygulama ? ItemExportRecord.TaxPercent : row["Kdv"].ChangeType<decimal>()>0 && !_ihracKayitli && EfaturaUygulama? row["Kdv"].ChangeType<decimal>():0},
                                                TaxCategory=new BienService.TaxCategoryType
                                                {

                                                    TaxScheme=new BienService.TaxSchemeType
                                                    {

                                                        TaxTypeCode = new BienService.TaxTypeCodeType { Value = "0015", name = "KDV" } ,
                                                        Name= new BienService.NameType1 { Value= "KDV" }
                                                    },
                                                    TaxExemptionReason=!string.IsNullOrEmpty(exemptions.Where(x=>x.Tip == 1 && x.ItemCode == row["StokKodu"].ToStringNullSafe()).FirstOrDefault()?.Description) || !string.IsNullOrEmpty(exemptions.Where(x=>x.Tip == 2 && x.ItemCode == row["StokKodu"].ToStringNullSafe()).FirstOrDefault()?.Description) ? new BienService.TaxExemptionReasonType { Value = exemptions.Where(x=>x.Tip !=3 && x.ItemCode == row["StokKodu"].ToStringNullSafe()).FirstOrDefault()?.Description}: null,
                                                    TaxExemptionReasonCode=!string.IsNullOrEmpty(exemptions.Where(x=>x.Tip == 1 && x.ItemCode == row["StokKodu"].ToStringNullSafe()).FirstOrDefault()?.Code) || !string.IsNullOrEmpty(exemptions.Where(x=>x.Tip == 2 && x.ItemCode == row["StokKodu"].ToStringNullSafe()).FirstOrDefault()?.Code) ? new BienService.TaxExemptionReasonCodeType { Value = exemptions.Where(x=>x.Tip !=3 && x.ItemCode == row["StokKodu"].ToStringNullSafe()).FirstOrDefault()?.Code} : null
                                                }
                                            },
                                                row["OTVOrani"].ChangeType<decimal>() > 0 ? new BienService.TaxSubtotalType
                                                {
                                                    TaxableAmount= new BienService.TaxableAmountType
                                                    {
                                                       currencyID=customerCompany.DOVIZ_KODU,
                                                        Value=row["OTVsizSatirToplami"].ChangeType<decimal>()
                                                    },
                                                    TaxAmount=new BienService.TaxAmountType
                                                    {
                                                        currencyID=customerCompany.DOVIZ_KODU,
                                                        Value=row["OtvToplami"].ChangeType<decimal>()
                                                    },
                                                    CalculationSequenceNumeric= new BienService.CalculationSequenceNumericType
                                                    {
                                                        Value=Convert.ToInt32(row["SiraNo"])
                                                    },
                                                    Percent= new BienService.PercentType1
                                                    {
                                                        Value=Convert.ToDecimal(row["OTVOrani"])
                                                    },
                                                    TaxCategory= new BienService.TaxCategoryType{TaxScheme= new BienService.TaxSchemeType { TaxTypeCode= new BienService.TaxTypeCodeType { Value="4171", name="OTV" },
                                                    Name= new BienService.NameType1 { Value="OTV"} } }

                                                } : null,
                                            }
                                        },
                                        Item = new BienService.ItemType() { Name = new BienService.NameType1 { Value = row["StokAdi"].ToString() }, SellersItemIdentification = new BienService.ItemIdentificationType() { ID = new BienService.IDType { Value = row["StokKodu"].ToStringNullSafe() } } },
                                        Price = new BienService.PriceType() { PriceAmount = new BienService.PriceAmountType() { currencyID = customerCompany.DOVIZ_KODU, Value = Convert.ToDecimal(row["ToplamBirimFiyat"])} }
                                    };
                                    lines.Add(li);
                                }
                                break;

                            case ProcessType.CreditNote:
                                {
                                    goto default;
                                }
                        }
                    }

                    return lines.ToArray();
                }

                BienService.TaxSubtotalType[] GetInvoiceTaxSubtotals()
                {
                    if (_ihracKayitli && EfaturaUygulama)
                    {
                        var dataSources = DALTETECDal.GetItemExportRecorderTax(Con, IslemNo);
                        var totalTaxableAmount = dataSources.AsEnumerable().Sum(x => x["SonTutar"].ChangeType<decimal>());

                        foreach (DataRow row in dataSources.Rows)
                        {
                            TaxSubtotalTypem.Add(new BienService.TaxSubtotalType
                            {
                                TaxableAmount = new BienService.TaxableAmountType { currencyID = customerCompany.DOVIZ_KODU, Value = totalTaxableAmount },
                                TaxAmount = new BienService.TaxAmountType { currencyID = customerCompany.DOVIZ_KODU, Value = row["TaxAmount"].ChangeType<decimal>() },
                                CalculationSequenceNumeric = new BienService.CalculationSequenceNumericType { Value = row["CalculationSequenceNumeric"].ChangeType<decimal>() },
                                Percent = new BienService.PercentType1 { Value = row["KDV_ORANI"].ChangeType<decimal>() },
                                TaxCategory = new BienService.TaxCategoryType
                                {
                                    TaxScheme = new BienService.TaxSchemeType { Name = new BienService.NameType1 { Value = "KDV" }, TaxTypeCode = new BienService.TaxTypeCodeType { Value = "0015" } },
                                    TaxExemptionReason = !string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 1 && x.Tax == row["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Description) || !string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 2 && x.Tax == row["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Description) ? new BienService.TaxExemptionReasonType { Value = exemptions.Where(x => x.Tip != 3 && x.Tax == row["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Description } : null,
                                    TaxExemptionReasonCode = !string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 1 && x.Tax == row["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Code) || !string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 2 && x.Tax == row["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Code) ? new BienService.TaxExemptionReasonCodeType { Value = exemptions.Where(x => x.Tip != 3 && x.Tax == row["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Code } : null
                                }
                            });
                        }

                        return TaxSubtotalTypem.ToArray();
                    }

                    else
                    {
                        foreach (DataRow row in dtT.Rows)
                        {
                            TaxSubtotalTypem.Add(new BienService.TaxSubtotalType
                            {
                                TaxableAmount = new BienService.TaxableAmountType { currencyID = customerCompany.DOVIZ_KODU, Value = row["TaxableAmount"].ChangeType<decimal>() },
                                TaxAmount = new BienService.TaxAmountType { currencyID = customerCompany.DOVIZ_KODU, Value = row["TaxAmount"].ChangeType<decimal>() },
                                CalculationSequenceNumeric = new BienService.CalculationSequenceNumericType { Value = row["CalculationSequenceNumeric"].ChangeType<decimal>() },
                                Percent = new BienService.PercentType1 { Value = row["KDV_ORANI"].ChangeType<decimal>() },
                                TaxCategory = new BienService.TaxCategoryType
                                {
                                    TaxScheme = new BienService.TaxSchemeType { Name = new BienService.NameType1 { Value = "KDV" }, TaxTypeCode = new BienService.TaxTypeCodeType { Value = "0015" } },
                                    TaxExemptionReason = !string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 1 && x.Tax == row["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Description) || !string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 2 && x.Tax == row["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Description) ? new BienService.TaxExemptionReasonType { Value = exemptions.Where(x => x.Tip != 3 && x.Tax == row["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Description } : null,
                                    TaxExemptionReasonCode = !string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 1 && x.Tax == row["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Code) || !string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 2 && x.Tax == row["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Code) ? new BienService.TaxExemptionReasonCodeType { Value = exemptions.Where(x => x.Tip != 3 && x.Tax == row["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Code } : null
                                }
                            });
                        }

                        if (processType == ProcessType.CreditNote)
                        {
                            foreach (DataRow row in dtC.Rows)
                            {
                                TaxSubtotalTypem.Add(new BienService.TaxSubtotalType
                                {
                                    TaxableAmount = new BienService.TaxableAmountType { currencyID = customerCompany.DOVIZ_KODU, Value = row["TaxableAmount"].ChangeType<decimal>() },
                                    TaxAmount = new BienService.TaxAmountType { currencyID = customerCompany.DOVIZ_KODU, Value = row["TaxAmount"].ChangeType<decimal>() },
                                    CalculationSequenceNumeric = new BienService.CalculationSequenceNumericType { Value = row["CalculationSequenceNumeric"].ChangeType<decimal>() },
                                    Percent = new BienService.PercentType1 { Value = row["Mustahsil_ORANI"].ChangeType<decimal>() },
                                    TaxCategory = new BienService.TaxCategoryType
                                    {
                                        TaxScheme = new BienService.TaxSchemeType
                                        {
                                            Name = new BienService.NameType1 { Value = row["Adi"].ToStringNullSafe() },
                                            TaxTypeCode = new BienService.TaxTypeCodeType { Value = row["OrjinalKodu"].ToStringNullSafe() }
                                        },
                                        TaxExemptionReason = !string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 1 && x.Tax == row["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Description) || !string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 2 && x.Tax == row["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Description) ? new BienService.TaxExemptionReasonType { Value = exemptions.Where(x => x.Tip != 3 && x.Tax == row["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Description } : null,
                                        TaxExemptionReasonCode = !string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 1 && x.Tax == row["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Code) || !string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 2 && x.Tax == row["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Code) ? new BienService.TaxExemptionReasonCodeType { Value = exemptions.Where(x => x.Tip != 3 && x.Tax == row["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Code } : null
                                    }
                                });
                            }
                        }

                        return TaxSubtotalTypem.ToArray();
                    }
                }

                List<BienService.TaxSubtotalType> GetInvoiceTaxSubtotals2()
                {
                    withholdings.ForEach(w => taxSubtotalList.Add(new BienService.TaxSubtotalType
                    {
                        TaxAmount = new BienService.TaxAmountType { Value = w.TaxAmount, currencyID = customerCompany.DOVIZ_KODU },
                        Percent = new BienService.PercentType1 { Value = w.TaxAmount != 0 ? w.Percent : 0 },
                        TaxCategory = new BienService.TaxCategoryType { TaxScheme = new BienService.TaxSchemeType { TaxTypeCode = new BienService.TaxTypeCodeType { Value = w.TaxTypeCode }, Name = new BienService.NameType1 { Value = w.TaxTypeName } } }
                    }));
                    return taxSubtotalList;
                }
                #endregion Local Methods
            }
            else
            {
                Result.Message = "Kullanıcı adı veya şifresi hatalı";
                Result.Sucess = false;
                return Result;
            }
        }

        private void PreviewIntegartion(string streamReader, string _IslemNo, string VergiNo, ProcessType processType, string xsltFileName)
        {
            GenericReturn result = new GenericReturn();
            File.WriteAllText(_IslemNo.ToString() + ".xml", streamReader);
            var _streamReader = File.ReadAllText(_IslemNo.ToString() + ".xml");
            string inputXml = TransformXMLToHTML(_streamReader, xsltFileName);

            byte[] data = CreateDocument(inputXml);
            var integration = new IntegrationCommon();
            var path = integration.downloadFile(processType, _IslemNo, data, FileType.Pdf, DemandType.InBox, VergiNo);
            System.Diagnostics.Process.Start(path);
            result.Message = "OK";
            result.Sucess = true;
        }

        private static string TransformXMLToHTML(string inputXml, string xsltPath)
        {
            StringBuilder htmlBuilder = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(htmlBuilder, new XmlWriterSettings { ConformanceLevel = ConformanceLevel.Fragment }))
            {
                XslCompiledTransform transform = new XslCompiledTransform();
                transform.Load(xsltPath);
                XsltArgumentList argsList = new XsltArgumentList();
                XmlDocument d = new XmlDocument();
                d.LoadXml(inputXml);
                transform.Transform(d, argsList, writer);
            }
            return htmlBuilder.ToString();
        }

        private static byte[] CreateDocument(object XmlData)
        {
            HtmlToPdfConverter htmlConverter = new HtmlToPdfConverter(HtmlRenderingEngine.WebKit);
            WebKitConverterSettings settings = new WebKitConverterSettings();
            float width = 85;
            float height = 750;
            settings.SinglePageLayout = SinglePageLayout.FitWidth;
            settings.SinglePageLayout = SinglePageLayout.FitHeight;
            settings.PdfPageSize = new SizeF(612, 792);
            var bounds = new System.Drawing.RectangleF(0, 0, height, width);
            settings.WebKitPath = @"QtBinaries/";
            settings.WebKitViewPort = new System.Drawing.Size(1120, 0);
            htmlConverter.ConverterSettings = settings;
            var htmlText = Convert.ToString(XmlData);
            var document = htmlConverter.Convert(htmlText, string.Empty, 612, 792, AspectRatio.KeepAspectRatio);
            MemoryStream ms = new MemoryStream();
            document.Save(ms);
            return ms.ToArray();
        }

        private GenericReturn SendXml(ProcessType processType, BienService.InvoiceType invoiceType, string xmlGuid, Firma AccoutingCompany, Firma CustomerCompany, decimal _pIslemNo, int integrationtype, string _paymentType)
        {
            GenericReturn result = new GenericReturn();

            dynamic invoicInfo;

            switch (processType)
            {
                case ProcessType.EInvoice:
                case ProcessType.Export:
                    {
                        invoicInfo = new BienService.InvoiceInfo
                        {
                            CreateDateUtc = DateTime.Now,
                            EArchiveInvoiceInfo = null,
                            ExtraInformation = "",
                            Invoice = invoiceType,
                            LocalDocumentId = _pIslemNo.ToStringNullSafe(),
                            Notification = new BienService.NotificationInformation
                            {
                                Mailing = new List<BienService.MailingInformation> { new BienService.MailingInformation
                            {
                                EnableNotification = true,
                                Attachment = new BienService.MailAttachmentInformation
                                {
                                    AdditionalDocuments = true,
                                    Pdf = true
                                },
                                BodyXsltIdentifier = "",
                                EmailAccountIdentifier = "",
                                Subject = AccoutingCompany.UNVAN ?? "",
                                To = CustomerCompany.EPOSTA
                            } }.ToArray()
                            },
                            Scenario = BienService.InvoiceScenarioChoosen.Automated,
                            TargetCustomer = new BienService.CustomerInfo()
                            {
                                Alias = CustomerCompany.EPOSTA,
                                Title = CustomerCompany.UNVAN,
                                VknTckn = CustomerCompany.VERGI_NO
                            }
                        };
                        break;
                    }

                case ProcessType.EArchive:
                case ProcessType.CreditNote:
                default:
                    {
                        var now = DateTime.Now;
                        invoicInfo = new BienService.InvoiceInfo
                        {
                            CreateDateUtc = DateTime.Now,
                            ExtraInformation = "",
                            Invoice = invoiceType,
                            LocalDocumentId = _pIslemNo.ToStringNullSafe(),
                            Notification = new BienService.NotificationInformation
                            {
                                Mailing = new List<BienService.MailingInformation> { new BienService.MailingInformation
                            {
                                EnableNotification = true,
                                Attachment = new BienService.MailAttachmentInformation
                                {
                                    AdditionalDocuments = true,
                                    Pdf = true
                                },
                                BodyXsltIdentifier = "",
                                EmailAccountIdentifier = "",
                                Subject = AccoutingCompany.UNVAN ?? "",
                                To = CustomerCompany.EPOSTA
                            } }.ToArray()
                            },
                            Scenario = BienService.InvoiceScenarioChoosen.eArchive,
                            TargetCustomer = new BienService.CustomerInfo()
                            {
                                Alias = CustomerCompany.EPOSTA,
                                Title = CustomerCompany.UNVAN,
                                VknTckn = CustomerCompany.VERGI_NO
                            },
                            EArchiveInvoiceInfo = new BienService.EArchiveInvoiceInformation
                            {
                                DeliveryType = BienService.InvoiceDeliveryType.Electronic,
                                InternetSalesInfo = new BienService.InternetSalesInformation
                                {
                                    WebAddress = AccoutingCompany.WEB_SITE,
                                    PaymentDate = new DateTime(now.Year, now.Month, now.Day),
                                    PaymentType = _paymentType,
                                    PaymentMidierName = _paymentType,
                                }
                            }
                        };
                        break;
                    }
            }
            var _client = new BienService.IntegrationClient();
            _client.Endpoint.Address = new EndpointAddress(SendUrl);
            if (!isReadonly)
            {
                _client.ClientCredentials.UserName.UserName = documentCompanyInfo.UserName.Trim();
                _client.ClientCredentials.UserName.Password = documentCompanyInfo.Password.Trim();
            }
            else if (string.IsNullOrWhiteSpace(_client.ClientCredentials.UserName.UserName))
            {
                _client.ClientCredentials.UserName.UserName = documentCompanyInfo.UserName.Trim();
                _client.ClientCredentials.UserName.Password = documentCompanyInfo.Password.Trim();
            }
            DALTETECDal.UpdateIntegrationStatus(Conn, _pIslemNo, "Gönderiliyor", integrationtype);

            var iiResponse = new BienService.InvoiceIdentitiesResponse();
            try
            {
                iiResponse = _client.SendInvoice(new List<BienService.InvoiceInfo> { invoicInfo }.ToArray());
                result.Sucess = iiResponse.IsSucceded;
                result.Message = iiResponse.Message;
            }
            catch (Exception ex)
            {
                result.Message = ex.Message;
                result.Sucess = false;
                DALTETECDal.UpdateIntegrationStatus(Conn, _pIslemNo, "", integrationtype);
                var fe = ex.InnerException as System.ServiceModel.FaultException;
                if (fe != null)
                {
                    result.Message = fe.Message;
                }
            }

            if (result.Sucess)
            {
                var resValue = iiResponse.Value.FirstOrDefault();
                result.UUID = resValue.Id;
                result.InvoiceNo = resValue.Number;
                result.Message = result.Message;
                result.ProcessType = resValue.InvoiceScenario.ChangeType<BienService.InvoiceScenarioType>() == BienService.InvoiceScenarioType.eArchive ? ProcessType.EArchive : ProcessType.EInvoice;
                result.Sucess = true;
                result.data = resValue;

                DALTETECDal.UpdateIntegrationDocument(Conn, _pIslemNo, result.UUID, true, result.InvoiceNo, integrationtype, result.Message, "", processType);
                var invoiceCustomerPdf = _client.GetOutboxInvoicePdf(resValue.Id);
                if (invoiceCustomerPdf.IsSucceded && invoiceCustomerPdf.Value != null)
                {
                    var integration = new IntegrationCommon();
                    var path = integration.downloadFile(processType, result.InvoiceNo, invoiceCustomerPdf.Value.Data, FileType.Pdf, DemandType.SendBox, AccoutingCompany.VERGI_NO);
                    System.Diagnostics.Process.Start(path);
                }
            }
            else
            {
                result.UUID = xmlGuid;
                result.Sucess = false;
                result.Message = result.Message;
                result.data = invoiceType;
                result.ProcessType = processType;

                DALTETECDal.UpdateIntegrationStatus(Conn, _pIslemNo, "", integrationtype);
            }

            DALTETECDal.InsertIntegrationLog(new Entity.Integration
            {
                IntegrationId = result.InvoiceNo,
                IntegrationType = integrationtype,
                Message = result.Message,
                ProcessId = _pIslemNo
            }, Conn);
            return result;
        }

        #endregion E-Invoice

        public void Dispose()
        {
            Conn.Close();
            GC.SuppressFinalize(this);
        }

        private static XmlSerializerNamespaces GetNamespaces()
        {
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            namespaces.Add("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
            namespaces.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            namespaces.Add("xades", "http://uri.etsi.org/01903/v1.3.2#");
            namespaces.Add("udt", "urn:un:unece:uncefact:data:specification:UnqualifiedDataTypesSchemaModule:2");
            namespaces.Add("ubltr", "urn:oasis:names:specification:ubl:schema:xsd:TurkishCustomizationExtensionComponents");
            namespaces.Add("qdt", "urn:oasis:names:specification:ubl:schema:xsd:QualifiedDatatypes-2");
            namespaces.Add("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            namespaces.Add("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            namespaces.Add("ccts", "urn:un:unece:uncefact:documentation:2");

            return namespaces;
        }

        private static XmlSerializerNamespaces GetNamespaces2()
        {
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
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
            namespaces.Add("n4", "http://www.altova.com/samplexml/other-namespace");
            return namespaces;
        }
    }
}
