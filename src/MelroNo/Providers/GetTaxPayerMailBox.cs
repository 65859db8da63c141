/*
 * Looks up whether a tax number is registered for e-invoicing with the integrator chosen by
 * _integrationType, and writes the answer to the record for IslemNo. The four-argument RunJob
 * opens one SQL connection and loads the company settings for that integrator. It then takes one
 * branch, DRAVIDOR, EDM, MySoft or Bien, and each branch queries its own service. A found mailbox
 * alias is stored with "true", while a negative answer stores "false" with an empty alias. The
 * boDurum flag carries the outcome to the console report after the connection closes, and
 * exceptions are caught and returned as the message string.
 */
using MimeRex.dravidor;
using Newtonsoft.Json;
using MelroNo;
using MelroNo.EDM;
using MelroNo.Entity;
using MelroNo.IntecrationInvoice;
using MelroNo.IntegrationInvoiceEDM;
using MelroNo.Servicess;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using TelraDex.Providers;

namespace MelroNo.Providers
{
    public class GetTaxPayerMailBox : IJob
    {
        #region "Global Value'leri"

        /// <summary>
        /// Replaced by EFSabit on every run, so the instance created here only lives until then;
        /// its UserName and Password feed the EDM and Bien logins, and the object itself goes to
        /// the DRAVIDOR login and the MySoft check.
        /// </summary>
        private DocumentCompanyInfo documentCompanyInfo = new DocumentCompanyInfo();

        /// <summary>
        /// Receives the DRAVIDOR token through SetToken before the header and customer calls; it is
        /// held per instance, so a token set in one run stays on the object.
        /// </summary>
        private EInvoiceWebService _eInvoiceService = new EInvoiceWebService();

        /// <summary>
        /// Client used only by the EDM branch for CheckUser; the header it sends is built in that
        /// branch.
        /// </summary>
        private EFaturaEDMPortClient IntegrationInvoiceEDM = new EFaturaEDMPortClient();

        /// <summary>
        /// Rebuilt in the EDM branch after a successful login, because the header needs the UUID
        /// and UserIdentifier that the login returns.
        /// </summary>
        private REQUEST_HEADERType rEQUEST_HEADERType = new REQUEST_HEADERType();

        #endregion "Global Value'leri"

