/*
 * Turns one stored sales record into a UBL 2.1 invoice or credit-note XML string, then previews
 * it, sends it, or hands it back to the caller. The customer, supplier, monetary rows, lines and
 * settings are read through DALTETECDal on the caller's connection. The process type is then
 * settled in order: the customer's transmission code, the export check, a registration lookup at
 * the selected provider, the EDM archive check and finally a setting that can turn it into
 * NotInvoice. Local functions CalculateLine, CalculateTax and CalculateWithholdingTax read the
 * locals gathered before them and feed the document initializers. The members documentCompanyInfo,
 * Token, rt and _eInvoiceService are shared with the rest of the class, and every exit is logged
 * in the finally block.
 */
using Mono.Options;
using Newtonsoft.Json;
using MelroNo.Entity;
using MelroNo.EDM;
using MelroNo.IntecrationInvoice;
using MelroNo.IntegrationInvoiceEDM;
using MelroNo.Servicess;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace MelroNo.Providers
{
    public partial class PublicInvoice
    {
        /// <summary>
        /// Builds a UBL invoice, archive, export, credit-note or despatch document for the record
        /// IslemNo. Depending on PreviewIntegrastion and integrationType, it then previews, sends
        /// or returns the XML. A send-eligible provider needs credentials in the company setup. The
        /// caller owns Con.
        /// </summary>
        private GenericReturn CreateDocument(decimal IslemNo, SqlConnection Con, int PreviewIntegrastion = 0, IntegrationType integrationType = IntegrationType.DRAVIDOR, ProcessType _processType = ProcessType.EInvoice, FileType fileType = FileType.Pdf)
        {
            // This is the only result object that the finally log reads. It is returned after the
            // missing-VKN stop, the credential failure and a caught exception. The preview, send
            // and hand-back paths return objects of their own, and those objects receive only the
            // fields set on them directly.
            GenericReturn _genericReturn = new GenericReturn();
            try
            {
                // This empty instance is replaced by the database read a few steps below, before
                // any of its fields is used.
                var customerCompany = new Firma();
                // It is assigned only after the profile switch. From then on it is the document
                // UUID, the ID of both AdditionalDocumentReference entries, the suffix of the
                // signature URI, the value given to SendXml and the UUID returned to the caller,
                // so every one of them carries the same text.
                string UUID = string.Empty;
                // It is set only inside the profile switch. The same path is written as the
                // attachment filename, opened and read when the document is built, and passed to
                // the preview, so all three always refer to one file.
                string xsltFileName = string.Empty;

                // Neither this copy nor the parameter is ever reassigned, so both hold the same
                // value. The supplier reads and the EDM archive check use this copy, while the
                // registration lookup and the final send switch use the parameter.
                IntegrationType _integrationType = integrationType;
                // documentCompanyInfo is a class member and is overwritten on every call. It
                // supplies the provider user name and password tested before the build, the
                // credentials used by the lookup logins, and the front-attachment prefixes for
                // each document kind.
                documentCompanyInfo = DALTETECDal.EFSabit(Con, _integrationType);
                // This is the supplier record for the chosen provider. Its VERGI_NO identifies the
                // supplier in the signature and supplier party, and it is also the folder prefix
                // of every XSLT path. Its IBAN is written into PaymentMeans, and its ACIKLAMA1 to
                // ACIKLAMA3 become notes.
                Firma FirmaBilgisi = DALTETECDal.GetAccountingCompany(Con, _integrationType);

                // It is assigned from the customer's FaturaTipi before the export swap. After that
                // it only decides whether a BuyerCustomerParty is written, and whether that party
                // reads the real buyer or customerCompany.
                InvoiceTypeEnum invoiceTypeEnum;

                // The customer is read by IslemNo, so all its fields belong to this record:
                // currency and rate, despatch numbers and dates, descriptions, stored UUID,
                // transmission code and the e-invoice flag. Later reloads use the same key, so
                // they replace every field, not only the updated ones.
                customerCompany = DALTETECDal.GetCustomerCompany(Con, IslemNo);

                // It is assigned only inside the credential block, just before the NotInvoice
                // decision.
                GenericReturn<bool> IsEInvoiceGenericReturn;

                // Every monetary total in the document is the sum of one column over these rows.
                // For example, two rows with PayableAmount 100 and 50 give a PayableAmount of 150,
                // and the written-out amount note spells out 150.
                List<TaxLegalMonetary> _paraList;
                // ILETIM_TUR is converted to int only for the switch below. Later it is compared
                // as the string "0" to choose ELEKTRONIK or KAGIT.
                int iletimTur = Extantion.ChangeType<int>(customerCompany.ILETIM_TUR);
                // The flag is read from the original customer record, and the export stub copies
                // SATIS_TUR, so both agree. It adds the export-registered VAT note and GTIP
                // shipments. Together with the VAT setting it also switches line VAT to the item
                // percent and sends CalculateTax down its early-return path.
                bool _ihracKayitli = customerCompany.SATIS_TUR == "IHRACKAYITLI";

                
                // This is a setting flag, not the balance itself. When it is true, one more note
                // is added, holding the text returned by the GetCustomerBalance overload that
                // takes the customer's CariNo.
                bool customerBalance = DALTETECDal.GetCustomerBalance(Con).data;

                // When this setting and _ihracKayitli are both true, lines use VAT worked out from
                // each item's stored percent, and CalculateTax builds its subtotals from the
                // export-recorded tax table instead of dtT.
                var _efatauraKdvView = DALTETECDal.GetPercentView(Con).data;

                // When this setting is true and the sale is not export-registered, each line's
                // GTIP is fetched from the item record while the percent stays the row's own.
                // Every non-export line then also gets a GTIP-only shipment.
                var _gtipView = DALTETECDal.GetGtipCode(Con).data;

                // It stays an empty Firma unless FATURA_TUR marks the record as an export. The
                // buyer party reads it whenever the invoice type is not Public, so an Export type
                // reached any other way sees only this empty instance.
                Firma _customerCompany = new Firma();
                // This is the working type for the whole method. Every branch of the switch below
                // assigns it, and it can change again at the export check, the registration
                // lookup, the EDM archive check, the EFatura promotion and the NotInvoice setting.
                ProcessType processType;
                // Resolves the starting process type. For invoice, archive and export requests the
                // customer's ILETIM_TUR decides: 1 forces EInvoice and 2 forces EArchive. Any
                // other value keeps the requested type, unless the customer is not flagged as an
                // e-invoice user (EFatura == 0), in which case it becomes EArchive. Despatch and
                // credit-note requests pass through unchanged, and anything else falls back to
                // EArchive.
                switch (_processType)
                {
                    case ProcessType.EInvoice:
                    case ProcessType.EArchive:
                    case ProcessType.Export:
                        // Only these three requested kinds consult the transmission code. Values 1
                        // and 2 decide on their own and ignore both the request and the e-invoice
                        // flag.
                        switch (iletimTur)
                        {
                            // For example, an EArchive request with ILETIM_TUR 1 becomes EInvoice
                            // here, even for a customer whose EFatura flag is 0.
                            case 1:
                                processType = ProcessType.EInvoice;
                                break;
                            // For example, an EInvoice request with ILETIM_TUR 2 becomes EArchive,
                            // even for a customer already flagged as an e-invoice user. A later
                            // step can still promote it back, because the EFatura promotion sees
                            // the flag.
                            case 2:
                                processType = ProcessType.EArchive;
                                break;
                            default:
                                // Worked cases: with ILETIM_TUR 0 and EFatura 0, an EInvoice or
                                // Export request becomes EArchive. With EFatura 1 the requested
                                // kind is kept as it is.
                                processType = customerCompany.EFatura == 0 ? ProcessType.EArchive : _processType;
                                break;
                        }
                        
                        break;
                    // A despatch request ignores the transmission code and the e-invoice flag
                    // here. Only the export check, the registration lookup or its default branch
                    // can still change it.
                    case ProcessType.EDespatch:
                        processType = ProcessType.EDespatch;
                        break;
                    // A credit-note request behaves the same way. It survives unless the record is
                    // an export or the lookup registers the buyer, which turns it into EInvoice.
                    case ProcessType.CreditNote:
                        processType = ProcessType.CreditNote;
                        break;
                    // NotInvoice and any other requested value reach this label.
                    default:
                        processType = ProcessType.EArchive;
                        break;
                }

                // The cast happens here, before the export swap, so the real customer's FaturaTipi
                // is used. The stub built below does not set FaturaTipi.
                invoiceTypeEnum = (InvoiceTypeEnum)customerCompany.FaturaTipi;
                // An export record keeps the real buyer in _customerCompany and replaces
                // customerCompany with a stub. The stub's identity fields (VKN, tax office, name,
                // city, country, label) come from the ExportMinister app setting. The
                // AccountingCustomerParty therefore carries the configured party, while the
                // BuyerCustomerParty further down reads the real buyer from _customerCompany.
                if (customerCompany.FATURA_TUR == "IHRACAT")
                {
                    // Export wins over any type chosen by the switch, including a despatch or
                    // credit-note request, because FATURA_TUR is checked after the switch.
                    processType = ProcessType.Export;
                    // This keeps the real buyer for the BuyerCustomerParty. Fields the stub does
                    // not copy, such as the address, e-mail and phone, can then be read only from
                    // here.
                    _customerCompany = customerCompany;
                    // EFatura is forced to 1 so the registration lookup below is skipped for
                    // exports. UUID is still empty here, because the local UUID is assigned only
                    // later.
                    customerCompany = new Firma()
                    {
                        FATURA_TUR = "IHRACAT",
                        ACIKLAMA1 = _customerCompany.ACIKLAMA1,
                        ACIKLAMA2 = _customerCompany.ACIKLAMA2,
                        ACIKLAMA3 = _customerCompany.ACIKLAMA3,
                        ACIKLAMA4 = _customerCompany.ACIKLAMA4,
                        DOVIZ_KODU = _customerCompany.DOVIZ_KODU,
                        DOVIZ_CARPAN = _customerCompany.DOVIZ_CARPAN,
                        ALT_ISKONTO_ACIKLAMA = _customerCompany.ALT_ISKONTO_ACIKLAMA,
                        EFatura = 1,
                        ILETIM_TUR = _customerCompany.ILETIM_TUR,
                        IRSALIYE_NO = _customerCompany.IRSALIYE_NO,
                        IRSALIYE_TARIHI = _customerCompany.IRSALIYE_TARIHI,
                        MUAFIYET = _customerCompany.MUAFIYET,
                        SATIS_TUR = _customerCompany.SATIS_TUR,
                        UUID = UUID
                    };
                    // The setting is a ';'-separated list of Key:Value pairs, e.g.
                    // "Vkn:...;Name:...;City:...". Unknown keys are ignored. Each entry is split
                    // on ':' and index 1 is read, so every entry must contain a colon. A missing
                    // setting throws on ToString and lands in the catch.
                    var exportMinister = System.Configuration.ConfigurationManager.AppSettings["ExportMinister"].ToString();
                    // A trailing ';' yields an empty entry. Its key matches nothing, so it is
                    // passed over without index 1 being read. For example, "Vkn:A;Name:B;" sets
                    // VERGI_NO to A and the name fields to B.
                    var exportList = exportMinister.Split(';').ToList();
                    // Entries are applied in order, so a key that appears twice ends with its last
                    // value.
                    foreach (var item in exportList)
                    {
                        // Only the text between the first and the second ':' is kept. "Name:A:B"
                        // splits into three parts and the name becomes "A".
                        string[] keyValue = item.Split(':');
                        // Keys are compared case-sensitively with ==, so an entry written as "vkn"
                        // is ignored and the stub keeps no VERGI_NO, which stops the method at the
                        // VKN check below.
                        if (keyValue[0] == "Vkn")
                            customerCompany.VERGI_NO = keyValue[1];
                        // TaxScheme fills the tax office name that is written in the customer
                        // party's PartyTaxScheme.
                        if (keyValue[0] == "TaxScheme")
                            customerCompany.VERGI_DAIRESI = keyValue[1];
                        if (keyValue[0] == "Name")
                        {
                            // Name fills both the title and the first name and clears the surname,
                            // so the Person element carries the whole name in FirstName.
                            customerCompany.UNVAN = keyValue[1];
                            customerCompany.ADI = keyValue[1];
                            customerCompany.SOYADI = string.Empty;
                        }
                            
                        // City and Country fill the customer party's city and country. The other
                        // address parts of the stub are never set.
                        if (keyValue[0] == "City")
                            customerCompany.IL = keyValue[1];
                        if (keyValue[0] == "Country")
                            customerCompany.ULKE_ADI = keyValue[1];
                        // Etiket fills the stub's ETIKET field, which is not written anywhere in
                        // the document built here.
                        if(keyValue[0] == "Etiket")
                            customerCompany.ETIKET = keyValue[1];

                    }

                }

                // A buyer without a tax or identity number cannot be queried or identified in the
                // document, so the method stops here. The export stub gets its VKN from
                // configuration, so for exports this check tests that setting.
                if (string.IsNullOrWhiteSpace(customerCompany.VERGI_NO))
                {
                    // This stop comes before any provider call or database write, so nothing is
                    // sent and the finally log records this message.
                    _genericReturn.Message = "Vergi /Kimlik no boş olduğundan gönderim işlemi yapılamıyor";
                    _genericReturn.Sucess = false;
                    return _genericReturn;
                }

                // A customer not yet flagged as an e-invoice user is looked up at the chosen
                // provider. When the provider returns a mailbox alias, the flag and alias are
                // stored through UpdateMukellef, the type switches to EInvoice, and the customer
                // record is reloaded so later steps see the stored alias and flag.
                if (customerCompany.EFatura == 0)
                {

                    // The dispatch uses the integrationType parameter, not processType. Only
                    // customers whose EFatura is 0 reach this point, so a customer already flagged
                    // keeps the type settled above, and an export stub, which has EFatura 1, never
                    // reaches it.
                    switch (integrationType)
                    {
                        case IntegrationType.DRAVIDOR:
                            // The DRAVIDOR login is always made for the EInvoice process, whatever
                            // type was requested. Token and rt are class members, so the result of
                            // the login stays set on the instance after this call.
                            Token = DravidorLogin.Login((int)ProcessType.EInvoice, documentCompanyInfo, ref rt);
                            // The token is handed to the shared service before its header is
                            // prepared and the query is sent, and every lookup keeps this order.
                            _eInvoiceService.SetToken(Token);
                            _eInvoiceService.HeaderInfo();
                            // The provider is asked about the buyer's VKN. A response without an
                            // entity, or with a blank identifier, leaves processType and the
                            // stored flag unchanged.
                            StatusModelOfCustomerQuestioningResponse customer = _eInvoiceService.CustomerQuestioning(customerCompany.VERGI_NO);
                            // Both null checks come before Aliases is read. The alias passed on is
                            // null when no entry has the type POSTA_KUTUSU, and it is stored that
                            // way.
                            if (customer.Entity != null && !string.IsNullOrWhiteSpace(customer.Entity.Identifier))
                            {
                                // The alias used is the first one of type POSTA_KUTUSU.
                                DALTETECDal.UpdateMukellef(Con, customerCompany.CariNo, "true", customer.Entity.Aliases.Where(y => y.GibAliasType == "POSTA_KUTUSU").Select(x => x.Name).FirstOrDefault());
                                // After the flag is stored, the type becomes EInvoice whatever was
                                // requested, including despatch and credit-note requests.
                                processType = ProcessType.EInvoice;
                                // The reload picks up the stored alias and EFatura 1, which the
                                // EFatura promotion and the later checks read.
                                customerCompany = DALTETECDal.GetCustomerCompany(Con, IslemNo);
                            }

                            break;
                        case IntegrationType.EDM:
                            // The parameterless client takes its endpoint from the application
                            // configuration entry for the contract name declared on
                            // EFaturaEDMPort. This client, the header and the service below live
                            // for this call only and are not kept.
                            EFaturaEDMPortClient _eFaturaEDMPortClient = new EFaturaEDMPortClient();
                            REQUEST_HEADERType requestHeaderEDM = new REQUEST_HEADERType();
                            EInvoiceArchiveService eInvoiceEDMService = new EInvoiceArchiveService();
                            // The login uses the credentials in documentCompanyInfo. They are
                            // tested only later, so a company with blank credentials still reaches
                            // this login, and a failed login simply skips the lookup.
                            var login = eInvoiceEDMService.Login(documentCompanyInfo.UserName, documentCompanyInfo.Password);
                            // When the EDM login fails, the lookup is skipped and the process type
                            // stays as resolved above.
                            if (login.Sucess)
                            {
                                // Every CheckUser call is made with this request header.
                                // SESSION_ID carries the identifier returned by Login, and the
                                // other fields are sent exactly as written.
                                requestHeaderEDM = new REQUEST_HEADERType
                                {
                                    ACTION_DATE = DateTime.Now,
                                    APPLICATION_NAME = "EDM MINI CONNECTOR v1.0",
                                    ACTION_DATESpecified = true,
                                    ATTRIBUTES = new List<ATTRIBUTESTYPE>().ToArray(),
                                    CHANGE_INFO = new CHANGE_INFOType(),
                                    CLIENT_TXN_ID = customerCompany.UUID,
                                    COMPRESSED = "N",
                                    HOSTNAME = "MDORA17",
                                    INTL_PARENT_TXN_ID = 0,
                                    INTL_PARENT_TXN_IDSpecified = false,
                                    INTL_TXN_ID = 0,
                                    INTL_TXN_IDSpecified = true,
                                    REASON = "E-fatura/E-Arşiv gönder-al testleri için",
                                    SESSION_ID = login.UserIdentifier,
                                    SIMULATION_FLAG = "",
                                    CHANNEL_NAME = "TEST"
                                };
                                // The query is made for the buyer's VKN with unit PK. The buyer
                                // counts as registered only if at least one returned entry has
                                // unit PK and a non-blank alias.
                                var gibCustomer = _eFaturaEDMPortClient.CheckUser(new CheckUserRequest { REQUEST_HEADER = requestHeaderEDM, USER = new GIBUSER { IDENTIFIER = customerCompany.VERGI_NO, UNIT = "PK" } });
                                // gibCustomer holds the GIBUSER entries of the CheckUserResponse
                                // body, one for each USER element. Only the alias of the first PK
                                // entry counts. For example, with the entries (PK, blank) and then
                                // (PK, "x"), FirstOrDefault picks the blank alias, and the buyer
                                // stays unregistered.
                                if (gibCustomer != null && gibCustomer.Count() > 0 && !string.IsNullOrWhiteSpace(gibCustomer.Where(x => x.UNIT == "PK").Select(x => x.ALIAS).FirstOrDefault()))
                                {
                                    // The same expression as in the test is used, so the stored
                                    // alias is exactly the one that passed it.
                                    DALTETECDal.UpdateMukellef(Con, customerCompany.CariNo, "true", gibCustomer.Where(x => x.UNIT == "PK").Select(x => x.ALIAS).FirstOrDefault());
                                    processType = ProcessType.EInvoice;
                                    customerCompany = DALTETECDal.GetCustomerCompany(Con, IslemNo);
                                }

                            }
                            break;
                        case IntegrationType.MySoft:
                            // The service is created for this call only. The credentials in
                            // documentCompanyInfo travel with the CheckUser request instead of a
                            // prior login.
                            EInvoiceMySoftService eInvoiceMySoftService = new EInvoiceMySoftService();
                            // .Result blocks this thread until the asynchronous check finishes. A
                            // faulted task surfaces as an exception that is handled by the catch
                            // below.
                            var user = eInvoiceMySoftService.CheckUser(customerCompany.VERGI_NO, documentCompanyInfo).Result;
                            // The buyer counts as registered only when the call succeeded,
                            // returned data with an identifier, and returned an alias list. Among
                            // the aliases, only aliasType 1 is used.
                            if (user.succeed && user.data is object && !string.IsNullOrWhiteSpace(user.data.identifierNumber) && user.data.gibAccountAliasList is object)
                            {
                                // The null checks above guarantee that the alias list exists at
                                // this point.
                                var gibUserList = user.data.gibAccountAliasList;
                                // Aliases of any type other than 1 are ignored, and the first
                                // type-1 entry in list order is the one taken.
                                string alias = gibUserList.Where(x => x.aliasType == 1)?.Select(x => x.alias)?.FirstOrDefault()?.ToStringNullSafe();
                                if (!string.IsNullOrWhiteSpace(alias))
                                {
                                    // The flag and the chosen alias are stored, the type becomes
                                    // EInvoice, and the record is reloaded, exactly as in the
                                    // other two provider branches.
                                    DALTETECDal.UpdateMukellef(Con, customerCompany.CariNo, "true", alias);
                                    processType = ProcessType.EInvoice;
                                    customerCompany = DALTETECDal.GetCustomerCompany(Con, IslemNo);
                                }
                            }
                            break;
                        // Providers without a lookup keep the requested type, which overrides the
                        // stamp-code resolution above.
                        default:
                            processType = _processType;
                            break;
                    }


                }
                // These two reads come before the credential check, so they run even when the
                // method ends with the credential failure.
                _paraList = DALTETECDal.GetTaxLegalMonetary(Con, IslemNo);
                // IssueDate feeds the document date, the reference dates, the year suffix of the
                // front-attachment name and the FaturaTarihi returned to the caller.
                InvoiceDate _invoiceDate = DALTETECDal.GetInvoiceDate(Con, IslemNo);
                // Without provider credentials nothing is built, and the method falls through to
                // the "wrong user name or password" result.
                if (!string.IsNullOrWhiteSpace(documentCompanyInfo.UserName) && !string.IsNullOrWhiteSpace(documentCompanyInfo.Password))
                {
                    // It is typed as object so that each branch of the profile switch can pick the
                    // element type. CalculateLine adds to it and turns it into an array through
                    // dynamic calls.
                    object lines = null;
                    // It defaults to the customer's FATURA_TUR, so an export keeps "IHRACAT" as
                    // its profile and an invoice keeps whatever the record holds. Only the archive
                    // and NotInvoice branch overwrites it.
                    string frontFile = customerCompany.FATURA_TUR;
                    // Besides naming the front attachment, this value becomes the document ID when
                    // integrationType is None.
                    string attachmentXsltFile = string.Empty;

                    // For EDM archive documents the service re-evaluates the process type by VKN
                    // and account, which may change it, and the customer is reloaded. Other
                    // providers only promote archive to invoice when the customer is already
                    // flagged as an e-invoice user.
                    if (processType == ProcessType.EArchive && _integrationType == IntegrationType.EDM)
                    {
                        // This service instance is separate from the one used in the lookup, and
                        // the process type is passed by reference so that the service can change
                        // it in place.
                        EInvoiceArchiveService eInvoiceService = new EInvoiceArchiveService();
                        eInvoiceService.GetInvoiceProcessType(Con, customerCompany.VERGI_NO, customerCompany.CariNo, ref processType);
                        customerCompany = DALTETECDal.GetCustomerCompany(Con, IslemNo);
                    }
                    else
                    {
                        if (processType == ProcessType.EArchive && customerCompany.EFatura == 1)
                            processType = ProcessType.EInvoice;
                    }

                    // Records the resolved type before the GetIsEInvoice override, so the caller
                    // sees the type that was resolved rather than NotInvoice.
                    _genericReturn.ProcessType = processType;

                    IsEInvoiceGenericReturn = DALTETECDal.GetIsEInvoice(Con);
                    // This check runs after the process type has been settled and after
                    // _genericReturn.ProcessType is recorded. When GetIsEInvoice reports true, the
                    // document is built as NotInvoice, which uses the e-archive profile, front
                    // attachment and XSLT below. The caller still sees the earlier type in
                    // _genericReturn.ProcessType.
                    processType = IsEInvoiceGenericReturn.data ? ProcessType.NotInvoice : processType;

                    // Chooses the profile, the front-attachment prefix (suffixed with the issue
                    // year, e.g. a prefix plus "2024") and the XSLT file under the supplier's VKN
                    // folder. The choice of line type here must match the document branch below.
                    switch (processType)
                    {
                        // Export shares this branch with EInvoice, so it keeps FATURA_TUR as its
                        // profile and takes InvoiceFrontAttachment as its prefix.
                        case ProcessType.EInvoice:
                        case ProcessType.Export:
                            attachmentXsltFile = documentCompanyInfo.InvoiceFrontAttachment + _invoiceDate.IssueDate.Year.ToString();
                            // Exports use generalExport.xslt only if that file exists in the VKN
                            // folder and otherwise fall back to general.xslt. The other types
                            // require their XSLT to exist, because the file is read when the
                            // document is built.
                            if (processType == ProcessType.Export && File.Exists(FirmaBilgisi.VERGI_NO + "\\generalExport.xslt"))
                                xsltFileName = FirmaBilgisi.VERGI_NO + "\\generalExport.xslt";
                            else
                                 xsltFileName = FirmaBilgisi.VERGI_NO+"\\general.xslt";
                            // An InvoiceLineType list lets the invoice document's "as
                            // InvoiceLineType[]" cast receive an array of exactly that type. With
                            // any other element type, the as-cast gives null instead of throwing.
                            lines = new List<InvoiceLineType>();
                            break;
                        case ProcessType.EArchive:
                        case ProcessType.NotInvoice:
                            // Archive and NotInvoice documents always use the EARSIVFATURA
                            // profile, whatever FATURA_TUR holds.
                            frontFile = "EARSIVFATURA";
                            attachmentXsltFile = documentCompanyInfo.ArchiveFrontAttachment + _invoiceDate.IssueDate.Year.ToString();
                            // This path, like the others, is relative, so File.Exists and the
                            // later read resolve it against the process's current directory.
                            xsltFileName = FirmaBilgisi.VERGI_NO + "\\generalArs.xslt";
                            lines = new List<InvoiceLineType>();
                            break;
                        case ProcessType.CreditNote:
                            // A CreditNoteLineType list matches the "as CreditNoteLineType[]" cast
                            // on the credit-note document.
                            lines = new List<CreditNoteLineType>();
                            attachmentXsltFile = documentCompanyInfo.CreditNoteFrontAttachment + _invoiceDate.IssueDate.Year.ToString();
                            xsltFileName = FirmaBilgisi.VERGI_NO + "\\mustahsilgeneral.xslt";
                            break;
                        // EDespatch falls here, so it gets despatch lines and irsaliye.xslt. Its
                        // document is still built below through the CreditNote branch.
                        default:
                            lines = new List<DespatchLineType>();
                            attachmentXsltFile = documentCompanyInfo.DespatchFrontAttacment + _invoiceDate.IssueDate.Year.ToString();
                            xsltFileName = FirmaBilgisi.VERGI_NO + "\\irsaliye.xslt";
                            break;
                    }

                    // An existing UUID on the record is reused, so rebuilding the same record
                    // keeps the same document UUID. Otherwise a fresh GUID is generated.
                    if (string.IsNullOrEmpty(customerCompany.UUID))
                    {
                        // Guid.ToString() gives the 36-character hyphenated lowercase form. This
                        // is written as the document UUID and appended to "#Signature_" in the
                        // signature URI.
                        UUID = Guid.NewGuid().ToString();
                    }
                    else
                    {
                        // The stored UUID is taken as it is, with no check on its format.
                        UUID = customerCompany.UUID;
                    }

                   

                    // The count is taken from the line table, not from the number of lines
                    // CalculateLine produces later.
                    int lineCount = 0;

                    // The rows of dtI drive the exemption list, lineCount and CalculateLine, all
                    // in the same row order.
                    DataTable dtI = DALTETECDal.GetInvoiceLine(Con, IslemNo);
                    // For example, a record with 3 line rows gives a LineCountNumeric of 3,
                    // whatever the rows contain.
                    lineCount = dtI.Rows.Count;
                    // dtT supplies the normal tax subtotals, which CalculateTax reads when the
                    // export-registered VAT path is not taken.
                    DataTable dtT = DALTETECDal.GetTaxSubtotalName(Con, IslemNo);

                    // The list is filled from dtI before any part of the document is built.
                    // CalculateLine matches entries by stock code and CalculateTax matches them by
                    // VAT rate, so one entry can serve both.
                    var exemptions = new List<Exemption>();

                    // The parameter reason is read for every record, but its data is used only for
                    // export lines that have no MUAFIYET code.
                    GenericReturn<Reason> _Reason = DALTETECDal.GetParamReas(Con);



                    // One exemption is produced per line. Tip is 1 when VAT is 0, 2 when the
                    // amount is 0, and 3 otherwise. A zero line takes its code and description
                    // from MUAFIYET ("code;description"). When MUAFIYET has no ';', a zero line
                    // gets an exemption only for exports, using the parameter reason. Such lines
                    // are skipped for other types.
                    foreach (DataRow item in dtI.Rows)
                    {
                        // Both columns must convert to decimal. A DBNull value throws and ends up
                        // in the catch.
                        if (Convert.ToDecimal(item["Kdv"]) == 0 || Convert.ToDecimal(item["Tutar"]) == 0)
                        {
                            // The text is split at each ';'. For example, "X1;desc" gives the code
                            // "X1" and the description "desc". "X1;desc;more" ignores "more". "X1"
                            // alone has one part and takes the else branch.
                            if (item["MUAFIYET"].ToString().Split(';').Length > 1)
                            {
                                // Tax is the line's VAT converted to int, so a rate such as 8.5 is
                                // stored as a whole number. CalculateTax compares this field with
                                // the decimal rates of the tax rows.
                                exemptions.Add(new Exemption
                                {
                                    Code = item["MUAFIYET"].ToString().Split(';')[0],
                                    Description = item["MUAFIYET"].ToString().Split(';')[1],
                                    Tip = Extantion.ChangeType<decimal>(item["Kdv"]) == 0 ? 1 : Extantion.ChangeType<decimal>(item["Tutar"]) == 0 ? 2 : 3,
                                    Tax = Extantion.ChangeType<int>(item["Kdv"]),
                                    ItemCode = item["StokKodu"].ToStringNullSafe()
                                });
                            }
                            else
                            {
                                // Only the export type borrows the parameter reason. For other
                                // types, a zero line gets no exemption entry, so its subtotal
                                // writes no exemption reason or code.
                                if (processType == ProcessType.Export)
                                {
                                    exemptions.Add(new Exemption
                                    {
                                        Code = _Reason.data.ReasonCode,
                                        Description = _Reason.data.ReasonDescp,
                                        Tip = Extantion.ChangeType<decimal>(item["Kdv"]) == 0 ? 1 : Extantion.ChangeType<decimal>(item["Tutar"]) == 0 ? 2 : 3,
                                        Tax = Extantion.ChangeType<int>(item["Kdv"]),
                                        ItemCode = item["StokKodu"].ToStringNullSafe()
                                    });
                                }
                            }

                        }
                        else
                        {
                            // Lines with non-zero VAT and non-zero amount get an empty code and
                            // description, and Tip is always 3 here.
                            exemptions.Add(new Exemption
                            {
                                Code = "",
                                Description = "",
                                Tip = Extantion.ChangeType<decimal>(item["Kdv"]) == 0 ? 1 : Extantion.ChangeType<decimal>(item["Tutar"]) == 0 ? 2 : 3,
                                Tax = Extantion.ChangeType<int>(item["Kdv"]),
                                ItemCode = item["StokKodu"].ToStringNullSafe()
                            });
                        }

                    }

                    // dtC is read for every record, but it is used only when CalculateTax runs for
                    // a credit note outside the export-registered path.
                    DataTable dtC = DALTETECDal.GetCreditNoteSubTotal(Con, IslemNo);
                    // This list is shared by every CalculateTax call in this method. Entries are
                    // only appended, never removed.
                    var _taxSubtotalList = new List<TaxSubtotalType>();

                    // The withholding rows are turned into subtotals when _taxTotal is built just
                    // below.
                    var withholdings = DALTETECDal.GetWithholdings(Con, IslemNo);

                    // This list is separate from _taxSubtotalList: it collects withholding
                    // subtotals only, and CalculateWithholdingTax returns it.
                    var taxSubtotalList = new List<TaxSubtotalType>();

                    // The withholding total is the sum of TevKifatTutari across the monetary rows.
                    // It is attached only when that sum is non-zero (see WithholdingTaxTotal).
                    TaxTotalType _taxTotal = new TaxTotalType()
                    {
                        TaxAmount = new TaxAmountType() { currencyID = customerCompany.DOVIZ_KODU, Value = _paraList.Sum(x => Extantion.ChangeType<decimal>(x.TevKifatTutari)) },
                        TaxSubtotal = CalculateWithholdingTax().ToArray()
                    };

                    // Despatch numbers are grouped five per line for the "Bağlı İrsaliyeler" note.
                    // With 12 numbers, 12 / 5 = 2.4 rounds to 2, so the loop runs 3 times and
                    // takes items 0-4, 5-9 and 10-11, each wrapped in <p>. With 13 numbers the
                    // ratio 2.6 rounds to 3, and the fourth pass starts at 15, yields an empty
                    // string and is skipped.
                    int IrsaliyeCount = customerCompany.IRSALIYE_NO.Count;
                    // Dividing by 5d makes the division floating-point. An integer division would
                    // give 2 for 13 / 5 instead of 2.6, which rounds to 3.
                    double irsaliyeRatio = IrsaliyeCount / 5d;
                    // A count divided by 5 ends only in .0, .2, .4, .6 or .8, so no value sits at
                    // a midpoint, and AwayFromZero never changes the result.
                    var round = Math.Round(irsaliyeRatio, MidpointRounding.AwayFromZero);

                    // It stays empty when the despatch list is empty. Its value is used only in
                    // the "Bağlı İrsaliyeler" note.
                    var IrsaliyeNo2 = string.Empty;

                    // Five or fewer numbers are joined on one line with ';' and no <p> wrapping.
                    // Exactly 5 takes this branch.
                    if (IrsaliyeCount > 5)
                    {
                        // a is the start index of each chunk.
                        var a = 0;
                        // c is the fixed chunk size of 5.
                        var c = 5;
                        // The loop runs round + 1 times so that a remainder rounded down (for
                        // example 2.4 → 2) still gets its own chunk. Passes beyond the data give
                        // empty strings and are dropped by the whitespace check.
                        for (int i = 0; i < (round + 1); i++)
                        {
                            // For example, pass 0 starts at 0, pass 1 at 5 and pass 2 at 10.
                            a = i * 5;
                            // Skip past the end of the list yields no items, so string.Join
                            // returns an empty string on the extra passes.
                            var result = string.Join(";", (customerCompany.IRSALIYE_NO).Skip(a).Take(c));
                            if (!string.IsNullOrWhiteSpace(result))
                                IrsaliyeNo2 += "<p>" + result + "</p>";
                        }
                    }
                    else
                    {
                        // For example, the three numbers A, B and C give "A;B;C", and an empty
                        // list gives "".
                        IrsaliyeNo2 = string.Join(";", customerCompany.IRSALIYE_NO);
                    }


                    // Each stored comment for the record becomes one note, in the order it was
                    // returned, and these notes come first in the Note array.
                    var invoiceComments = DALTETECDal.GetInvoiceConments(Con, IslemNo);
                    var noteTypes = new List<NoteType>();
                    foreach (var itemComment in invoiceComments)
                    {
                        // Blank comments are dropped here, before any fixed notes are added.
                        if (!string.IsNullOrWhiteSpace(itemComment))
                            noteTypes.Add(new NoteType() { Value = itemComment });
                    }
                    // Null entries are allowed in noteTypes. The Note arrays filter out nulls and
                    // blank values before serialisation.
                    noteTypes.Add(_ihracKayitli == true ? new NoteType() { Value = "3065 Sayılı Katma Değer Vergisi Kanunu hükümlerine göre, ihraç edilmek şartıyla teslim edildiğinden,Katma Değer Vergisi tahsil edilmemiştir." } : null);
                    // This note is the payable total written out in words, in the document
                    // currency.
                    noteTypes.Add(new NoteType() { Value = Extantion.YaziIleTutar(_paraList.Sum(x => Extantion.ChangeType<decimal>(x.PayableAmount)), customerCompany.DOVIZ_KODU) });
                    // This note is added to every document, whatever its type or currency.
                    noteTypes.Add(new NoteType() { Value = "İş bu fatura muhteviyatına 7 gün içerisinde itiraz edilmediği taktirde aynen kabul edilmiş sayılır." });
                    // An empty IRSALIYE_NO list joins to "", so no despatch note is added. The
                    // "irsaliye yerine geçer" text is reached only if the list is non-empty but
                    // joins to an empty string, i.e. every entry is empty.
                    noteTypes.Add(new NoteType() { Value = String.IsNullOrEmpty(String.Join("-", customerCompany.IRSALIYE_NO.ToArray())) ? string.Empty : customerCompany.IRSALIYE_NO.Count > 0 ? "Bağlı İrsaliyeler : " + IrsaliyeNo2 : " Bu Fatura irsaliye yerine geçer." });

                    // The order of this list fixes the order of the notes: the list comes after
                    // the line comments and fixed notes, and withholding notes follow it.
                    // ACIKLAMA2 to ACIKLAMA4 are tested only for null, but blank values are
                    // removed later by the Note filter.
                    var _arrayInvoiceComment = new List<NoteType>
                    {
                        customerCompany.ALT_ISKONTO_ACIKLAMA == null ? null: new NoteType { Value = customerCompany.ALT_ISKONTO_ACIKLAMA },
                        FirmaBilgisi.ACIKLAMA1 == null || FirmaBilgisi.ACIKLAMA1 == "" ? null : new NoteType{Value =FirmaBilgisi.ACIKLAMA1},
                        FirmaBilgisi.ACIKLAMA2 == null || FirmaBilgisi.ACIKLAMA2 == "" ? null : new NoteType{Value =FirmaBilgisi.ACIKLAMA2},
                        FirmaBilgisi.ACIKLAMA3 == null || FirmaBilgisi.ACIKLAMA3 == "" ? null : new NoteType{Value =FirmaBilgisi.ACIKLAMA3},
                        customerCompany.ACIKLAMA1 == null || customerCompany.ACIKLAMA1 == "" ? null : new NoteType{Value =customerCompany.ACIKLAMA1},
                        customerCompany.ACIKLAMA2 == null ? null : new NoteType{Value = customerCompany.ACIKLAMA2},
                        customerCompany.ACIKLAMA3 == null ? null : new NoteType{Value = customerCompany.ACIKLAMA3},
                        customerCompany.ACIKLAMA4 == null ? null : new NoteType{Value = customerCompany.ACIKLAMA4},
                        customerCompany.DOVIZ_KODU == "TRY" ? null: new NoteType{Value = "Döviz kuru= "+customerCompany.DOVIZ_CARPAN+" TL"},
                        !customerBalance ? null : new NoteType{Value = DALTETECDal.GetCustomerBalance(Con,customerCompany.CariNo)}
                    };
                    // The ten entries keep their positions, with null for each one that does not
                    // apply, until the Note filter removes the nulls and blanks.
                    noteTypes.AddRange(_arrayInvoiceComment);

                    // There is one detail row for each withheld item, and each row becomes a note
                    // through AddTevkifatNote.
                    List<Tevkifat> _invoiceTevkifat = DALTETECDal.GetInvoiceTevkifatDetail(Con, IslemNo);
                    // Adds one note per withholding detail row, so these notes follow all the
                    // notes above.
                    _invoiceTevkifat.ForEach(AddTevkifatNote);

                    // Without a usable reference it keeps its default values, and an IADE invoice
                    // still writes its BillingReference from them.
                    DocumentBillingRefeRance invoiceReferenceValue = new DocumentBillingRefeRance();
                    // The reference is read as "invoiceNo;date". Fewer than two parts leave the
                    // reference empty. It is used only for IADE (return) documents.
                    var _acariPayments = DALTETECDal.GetAcariComments(Con, IslemNo).Split(';').ToArray();

                    // For example, "A;B" gives FaturaNo "A" and a date parsed from "B" by
                    // ChangeType. Any parts after the second are ignored.
                    if (_acariPayments != null && _acariPayments.Length >= 2)
                    {
                        invoiceReferenceValue.FaturaNo = _acariPayments[0];
                        // Id is the record's own IslemNo, and it is written as the reference's
                        // DocumentDescription.
                        invoiceReferenceValue.Id = IslemNo.ToString();
                        invoiceReferenceValue.InvoiceDate = Extantion.ChangeType<DateTime>(_acariPayments[1]);
                    }
                    // It is declared dynamic so that a single serializer step can handle either
                    // document type.
                    dynamic DocumentNode = null;
                    // This decides the root type. The four invoice kinds become an InvoiceType,
                    // and despatch and credit notes become a CreditNoteType.
                    switch (processType)
                    {
                        case ProcessType.EInvoice:
                        case ProcessType.EArchive:
                        case ProcessType.Export:
                        case ProcessType.NotInvoice:

                            // The ID comes from a nested condition: the front-attachment name when
                            // integrationType is None, the customer's EFATURA_NO in preview, and
                            // otherwise a fixed literal for EDM and an empty string for every
                            // other provider. Note is built at this point, after all notes,
                            // withholding ones included, have been added. The initializers run in
                            // order, so CalculateTax runs before CalculateLine.
                            var invoice = new InvoiceType()
                            {
                                UBLVersionID = new UBLVersionIDType { Value = "2.1" },
                                CustomizationID = new CustomizationIDType { Value = "TR1.2" },
                                ProfileID = new ProfileIDType { Value = frontFile },
                                ID = new IDType { Value = (integrationType != IntegrationType.None ? PreviewIntegrastion != 1 ? integrationType == IntegrationType.EDM ? "ABC2009123456789" : "" : customerCompany.EFATURA_NO : attachmentXsltFile) },
                                CopyIndicator = new CopyIndicatorType { Value = false },
                                UUID = new UUIDType { Value = UUID },
                                IssueDate = new IssueDateType { Value = _invoiceDate.IssueDate },
                                InvoiceTypeCode = new InvoiceTypeCodeType { Value = customerCompany.SATIS_TUR },
                                Note = noteTypes.Where(X => X != null && !(string.IsNullOrWhiteSpace(X.Value))).ToArray(),
                                DocumentCurrencyCode = new DocumentCurrencyCodeType { Value = customerCompany.DOVIZ_KODU },
                                LineCountNumeric = new LineCountNumericType { Value = lineCount },
                                AdditionalDocumentReference = new DocumentReferenceType[]
                                 {
                                    new DocumentReferenceType
                                    {
                                        // Both references carry the document UUID and the issue
                                        // date. The first one embeds the XSLT: its text is read
                                        // from xsltFileName, turned into UTF-8 bytes and written
                                        // by XmlSerializer as base64. The second one gives the
                                        // SendingType, which is ELEKTRONIK unless ILETIM_TUR is
                                        // exactly "0".
                                        ID = new IDType { Value = UUID },
                                        IssueDate = new IssueDateType { Value = _invoiceDate.IssueDate },
                                        DocumentType = new DocumentTypeType { Value = "XSLT" },
                                        Attachment = new AttachmentType
                                        {
                                            EmbeddedDocumentBinaryObject = new EmbeddedDocumentBinaryObjectType
                                            {
                                                characterSetCode = "UTF-8",
                                                encodingCode = "Base64",
                                                filename = xsltFileName,
                                                mimeCode = "application/xml",
                                                Value = Encoding.UTF8.GetBytes(new StreamReader(new FileStream(xsltFileName, FileMode.Open, FileAccess.Read), Encoding.UTF8).ReadToEnd())
                                            }
                                        }
                                    },
                                    new DocumentReferenceType
                                    {
                                        ID = new IDType { Value = UUID },
                                        IssueDate = new IssueDateType { Value = _invoiceDate.IssueDate },
                                        DocumentTypeCode = new DocumentTypeCodeType { Value = "SendingType" },
                                        DocumentType = new DocumentTypeType
                                        {
                                            Value = customerCompany.ILETIM_TUR != "0" ? "ELEKTRONIK" : "KAGIT"
                                        }
                                    }
                                 },
                                DespatchDocumentReference = customerCompany.IRSALIYE_NO.Count > 0 ? new DocumentReferenceType[]{ new DocumentReferenceType
                                {
                                    // Only the first despatch number and the first despatch date
                                    // are referenced here, although every number appears in the
                                    // despatch note.
                                    ID = new IDType { Value = customerCompany.IRSALIYE_NO.FirstOrDefault() },
                                    IssueDate = new IssueDateType { Value = customerCompany.IRSALIYE_TARIHI.FirstOrDefault() }
                                } }: null,
                                BillingReference = customerCompany.SATIS_TUR == "IADE" ? new List<BillingReferenceType> {
                                        new BillingReferenceType {
                                            // This is written only when SATIS_TUR is "IADE". It
                                            // points to the invoice number and date read from
                                            // GetAcariComments, with IADE as the DocumentTypeCode
                                            // and the record's IslemNo as the description.
                                            InvoiceDocumentReference = new DocumentReferenceType {
                                                ID = new IDType{Value = invoiceReferenceValue.FaturaNo},
                                                IssueDate = new IssueDateType{Value = invoiceReferenceValue.InvoiceDate},
                                                DocumentTypeCode = new DocumentTypeCodeType{Value= customerCompany.SATIS_TUR},
                                                DocumentDescription = new List<DocumentDescriptionType>{new DocumentDescriptionType{Value = invoiceReferenceValue.Id}}.ToArray()
                                            }
                                        }
                                    }.ToArray() : null,
                                Signature = new SignatureType[]
                                {
                                   new SignatureType
                                   {
                                       // The signature uses the fixed scheme "VKN_TCKN" with the
                                       // supplier's number. Its DigitalSignatureAttachment URI is
                                       // "#Signature_" plus the document UUID, so the UUID is
                                       // already final at this point.
                                       ID = new IDType { schemeID="VKN_TCKN",Value=FirmaBilgisi.VERGI_NO},
                                       SignatoryParty = new PartyType
                                       {
                                           PartyIdentification = new PartyIdentificationType[]
                                           {
                                               new PartyIdentificationType
                                               {
                                                   // An identifier up to 10 characters is tagged VKN
                                                   // and a longer one TCKN. For example, a 10-character
                                                   // number gives VKN and an 11-character number gives
                                                   // TCKN.
                                                   ID = new IDType{schemeID=FirmaBilgisi.VERGI_NO.Length<=10?"VKN":"TCKN", Value = FirmaBilgisi.VERGI_NO }
                                               }
                                           },
                                           PostalAddress = new AddressType
                                           {
                                               Room = new RoomType { Value = FirmaBilgisi.KAPI_NO },
                                               BuildingName = new BuildingNameType { Value = FirmaBilgisi.BINA_ADI },
                                               CitySubdivisionName = new CitySubdivisionNameType { Value = FirmaBilgisi.ILCE },
                                               CityName = new CityNameType { Value = FirmaBilgisi.IL },
                                               Country = new CountryType { Name = new NameType1 { Value = FirmaBilgisi.ULKE_ADI } },
                                               StreetName = new StreetNameType { Value = FirmaBilgisi.Adres1 }
                                           }
                                       },
                                       DigitalSignatureAttachment = new AttachmentType()
                                       {
                                           ExternalReference = new ExternalReferenceType
                                           {
                                               URI = new URIType { Value = "#Signature_" + UUID }
                                           }
                                       }
                                   }
                               },
                                AccountingSupplierParty = new SupplierPartyType
                                {
                                    Party = new PartyType
                                    {
                                        PartyIdentification = new PartyIdentificationType[]
                                        {
                                            new PartyIdentificationType
                                            {
                                                // The supplier is identified twice: once as VKN or
                                                // TCKN by length, and once by its MERSIS number. Its
                                                // Person element uses "_" in place of a blank first
                                                // name or family name.
                                                ID = new IDType{ schemeID = FirmaBilgisi.VERGI_NO.Length<=10 ? "VKN" : "TCKN", Value = FirmaBilgisi.VERGI_NO }
                                            },
                                            new PartyIdentificationType
                                            {
                                               ID = new IDType{schemeID="MERSISNO" , Value =   FirmaBilgisi.MERSIS_NO}
                                            }
                                        },
                                        PartyName = new PartyNameType { Name = new NameType1 { Value = FirmaBilgisi.UNVAN } },
                                        PostalAddress = new AddressType
                                        {
                                            Room = new RoomType { Value = FirmaBilgisi.KAPI_NO },
                                            BuildingName = new BuildingNameType { Value = FirmaBilgisi.BINA_ADI },
                                            CitySubdivisionName = new CitySubdivisionNameType { Value = FirmaBilgisi.ILCE },
                                            CityName = new CityNameType { Value = FirmaBilgisi.IL },
                                            Country = new CountryType { Name = new NameType1 { Value = FirmaBilgisi.ULKE_ADI } },
                                            StreetName = new StreetNameType { Value = FirmaBilgisi.Adres1 }
                                        },
                                        WebsiteURI = new WebsiteURIType { Value = FirmaBilgisi.WEB_SITE },
                                        Contact = new ContactType
                                        {
                                            ElectronicMail = new ElectronicMailType { Value = FirmaBilgisi.EPOSTA },
                                            Telephone = new TelephoneType { Value = FirmaBilgisi.TEL_NO }
                                        },
                                        PartyTaxScheme = new PartyTaxSchemeType
                                        {
                                            TaxScheme = new TaxSchemeType
                                            {
                                                Name = new NameType1 { Value = FirmaBilgisi.VERGI_DA }
                                            }
                                        },
                                        Person = new PersonType
                                        {
                                            FirstName = new FirstNameType { Value = string.IsNullOrWhiteSpace(FirmaBilgisi.ADI) ? "_" : FirmaBilgisi.ADI },
                                            FamilyName = new FamilyNameType { Value = string.IsNullOrWhiteSpace(FirmaBilgisi.SOYADI) ? "_" : FirmaBilgisi.SOYADI }
                                        }
                                    }
                                },
                                AccountingCustomerParty = new CustomerPartyType
                                {
                                    Party = new PartyType
                                    {
                                        PartyIdentification = new PartyIdentificationType[]
                                        {
                                            new PartyIdentificationType
                                            {
                                                // For exports this party is the stub built from the
                                                // ExportMinister setting. On the invoice, the Person
                                                // element writes ADI as the first name, while the
                                                // credit note writes UNVAN there.
                                                ID = new IDType { schemeID = customerCompany.VERGI_NO.Length <= 10 ? "VKN" : "TCKN", Value = customerCompany.VERGI_NO }
                                            },
                                        },
                                        PartyName = new PartyNameType { Name = new NameType1 { Value = customerCompany.UNVAN } },
                                        PostalAddress = new AddressType
                                        {
                                            Room = new RoomType { Value = customerCompany.KAPI_NO },
                                            BuildingName = new BuildingNameType { Value = customerCompany.BINA_ADI },
                                            CitySubdivisionName = new CitySubdivisionNameType { Value = customerCompany.ILCE },
                                            CityName = new CityNameType { Value = customerCompany.IL },
                                            Country = new CountryType { Name = new NameType1 { Value = customerCompany.ULKE_ADI } },
                                            StreetName = new StreetNameType { Value = customerCompany.MAHALLE + " " + customerCompany.SOKAK_ADI }
                                        },
                                        Contact = new ContactType
                                        {
                                            ElectronicMail = new ElectronicMailType { Value = customerCompany.EPOSTA },
                                            Telephone = new TelephoneType { Value = customerCompany.TEL_NO }
                                        },
                                        PartyTaxScheme = new PartyTaxSchemeType
                                        {
                                            TaxScheme = new TaxSchemeType
                                            {
                                                Name = new NameType1 { Value = customerCompany.VERGI_DAIRESI }
                                            }
                                        },
                                        Person = new PersonType
                                        {
                                            FirstName = new FirstNameType { Value = customerCompany.ADI },
                                            FamilyName = new FamilyNameType { Value = customerCompany.SOYADI }
                                        }
                                    }
                                },
                                BuyerCustomerParty = (processType == ProcessType.Export || invoiceTypeEnum == InvoiceTypeEnum.Public) ? new CustomerPartyType
                                {
                                    Party = new PartyType
                                    {
                                        PartyIdentification = new PartyIdentificationType[]
                                        {
                                            new PartyIdentificationType
                                            {
                                                // A non-public buyer is identified with the scheme
                                                // PARTYTYPE and the value EXPORT instead of a tax
                                                // number.
                                                ID = new IDType { schemeID=invoiceTypeEnum!=InvoiceTypeEnum.Public?"PARTYTYPE": customerCompany.VERGI_NO.Length <= 10 ? "VKN" : "TCKN", Value = invoiceTypeEnum!=InvoiceTypeEnum.Public? "EXPORT" : customerCompany.VERGI_NO }
                                            },
                                            processType !=ProcessType.Export? null :new PartyIdentificationType
                                            {
                                                ID = new IDType { schemeID = "VKN", Value = "2222222222" }
                                            }
                                        },
                                        PartyName = new PartyNameType { Name = new NameType1 { Value = invoiceTypeEnum != InvoiceTypeEnum.Public ? _customerCompany.UNVAN : customerCompany.UNVAN } },
                                        PostalAddress = new AddressType
                                        {
                                            CityName = new CityNameType { Value = invoiceTypeEnum != InvoiceTypeEnum.Public ? _customerCompany.IL : customerCompany.IL },
                                            CitySubdivisionName = new CitySubdivisionNameType { Value = invoiceTypeEnum != InvoiceTypeEnum.Public ? _customerCompany.ILCE : customerCompany.ILCE },
                                            Room = new RoomType { Value = invoiceTypeEnum != InvoiceTypeEnum.Public ? _customerCompany.KAPI_NO : customerCompany.KAPI_NO },
                                            StreetName = new StreetNameType { Value = invoiceTypeEnum != InvoiceTypeEnum.Public ? _customerCompany.MAHALLE + " " + _customerCompany.SOKAK_ADI : customerCompany.MAHALLE+" "+customerCompany.SOKAK_ADI},
                                            Country = new CountryType { Name = new NameType1 { Value = invoiceTypeEnum != InvoiceTypeEnum.Public ? _customerCompany.ULKE_ADI : customerCompany.ULKE_ADI } }
                                        },
                                        Contact = new ContactType
                                        {
                                            ElectronicMail = new ElectronicMailType { Value = (invoiceTypeEnum != InvoiceTypeEnum.Public) ? _customerCompany.EPOSTA : customerCompany.EPOSTA },
                                            Telephone = new TelephoneType { Value = (invoiceTypeEnum != InvoiceTypeEnum.Public) ? _customerCompany.TEL_NO : customerCompany.TEL_NO }
                                        },
                                        PartyLegalEntity = new List<PartyLegalEntityType>() { new PartyLegalEntityType { RegistrationName = new RegistrationNameType { Value = (invoiceTypeEnum != InvoiceTypeEnum.Public) ? _customerCompany.UNVAN : customerCompany.UNVAN }, CompanyID = new CompanyIDType { Value = (invoiceTypeEnum != InvoiceTypeEnum.Public) ? _customerCompany.VERGI_NO : customerCompany.VERGI_NO } } }.ToArray()
                                    }
                                }:null,
                                TaxTotal = new TaxTotalType[] {
                                    new TaxTotalType {
                                        // The total tax is the sum of TaxAmount over the monetary
                                        // rows, while its subtotals come from CalculateTax. The
                                        // two are computed separately and never compared.
                                        TaxAmount = new TaxAmountType { currencyID = customerCompany.DOVIZ_KODU, Value = _paraList.Sum(x => Extantion.ChangeType<decimal>(x.TaxAmount)) },
                                        TaxSubtotal = CalculateTax()
                                    }
                                },
                                LegalMonetaryTotal = new MonetaryTotalType
                                {
                                    LineExtensionAmount = new LineExtensionAmountType { currencyID = customerCompany.DOVIZ_KODU, Value = _paraList.Sum(x => Extantion.ChangeType<decimal>(x.LineExtensionAmount)) },
                                    TaxExclusiveAmount = new TaxExclusiveAmountType { currencyID = customerCompany.DOVIZ_KODU, Value = _paraList.Sum(x => Extantion.ChangeType<decimal>(x.TaxExclusiveAmount)) },
                                    TaxInclusiveAmount = new TaxInclusiveAmountType { currencyID = customerCompany.DOVIZ_KODU, Value = _paraList.Sum(x => Extantion.ChangeType<decimal>(x.TaxInclusiveAmount)) },
                                    AllowanceTotalAmount = new AllowanceTotalAmountType { currencyID = customerCompany.DOVIZ_KODU, Value = _paraList.Sum(x => Extantion.ChangeType<decimal>(x.AllowanceTotalAmount)) },
                                    PayableAmount = new PayableAmountType { currencyID = customerCompany.DOVIZ_KODU, Value = _paraList.Sum(x => Extantion.ChangeType<decimal>(x.PayableAmount)) }
                                },
                                WithholdingTaxTotal = _paraList.Sum(x => Extantion.ChangeType<decimal>(x.TevKifatTutari)) == 0 ? null : new TaxTotalType[] { _taxTotal },
                                PricingExchangeRate = new ExchangeRateType
                                {
                                    SourceCurrencyCode = new SourceCurrencyCodeType { Value = customerCompany.DOVIZ_KODU },
                                    TargetCurrencyCode = new TargetCurrencyCodeType { Value = "TRY" },
                                    CalculationRate = new CalculationRateType { Value = Extantion.ChangeType<decimal>(customerCompany.DOVIZ_CARPAN) },
                                    Date = new DateType1 { Value = DateTime.Now }
                                },
                                InvoiceLine = CalculateLine() as InvoiceLineType[],
                                PaymentMeans = new PaymentMeansType[] {
                                    new PaymentMeansType
                                    {

                                        // The payment means use a fixed code, the build time as
                                        // the due date, and the supplier's IBAN in the document
                                        // currency. DateTime.Now is also the exchange-rate date
                                        // above, so both hold the moment of the build.
                                        PaymentMeansCode = new PaymentMeansCodeType{ Value="1"},
                                        PaymentDueDate = new PaymentDueDateType { Value = DateTime.Now },
                                        PayeeFinancialAccount = new FinancialAccountType
                                        {
                                          CurrencyCode = new CurrencyCodeType { Value =  customerCompany.DOVIZ_KODU },
                                          ID = new IDType{Value = FirmaBilgisi.IBAN }
                                        }
                                    }
                                }
                            };
                            // The invoice takes IssueTime as text as-is, while the credit note
                            // converts it to DateTime first.
                            invoice.IssueTime = new TextType { Value = _invoiceDate.IssueTime };
                            // The invoice becomes the node to serialise. CalculateLine has already
                            // filled lines by this point.
                            DocumentNode = invoice;
                            break;
                        case ProcessType.EDespatch:
                        // EDespatch shares the credit-note document shape. It is serialised as a
                        // CreditNoteType with the lines from CalculateLine.
                        case ProcessType.CreditNote:
                            // The credit note differs from the invoice in a few places: it has no
                            // BillingReference and no WithholdingTaxTotal, the buyer gets only one
                            // identification, the customer's Person takes UNVAN as the first name,
                            // and IssueTime is parsed into a DateTime.
                            var credit = new CreditNoteType()
                            {
                                UBLVersionID = new UBLVersionIDType { Value = "2.1" },
                                CustomizationID = new CustomizationIDType { Value = "TR1.2" },
                                ProfileID = new ProfileIDType { Value = frontFile },
                                ID = new IDType { Value = (integrationType != IntegrationType.None ? PreviewIntegrastion != 1 ? integrationType == IntegrationType.EDM ? "ABC2009123456789" : "" : customerCompany.EFATURA_NO : attachmentXsltFile) },
                                CopyIndicator = new CopyIndicatorType { Value = false },
                                UUID = new UUIDType { Value = UUID },
                                IssueDate = new IssueDateType { Value = _invoiceDate.IssueDate },
                                CreditNoteTypeCode = new CreditNoteTypeCodeType { Value = customerCompany.SATIS_TUR },
                                Note = noteTypes.Where(X => X != null && !(string.IsNullOrWhiteSpace(X.Value))).ToArray(),
                                DocumentCurrencyCode = new DocumentCurrencyCodeType { Value = customerCompany.DOVIZ_KODU },
                                LineCountNumeric = new LineCountNumericType { Value = lineCount },
                                AdditionalDocumentReference = new DocumentReferenceType[]
                                 {
                                    new DocumentReferenceType
                                    {
                                        // These are the same two references as on the invoice: the
                                        // embedded XSLT read from xsltFileName, and the
                                        // SendingType decided by ILETIM_TUR.
                                        ID = new IDType { Value = UUID },
                                        IssueDate = new IssueDateType { Value = _invoiceDate.IssueDate },
                                        DocumentType = new DocumentTypeType { Value = "XSLT" },
                                        Attachment = new AttachmentType
                                        {
                                            EmbeddedDocumentBinaryObject = new EmbeddedDocumentBinaryObjectType
                                            {
                                                characterSetCode = "UTF-8",
                                                encodingCode = "Base64",
                                                filename = xsltFileName,
                                                mimeCode = "application/xml",
                                                Value = Encoding.UTF8.GetBytes(new StreamReader(new FileStream(xsltFileName, FileMode.Open, FileAccess.Read), Encoding.UTF8).ReadToEnd())
                                            }
                                        }
                                    },
                                    new DocumentReferenceType
                                    {
                                        ID = new IDType { Value = UUID },
                                        IssueDate = new IssueDateType { Value = _invoiceDate.IssueDate },
                                        DocumentTypeCode = new DocumentTypeCodeType { Value = "SendingType" },
                                        DocumentType = new DocumentTypeType
                                        {
                                            Value = customerCompany.ILETIM_TUR != "0" ? "ELEKTRONIK" : "KAGIT"
                                        }
                                    }
                                 },
                                DespatchDocumentReference = customerCompany.IRSALIYE_NO.Count > 0 ? new DocumentReferenceType[]{ new DocumentReferenceType
                                {
                                    // As on the invoice, only the first despatch number and date
                                    // are referenced.
                                    ID = new IDType { Value = customerCompany.IRSALIYE_NO.FirstOrDefault() },
                                    IssueDate = new IssueDateType { Value = customerCompany.IRSALIYE_TARIHI.FirstOrDefault() }
                                } }: null,
                                Signature = new SignatureType[]
                                {
                                   new SignatureType
                                   {
                                       // The signature block is the same as the invoice's,
                                       // including the URI tied to the UUID.
                                       ID = new IDType { schemeID="VKN_TCKN",Value=FirmaBilgisi.VERGI_NO},
                                       SignatoryParty = new PartyType
                                       {
                                           PartyIdentification = new PartyIdentificationType[]
                                           {
                                               new PartyIdentificationType
                                               {
                                                   // A number of 10 characters or fewer is tagged VKN
                                                   // and a longer one TCKN, as everywhere else in the
                                                   // document.
                                                   ID = new IDType{schemeID=FirmaBilgisi.VERGI_NO.Length<=10?"VKN":"TCKN", Value = FirmaBilgisi.VERGI_NO }
                                               }
                                           },
                                           PostalAddress = new AddressType
                                           {
                                               Room = new RoomType { Value = FirmaBilgisi.KAPI_NO },
                                               BuildingName = new BuildingNameType { Value = FirmaBilgisi.BINA_ADI },
                                               CitySubdivisionName = new CitySubdivisionNameType { Value = FirmaBilgisi.ILCE },
                                               CityName = new CityNameType { Value = FirmaBilgisi.IL },
                                               Country = new CountryType { Name = new NameType1 { Value = FirmaBilgisi.ULKE_ADI } },
                                               StreetName = new StreetNameType { Value = FirmaBilgisi.Adres1 }
                                           }
                                       },
                                       DigitalSignatureAttachment = new AttachmentType()
                                       {
                                           ExternalReference = new ExternalReferenceType
                                           {
                                               URI = new URIType { Value = "#Signature_" + UUID }
                                           }
                                       }
                                   }
                               },
                                AccountingSupplierParty = new SupplierPartyType
                                {
                                    Party = new PartyType
                                    {
                                        PartyIdentification = new PartyIdentificationType[]
                                        {
                                            new PartyIdentificationType
                                            {
                                                // The supplier is identified by VKN or TCKN plus its
                                                // MERSIS number, as on the invoice, and the "_"
                                                // fallback for blank names is the same too.
                                                ID = new IDType{ schemeID = FirmaBilgisi.VERGI_NO.Length<=10 ? "VKN" : "TCKN", Value = FirmaBilgisi.VERGI_NO }
                                            },
                                            new PartyIdentificationType
                                            {
                                               ID = new IDType{schemeID="MERSISNO" , Value =   FirmaBilgisi.MERSIS_NO}
                                            }
                                        },
                                        PartyName = new PartyNameType { Name = new NameType1 { Value = FirmaBilgisi.UNVAN } },
                                        PostalAddress = new AddressType
                                        {
                                            Room = new RoomType { Value = FirmaBilgisi.KAPI_NO },
                                            BuildingName = new BuildingNameType { Value = FirmaBilgisi.BINA_ADI },
                                            CitySubdivisionName = new CitySubdivisionNameType { Value = FirmaBilgisi.ILCE },
                                            CityName = new CityNameType { Value = FirmaBilgisi.IL },
                                            Country = new CountryType { Name = new NameType1 { Value = FirmaBilgisi.ULKE_ADI } },
                                            StreetName = new StreetNameType { Value = FirmaBilgisi.Adres1 }
                                        },
                                        WebsiteURI = new WebsiteURIType { Value = FirmaBilgisi.WEB_SITE },
                                        Contact = new ContactType
                                        {
                                            ElectronicMail = new ElectronicMailType { Value = FirmaBilgisi.EPOSTA },
                                            Telephone = new TelephoneType { Value = FirmaBilgisi.TEL_NO }
                                        },
                                        PartyTaxScheme = new PartyTaxSchemeType
                                        {
                                            TaxScheme = new TaxSchemeType
                                            {
                                                Name = new NameType1 { Value = FirmaBilgisi.VERGI_DA }
                                            }
                                        },
                                        Person = new PersonType
                                        {
                                            FirstName = new FirstNameType { Value = string.IsNullOrWhiteSpace(FirmaBilgisi.ADI) ? "_" : Extantion.ToStringNullSafe(FirmaBilgisi.ADI) },
                                            FamilyName = new FamilyNameType { Value = string.IsNullOrWhiteSpace(FirmaBilgisi.SOYADI) ? "_" : FirmaBilgisi.SOYADI }
                                        }
                                    }
                                },
                                AccountingCustomerParty = new CustomerPartyType
                                {
                                    Party = new PartyType
                                    {
                                        PartyIdentification = new PartyIdentificationType[]
                                        {
                                            new PartyIdentificationType
                                            {
                                                // The customer is identified by the length of
                                                // VERGI_NO. The Person element below writes UNVAN as
                                                // the first name and SOYADI as the family name.
                                                ID = new IDType { schemeID = customerCompany.VERGI_NO.Length <= 10 ? "VKN" : "TCKN", Value = customerCompany.VERGI_NO }
                                            },
                                        },
                                        PartyName = new PartyNameType { Name = new NameType1 { Value = customerCompany.UNVAN } },
                                        PostalAddress = new AddressType
                                        {
                                            Room = new RoomType { Value = customerCompany.KAPI_NO },
                                            BuildingName = new BuildingNameType { Value = customerCompany.BINA_ADI },
                                            CitySubdivisionName = new CitySubdivisionNameType { Value = customerCompany.ILCE },
                                            CityName = new CityNameType { Value = customerCompany.IL },
                                            Country = new CountryType { Name = new NameType1 { Value = customerCompany.ULKE_ADI } },
                                            StreetName = new StreetNameType { Value = customerCompany.MAHALLE + " " + customerCompany.SOKAK_ADI }
                                        },
                                        Contact = new ContactType
                                        {
                                            ElectronicMail = new ElectronicMailType { Value = customerCompany.EPOSTA },
                                            Telephone = new TelephoneType { Value = customerCompany.TEL_NO }
                                        },
                                        PartyTaxScheme = new PartyTaxSchemeType
                                        {
                                            TaxScheme = new TaxSchemeType
                                            {
                                                Name = new NameType1 { Value = customerCompany.VERGI_DAIRESI }
                                            }
                                        },
                                        Person = new PersonType
                                        {
                                            FirstName = new FirstNameType { Value = customerCompany.UNVAN },
                                            FamilyName = new FamilyNameType { Value = customerCompany.SOYADI }
                                        }
                                    }
                                },
                                BuyerCustomerParty = (processType == ProcessType.Export || invoiceTypeEnum == InvoiceTypeEnum.Public) ? new CustomerPartyType
                                {
                                    Party = new PartyType
                                    {
                                        PartyIdentification = new PartyIdentificationType[]
                                        {
                                            new PartyIdentificationType
                                            {
                                                // Unlike the invoice, the buyer here gets only this
                                                // one identification.
                                                ID = new IDType { schemeID=invoiceTypeEnum!=InvoiceTypeEnum.Public?"PARTYTYPE": customerCompany.VERGI_NO.Length <= 10 ? "VKN" : "TCKN", Value = invoiceTypeEnum!=InvoiceTypeEnum.Public? "EXPORT" : customerCompany.VERGI_NO }
                                            }
                                        },
                                        PartyName = new PartyNameType { Name = new NameType1 { Value = invoiceTypeEnum != InvoiceTypeEnum.Public ? _customerCompany.UNVAN : customerCompany.UNVAN } },
                                        PostalAddress = new AddressType
                                        {
                                            CityName = new CityNameType { Value = invoiceTypeEnum != InvoiceTypeEnum.Public ? _customerCompany.IL : customerCompany.IL },
                                            CitySubdivisionName = new CitySubdivisionNameType { Value = invoiceTypeEnum != InvoiceTypeEnum.Public ? _customerCompany.ILCE : customerCompany.ILCE },
                                            Room = new RoomType { Value = invoiceTypeEnum != InvoiceTypeEnum.Public ? _customerCompany.KAPI_NO : customerCompany.KAPI_NO },
                                            StreetName = new StreetNameType { Value = invoiceTypeEnum != InvoiceTypeEnum.Public ? _customerCompany.MAHALLE + " " + _customerCompany.SOKAK_ADI : customerCompany.MAHALLE+" "+customerCompany.SOKAK_ADI},
                                            Country = new CountryType { Name = new NameType1 { Value = invoiceTypeEnum != InvoiceTypeEnum.Public ? _customerCompany.ULKE_ADI : customerCompany.ULKE_ADI } }
                                        },
                                        Contact = new ContactType
                                        {
                                            ElectronicMail = new ElectronicMailType { Value = (invoiceTypeEnum != InvoiceTypeEnum.Public) ? _customerCompany.EPOSTA : customerCompany.EPOSTA },
                                            Telephone = new TelephoneType { Value = (invoiceTypeEnum != InvoiceTypeEnum.Public) ? _customerCompany.TEL_NO : customerCompany.TEL_NO }
                                        },
                                        PartyLegalEntity = new List<PartyLegalEntityType>() { new PartyLegalEntityType { RegistrationName = new RegistrationNameType { Value = (invoiceTypeEnum != InvoiceTypeEnum.Public) ? _customerCompany.UNVAN : customerCompany.UNVAN }, CompanyID = new CompanyIDType { Value = (invoiceTypeEnum != InvoiceTypeEnum.Public) ? _customerCompany.VERGI_NO : customerCompany.VERGI_NO } } }.ToArray()
                                    }
                                }:null,
                                TaxTotal = new TaxTotalType[] {
                                    new TaxTotalType {
                                        // These are the same sums over the same monetary rows as
                                        // on the invoice.
                                        TaxAmount = new TaxAmountType { currencyID = customerCompany.DOVIZ_KODU, Value = _paraList.Sum(x => Extantion.ChangeType<decimal>(x.TaxAmount)) },
                                        TaxSubtotal = CalculateTax()
                                    }
                                },
                                LegalMonetaryTotal = new MonetaryTotalType
                                {
                                    LineExtensionAmount = new LineExtensionAmountType { currencyID = customerCompany.DOVIZ_KODU, Value = _paraList.Sum(x => Extantion.ChangeType<decimal>(x.LineExtensionAmount)) },
                                    TaxExclusiveAmount = new TaxExclusiveAmountType { currencyID = customerCompany.DOVIZ_KODU, Value = _paraList.Sum(x => Extantion.ChangeType<decimal>(x.TaxExclusiveAmount)) },
                                    TaxInclusiveAmount = new TaxInclusiveAmountType { currencyID = customerCompany.DOVIZ_KODU, Value = _paraList.Sum(x => Extantion.ChangeType<decimal>(x.TaxInclusiveAmount)) },
                                    AllowanceTotalAmount = new AllowanceTotalAmountType { currencyID = customerCompany.DOVIZ_KODU, Value = _paraList.Sum(x => Extantion.ChangeType<decimal>(x.AllowanceTotalAmount)) },
                                    PayableAmount = new PayableAmountType { currencyID = customerCompany.DOVIZ_KODU, Value = _paraList.Sum(x => Extantion.ChangeType<decimal>(x.PayableAmount)) }
                                },
                                PricingExchangeRate = new ExchangeRateType
                                {
                                    SourceCurrencyCode = new SourceCurrencyCodeType { Value = customerCompany.DOVIZ_KODU },
                                    TargetCurrencyCode = new TargetCurrencyCodeType { Value = "TRY" },
                                    CalculationRate = new CalculationRateType { Value = Extantion.ChangeType<decimal>(customerCompany.DOVIZ_CARPAN) },
                                    Date = new DateType1 { Value = DateTime.Now }
                                },
                                CreditNoteLine = CalculateLine() as CreditNoteLineType[],
                                PaymentMeans = new PaymentMeansType[] {
                                    new PaymentMeansType
                                    {
                                            
                                            // The payment means match the invoice's: the fixed
                                            // code, the build time as the due date, and the
                                            // supplier's IBAN.
                                            PaymentMeansCode=new PaymentMeansCodeType{Value= "1"},
                                            PaymentDueDate = new PaymentDueDateType{Value = DateTime.Now },
                                            PayeeFinancialAccount = new FinancialAccountType{
                                                CurrencyCode = new CurrencyCodeType{Value = customerCompany.DOVIZ_KODU},
                                                ID = new IDType {Value =FirmaBilgisi.IBAN}
                                            }
                                        }
                                    }
                            };
                            // ChangeType must be able to parse IssueTime as a DateTime, otherwise
                            // the exception ends up in the catch.
                            credit.IssueTime = new IssueTimeType { Value = Extantion.ChangeType<DateTime>(_invoiceDate.IssueTime) };
                            // The credit note becomes the node to serialise.
                            DocumentNode = credit;
                            break;

                    }

                    // The XML declaration is omitted, so the output string starts directly with
                    // the root element.
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.OmitXmlDeclaration = true;
                    // Indent puts each element on its own line. The string returned, previewed and
                    // sent carries that whitespace.
                    settings.Indent = true;

                    // The whole document is held in memory before it is turned into a string.
                    MemoryStream dataMStream = new MemoryStream();

                    // The writer writes into the memory stream with the settings above.
                    XmlWriter writer = XmlWriter.Create(dataMStream, settings);

                    // The serializer is built from the runtime type of DocumentNode. The namespace
                    // map comes from ns(). If processType matched no case above, DocumentNode is
                    // null and GetType throws.
                    var ser = new XmlSerializer(DocumentNode.GetType());
                    // Serialize flushes the writer when it finishes, so the stream holds the
                    // complete document before it is rewound.
                    ser.Serialize(writer, DocumentNode, ns());
                    dataMStream.Flush();
                    // The stream is rewound before reading, otherwise ReadToEnd would return an
                    // empty string.
                    dataMStream.Seek(0, SeekOrigin.Begin);
                    StreamReader xmlReader = new StreamReader(dataMStream);
                    // This one string is used for the preview, passed to SendXml, and returned to
                    // the caller on the hand-back path.
                    string Xml = xmlReader.ReadToEnd();


                    // In preview mode the XML is rendered locally and the method returns at once.
                    // Nothing is sent and no integration status is written. The returned object is
                    // new, so the log in the finally block still reads the fields of
                    // _genericReturn, not this result.
                    if (PreviewIntegrastion == 1)
                    {
                        // The preview receives the type after the NotInvoice override, the
                        // supplier's VKN, the XSLT path and the requested file type.
                        PreviewIntegartion(Xml, IslemNo.ToStringNullSafe(), FirmaBilgisi.VERGI_NO, processType, xsltFileName, fileType);
                        // The result reports success with PreviewIntegration 1 and an empty
                        // InvoiceNo.
                        return new GenericReturn { Message = "OK", Sucess = true, PreviewIntegration = 1, InvoiceNo = string.Empty };
                    }
                    else
                    {
                        // DRAVIDOR is sent here: the status is set to "Gönderiliyor" before sending
                        // and to "Gönderilemedi" on failure. The send result is returned as it is.
                        switch (integrationType)
                        {
                            case IntegrationType.DRAVIDOR:
                                // The status is written before the XML is sent, so a send that
                                // throws leaves it at "Gönderiliyor", and the exception ends in
                                // the catch.
                                DALTETECDal.UpdateIntegrationStatus(Con, IslemNo, "Gönderiliyor", (int)integrationType);
                                // The payment type stored for the record is passed on to SendXml.
                                string paymentType = DALTETECDal.GetPaymentType(Con, IslemNo);
                                // For exports, the customerCompany passed here is the
                                // ExportMinister stub, not the real buyer.
                                GenericReturn xmlSendReturn = SendXml(processType, Xml, UUID, FirmaBilgisi, customerCompany, IslemNo, (int)integrationType, paymentType);
                                if (!xmlSendReturn.Sucess)
                                    DALTETECDal.UpdateIntegrationStatus(Con, IslemNo, "Gönderilemedi", (int)integrationType);
                                // After a successful send, this method does not change the status
                                // written above.
                                return xmlSendReturn;
                            // Other integration types get no send here. The built XML, UUID, type and
                            // document are returned to the caller, whose integrator service sends it.
                            default:
                                // The status is set to "Gönderiliyor" here, before the caller has
                                // sent anything.
                                DALTETECDal.UpdateIntegrationStatus(Con, IslemNo, "Gönderiliyor", (int)integrationType);
                                // The ProcessType returned here is the type after the NotInvoice
                                // override, unlike _genericReturn.ProcessType. UserIdentifier is
                                // the customer's VKN, and data holds a reference to the document
                                // object itself.
                                return new GenericReturn { Message = "OK", Sucess = true, XMLFile = Xml, UUID = UUID, ProcessType = processType, UserIdentifier = customerCompany.VERGI_NO, FaturaTarihi = _invoiceDate.IssueDate ,data= DocumentNode};
                        }

                    }


                    // The document parts below are built from the locals above; they are called while the
                    // document is put together.
                    object CalculateLine()
                    {
                        // Local functions can be called from anywhere in their block, so the
                        // document initializers above call this one even though its body comes
                        // after the return statements. It walks dtI in row order.
                        foreach (DataRow dr in dtI.Rows)
                        {
                            // Delivery details are fetched per row only for Export. Other types keep a fresh,
                            // empty ExportLine.
                            ExportLine ExportLine = new ExportLine();
                            // For export rows, one query per row fetches the delivery details by
                            // stock code, so a record with many lines makes as many reads.
                            if (processType == ProcessType.Export)
                                ExportLine = DALTETECDal.GetExportInvoiceLine(Con, IslemNo, dr["StokKodu"].ToString());
                            // This is a fresh record whose Gtip and TaxPercent keep their defaults
                            // unless one of the branches below fills them.
                            ItemExportRecord itemExportRecord = new ItemExportRecord();
                            // The single & evaluates both flags with no short-circuit. With both flags on, the
                            // GTIP and the percent both come from the item record.
                            if (_ihracKayitli & _efatauraKdvView)
                                itemExportRecord = DALTETECDal.GetItemTaxPercent(Con, dr["StokKodu"].ToString());
                            else if (_gtipView && !_ihracKayitli)
                            {
                                // In the GTIP-only path only the GTIP comes from the item record. The percent
                                // is taken from the row's own Kdv column.
                                var itemNoGtip = DALTETECDal.GetItemTaxPercent(Con, dr["StokKodu"].ToString());
                                // Only the GTIP is kept from the item record in this path.
                                itemExportRecord.Gtip = itemNoGtip.Gtip;
                                // For example, a row with Kdv 18 gives a TaxPercent of 18 here,
                                // while the GTIP comes from the item record.
                                itemExportRecord.TaxPercent = Extantion.ChangeType<decimal>(dr["Kdv"]);
                            }
                            // VAT worked out from the item percent, used only for export-registered sales. For
                            // example, 18 / 100 * 1000 = 180. When the flag is off the value is 0.
                            var innKdvHesap = _ihracKayitli ? itemExportRecord.TaxPercent / 100 * Extantion.ChangeType<decimal>(dr["KdvsizSatirToplami"]) : 0;


                            switch (processType)
                            {
                                #region E-Arşiv - E-Fatura - E-İrsaliye

                                // Export and any unlisted type fall through to an invoice line. The list built
                                // in the first switch must then be an InvoiceLineType list.
                                case ProcessType.EInvoice:
                                case ProcessType.EArchive:
                                case ProcessType.EDespatch:
                                case ProcessType.Export:
                                default:
                                    // A new line object is created for each row. The default label
                                    // sends NotInvoice and any unlisted type here as well.
                                    var invoicelinetype = new InvoiceLineType();
                                    // SiraNo serves as the line ID and, further down, as
                                    // CalculationSequenceNumeric. That second use needs it to convert to an
                                    // int.
                                    invoicelinetype.ID = new IDType() { Value = dr["SiraNo"].ToString() };
                                    // Each line carries exactly one note.
                                    invoicelinetype.Note = new List<NoteType>()
                                    {
                                                new NoteType
                                                {
                                                    // The note joins code and name as "code - name". A DBNull
                                                    // value gives an empty part, not an exception.
                                                    Value =dr["StokKodu"].ToString()+" - "+dr["StokAdi"].ToString(),
                                                }
                                    }.ToArray();
                                        // The unit code is the row's ISO_BIRIM text as stored, and
                                        // the quantity is converted with ChangeType.
                                        invoicelinetype.InvoicedQuantity = new InvoicedQuantityType()
                                        {
                                            unitCode = dr["ISO_BIRIM"].ToString(),
                                            Value = Extantion.ChangeType<decimal>(dr["Miktar"]),
                                        };
                                        // The same column is later used as the BaseAmount of the discount, so
                                        // both values always match.
                                        invoicelinetype.LineExtensionAmount = new LineExtensionAmountType()
                                        {
                                            currencyID = customerCompany.DOVIZ_KODU,
                                            Value = Extantion.ChangeType<decimal>(dr["Isksuz_Satir_Toplami"])
                                        };
                                    // Export gets a full delivery block: address, INCOTERMS term, shipment,
                                    // GTIP, transport mode and package. Other types with the export-registered
                                    // or GTIP flag get a shipment carrying only the GTIP, keyed by SiraNo.
                                    // Otherwise Delivery is null and the element is left out.
                                    invoicelinetype.Delivery =
                                            processType == ProcessType.Export ?
                                            new List<DeliveryType>
                                            {
                                                new DeliveryType()
                                                {
                                                    // The address, terms, shipment and package all come
                                                    // from the ExportLine fetched for this row's stock
                                                    // code.
                                                    DeliveryAddress = new AddressType()
                                                    {
                                                        StreetName = new StreetNameType() { Value = ExportLine.StreetName },
                                                        BuildingName = new BuildingNameType() { Value = ExportLine.BuildingName },
                                                        BuildingNumber = new BuildingNumberType() { Value = ExportLine.BuildingNumber },
                                                        CityName = new CityNameType() { Value = ExportLine.CityName },
                                                        CitySubdivisionName = new CitySubdivisionNameType() { Value = ExportLine.CitySubdivisionName },
                                                        Country = new CountryType() { Name = new NameType1() { Value = ExportLine.CountryName } }
                                                    },
                                                    DeliveryTerms = new List<DeliveryTermsType>
                                                    {
                                                        new DeliveryTermsType()
                                                        {
                                                            // schemeID marks the code as an INCOTERMS delivery
                                                            // term.
                                                            ID = new IDType(){ schemeID="INCOTERMS",Value=ExportLine.DeliveryTermsCode}
                                                        }
                                                    }.ToArray(),
                                                    Shipment = new ShipmentType()
                                                    {
                                                        ID = new IDType() { Value = ExportLine.ID },
                                                        GoodsItem = new List<GoodsItemType>()
                                                        {
                                                            new GoodsItemType()
                                                            {
                                                                // ExportLine.ID is used as the shipment ID, the
                                                                // goods item ID and the package ID, so all three
                                                                // always match. The customs ID here is the GTIP from
                                                                // the item record.
                                                                ID = new IDType(){Value= ExportLine.ID},
                                                                RequiredCustomsID = new RequiredCustomsIDType() { Value = itemExportRecord.Gtip }
                                                            }
                                                        }.ToArray(),
                                                        ShipmentStage = new List<ShipmentStageType>
                                                        {
                                                            new ShipmentStageType()
                                                            {
                                                                // Transport mode, package ID, quantity and package
                                                                // type all come straight from ExportLine, with no
                                                                // checks.
                                                                TransportModeCode = new TransportModeCodeType(){Value=ExportLine.TransportModeCode}
                                                            }
                                                        }.ToArray(),
                                                        TransportHandlingUnit = new List<TransportHandlingUnitType>
                                                        {
                                                            new TransportHandlingUnitType()
                                                            {
                                                                // Each line gets one package, with its ID, quantity
                                                                // and packaging code taken from ExportLine.
                                                                ActualPackage = new List<PackageType>()
                                                                {
                                                                    new PackageType()
                                                                    {
                                                                        // The package ID repeats ExportLine.ID, the same
                                                                        // value as the shipment and goods item.
                                                                        ID = new IDType(){Value=ExportLine.ID},
                                                                        Quantity = new QuantityType2(){Value=ExportLine.Quantity},
                                                                        PackagingTypeCode=new PackagingTypeCodeType(){Value=ExportLine.PackagingTypeCode}
                                                                    }
                                                                }.ToArray()
                                                            }
                                                        }.ToArray()
                                                    }
                                                }
                                            }.ToArray() :

                                            _ihracKayitli || _gtipView ? (
                                                new List<DeliveryType>
                                                {
                                                    new DeliveryType()
                                                    {
                                                        // For example, a row with SiraNo 3 gives a shipment
                                                        // and a goods item that both have ID "3" and carry
                                                        // the item record's GTIP.
                                                        Shipment = new ShipmentType()
                                                        {
                                                            ID = new IDType(){Value=dr["SiraNo"].ToString()},
                                                            GoodsItem = new List<GoodsItemType>()
                                                            {
                                                                new GoodsItemType()
                                                                {
                                                                    // The goods item ID repeats the row's SiraNo, the
                                                                    // same value as the shipment ID.
                                                                    ID = new IDType(){Value=dr["SiraNo"].ToString()},
                                                                    RequiredCustomsID = new RequiredCustomsIDType(){Value=itemExportRecord.Gtip}
                                                                }
                                                            }.ToArray(),
                                                        }
                                                    }
                                                }
                                            ).ToArray() : null;
                                    // Exactly one discount entry is always written, even when the discount
                                    // amount is zero.
                                    invoicelinetype.AllowanceCharge = new AllowanceChargeType[]
                                    {
                                        new AllowanceChargeType()
                                        {
                                            // In UBL a ChargeIndicator of false marks the entry as an
                                            // allowance (a discount), not a charge.
                                            ChargeIndicator = new ChargeIndicatorType()
                                            {
                                                Value = false
                                            },
                                            Amount = new AmountType2()
                                            {
                                                currencyID = customerCompany.DOVIZ_KODU,
                                                Value = Extantion.ChangeType<decimal>(dr["SatirIskontoToplami"])
                                            },
                                            BaseAmount = new BaseAmountType()
                                            {
                                                currencyID = customerCompany.DOVIZ_KODU,
                                                Value = Extantion.ChangeType<decimal>(dr["Isksuz_Satir_Toplami"])
                                            },
                                            MultiplierFactorNumeric = new MultiplierFactorNumericType()
                                            {
                                                Value = ((Extantion.ChangeType<decimal>(dr["IskOran"]) > 0) ? Extantion.ChangeType<decimal>(dr["IskOran"]) / 100 : 0)
                                            },
                                            AllowanceChargeReason = new AllowanceChargeReasonType()
                                            {
                                                Value = dr["Iskonto_Aciklama"].ToString()
                                            }
                                        }
                                    };
                                    // When the row VAT is 0 and both the export-registered flag and the VAT
                                    // setting are on, the computed innKdvHesap replaces it. The line total and
                                    // the VAT subtotal share this rule and must stay equal.
                                    invoicelinetype.TaxTotal = new TaxTotalType()
                                    {
                                        TaxAmount = new TaxAmountType()
                                        {
                                            currencyID = customerCompany.DOVIZ_KODU,
                                            Value = Extantion.ChangeType<decimal>(dr["KdvToplami"]) == 0 & _ihracKayitli & _efatauraKdvView ? innKdvHesap : Extantion.ChangeType<decimal>(dr["KdvToplami"]),
                                        },
                                        TaxSubtotal = new TaxSubtotalType[]
                                        {


                                                    new TaxSubtotalType()
                                                    {
                                                        // Percent rule: if row VAT is 0 with both flags on,
                                                        // the item record percent is used. Else, if row Kdv >
                                                        // 0, the sale is not export-registered and the VAT
                                                        // setting is on, the row Kdv is used. In every other
                                                        // case it is 0. The exemption reason and code are
                                                        // written only when the item has a Tip 1 or Tip 2
                                                        // entry with a non-empty value. The value written
                                                        // comes from the first entry whose Tip is not 3.
                                                        TaxableAmount = new TaxableAmountType()
                                                        {
                                                            currencyID = customerCompany.DOVIZ_KODU,
                                                            Value =  Extantion.ChangeType<decimal>(dr["KdvsizSatirToplami"])
                                                        },
                                                        TaxAmount = new TaxAmountType()
                                                        {
                                                            currencyID = customerCompany.DOVIZ_KODU,
                                                            Value = Extantion.ChangeType<decimal>(dr["KdvToplami"]) ==   0 & _ihracKayitli & _efatauraKdvView ? innKdvHesap : Extantion.ChangeType<decimal>(dr["KdvToplami"]),
                                                        },
                                                        CalculationSequenceNumeric = new CalculationSequenceNumericType()
                                                        {
                                                            Value = Convert.ToInt32(dr["SiraNo"])
                                                        },
                                                        Percent = new PercentType1()
                                                        {
                                                            Value =  Extantion.ChangeType<decimal>(dr["KdvToplami"]) == 0 & _ihracKayitli & _efatauraKdvView ? itemExportRecord.TaxPercent : (Extantion.ChangeType<decimal>(dr["Kdv"]) > 0 && !_ihracKayitli ) & _efatauraKdvView ? Extantion.ChangeType<decimal>(dr["Kdv"]) : 0
                                                        },
                                                        TaxCategory = new TaxCategoryType()
                                                        {
                                                            TaxScheme = new TaxSchemeType()
                                                            {
                                                                TaxTypeCode = new TaxTypeCodeType() { Value = "0015", name = "KDV" },
                                                                Name = new NameType1() {Value= "KDV" },
                                                            },
                                                            TaxExemptionReason = string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 1 && x.ItemCode == Extantion.ToStringNullSafe(dr["StokKodu"])).FirstOrDefault()?.Description) && string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 2 && x.ItemCode == Extantion.ToStringNullSafe(dr["StokKodu"])).FirstOrDefault()?.Description) ? (TaxExemptionReasonType)null : new TaxExemptionReasonType() { Value = exemptions.Where(x => x.Tip != 3 && x.ItemCode == Extantion.ToStringNullSafe(dr["StokKodu"])).FirstOrDefault()?.Description },
                                                            TaxExemptionReasonCode = string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 1 && x.ItemCode == Extantion.ToStringNullSafe(dr["StokKodu"])).FirstOrDefault()?.Code) && string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 2 && x.ItemCode == Extantion.ToStringNullSafe(dr["StokKodu"])).FirstOrDefault()?.Code) ? (TaxExemptionReasonCodeType)null : new TaxExemptionReasonCodeType() { Value = exemptions.Where(x => x.Tip != 3 && x.ItemCode == Extantion.ToStringNullSafe(dr["StokKodu"])).FirstOrDefault()?.Code },
                                                        }
                                                    },
                                                    Extantion.ChangeType<decimal>(dr["OTVOrani"]) > 0 ? new TaxSubtotalType()
                                                    {
                                                        TaxableAmount = new TaxableAmountType()
                                                        {
                                                            currencyID = customerCompany.DOVIZ_KODU,
                                                            Value = Extantion.ChangeType<decimal>(dr["OTVsizSatirToplami"])
                                                        },
                                                        TaxAmount = new TaxAmountType()
                                                        {
                                                            currencyID = customerCompany.DOVIZ_KODU,
                                                            Value = Extantion.ChangeType<decimal>(dr["OtvToplami"])
                                                        },
                                                        CalculationSequenceNumeric = new CalculationSequenceNumericType()
                                                        {
                                                            Value = Convert.ToInt32(dr["SiraNo"])
                                                        },
                                                        Percent = new PercentType1()
                                                        {
                                                            Value = Convert.ToDecimal(dr["OTVOrani"]),
                                                        },
                                                        TaxCategory = new TaxCategoryType()
                                                        {
                                                            TaxScheme = new TaxSchemeType()
                                                            {
                                                                TaxTypeCode = new TaxTypeCodeType() { Value = "4171", name = "OTV" },
                                                                Name = new NameType1() { Value = "OTV" }
                                                            }
                                                        },
                                                    } : null
                                        }
                                    };

                                    // The item is identified by the stock code only. No buyer or manufacturer
                                    // IDs are set.
                                    invoicelinetype.Item = new ItemType()
                                    {
                                        Name = new NameType1 { Value = dr["StokAdi"].ToString() },
                                        SellersItemIdentification = new ItemIdentificationType() { ID = new IDType { Value = Extantion.ToStringNullSafe(dr["StokKodu"]) } }
                                    };

                                    // Convert.ToDecimal throws on DBNull, so every row needs a unit price.
                                    invoicelinetype.Price = new PriceType()
                                    {
                                        PriceAmount = new PriceAmountType()
                                        {
                                            currencyID = customerCompany.DOVIZ_KODU,
                                            Value = System.Convert.ToDecimal(dr["ToplamBirimFiyat"]),
                                        }
                                    };

                                    ((dynamic)lines).Add(invoicelinetype);
                                    // Each row adds exactly one line, so output order follows the row order of
                                    // dtI.
                                    break;
                                #endregion

                                #region İade Satırı
                                // A credit note line differs from an invoice line in two ways: it has
                                // CreditedQuantity, and TaxTotal is an array.
                                case ProcessType.CreditNote:
                                    // The credit-note line has the same structure as the invoice
                                    // line, built with the credit-note types.
                                    var creditnotelinetype = new CreditNoteLineType();
                                    // SiraNo is again both the line ID and the
                                    // CalculationSequenceNumeric of the subtotals, so it has to
                                    // convert to an int.
                                    creditnotelinetype.ID = new IDType() { Value = dr["SiraNo"].ToString() };
                                    creditnotelinetype.Note = new List<NoteType>()
                                    {
                                                new NoteType
                                                {
                                                    // This is the same "code - name" note as on invoice
                                                    // lines.
                                                    Value =dr["StokKodu"].ToString()+" - "+dr["StokAdi"].ToString(),
                                                }
                                    }.ToArray();
                                        // Quantity and unit come from the same columns as on invoice lines.
                                        creditnotelinetype.CreditedQuantity = new CreditedQuantityType()
                                        {
                                            unitCode = dr["ISO_BIRIM"].ToString(),
                                            Value = Extantion.ChangeType<decimal>(dr["Miktar"]),
                                        };
                                        // LineExtensionAmount is the undiscounted total, the same
                                        // column used as the allowance BaseAmount.
                                        creditnotelinetype.LineExtensionAmount = new LineExtensionAmountType()
                                        {
                                            currencyID = customerCompany.DOVIZ_KODU,
                                            Value = Extantion.ChangeType<decimal>(dr["Isksuz_Satir_Toplami"])
                                        };
                                    // Inside this case ProcessType is CreditNote, so the second condition
                                    // decides between a GTIP-only shipment and no delivery at all.
                                    creditnotelinetype.Delivery =
                                        processType == ProcessType.Export ?
                                        new List<DeliveryType>
                                        {
                                            new DeliveryType()
                                            {
                                                // This uses the same ExportLine address fields as
                                                // the invoice line's export delivery.
                                                DeliveryAddress = new AddressType()
                                                {
                                                    StreetName = new StreetNameType() { Value = ExportLine.StreetName },
                                                    BuildingName = new BuildingNameType() { Value = ExportLine.BuildingName },
                                                    BuildingNumber = new BuildingNumberType() { Value = ExportLine.BuildingNumber },
                                                    CityName = new CityNameType() { Value = ExportLine.CityName },
                                                    CitySubdivisionName = new CitySubdivisionNameType() { Value = ExportLine.CitySubdivisionName },
                                                    Country = new CountryType() { Name = new NameType1() { Value = ExportLine.CountryName } }
                                                },
                                                DeliveryTerms = new List<DeliveryTermsType>
                                                {
                                                    new DeliveryTermsType()
                                                    {
                                                        // The INCOTERMS scheme is written with the value of
                                                        // ExportLine.DeliveryTermsCode.
                                                        ID = new IDType(){ schemeID="INCOTERMS",Value=ExportLine.DeliveryTermsCode}
                                                    }
                                                }.ToArray(),
                                                Shipment = new ShipmentType()
                                                {
                                                    ID = new IDType() { Value = ExportLine.ID },
                                                    GoodsItem = new List<GoodsItemType>()
                                                    {
                                                        new GoodsItemType()
                                                        {
                                                            // Here the customs ID comes from
                                                            // ExportLine.RequiredCustomsID, whereas the invoice
                                                            // line's export delivery takes it from the item
                                                            // record's GTIP.
                                                            ID = new IDType(){Value= ExportLine.ID},
                                                            RequiredCustomsID = new RequiredCustomsIDType() { Value = ExportLine.RequiredCustomsID }
                                                        }
                                                    }.ToArray(),
                                                    ShipmentStage = new List<ShipmentStageType>
                                                    {
                                                        new ShipmentStageType()
                                                        {
                                                            // The transport mode is taken from ExportLine
                                                            // unchanged.
                                                            TransportModeCode = new TransportModeCodeType(){Value=ExportLine.TransportModeCode}
                                                        }
                                                    }.ToArray(),
                                                    TransportHandlingUnit = new List<TransportHandlingUnitType>
                                                    {
                                                        new TransportHandlingUnitType()
                                                        {
                                                            ActualPackage = new List<PackageType>()
                                                            {
                                                                new PackageType()
                                                                {
                                                                    // ExportLine.ID again serves as the package ID, with
                                                                    // quantity and packaging code from the same record.
                                                                    ID = new IDType(){Value=ExportLine.ID},
                                                                    Quantity = new QuantityType2(){Value=ExportLine.Quantity},
                                                                    PackagingTypeCode=new PackagingTypeCodeType(){Value=ExportLine.PackagingTypeCode}
                                                                }
                                                            }.ToArray()
                                                        }
                                                    }.ToArray()
                                                }
                                            }
                                        }.ToArray() :
                                        _ihracKayitli || _gtipView ? (
                                                new List<DeliveryType>
                                                {
                                                    new DeliveryType()
                                                    {
                                                        // This is a GTIP-only shipment keyed by SiraNo, as
                                                        // on invoice lines.
                                                        Shipment = new ShipmentType()
                                                        {
                                                            ID = new IDType(){Value=dr["SiraNo"].ToString()},
                                                            GoodsItem = new List<GoodsItemType>()
                                                            {
                                                                new GoodsItemType()
                                                                {
                                                                    // The goods item ID repeats SiraNo and carries the
                                                                    // GTIP from the item record.
                                                                    ID = new IDType(){Value=dr["SiraNo"].ToString()},
                                                                    RequiredCustomsID = new RequiredCustomsIDType(){Value=itemExportRecord.Gtip}
                                                                }
                                                            }.ToArray(),
                                                        }
                                                    }
                                                }
                                            ).ToArray() : null;
                                    // The same single allowance as on invoice lines. The multiplier is the
                                    // percent over 100: an IskOran of 15 gives 0.15, and zero or less gives 0.
                                    creditnotelinetype.AllowanceCharge = new AllowanceChargeType[]
                                    {
                                        new AllowanceChargeType()
                                        {
                                            // The allowance fields are listed in a different order
                                            // than on invoice lines. XmlSerializer writes elements
                                            // in the order the class declares them, so the output
                                            // order is the same.
                                            ChargeIndicator = new ChargeIndicatorType()
                                            {
                                                Value = false
                                            },
                                            MultiplierFactorNumeric = new MultiplierFactorNumericType()
                                            {
                                                Value = ((Extantion.ChangeType<decimal>(dr["IskOran"]) > 0) ? Extantion.ChangeType<decimal>(dr["IskOran"]) / 100 : 0)
                                            },
                                            Amount = new AmountType2()
                                            {
                                                currencyID = customerCompany.DOVIZ_KODU,
                                                Value = Extantion.ChangeType<decimal>(dr["SatirIskontoToplami"])
                                            },
                                            BaseAmount = new BaseAmountType()
                                            {
                                                currencyID = customerCompany.DOVIZ_KODU,
                                                Value = Extantion.ChangeType<decimal>(dr["Isksuz_Satir_Toplami"])
                                            },
                                            AllowanceChargeReason = new AllowanceChargeReasonType()
                                            {
                                                Value = dr["Iskonto_Aciklama"].ToString()
                                            }
                                        }
                                    };
                                    // The VAT amount follows the same substitution rule as on invoice lines,
                                    // and the line total and subtotal must stay equal.
                                    creditnotelinetype.TaxTotal = new TaxTotalType[]
                                    {
                                        new TaxTotalType()
                                        {
                                            // TaxTotal is an array here, with a single entry.
                                            TaxAmount = new TaxAmountType()
                                            {
                                                currencyID = customerCompany.DOVIZ_KODU,
                                                Value = Extantion.ChangeType<decimal>(dr["KdvToplami"]) ==   0 & _ihracKayitli & _efatauraKdvView ?    innKdvHesap : Extantion.ChangeType<decimal>(dr["KdvToplami"]),
                                            },
                                            TaxSubtotal = new TaxSubtotalType[]
                                            {
                                                new TaxSubtotalType()
                                                {
                                                    // Percent here is always itemExportRecord.TaxPercent. It
                                                    // keeps its newly constructed value unless one of the
                                                    // branches before this switch filled it.
                                                    TaxableAmount = new TaxableAmountType()
                                                    {
                                                        currencyID = customerCompany.DOVIZ_KODU,
                                                        Value = Extantion.ChangeType<decimal>(dr["KdvsizSatirToplami"])
                                                    },
                                                    TaxAmount = new TaxAmountType()
                                                    {
                                                        currencyID = customerCompany.DOVIZ_KODU,
                                                        Value =  Extantion.ChangeType<decimal>(dr["KdvToplami"]) ==   0 & _ihracKayitli & _efatauraKdvView ?   innKdvHesap : Extantion.ChangeType<decimal>(dr["KdvToplami"]),
                                                    },
                                                    CalculationSequenceNumeric = new CalculationSequenceNumericType()
                                                    {
                                                        Value = Convert.ToInt32(dr["SiraNo"])
                                                    },
                                                    Percent = new PercentType1()
                                                    {
                                                        Value = itemExportRecord.TaxPercent
                                                    },
                                                    TaxCategory = new TaxCategoryType()
                                                    {
                                                        TaxScheme = new TaxSchemeType()
                                                        {
                                                            TaxTypeCode = new TaxTypeCodeType() { Value = "0015", name = "KDV" },
                                                            Name = new NameType1() { Value = "KDV" },
                                                        },
                                                        TaxExemptionReason = string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 1 && x.ItemCode == Extantion.ToStringNullSafe(dr["StokKodu"])).FirstOrDefault()?.Description) && string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 2 && x.ItemCode == Extantion.ToStringNullSafe(dr["StokKodu"])).FirstOrDefault()?.Description) ? (TaxExemptionReasonType)null : new TaxExemptionReasonType() { Value = exemptions.Where(x => x.Tip != 3 && x.ItemCode == Extantion.ToStringNullSafe(dr["StokKodu"])).FirstOrDefault()?.Description },
                                                        TaxExemptionReasonCode = string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 1 && x.ItemCode == Extantion.ToStringNullSafe(dr["StokKodu"])).FirstOrDefault()?.Code) && string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 2 && x.ItemCode == Extantion.ToStringNullSafe(dr["StokKodu"])).FirstOrDefault()?.Code) ? (TaxExemptionReasonCodeType)null : new TaxExemptionReasonCodeType() { Value = exemptions.Where(x => x.Tip != 3 && x.ItemCode == Extantion.ToStringNullSafe(dr["StokKodu"])).FirstOrDefault()?.Code },
                                                    }
                                                },
                                                Extantion.ChangeType<decimal>(dr["OTVOrani"]) > 0 ? new TaxSubtotalType()
                                                    {
                                                        TaxableAmount = new TaxableAmountType()
                                                        {
                                                            currencyID = customerCompany.DOVIZ_KODU,
                                                            Value = Extantion.ChangeType<decimal>(dr["OTVsizSatirToplami"])
                                                        },
                                                        TaxAmount = new TaxAmountType()
                                                        {
                                                            currencyID = customerCompany.DOVIZ_KODU,
                                                            Value = Extantion.ChangeType<decimal>(dr["OtvToplami"])
                                                        },
                                                        CalculationSequenceNumeric = new CalculationSequenceNumericType()
                                                        {
                                                            Value = Convert.ToInt32(dr["SiraNo"])
                                                        },
                                                        Percent = new PercentType1()
                                                        {
                                                            Value = Convert.ToDecimal(dr["OTVOrani"]),
                                                        },
                                                        TaxCategory = new TaxCategoryType()
                                                        {
                                                            TaxScheme = new TaxSchemeType()
                                                            {
                                                                TaxTypeCode = new TaxTypeCodeType() { Value = "4171", name = "OTV" },
                                                                Name = new NameType1() { Value = "OTV" }
                                                            }
                                                        },
                                                    } : null
                                            }
                                        }
                                    };
                                    // Item name and seller ID are built the same way as on invoice lines.
                                    creditnotelinetype.Item = new ItemType()
                                    {
                                        Name = new NameType1 { Value = dr["StokAdi"].ToString() },
                                        SellersItemIdentification =
                                                new ItemIdentificationType() { ID = new IDType { Value = Extantion.ToStringNullSafe(dr["StokKodu"]) } }
                                    };

                                    // The unit price again needs a non-null value.
                                    creditnotelinetype.Price = new PriceType()
                                    {
                                        PriceAmount = new PriceAmountType()
                                        {
                                            currencyID = customerCompany.DOVIZ_KODU,
                                            Value = System.Convert.ToDecimal(dr["ToplamBirimFiyat"]),
                                        }
                                    };

                                    ((dynamic)lines).Add(creditnotelinetype);
                                    // The OTV subtotal is present only when OTVOrani > 0. Otherwise the second
                                    // array element is null.
                                    break;
                                #endregion
                            }
                        }
                        // The dynamic call resolves to List<T>.ToArray; the typed array comes back as object.
                        return ((dynamic)lines).ToArray();
                    }

                    // Returns every tax subtotal gathered so far; a second call appends to the entries of the
                    // first and returns them all.
                    TaxSubtotalType[] CalculateTax()
                    {
                        // The export-registered VAT path returns early. When it runs, the normal tax rows
                        // in dtT and the credit-note rows in dtC are never added, even for a credit note.
                        if (_ihracKayitli && _efatauraKdvView)
                        {
                            // This table is read only on this path, and each of its rows becomes
                            // one subtotal.
                            DataTable itemExportRecorderTax = DALTETECDal.GetItemExportRecorderTax(Con, IslemNo);
                            // Sum of SonTutar across every export row. An empty table gives 0 and adds no
                            // subtotals.
                            decimal totalTaxAmount = itemExportRecorderTax.AsEnumerable().Sum(delegate (DataRow x)
                            {
                                // Each SonTutar value is converted with the ChangeType extension
                                // before it is added to the sum.
                                return x["SonTutar"].ChangeType<decimal>();
                            });
                            // Every subtotal here gets the same TaxableAmount, the sum over all
                            // rows. For example, rows with SonTutar 100 and 200 give two
                            // subtotals, each with a TaxableAmount of 300 and its own TaxAmount.
                            foreach (DataRow item in itemExportRecorderTax.Rows)
                            {
                                // The exemption reason and code are added only when a Tip 1 or Tip 2
                                // exemption exists for this VAT rate with a non-empty text. The value
                                // itself comes from the first exemption in list order whose Tip is not 3,
                                // so either Tip can win. Rates are compared as decimals, so 18 and 18.00
                                // match.
                                _taxSubtotalList.Add(new TaxSubtotalType
                                {
                                    TaxableAmount = new TaxableAmountType
                                    {
                                        currencyID = customerCompany.DOVIZ_KODU,
                                        Value = totalTaxAmount
                                    },
                                    TaxAmount = new TaxAmountType
                                    {
                                        currencyID = customerCompany.DOVIZ_KODU,
                                        Value = item["TaxAmount"].ChangeType<decimal>()
                                    },
                                    CalculationSequenceNumeric = new CalculationSequenceNumericType
                                    {
                                        Value = item["CalculationSequenceNumeric"].ChangeType<decimal>()
                                    },
                                    Percent = new PercentType1
                                    {
                                        Value = item["KDV_ORANI"].ChangeType<decimal>()
                                    },
                                    TaxCategory = new TaxCategoryType
                                    {
                                        TaxScheme = new TaxSchemeType
                                        {
                                            Name = new NameType1
                                            {
                                                Value = "KDV"
                                            },
                                            TaxTypeCode = new TaxTypeCodeType
                                            {
                                                Value = "0015"
                                            }
                                        },
                                        TaxExemptionReason = ((string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 1 && x.Tax == item["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Description) && string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 2 && x.Tax == item["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Description)) ? null : new TaxExemptionReasonType
                                        {
                                            Value = exemptions.Where(x => x.Tip != 3 && x.Tax == item["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Description
                                        }),
                                        TaxExemptionReasonCode = ((string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 1 && x.Tax == item["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Code) && string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 2 && x.Tax == item["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Code)) ? null : new TaxExemptionReasonCodeType
                                        {
                                            Value = exemptions.Where(x => x.Tip != 3 && x.Tax == item["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Code
                                        })
                                    }
                                });
                            }
                            // A snapshot array is returned; later additions to _taxSubtotalList do not
                            // change it.
                            return _taxSubtotalList.ToArray();
                        }
                        // Each dtT row becomes one subtotal. Percent comes from Deger, and exemptions are
                        // matched on that same Deger value. With an empty table nothing is added.
                        foreach (DataRow item2 in dtT.Rows)
                        {
                            // Exemption lookup follows the same rule as the export path. Tip 3 exemptions
                            // are never written on a tax subtotal, and a Tip 1 or Tip 2 match with blank
                            // text leaves the element out.
                            _taxSubtotalList.Add(new TaxSubtotalType
                            {
                                TaxableAmount = new TaxableAmountType
                                {
                                    currencyID = customerCompany.DOVIZ_KODU,
                                    Value = item2["TaxableAmount"].ChangeType<decimal>()
                                },
                                TaxAmount = new TaxAmountType
                                {
                                    currencyID = customerCompany.DOVIZ_KODU,
                                    Value = item2["TaxAmount"].ChangeType<decimal>()
                                },
                                CalculationSequenceNumeric = new CalculationSequenceNumericType
                                {
                                    Value = item2["CalculationSequenceNumeric"].ChangeType<decimal>()
                                },
                                Percent = new PercentType1
                                {
                                    Value = item2["Deger"].ChangeType<decimal>()
                                },
                                TaxCategory = new TaxCategoryType
                                {
                                    TaxScheme = new TaxSchemeType
                                    {
                                        Name = new NameType1
                                        {
                                            Value = item2["Oran"].ToStringNullSafe()
                                        },
                                        TaxTypeCode = new TaxTypeCodeType
                                        {
                                            Value = item2["VergiKodu"].ToStringNullSafe()
                                        }
                                    },
                                    TaxExemptionReason = ((string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 1 && x.Tax == item2["Deger"].ChangeType<decimal>()).FirstOrDefault()?.Description) && string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 2 && x.Tax == item2["Deger"].ChangeType<decimal>()).FirstOrDefault()?.Description)) ? null : new TaxExemptionReasonType
                                    {
                                        Value = exemptions.Where(x => x.Tip != 3 && x.Tax == item2["Deger"].ChangeType<decimal>()).FirstOrDefault()?.Description
                                    }),
                                    TaxExemptionReasonCode = ((string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 1 && x.Tax == item2["Deger"].ChangeType<decimal>()).FirstOrDefault()?.Code) && string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 2 && x.Tax == item2["Deger"].ChangeType<decimal>()).FirstOrDefault()?.Code)) ? null : new TaxExemptionReasonCodeType
                                    {
                                        Value = exemptions.Where(x => x.Tip != 3 && x.Tax == item2["Deger"].ChangeType<decimal>()).FirstOrDefault()?.Code
                                    })
                                }
                            });
                        }
                        // Credit-note rows are appended after all normal tax rows, so the array keeps that
                        // order.
                        if (processType == ProcessType.CreditNote)
                        {
                            // This runs only for CreditNote, so despatch documents never add these
                            // rows.
                            foreach (DataRow item3 in dtC.Rows)
                            {
                                // Percent is read from Mustahsil_ORANI, but exemptions are matched on
                                // KDV_ORANI. The row must carry both columns.
                                _taxSubtotalList.Add(new TaxSubtotalType
                                {
                                    TaxableAmount = new TaxableAmountType
                                    {
                                        currencyID = customerCompany.DOVIZ_KODU,
                                        Value = item3["TaxableAmount"].ChangeType<decimal>()
                                    },
                                    TaxAmount = new TaxAmountType
                                    {
                                        currencyID = customerCompany.DOVIZ_KODU,
                                        Value = item3["TaxAmount"].ChangeType<decimal>()
                                    },
                                    CalculationSequenceNumeric = new CalculationSequenceNumericType
                                    {
                                        Value = item3["CalculationSequenceNumeric"].ChangeType<decimal>()
                                    },
                                    Percent = new PercentType1
                                    {
                                        Value = item3["Mustahsil_ORANI"].ChangeType<decimal>()
                                    },
                                    TaxCategory = new TaxCategoryType
                                    {
                                        TaxScheme = new TaxSchemeType
                                        {
                                            Name = new NameType1
                                            {
                                                Value = item3["Adi"].ToStringNullSafe()
                                            },
                                            TaxTypeCode = new TaxTypeCodeType
                                            {
                                                Value = item3["OrjinalKodu"].ToStringNullSafe()
                                            }
                                        },
                                        TaxExemptionReason = ((string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 1 && x.Tax == item3["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Description) && string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 2 && x.Tax == item3["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Description)) ? null : new TaxExemptionReasonType
                                        {
                                            Value = exemptions.Where(x => x.Tip != 3 && x.Tax == item3["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Description
                                        }),
                                        TaxExemptionReasonCode = ((string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 1 && x.Tax == item3["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Code) && string.IsNullOrEmpty(exemptions.Where(x => x.Tip == 2 && x.Tax == item3["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Code)) ? null : new TaxExemptionReasonCodeType
                                        {
                                            Value = exemptions.Where(x => x.Tip != 3 && x.Tax == item3["KDV_ORANI"].ChangeType<decimal>()).FirstOrDefault()?.Code
                                        })
                                    }
                                });
                            }
                        }
                        // As on the export path, this returns everything accumulated in _taxSubtotalList,
                        // including any earlier calls.
                        return _taxSubtotalList.ToArray();
                    }

                    // Builds one subtotal per withholding, appended to taxSubtotalList, which is returned.
                    List<TaxSubtotalType> CalculateWithholdingTax()
                    {
                        // This is called once, when _taxTotal is built, so the withholding
                        // subtotals follow the order of the withholdings list.
                        withholdings.ForEach(delegate (Withholding w)
                        {
                            // Percent is reported only when there is withheld tax. For example, a 20
                            // percent line with a tax amount of 0 is written with Percent 0 rather than
                            // 20.
                            taxSubtotalList.Add(new TaxSubtotalType
                            {
                                TaxAmount = new TaxAmountType
                                {
                                    Value = w.TaxAmount,
                                    currencyID = customerCompany.DOVIZ_KODU
                                },
                                Percent = new PercentType1
                                {
                                    Value = ((w.TaxAmount != 0m) ? w.Percent : 0m)
                                },
                                TaxCategory = new TaxCategoryType
                                {
                                    TaxScheme = new TaxSchemeType
                                    {
                                        TaxTypeCode = new TaxTypeCodeType
                                        {
                                            Value = w.TaxTypeCode
                                        },
                                        Name = new NameType1
                                        {
                                            Value = w.TaxTypeName
                                        }
                                    }
                                }
                            });
                        });
                        // The list itself is returned, and the caller takes a snapshot of it with
                        // ToArray.
                        return taxSubtotalList;
                    }

                    // Appends one note per withheld item to noteTypes.
                    void AddTevkifatNote(Tevkifat tevkifat)
                    {
                        // For example, a stock name X with code K, rate R and amount A gives "Stok
                        // Adı:X Tvkf Kod:K Tvkf %:R Tvkf Ttr :A".
                        noteTypes.Add(new NoteType
                        {
                            Value = "Stok Adı:" + tevkifat.StokAdi + " Tvkf Kod:" + tevkifat.TevkifatKodu + " Tvkf %:" + tevkifat.TevkifatOrani + " Tvkf Ttr :" + tevkifat.TevkifatTutari.ToStringNullSafe()
                        });
                    }

                    // This wraps the class's GetXmlNamespaces, so the prefixes and namespaces in
                    // the output come from that method.
                    XmlSerializerNamespaces ns()
                    {
                        return GetXmlNamespaces();
                    }
                }

                // Reached only when the credential check above fails.
                _genericReturn.Message = "Kullanıcı adı veya şifresi hatalı";
                _genericReturn.Sucess = false;
            }
            catch (Exception ex)
            {
                // The exception message becomes the result message, and it is also what the
                // finally block logs.
                _genericReturn.Message = ex.Message;
                // InvoiceNo and UUID are cleared, so the log records an empty IntegrationId for a
                // failed run.
                _genericReturn.InvoiceNo = "";
                _genericReturn.UUID = "";
                _genericReturn.Sucess = false;
                // The requested _processType is reported here, not the resolved type.
                _genericReturn.ProcessType = _processType;
                // The preview flag is passed back unchanged.
                _genericReturn.PreviewIntegration = PreviewIntegrastion;


            }
            finally
            {
                // This runs on every exit, including the returns inside the try and the exception
                // path. It logs IslemNo, the integration type and the Message and InvoiceNo held
                // by _genericReturn. When the method returns a different GenericReturn (preview,
                // send or the default branch), those fields are not copied into _genericReturn
                // before logging.
                Integration integration = new Integration();
                // ProcessId is the record's IslemNo.
                integration.ProcessId = IslemNo;
                // IntegrationId is taken from _genericReturn.InvoiceNo. It is empty after an
                // exception; otherwise it is whatever that object holds, since the other result
                // objects are not copied into it.
                integration.IntegrationId = _genericReturn.InvoiceNo;
                // This is the numeric value of the integrationType parameter, not of processType.
                integration.IntegrationType = Convert.ToInt32(integrationType);
                // The message logged is the one on _genericReturn, such as the credential failure,
                // the VKN stop or the exception text.
                integration.Message = _genericReturn.Message;

                // The log is written through Conn, a class member, not through the Con argument.
                DALTETECDal.InsertIntegrationLog(integration, Conn);
            }

            // This line is reached after the credential failure or after a caught exception.
            return _genericReturn;

        }

    }
}
