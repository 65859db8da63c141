/*
 * Builds a UBL 2.1 invoice for one transaction number from database rows, serializes it to XML,
 * submits it to an e-invoice or e-archive web service, and records the outcome. CreateInvoice
 * opens the connection and checks InvoiceCont, which stops a transaction already marked as
 * delivered. It then calls CreateDocument, which loads sender, customer, totals, line and
 * tax-subtotal data through DALTETECDal, settles the process type, and assembles the invoice with
 * the InvoiceLine and TaxSubtotal helpers. SendXml wraps the XML in the matching request, logs in
 * unless CreateDocument already did, sends it, and writes status and log rows. The fields Conn,
 * Token, rt and documentCompanyInfo carry state between these steps, so the methods must run in
 * this order on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using MelroNo.Dravidor;
using MelroNo.Entity;
using MelroNo.IntecrationInvoice;
using MimeRex.dravidor;
using System.Data.SqlClient;
using MelroNo.IntegrationEArchiveService;

namespace MelroNo.Providers
{
    /// <summary>
    /// Holds one connection and two service clients per instance; Dispose closes the connection
    /// field that CreateInvoice opened.
    /// </summary>
    public class SendInvoice : IDisposable
    {
        /// <summary>
        /// Reassigned by CreateInvoice's using block. SendXml passes this field, not a parameter,
        /// to its DALTETECDal update and log calls, so those calls only work while CreateInvoice
        /// keeps it open.
        /// </summary>
        SqlConnection Conn = new SqlConnection();
        /// <summary>
        /// Both clients are created with the instance and reused for every call; each gets its
        /// token through SetToken right before use.
        /// </summary>
        EInvoiceWebService _eInvoiceService = new EInvoiceWebService();
        EArchiveWebService _eArchiveService = new EArchiveWebService();

        /// <summary>
        /// Filled by DALTETECDal.EFSabit in CreateDocument. SendXml reuses it for login, so its
        /// UserName and Password must already be set when SendXml runs.
        /// </summary>
        DocumentCompanyInfo documentCompanyInfo = new DocumentCompanyInfo();
        string Token = string.Empty;
        /// <summary>
        /// Set through the ref argument of the login in CreateDocument's customer lookup, and
        /// forced to false when that lookup finds no identifier. When true, SendXml reuses Token
        /// instead of logging in again.
        /// </summary>
        bool rt = false;
        /// <summary>
        /// Returns a text result in every case: the send result from SendXml, a fixed "already
        /// sent" message, a credential message, or an exception message. Exceptions are caught here
        /// and never reach the caller.
        /// </summary>
        public string CreateInvoice(string pConnectionString, decimal pIslemNo)
        {
            string Send = string.Empty;
            try
            {
                // The using block disposes the connection at its end. Because the field itself is
                // assigned, every DAL call made deeper in SendXml runs on this same open
                // connection.
                using (Conn = new SqlConnection(pConnectionString))
                {
                    Conn.Open();
                    // When InvoiceCont returns true, no XML is built and no service is called;
                    // only the fixed message is returned.
                    if (InvoiceCont(pIslemNo, Conn) == false)
                    {
                        Send = CreateDocument(pIslemNo, Conn);
                        // A result of exactly "1" is replaced by the XML-creation failure message.
                        // Any other string from CreateDocument passes through unchanged.
                        if (Send == "1")
                            Send = "XML Dosyası oluşturulamadı";
                    }
                    else
                        Send = "Bu belge daha önce gönderildi...";
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Conn Bağlantı kurulamadı" + ex.Message);
                // The exception text becomes the return value, so callers must treat any
                // non-success string as an error message.
                Send = ex.Message;
            }
            finally
            {
                // Runs after the using block has already disposed the connection. Closing an
                // ADO.NET connection that is already closed does not throw.
                Conn.Close();
            }
            return Send;

        }
        /// <summary>
        /// Returns true when at least one STOKHARDETBAG row for this transaction has a non-empty
        /// eFaturaNo and the delivered status text. It returns false only when that count is zero.
        /// </summary>
        private bool InvoiceCont(decimal IslemNo, SqlConnection connection)
        {
            bool Seri = true;
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = connection;
                // Uses a parameter for IslemNo rather than string concatenation. The status is
                // matched against one exact literal, so a row with any other status text does not
                // count as sent.
                cmd.CommandText = "select count(*) Adet  from STOKHARDETBAG where IslemNo=@IslemNo and isnull(eFaturaNo,'')<>'' and eFaturaDurumu='Gib e iletildi'";
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("IslemNo", IslemNo);
                object obj = cmd.ExecuteScalar();
                // Example: a count of 2 leaves Seri at true and CreateInvoice skips the
                // transaction; a count of 0 sets it to false and the document gets built.
                if (Extantion.ChangeType<int>(obj) == 0)
                    Seri = false;
            }
            return Seri;
        }
        /// <summary>
        /// Gathers every piece of source data for one transaction, builds the InvoiceType object,
        /// serializes it, and returns SendXml's result. It returns a credential message instead
        /// when the stored user name or password is blank.
        /// </summary>
        string CreateDocument(decimal IslemNo, SqlConnection Con)
        {
            string xmlGuid = string.Empty; string t = string.Empty;
               // Loads the sender settings into the shared field; SendXml later reuses them for
               // login.
               documentCompanyInfo = DALTETECDal.EFSabit(Con);
            var AccountingCompany= DALTETECDal.GetAccountingCompany(Con);
            var CustomerCompany=DALTETECDal.GetCustomerCompany(Con, IslemNo);
            // Maps ILETIM_TUR to ProcessType: 1 becomes enum value 1, and 2 or any other value
            // becomes enum value 2.
            ProcessType processType = (ProcessType)(
                Extantion.ChangeType<int>(CustomerCompany.ILETIM_TUR) == 1 ? 1 :
                Extantion.ChangeType<int>(CustomerCompany.ILETIM_TUR) == 2 ? 2 :
                2
                );
            // An archive-type customer whose EFatura flag is 0 is checked against the e-invoice
            // service by tax number. If the service returns an identifier, the customer is marked
            // in the database and the document switches to e-invoice. An archive customer whose
            // flag is already 1 switches to e-invoice with no lookup.
            if (processType == MelroNo.Entity.ProcessType.EArchive && CustomerCompany.EFatura == 0)
            {
                // This login stores its success in the field rt through ref. SendXml then skips
                // its own login and reuses Token.
                Token = DravidorLogin.Login((int)1, documentCompanyInfo, ref rt);
                _eInvoiceService.SetToken(Token);
                _eInvoiceService.HeaderInfo();
                StatusModelOfCustomerQuestioningResponse information = _eInvoiceService.CustomerQuestioning(CustomerCompany.VERGI_NO);
                if (information.Entity != null && !string.IsNullOrWhiteSpace(information.Entity.Identifier))
                {
                   // Stores the name of the first alias whose type is POSTA_KUTUSU, or null when
                   // there is none. The literal "true" is passed as the new status.
                   DALTETECDal.UpdateMukellef(Con, CustomerCompany.CariNo, "true", information.Entity.Aliases.Where(y => y.GibAliasType == "POSTA_KUTUSU").Select(x => x.Name).FirstOrDefault());
                    processType = MelroNo.Entity.ProcessType.EInvoice;
                    // Reloads the customer so that the fields updated just above, such as the
                    // alias SendXml uses as ReceiverGibUserAlias, come from the database.
                    CustomerCompany = DALTETECDal.GetCustomerCompany(Con, IslemNo);
                }
                else rt = false;
            }
            else if (processType == MelroNo.Entity.ProcessType.EArchive && CustomerCompany.EFatura == 1)
                processType = ProcessType.EInvoice;

            // Document totals and the issue date feed the notes, the tax totals, the monetary
            // totals, the withholding block and the IssueDate/IssueTime fields.
            var TaxLegalMonetary = DALTETECDal.GetTaxLegalMonetary(Con, IslemNo);
            var InvoiceDate = DALTETECDal.GetInvoiceDate(Con, IslemNo);
            if (!string.IsNullOrWhiteSpace(documentCompanyInfo.UserName) && !string.IsNullOrWhiteSpace(documentCompanyInfo.Password))
            {
                // The customer's FATURA_TUR is the profile by default; the archive case below
                // overrides it with "EARSIVFATURA".
                string ProfileId = CustomerCompany.FATURA_TUR;
                string CreateFatherString = string.Empty;
                // Chooses the document ID prefix and the stylesheet file for the process type.
                // EDespatch and CreditNote share the despatch stylesheet. A type with no case
                // leaves both the ID and the file name empty.
                switch (processType)
                {
                    case ProcessType.EDespatch:
                    case ProcessType.CreditNote:
                        // The ID is the stored prefix followed directly by the four-digit current
                        // year, with no separator, taken from the local clock at build time.
                        CreateFatherString = documentCompanyInfo.DespatchFrontAttacment + DateTime.Now.Year;
                        t = "irsaliye.xslt";
                        break;
                    case ProcessType.EInvoice:
                        CreateFatherString = documentCompanyInfo.InvoiceFrontAttachment + DateTime.Now.Year;
                        t = "general.xslt";
                        break;
                    case ProcessType.EArchive:
                        ProfileId = "EARSIVFATURA";
                        CreateFatherString = documentCompanyInfo.ArchiveFrontAttachment + DateTime.Now.Year;
                        t = "generalArs.xslt";
                        break;
                }

                // A stored UUID is reused, so resending the same transaction keeps the same
                // document UUID. Only an empty one gets a fresh GUID.
                if (string.IsNullOrEmpty(CustomerCompany.UUID))
                    xmlGuid = Guid.NewGuid().ToString();
                else { xmlGuid = CustomerCompany.UUID; }
                int SiraNo = 0;
                var InvoiceLineTable = DALTETECDal.GetInvoiceLine(Con, IslemNo);

                // The number of line rows becomes LineCountNumeric, so it always matches the
                // InvoiceLine array built from the same table.
                SiraNo = InvoiceLineTable.Rows.Count;
                var TaxSubtotalTable = DALTETECDal.GetTaxSubtotal(Con, IslemNo);

                // Always built, but attached as WithholdingTaxTotal only when TevKifatTutari is
                // non-zero. Its percent is forced to 0 when the amount is 0 and otherwise comes
                // from TevkifatOrani.
                TaxTotalType Withholding = new TaxTotalType
                {
                    TaxAmount = new TaxAmountType { currencyID = CustomerCompany.DOVIZ_KODU, Value = Convert.ToDecimal(TaxLegalMonetary.TevKifatTutari) },
                    TaxSubtotal = new[] { new TaxSubtotalType
                    {
                        TaxAmount = new TaxAmountType
                        { Value = Convert.ToDecimal(TaxLegalMonetary.TevKifatTutari), currencyID = CustomerCompany.DOVIZ_KODU },
                        Percent =new PercentType1{Value= Convert.ToDecimal(TaxLegalMonetary.TevKifatTutari)==0?0: Convert.ToDecimal(TaxLegalMonetary.TevkifatOrani)},
                        TaxCategory = new TaxCategoryType
                        {
                            TaxScheme = new TaxSchemeType
                            {
                                TaxTypeCode = new TaxTypeCodeType
                                {
                                    Value = TaxLegalMonetary.TevkifatKod
                                }
                            }
                        }
                    }
                }
                };
                // The Note array keeps a fixed order: the payable amount in words, the fixed
                // objection text, the linked despatch numbers or the replacement statement, then
                // optional notes. Optional notes are the discount text, three sender texts, three
                // customer texts and the exchange-rate note for non-TRY currency. A missing
                // optional note leaves a null slot rather than shortening the array.
                InvoiceType invoice = new InvoiceType()
                {
                    UBLVersionID = new UBLVersionIDType { Value = "2.1" },
                    CustomizationID = new CustomizationIDType { Value = "TR1.2" },
                    ProfileID = new ProfileIDType { Value = ProfileId },
                    ID = new IDType { Value = CreateFatherString },
                    CopyIndicator = new CopyIndicatorType { Value = false },
                    UUID = new UUIDType { Value = xmlGuid },
                    IssueDate = new IssueDateType { Value = InvoiceDate.IssueDate },
                    InvoiceTypeCode = new InvoiceTypeCodeType { Value = CustomerCompany.SATIS_TUR },
                    Note = new[] { new NoteType { Value = MelroNo.Entity.Extantion.YaziIleTutar(Convert.ToDecimal(TaxLegalMonetary.PayableAmount)) },
                                   new NoteType { Value = "İş bu fatura muhteviyatına 7 gün içerisinde itiraz edilmediği taktirde aynen kabul edilmiş sayılır."},
                                   new NoteType { Value=CustomerCompany.IRSALIYE_NO.Length>0? "Bağlı İrsaliyeler : "+CustomerCompany.IRSALIYE_NO.Substring(2,CustomerCompany.IRSALIYE_NO.Length-2): "Bu Fatura irsaliye yerine geçer."},
                                   CustomerCompany.ALT_ISKONTO_ACIKLAMA==null?null: new NoteType{Value= CustomerCompany.ALT_ISKONTO_ACIKLAMA},
                                   AccountingCompany.ACIKLAMA1== null || AccountingCompany.ACIKLAMA1== ""?null:new NoteType{ Value=AccountingCompany.ACIKLAMA1},
                                   AccountingCompany.ACIKLAMA2==null || AccountingCompany.ACIKLAMA2==""?null:new NoteType{Value= AccountingCompany.ACIKLAMA2},
                                   AccountingCompany.ACIKLAMA3==null || AccountingCompany.ACIKLAMA3==""?null:new NoteType{Value= AccountingCompany.ACIKLAMA3},
                                   CustomerCompany.ACIKLAMA1==null || CustomerCompany.ACIKLAMA1==""?null:new NoteType{Value= CustomerCompany.ACIKLAMA1},
                                   CustomerCompany.ACIKLAMA2==null? null:new NoteType{Value= CustomerCompany.ACIKLAMA2},
                                   CustomerCompany.ACIKLAMA3==null? null:new NoteType{Value= CustomerCompany.ACIKLAMA3},
                                   CustomerCompany.DOVIZ_KODU =="TRY"? null:new NoteType{Value="Döviz kuru= "+CustomerCompany.DOVIZ_CARPAN+"TL" }
                                 },
                    DocumentCurrencyCode = new DocumentCurrencyCodeType { Value = CustomerCompany.DOVIZ_KODU },
                    LineCountNumeric = new LineCountNumericType { Value = SiraNo },
                    AdditionalDocumentReference = new[]{new DocumentReferenceType{
                                      // The first reference embeds the chosen stylesheet file,
                                      // read from a path relative to the working directory, as
                                      // UTF-8 bytes under the document UUID. The second reference
                                      // records the sending type: ELEKTRONIK unless ILETIM_TUR is
                                      // the string "0", in which case it is KAGIT.
                                      ID=new IDType{Value=xmlGuid},
                                      IssueDate=new IssueDateType{Value= InvoiceDate.IssueDate},
                                      DocumentType=new DocumentTypeType{Value="XSLT"},
                                      Attachment=new AttachmentType
                                      {
                                        EmbeddedDocumentBinaryObject=new EmbeddedDocumentBinaryObjectType
                                        {
                                             characterSetCode="UTF-8",
                                             encodingCode="Base64",
                                             filename=t,
                                            mimeCode="application/xml",
                                            Value=Encoding.UTF8.GetBytes(new StreamReader(new FileStream(t,FileMode.Open,FileAccess.Read),Encoding.UTF8).ReadToEnd())
                                        }
                                      }
                                  },
                    new DocumentReferenceType
                    {
                        ID=new IDType{Value=xmlGuid},
                        IssueDate=new IssueDateType{Value= InvoiceDate.IssueDate},
                        DocumentTypeCode=new DocumentTypeCodeType{Value="SendingType"},
                        DocumentType=new DocumentTypeType{Value=CustomerCompany.ILETIM_TUR!="0"?"ELEKTRONIK":"KAGIT"}
                    }
                    },
                    Signature = new[] { new SignatureType {
                    // The signature carries the sender's tax number and points to "#Signature_"
                    // plus the document UUID. The sender's postal address is repeated inside it.
                    ID= new IDType{ schemeID="VKN_TCKN", Value=AccountingCompany.VERGI_NO },
                    SignatoryParty= new PartyType
                    {
                        PartyIdentification=new[]{new PartyIdentificationType{ ID=new IDType{schemeID= AccountingCompany.VERGI_NO.Length>10?"TCKN":"VKN", Value=AccountingCompany.VERGI_NO }}},
                        PostalAddress= new AddressType
                        {
                            Room= new RoomType{ Value=AccountingCompany.KAPI_NO},
                            BuildingName=new BuildingNameType{ Value=AccountingCompany.BINA_ADI},
                            CitySubdivisionName=new CitySubdivisionNameType{ Value=AccountingCompany.ILCE},
                            CityName=new CityNameType{Value=AccountingCompany.IL},
                            Country=new CountryType{ Name=new NameType1{ Value= AccountingCompany.ULKE_ADI }}
                        }
                    },
                    DigitalSignatureAttachment=new AttachmentType
                    {
                        ExternalReference=new ExternalReferenceType
                        {
                            URI=new URIType{ Value="#Signature_"+xmlGuid}
                        }
                    }
                } },

                    AccountingSupplierParty = new SupplierPartyType
                    {
                        Party = new PartyType
                        {
                            PartyIdentification = new[] { new PartyIdentificationType
                        {
                            // A tax number longer than 10 characters is labelled TCKN, otherwise
                            // VKN. Example: 11 characters give TCKN and 10 give VKN. The supplier
                            // also gets a second identification under the scheme MERSISNO.
                            ID = new IDType{ schemeID=AccountingCompany.VERGI_NO.Length>10?"TCKN":"VKN", Value=AccountingCompany.VERGI_NO}
                        },
                            new PartyIdentificationType
                        {
                            ID= new IDType{ schemeID= "MERSISNO",Value=AccountingCompany.MERSIS_NO}
                        }},
                            PartyName = new PartyNameType { Name = new NameType1 { Value = AccountingCompany.UNVAN }},
                            PostalAddress = new AddressType
                            {
                                Room = new RoomType { Value = AccountingCompany.KAPI_NO},
                                BuildingName = new BuildingNameType { Value = AccountingCompany.BINA_ADI },
                                CitySubdivisionName = new CitySubdivisionNameType { Value = AccountingCompany.ILCE },
                                CityName = new CityNameType { Value = AccountingCompany.IL },
                                Country = new CountryType { Name = new NameType1 { Value = AccountingCompany.ULKE_ADI }}
                            },
                            WebsiteURI = new WebsiteURIType { Value = AccountingCompany.WEB_SITE },
                            Contact = new ContactType { ElectronicMail = new ElectronicMailType { Value = AccountingCompany.EPOSTA }, Telephone = new TelephoneType { Value = AccountingCompany.TEL_NO }},
                            PartyTaxScheme = new PartyTaxSchemeType { TaxScheme = new TaxSchemeType { Name = new NameType1 { Value = AccountingCompany.VERGI_DA } }},
                            Person = new PersonType { FirstName = new FirstNameType { Value = Extantion.ToStringNullSafe(documentCompanyInfo.FirstName) }, FamilyName = new FamilyNameType { Value = Extantion.ToStringNullSafe(documentCompanyInfo.FamilyName) }}
                        }
                    },
                    AccountingCustomerParty = new CustomerPartyType
                    {
                        Party = new PartyType
                        {
                            PartyIdentification =
                            new[] {
                                new PartyIdentificationType
                                {
                                    // The customer gets the same TCKN/VKN length rule but no
                                    // MERSISNO entry. StreetName joins MAHALLE and SOKAK_ADI with
                                    // a single space.
                                    ID = new IDType{ schemeID= CustomerCompany.VERGI_NO.Length>10?"TCKN":"VKN",Value=CustomerCompany.VERGI_NO }
                                } },
                            PartyName = new PartyNameType { Name = new NameType1 { Value = CustomerCompany.UNVAN } },
                            PostalAddress = new AddressType
                            {
                                Room = new RoomType { Value = CustomerCompany.KAPI_NO},
                                BuildingName = new BuildingNameType { Value = CustomerCompany.BINA_ADI },
                                CitySubdivisionName = new CitySubdivisionNameType { Value = CustomerCompany.ILCE },
                                CityName = new CityNameType { Value = CustomerCompany.IL },
                                Country = new CountryType { Name = new NameType1 { Value = CustomerCompany.ULKE_ADI }},
                                StreetName = new StreetNameType { Value = CustomerCompany.MAHALLE + " " + CustomerCompany.SOKAK_ADI }
                            },
                            Contact = new ContactType { ElectronicMail = new ElectronicMailType { Value =CustomerCompany.EPOSTA }, Telephone = new TelephoneType { Value = CustomerCompany.TEL_NO }},
                            PartyTaxScheme = new PartyTaxSchemeType { TaxScheme = new TaxSchemeType { Name = new NameType1 { Value = CustomerCompany.VERGI_DAIRESI } }},
                            Person = new PersonType { FirstName = new FirstNameType { Value = Extantion.ToStringNullSafe(CustomerCompany.ADI) }, FamilyName = new FamilyNameType { Value = Extantion.ToStringNullSafe(CustomerCompany.SOYADI) }}
                        }
                    },
                    TaxTotal = new[]
                    {
                       new TaxTotalType
                       {
                           // The total tax amount uses the document currency, like the other amounts.
                           TaxAmount =  new TaxAmountType{currencyID=CustomerCompany.DOVIZ_KODU,Value=Convert.ToDecimal(TaxLegalMonetary.TaxAmount)},
                           TaxSubtotal = TaxSubtotal(ref CustomerCompany,ref TaxSubtotalTable)
                       }
                    },
                    LegalMonetaryTotal = new MonetaryTotalType
                    {
                        LineExtensionAmount = new LineExtensionAmountType{currencyID=CustomerCompany.DOVIZ_KODU,Value=Convert.ToDecimal(TaxLegalMonetary.LineExtensionAmount)},
                        TaxExclusiveAmount = new TaxExclusiveAmountType{currencyID= CustomerCompany.DOVIZ_KODU,Value=Convert.ToDecimal(TaxLegalMonetary.TaxExclusiveAmount)},
                        TaxInclusiveAmount= new TaxInclusiveAmountType { currencyID=CustomerCompany.DOVIZ_KODU, Value = Convert.ToDecimal(TaxLegalMonetary.TaxInclusiveAmount) },
                        AllowanceTotalAmount= new AllowanceTotalAmountType {currencyID=CustomerCompany.DOVIZ_KODU,Value=Convert.ToDecimal(TaxLegalMonetary.AllowanceTotalAmount)},
                        PayableAmount=new PayableAmountType {currencyID=CustomerCompany.DOVIZ_KODU, Value=Convert.ToDecimal(TaxLegalMonetary.PayableAmount) }
                    },
                    WithholdingTaxTotal= Convert.ToDecimal(TaxLegalMonetary.TevKifatTutari) == 0 ? null : new[] { Withholding },
                    PricingExchangeRate = new ExchangeRateType
                    {
                        SourceCurrencyCode =new SourceCurrencyCodeType{ Value=CustomerCompany.DOVIZ_KODU},
                        TargetCurrencyCode=new TargetCurrencyCodeType{Value="TRY" },
                        CalculationRate = new CalculationRateType{Value=Convert.ToDecimal(CustomerCompany.DOVIZ_CARPAN)},
                        Date=new DateType1{Value=DateTime.Now }
                    },
                    InvoiceLine = InvoiceLine(ref CustomerCompany,ref InvoiceLineTable),
                    PaymentMeans = new[] {
                    new PaymentMeansType
                    {
                        // The payment means uses the fixed code "1", the current local time as due
                        // date, and the sender's IBAN in the document currency.
                        PaymentMeansCode= new PaymentMeansCodeType{ Value="1"},
                        PaymentDueDate=new PaymentDueDateType{Value=DateTime.Now },
                        PayeeFinancialAccount=new FinancialAccountType {
                            CurrencyCode=new CurrencyCodeType{Value=CustomerCompany.DOVIZ_KODU},
                            ID= new IDType{ Value=AccountingCompany.IBAN}
                        }
                    } }
                };
                // Only e-invoice documents carry IssueTime; archive documents go out with the
                // issue date alone.
                if (processType == ProcessType.EInvoice)
                    invoice.IssueTime = new IssueTimeType { Value = InvoiceDate.IssueTime };
                // Omits the XML declaration and indents the output, so the text passed on starts
                // directly with the root element.
                var settings = new XmlWriterSettings { OmitXmlDeclaration = true, Indent = true };
                System.IO.MemoryStream stream = new MemoryStream();
                XmlWriter writer = XmlWriter.Create(stream, settings);
                XmlSerializer ser = new XmlSerializer(invoice.GetType());
                // Xnss supplies the prefixes, so elements are written with cac, cbc and the other
                // fixed prefixes.
                ser.Serialize(writer, invoice,Xnss());
                stream.Flush();
                // Rewinds the memory stream the serializer wrote to. Without this, the reader
                // starts at the end and returns an empty string.
                stream.Seek(0, SeekOrigin.Begin);
                StreamReader reader = new StreamReader(stream);
                string readXml = reader.ReadToEnd();
                // The XML travels as a string, and SendXml turns it back into UTF-8 bytes for the
                // request.
                return SendXml(processType,readXml, xmlGuid, AccountingCompany,CustomerCompany,IslemNo);
            }
            else
            { return "Kullanıcı adı veya şifresi hatalı"; }
        }
        /// <summary>
        /// Wraps the XML in the request type for the process type, makes sure a token exists, sends
        /// the request, and interprets the response. It then updates the transaction's integration
        /// fields, writes one log row, and returns a text result.
        /// </summary>
        private string SendXml(ProcessType processType, string readXml, string xmlGuid, Firma AccoutingCompany, Firma CustomerCompany,decimal _pIslemNo)
        {
            // Encoding.UTF8.GetBytes writes no byte-order mark, so the bytes begin with the root
            // element.
            byte[] xmlBytes = Encoding.UTF8.GetBytes(readXml);
            string result = string.Empty;
            object SendInvoice;
            bool Login = false;
            object tahmin;
            // The request is held as object and cast back later in the matching branch. Every
            // process type other than EInvoice gets an e-archive request, which matches the
            // default case of the later switches.
            switch (processType)
            {
                case ProcessType.EInvoice:
                    SendInvoice = new SendInvoiceRequest
                        {
                            DocumentData = new[] { new MelroNo.IntecrationInvoice.MyData { Key = xmlGuid, Data = xmlBytes } },
                            DocumentType = EInvoiceDocumentType.Invoice,
                            SenderGibUserAlias = AccoutingCompany.ETIKET,
                            SenderGibUserIdentifier = AccoutingCompany.VERGI_NO,
                            ReceiverGibUserAlias = CustomerCompany.ETIKET,
                            ReceiverGibUserIdentifier = CustomerCompany.VERGI_NO
                        };
                    break;
                case ProcessType.EArchive:
                default:
                    // PaymentDate is today's date with the time part cut off.
                    DateTime AA = DateTime.Now;
                    SendInvoice =new SendEArchiveInvoiceRequest {
                        SenderGibUserIdentifier=AccoutingCompany.VERGI_NO,
                        ReceiverGibUserIdentifier=CustomerCompany.VERGI_NO,
                        SignStatus = SignStatus.SignsByWithIntegrator,
                        DocumentData = new MelroNo.IntegrationEArchiveService.MyData
                        {
                            Key = xmlGuid,
                            Data = xmlBytes,
                        },
                        EArchiveInvoiceInfo = new EArchiveInvoiceInfo { WebAddress = "http://www.invoice-portal.example",PaymentDate=new DateTime(AA.Year,AA.Month,AA.Day), PaymentType = EArchiveInvoicePaymentType.KAPIDAODEME, SenderType = EArchiveInvoiceSenderType.ELEKTRONIK }
                    }; break;
            }
            
            // Logs in again only when CreateDocument did not; the success flag goes to the local
            // Login. The next check accepts either flag but always needs a non-blank token.
            if (rt == false) Token = DravidorLogin.Login((int)processType, documentCompanyInfo, ref Login);
            if (!string.IsNullOrWhiteSpace(Token) && (Login == true || rt == true))
            {
                string UUID = string.Empty;
                string mail = string.Empty;
                // Puts the token on the client that will send and calls HeaderInfo on it before
                // the send.
                switch (processType) {
                    case ProcessType.EInvoice:
                        _eInvoiceService.SetToken(Token);
                        tahmin  = _eInvoiceService.HeaderInfo();
                        break;
                    case ProcessType.EArchive:
                    default:
                        _eArchiveService.SetToken(Token);
                        tahmin = _eArchiveService.HeaderInfo();
                        break;
                }
              

                Console.WriteLine("Gonderim başlıyor");
                // One log record is filled per attempt. ProcessId and IntegrationType are set now;
                // IntegrationId and Message depend on the outcome below.
                Integration data = new Integration();
                data.ProcessId = _pIslemNo;
                data.IntegrationType = (int)processType;
                
                switch (processType)
                {
                    case ProcessType.EInvoice:
                        StatusModelOfSendInvoiceResponse sendInvoice = new StatusModelOfSendInvoiceResponse();
                        try
                        {
                            // Sends the envelope. A thrown exception jumps to the outer catch,
                            // which stores "Servis hatası" with the exception text as both the log
                            // message and the result.
                            sendInvoice = _eInvoiceService.SendInvoices((SendInvoiceRequest)SendInvoice);
                            InvoiceViewRequest request = new InvoiceViewRequest();
                            if (sendInvoice.Status.Status == MelroNo.IntecrationInvoice.StatusEnum.Successful)
                            {
                                try
                                {
                                    // The NewDocumentNo step message is split at the first '#'.
                                    // The text before it is added to the UUID list, and 16
                                    // characters after it become the invoice number. Example:
                                    // "P#ABC0000000000001" gives "P" and "ABC0000000000001".
                                    string UUID2 = sendInvoice.Entity.ProcessSteps.Where(x => x.ProcessType == MelroNo.IntecrationInvoice.ProcessStepEnum.NewDocumentNo).SingleOrDefault().Message;
                                    List<string> Uuİd = new List<string>() { sendInvoice.Entity.EnvelopeUUID };
                                    Uuİd.Add(xmlGuid);
                                    Uuİd.Add(UUID2.Substring(0, UUID2.IndexOf('#')));
                                    request = new InvoiceViewRequest
                                    {
                                        UUID = Uuİd.ToArray(),
                                        DemandType = DemandType.SendBox,
                                        DownloadKind = MelroNo.IntecrationInvoice.FileDownloadKind.NotZipFile,
                                        ViewDocumentType = MelroNo.IntecrationInvoice.FileType.Pdf,
                                        GibUserIdentifier = CustomerCompany.VERGI_NO
                                    };
                                    UUID = UUID2.Substring(UUID2.IndexOf('#') + 1, 16);
                                    data.IntegrationId = UUID;
                                    data.Message = "E-Fatura başarıyla entegratore iletildi";
                                }
                                catch (Exception s)
                                {
                                    Console.WriteLine("Başarılı dosya inmiyor" + s.Message);
                                }
                                // Marks the transaction as delivered with the envelope UUID and
                                // whatever invoice number was parsed, possibly empty.
                                DALTETECDal.UpdateIntegrationDocument(Conn, _pIslemNo, sendInvoice.Entity.EnvelopeUUID, true, UUID);
                                result = sendInvoice.Entity.EnvelopeUUID + " EFatura No: " + UUID;
                            }
                            else
                            {
                                // On an unsuccessful status with a response entity, the
                                // transaction is marked as not delivered. The message reported is
                                // the latest Error step by ProcessDate, or else the single Warning
                                // step.
                                if (sendInvoice.Entity != null)
                                {
                                    DALTETECDal.UpdateIntegrationDocument(Conn, _pIslemNo, sendInvoice.Entity.EnvelopeUUID, false, "");
                                    var result2 = sendInvoice.Entity.ProcessSteps.Where(x => x.Status == MelroNo.IntecrationInvoice.StatusEnum.Error).OrderByDescending(y => y.ProcessDate).FirstOrDefault();
                                    if (result2==null)
                                        result2 = sendInvoice.Entity.ProcessSteps.Where(x => x.Status == MelroNo.IntecrationInvoice.StatusEnum.Warning).SingleOrDefault();
                                    data.IntegrationId = "";
                                    data.Message = result2.Message;
                                    result = result2.Message;
                                }
                                else
                                {
                                    // Without an entity, only the service status message is
                                    // available; it is logged, returned and written to the
                                    // console.
                                    data.IntegrationId = "";
                                    data.Message = sendInvoice.Status.Message;
                                    result = data.Message;
                                    Console.WriteLine(sendInvoice.Status.Message);
                                }
                            }
                        }
                        catch (Exception s)
                        {
                            data.IntegrationId = "";
                            data.Message = "Servis hatası " + s.Message;
                            Console.WriteLine("Servis hatası " + s.Message);
                            result = data.Message;
                        }
                       break;
                    case ProcessType.EArchive:
                    default:
                        StatusModelOfEArchiveInvoiceProcessResponse Earsiv = new StatusModelOfEArchiveInvoiceProcessResponse();
                        try
                        {
                            // The e-archive path follows the same shape as the e-invoice path.
                            // Differences: it sends a single document rather than an envelope, and
                            // it reports the entity UUID instead of an envelope UUID.
                            Earsiv = _eArchiveService.SendEArchiveInvoice((SendEArchiveInvoiceRequest)SendInvoice);
                            EArchiveInvoiceViewRequest request = new EArchiveInvoiceViewRequest();
                            if (Earsiv.Status.Status == MelroNo.IntegrationEArchiveService.StatusEnum.Successful)
                            {
                                try
                                {
                                    // Selects the NewDocumentNo message directly. ToStringNullSafe
                                    // is applied before each Substring, and the same '#' split as
                                    // in the e-invoice path follows.
                                    string UUID2 = Earsiv.Entity.ProcessSteps.Where(y => y.ProcessType == MelroNo.IntegrationEArchiveService.ProcessStepEnum.NewDocumentNo).Select(y=>y.Message).SingleOrDefault();
                                    ArrayOfString Uuİd= new ArrayOfString();
                                    Uuİd.Add(xmlGuid);
                                    Uuİd.Add(UUID2.ToStringNullSafe().Substring(0, UUID2.ToStringNullSafe().IndexOf('#')));
                                    request = new EArchiveInvoiceViewRequest
                                    {
                                        UUID = Uuİd,
                                        ReceiverIdentifier=CustomerCompany.VERGI_NO,
                                        DownloadKind = MelroNo.IntegrationEArchiveService.FileDownloadKind.NotZipFile,
                                        ViewDocumentType = MelroNo.IntegrationEArchiveService.FileType.Pdf
                                    };
                                    UUID = UUID2.ToStringNullSafe().Substring(UUID2.ToStringNullSafe().IndexOf('#') + 1, 16);
                                    data.IntegrationId = UUID;
                                    data.Message = "E-Arşiv başarıyla entegratore iletildi.";
                                }
                                catch (Exception s)
                                {
                                    Console.WriteLine("Başarılı dosya inmiyor" + s.Message);
                                }
                                // The transaction is updated with the archive entity's UUID and
                                // the parsed invoice number. The returned string uses the same
                                // "EFatura No:" wording as the e-invoice branch.
                                DALTETECDal.UpdateIntegrationDocument(Conn, _pIslemNo, Earsiv.Entity.UUID.ToStringNullSafe(), true, UUID);
                                result = Earsiv.Entity.UUID.ToStringNullSafe() + " EFatura No: " + UUID;
                            }
                            else
                            {
                                if (Earsiv.Entity != null)
                                {

                                    DALTETECDal.UpdateIntegrationDocument(Conn, _pIslemNo, Earsiv.Entity.UUID.ToStringNullSafe(), false, "");
                                    // Max over the Error messages returns the greatest string by
                                    // the default comparer, not the latest step. Warning messages
                                    // are used only when no Error message exists.
                                    var result2 = Earsiv.Entity.ProcessSteps.Where(zx => zx.Status == MelroNo.IntegrationEArchiveService.StatusEnum.Error).Max(y => y.Message);
                                    if (result2 == null)
                                        result2 = Earsiv.Entity.ProcessSteps.Where(zx => zx.Status == MelroNo.IntegrationEArchiveService.StatusEnum.Warning).Max(y => y.Message);
                                    data.IntegrationId = "";
                                    data.Message = result2;
                                    result = result2.ToStringNullSafe(); 
                                }
                                else
                                {
                                    data.IntegrationId = "";
                                    data.Message = Earsiv.Status.Message;
                                    result = data.Message;
                                    Console.WriteLine(Earsiv.Status.Message);
                                }
                            }
                        }
                        catch (Exception s)
                        {
                            data.IntegrationId = "";
                            data.Message = "Servis hatası " + s.Message;
                            Console.WriteLine("Servis hatası " + s.Message);
                            result = data.Message;
                        }
                        break;
                }
                // Runs after either branch, whether the send succeeded, failed or threw, so every
                // attempt that got past login leaves one log row.
                DALTETECDal.InsertIntegrationLog(data, Conn);
                return result;
            }
            // Returned when the token is blank or neither login flag is true; in that case no
            // request is sent and nothing is logged.
            return "E-Fatura sistemine giriş yapılamadı";
        }
        /// <summary>
        /// Closes the shared connection field; CreateInvoice has usually closed it already.
        /// </summary>
        public void Dispose()
        {
            Conn.Close();
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Turns each invoice line row into a UBL line with one discount block, a KDV tax subtotal,
        /// and an OTV subtotal when that rate is positive. Amounts carry the customer's currency
        /// code; the ref parameters are only read.
        /// </summary>
        private static InvoiceLineType[] InvoiceLine(ref Firma CustomerCompany, ref DataTable dt)
        {
            string kod2=null;
            string kod=null;
            List<InvoiceLineType> lines = new List<InvoiceLineType>();
            foreach (DataRow lr in dt.Rows)
            {
                // A zero KDV rate takes the exemption code and reason from MUAFIYET split on ';'.
                // Example: "A;B" gives code "A" and reason "B". Any other rate clears both, so no
                // value leaks from a previous row.
                if(Convert.ToDecimal(lr["Kdv"])==0)
                {
                    var CustomerCompany2= CustomerCompany.MUAFIYET.ToString().Split(';');
                    kod = CustomerCompany2[0];
                    kod2= CustomerCompany2[1];
                }
                else
                {
                    kod2 = null;
                    kod = null;
                }
                // Each row's SiraNo is both the line ID and the calculation sequence number of its
                // tax subtotals.
                lines.Add(new InvoiceLineType
                {
                    ID = new IDType { Value = lr["SiraNo"].ToString() },
                    Note = new[] { new NoteType { Value = lr["StokKodu"].ToString() + " - " + lr["StokAdi"].ToString() } },
                    InvoicedQuantity = new InvoicedQuantityType { unitCode = lr["ISO_BIRIM"].ToString(), Value = Convert.ToDecimal(lr["Miktar"]) },
                    LineExtensionAmount = new LineExtensionAmountType { currencyID = CustomerCompany.DOVIZ_KODU, Value = Convert.ToDecimal(lr["Isksuz_Satir_Toplami"]) },
                    AllowanceCharge = new[] {
                       new AllowanceChargeType
                       {
                           // ChargeIndicator false marks the block as an allowance: the row
                           // discount taken against the undiscounted row total as base amount.
                           ChargeIndicator=new ChargeIndicatorType {Value=false },
                           Amount= new AmountType2{ currencyID= CustomerCompany.DOVIZ_KODU,Value=Convert.ToDecimal(lr["SatirIskontoToplami"])},
                           BaseAmount=new BaseAmountType{currencyID=CustomerCompany.DOVIZ_KODU,Value=Convert.ToDecimal(lr["Isksuz_Satir_Toplami"]) },
                           AllowanceChargeReason=new AllowanceChargeReasonType{Value=lr["Iskonto_Aciklama"].ToString()}
                       }
                    },
                    TaxTotal = new TaxTotalType
                    {
                        TaxAmount = new TaxAmountType { currencyID = CustomerCompany.DOVIZ_KODU, Value = Convert.ToDecimal(lr["KdvToplami"]) },
                        TaxSubtotal = new[] {
                          new TaxSubtotalType
                          {
                              // The first subtotal is always KDV with type code "0015". Its
                              // exemption reason and code appear only for a zero rate. The second
                              // slot holds an OTV subtotal with code "4171" when OTVOrani is above
                              // zero, and null otherwise.
                              TaxableAmount=new TaxableAmountType{currencyID=CustomerCompany.DOVIZ_KODU,Value=Convert.ToDecimal(lr["KdvsizSatirToplami"])},
                              TaxAmount=new TaxAmountType{currencyID=CustomerCompany.DOVIZ_KODU,Value=Convert.ToDecimal(lr["KdvToplami"])},
                              CalculationSequenceNumeric=new CalculationSequenceNumericType{Value=Convert.ToInt32(lr["SiraNo"])},
                              Percent=new PercentType1{Value=Convert.ToDecimal(lr["Kdv"])},
                              TaxCategory=new TaxCategoryType {TaxScheme=new TaxSchemeType{ TaxTypeCode=new TaxTypeCodeType{ Value="0015",name="KDV"},Name= new NameType1 {Value="KDV" } },
                                      TaxExemptionReason= Convert.ToDecimal(lr["Kdv"])>0?null:new TaxExemptionReasonType{Value=kod2},
                                      TaxExemptionReasonCode= Convert.ToDecimal(lr["Kdv"]) > 0 ? null : new TaxExemptionReasonCodeType { Value = kod}
                              }
                          },
                              Extantion.ChangeType<decimal>(lr["OTVOrani"])>0?new TaxSubtotalType
                              {
                                 TaxableAmount=new TaxableAmountType{currencyID=CustomerCompany.DOVIZ_KODU,Value=Convert.ToDecimal(lr["OTVsizSatirToplami"])},
                                  TaxAmount=new TaxAmountType{ currencyID=CustomerCompany.DOVIZ_KODU,Value=Convert.ToDecimal(lr["OtvToplami"])},
                                  CalculationSequenceNumeric=new CalculationSequenceNumericType{Value=Convert.ToInt32(lr["SiraNo"])},
                                  Percent=new PercentType1{Value=Convert.ToDecimal(lr["OTVOrani"])},
                                  TaxCategory=new TaxCategoryType
                                  {
                                      TaxScheme=new TaxSchemeType {TaxTypeCode=new TaxTypeCodeType{Value="4171",name="OTV" },Name= new NameType1 {Value="OTV" } }
                                  }
                              }:null
                        }
                    },
                    Item = new ItemType { Name = new NameType1 { Value = lr["StokAdi"].ToString() } },
                    Price = new PriceType { PriceAmount = new PriceAmountType { currencyID = CustomerCompany.DOVIZ_KODU, Value = Convert.ToDecimal(lr["ToplamBirimFiyat"]) } }
                });
            }
            return lines.ToArray();
        }
        /// <summary>
        /// Builds the document-level tax subtotals, one per row of the subtotal table. It applies
        /// the same zero-rate exemption rule as InvoiceLine, keyed on the KDV_ORANI column.
        /// </summary>
        private static TaxSubtotalType[] TaxSubtotal(ref Firma CustomerCompany, ref DataTable dt)
        {
            string kod2=null;
            string kod = null;

            List<TaxSubtotalType> lines = new List<TaxSubtotalType>();
            foreach (DataRow lr in dt.Rows)
            {
                // Exemption fields below are written only when kod2 is set, which happens only for
                // a zero rate.
                if (Convert.ToDecimal(lr["KDV_ORANI"])==0)
                {
                    var CustomerCompany2= CustomerCompany.MUAFIYET.Split(';');
                    kod = CustomerCompany2[0];
                    kod2 = CustomerCompany2[1];
                }
                else
                {
                    kod2 = null;
                    kod = null;
                }
                lines.Add(new TaxSubtotalType
                {
                    TaxableAmount = new TaxableAmountType { currencyID = CustomerCompany.DOVIZ_KODU, Value = Convert.ToDecimal(lr["TaxableAmount"]) },
                    TaxAmount = new TaxAmountType { currencyID = CustomerCompany.DOVIZ_KODU, Value = Convert.ToDecimal(lr["TaxAmount"]) },
                    CalculationSequenceNumeric = new CalculationSequenceNumericType { Value = Convert.ToDecimal(lr["CalculationSequenceNumeric"]) },
                    Percent = new PercentType1   { Value = Convert.ToDecimal(lr["KDV_ORANI"]) },
                    TaxCategory = new TaxCategoryType
                    {
                        TaxScheme = new TaxSchemeType {Name=new NameType1 {Value="KDV" },TaxTypeCode=new TaxTypeCodeType {Value="0015" } },
                        TaxExemptionReason=kod2==null?null:new TaxExemptionReasonType{Value=kod2},
                        TaxExemptionReasonCode=kod2==null?null:new TaxExemptionReasonCodeType{Value=kod}

                    }
                });
            }
            return lines.ToArray();
        }
        /// <summary>
        /// Gives the serializer fixed prefixes for the UBL component, extension, signature and
        /// datatype namespaces; a new instance is returned on every call.
        /// </summary>
        internal static XmlSerializerNamespaces Xnss()
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            ns.Add("xades", "http://uri.etsi.org/01903/v1.3.2#");
            ns.Add("udt", "urn:un:unece:uncefact:data:specification:UnqualifiedDataTypesSchemaModule:2");
            ns.Add("ubltr", "urn:oasis:names:specification:ubl:schema:xsd:TurkishCustomizationExtensionComponents");
            ns.Add("qdt", "urn:oasis:names:specification:ubl:schema:xsd:QualifiedDatatypes-2");
            ns.Add("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            ns.Add("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            ns.Add("ccts", "urn:un:unece:uncefact:documentation:2");
            ns.Add("ds", "http://www.w3.org/2000/09/xmldsig#");

            return ns;
        }
    }
}