        /// <summary>
        /// Required by IJob; this job needs a tax number, so this overload is not supported.
        /// </summary>
        public string RunJob(string ConnectionString, string IslemNo, int _integrationType)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Mükellef Posta Kutusu Bilgisi Getir, Güncelle.
        /// </summary>
        /// <param name="ConnectionString"></param>
        /// <param name="IslemNo"></param>
        /// <param name="_integrationType"></param>
        /// <param name="_taxNumber"></param>
        /// <returns></returns>
        public string RunJob(string ConnectionString, string IslemNo, int _integrationType, string _taxNumber)
        {
            // Only the EDM branch and the catch block assign this; in the other branches it stays
            // a default instance.
            var statusReturn = new GenericReturn();

            // Shared outcome flag: the DRAVIDOR login sets it by ref, then each branch overwrites
            // it with the UpdateMukellef result, and a branch that skips the update leaves it
            // false, which the report at the end treats as failure.
            bool boDurum = false;

            // Holds the result text for the console, not an alias; it stays empty when a branch
            // stops before updating, for example after a failed login.
            string strAlias = string.Empty;

            // Plain cast: an integer with no matching case falls through the switch, since there
            // is no default, and leaves boDurum false.
            var integrationType = (IntegrationType)_integrationType;

            try
            {
                using (SqlConnection connection = new SqlConnection(ConnectionString))
                {
                    connection.Open();

                    documentCompanyInfo = DALTETECDal.EFSabit(connection, integrationType);

                    switch (integrationType)
                    {
                        case IntegrationType.DRAVIDOR:
                            // Login returns the token and reports success through boDurum; on
                            // failure nothing is queried or updated and boDurum stays false.
                            string strToken = DravidorLogin.Login((int)ProcessType.EInvoice, documentCompanyInfo, ref boDurum);
                            if (boDurum)
                            {
                                _eInvoiceService.SetToken(strToken);

                                _eInvoiceService.HeaderInfo();
                                var strCustomerInfo = _eInvoiceService.CustomerQuestioning(_taxNumber);
                                // A non-blank Identifier counts as a registered taxpayer; the
                                // stored alias is the first one whose GibAliasType is
                                // "POSTA_KUTUSU", or null when none matches.
                                if (strCustomerInfo.Entity != null && !string.IsNullOrWhiteSpace(strCustomerInfo.Entity.Identifier))
                                {
                                    boDurum = DALTETECDal.UpdateMukellef(connection, Extantion.ChangeType<int>(IslemNo), "true", strCustomerInfo.Entity.Aliases.Where(y => y.GibAliasType == "POSTA_KUTUSU").Select(x => x.Name).FirstOrDefault());
                                    strAlias = "E-Fatura mukellefi başarılı şekilde güncellendi.";
                                }
                                else
                                {
                                    // The record is written with "false" and an empty alias.
                                    boDurum = DALTETECDal.UpdateMukellef(connection, Extantion.ChangeType<int>(IslemNo), "false", "");
                                    strAlias = "E-Fatura mukkellefi olmadığından posta kutusu silindi.";
                                }
                            }
                            break;

                        case IntegrationType.EDM:
                            EInvoiceArchiveService _eInvoiceArchive = new EInvoiceArchiveService();
                            // The login result supplies CLIENT_TXN_ID (its UUID) and SESSION_ID
                            // (its UserIdentifier) for the header; a failed login skips the check
                            // and leaves boDurum false.
                            statusReturn = _eInvoiceArchive.Login(documentCompanyInfo.UserName, documentCompanyInfo.Password);
                            if (statusReturn.Sucess)
                            {
                                // The *Specified flags tell the XML serializer which optional
                                // values to send: ACTION_DATE and INTL_TXN_ID are sent, while
                                // INTL_PARENT_TXN_ID is left out.
                                rEQUEST_HEADERType = new REQUEST_HEADERType()
                                {
                                    ACTION_DATE = DateTime.Now,
                                    APPLICATION_NAME = "EDM MINI CONNECTOR v1.0",
                                    ACTION_DATESpecified = true,
                                    ATTRIBUTES = new List<ATTRIBUTESTYPE>().ToArray(),
                                    CHANGE_INFO = new CHANGE_INFOType(),
                                    CLIENT_TXN_ID = statusReturn.UUID,
                                    COMPRESSED = "N",
                                    HOSTNAME = "MDORA17",
                                    INTL_PARENT_TXN_ID = 0,
                                    INTL_PARENT_TXN_IDSpecified = false,
                                    INTL_TXN_ID = 0,
                                    INTL_TXN_IDSpecified = true,
                                    REASON = "E-fatura/E-Arşiv gönder-al testleri için",
                                    SESSION_ID = statusReturn.UserIdentifier,
                                    SIMULATION_FLAG = "",
                                    CHANNEL_NAME = "TEST"
                                };

                                // Asks about the tax number with UNIT "PK"; the reply is a
                                // collection of user entries, each with its own UNIT and ALIAS.
                                var resCheckUser = IntegrationInvoiceEDM.CheckUser(new CheckUserRequest
                                {
                                    REQUEST_HEADER = rEQUEST_HEADERType,
                                    USER = new GIBUSER
                                    {
                                        IDENTIFIER = _taxNumber,
                                        UNIT = "PK"
                                    }
                                }
                                );

                                // The taxpayer counts as registered only when the first entry with
                                // UNIT "PK" has a non-blank ALIAS. Example: the entries {GB, "a"}
                                // and {PK, ""} give a blank first PK alias, so the record goes to
                                // "false".
                                if (resCheckUser != null && resCheckUser.Count() > 0 && !string.IsNullOrWhiteSpace(resCheckUser.Where(x => x.UNIT == "PK").Select(x => x.ALIAS).FirstOrDefault()))
                                {
                                    boDurum = DALTETECDal.UpdateMukellef(connection, Extantion.ChangeType<int>(IslemNo), "true", resCheckUser.Where(x => x.UNIT == "PK").Select(x => x.ALIAS).FirstOrDefault());

                                    strAlias = "E-Fatura mukellefi başarılı şekilde güncellendi";
                                }
                                else
                                {
                                    boDurum = DALTETECDal.UpdateMukellef(connection, Extantion.ChangeType<int>(IslemNo), "false", "");
                                    strAlias = "E-Fatura mukkellefi olmadığından posta kutusu silindi.";
                                }
                            }
                            break;

                        case IntegrationType.MySoft:
                            var _eInvoiceMySoftService = new EInvoiceMySoftService();
                            // .Result blocks until the async check ends; a fault surfaces as an
                            // AggregateException, which the catch below reports.
                            var queryResult = _eInvoiceMySoftService.CheckUser(_taxNumber, documentCompanyInfo).Result;
                            // When the call fails, has no identifier or has no alias list, neither
                            // inner branch runs: the record is not touched and boDurum stays
                            // false.
                            if (queryResult.succeed && queryResult.data != null && !string.IsNullOrWhiteSpace(queryResult.data.identifierNumber) && queryResult.data.gibAccountAliasList != null)
                            {
                                // Only aliases with aliasType 1 are used; when none matches,
                                // FirstOrDefault gives null and ?. passes null on, and the blank
                                // test below then picks "false".
                                var aliasList = queryResult.data.gibAccountAliasList.Where(x => x.aliasType == 1);
                                var strTagAlias = aliasList == null ? null : Extantion.ToStringNullSafe(aliasList.FirstOrDefault()?.alias);
                                if (!string.IsNullOrWhiteSpace(strTagAlias))
                                {
                                    boDurum = DALTETECDal.UpdateMukellef(connection, Extantion.ChangeType<int>(IslemNo), "true", strTagAlias);
                                    strAlias = "E-Fatura mukellefi başarılı şekilde güncellendi";
                                }
                                else
                                {
                                    boDurum = DALTETECDal.UpdateMukellef(connection, Extantion.ChangeType<int>(IslemNo), "false", "");
                                    strAlias = "E-Fatura mukkellefi olmadığından posta kutusu silindi.";
                                }
                            }
                            break;

                        case IntegrationType.Bien:
                            var bienInvoice = new BienPublicInvoice();
                            string strAliasX = "";
                            // isInvoiceuser returns the answer and fills strAliasX by ref; when
                            // the answer is true, that alias is stored as is.
                            bool uvar = bienInvoice.isInvoiceuser(documentCompanyInfo.UserName, documentCompanyInfo.Password, _taxNumber, ref strAliasX);
                            if (uvar)
                            {
                                boDurum = DALTETECDal.UpdateMukellef(connection, Extantion.ChangeType<int>(IslemNo), "true", strAliasX);
                                strAlias = "E-Fatura mukellefi başarılı şekilde güncellendi";
                            }
                            else
                            {
                                boDurum = DALTETECDal.UpdateMukellef(connection, Extantion.ChangeType<int>(IslemNo), "false", "");
                                strAlias = "E-Fatura mukkellefi olmadığından posta kutusu silindi.";
                            }
                            break;
                    }
                }

                // Reported only after the using block has closed the connection; on failure
                // ReadLine waits for console input, so the job does not return until someone
                // presses Enter.
                if (boDurum)
                    Console.WriteLine("Guncelleme başarılı. Guncelleme:" + strAlias);
                else
                {
                    Console.WriteLine("Güncelleme yapılamadı. " + strAlias);
                    Console.ReadLine();
                }


                // "OK" comes back whether or not the update worked; only the console line tells
                // the two outcomes apart.
                return "OK";
            }
            catch (Exception ex)
            {
                // Every field is filled, but only Message is printed and returned, and the console
                // again waits for input before returning.
                statusReturn = new GenericReturn()
                {
                    FaturaTarihi = DateTime.Now,
                    InvoiceNo = ("*"),
                    Message = ex.Message,
                    PreviewIntegration = 0,
                    Sucess = false,
                    UserIdentifier = string.Empty,
                    UUID = string.Empty,
                    XMLFile = (string.Empty)
                };

                Console.WriteLine(statusReturn.Message);
                Console.ReadLine();

                return statusReturn.Message;
            }
        }

        /// <summary>
        /// A date range does not apply to this job.
        /// </summary>
        public string RunJob(string ConnectionString, string IslemNo, int _integrationType, DateTime BaslangicTarih, DateTime BitisTarih)
        {
            throw new NotSupportedException();
        }
    }
}
