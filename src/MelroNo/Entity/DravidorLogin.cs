/*
 * Obtains a bearer token by posting a password-grant form to the "Token" path under the
 * ClientBaseAddress app setting. The form carries the company's user name and password and a JSON
 * array of integrator codes chosen by process type. The HTTP call and the body read block on their
 * task results, and the JSON reply body is parsed into a flat string dictionary to pick out either
 * the token or the error text.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;

namespace MelroNo.Entity
{   public static class DravidorLogin
    {
        /// <summary>
        /// Returns the access token on success, the provider's error description on a rejected
        /// login, and null when either attachment code is blank or any exception is thrown;
        /// loginSucceeded is left unchanged in those null cases.
        /// </summary>
        public static string Login(int Tip, DocumentCompanyInfo documentCompanyInfo ,ref bool loginSucceeded)
        {
            // Both the invoice code and the archive code must be non-blank, even when Tip selects
            // the despatch or credit note code; otherwise null is returned without any network
            // call.
            if (!string.IsNullOrWhiteSpace(documentCompanyInfo.InvoiceAttachment) && !string.IsNullOrWhiteSpace(documentCompanyInfo.ArchiveAttachment))
            {
                try
                {
                    // If the setting is missing, ToString on the null value throws, and the catch
                    // below returns null.
                    var _clientBaseAddress = ConfigurationManager.AppSettings["ClientBaseAddress"].ToString();
                    System.Net.Http.HttpClient client = new System.Net.Http.HttpClient();
                    client.BaseAddress = new Uri(_clientBaseAddress);
                    // Holds at most one code; it is serialized even when empty, giving "[]".
                    List<string> integratorCodes = new List<string>();
                    // Tip is compared with ProcessType values cast to int; any value not listed,
                    // such as Export, falls to the default branch and uses the invoice code.
                    switch (Tip)
                    {
                        case (int)ProcessType.EInvoice:
                            // A code is added only when it is exactly 8 characters long; a 7- or
                            // 9-character code leaves the list empty rather than failing.
                            if (!String.IsNullOrEmpty(documentCompanyInfo.InvoiceAttachment) && documentCompanyInfo.InvoiceAttachment.Length == 8) integratorCodes.Add(documentCompanyInfo.InvoiceAttachment);
                              break;
                        case (int)ProcessType.EArchive:
                            if (!String.IsNullOrEmpty(documentCompanyInfo.ArchiveAttachment) && documentCompanyInfo.ArchiveAttachment.Length == 8) integratorCodes.Add(documentCompanyInfo.ArchiveAttachment);
                            break;
                        case (int)ProcessType.EDespatch:
                            if (!String.IsNullOrEmpty(documentCompanyInfo.DespatchAttachment) && documentCompanyInfo.DespatchAttachment.Length == 8) integratorCodes.Add(documentCompanyInfo.DespatchAttachment);
                            break;
                        case (int)ProcessType.CreditNote:
                            if (!String.IsNullOrEmpty(documentCompanyInfo.CreditNoteAttachment) && documentCompanyInfo.CreditNoteAttachment.Length == 8) integratorCodes.Add(documentCompanyInfo.CreditNoteAttachment);
                            break;
                        default:
                            if (!String.IsNullOrEmpty(documentCompanyInfo.InvoiceAttachment) && documentCompanyInfo.InvoiceAttachment.Length == 8) integratorCodes.Add(documentCompanyInfo.InvoiceAttachment);
                            break;
                    }
                    // Example: the code "12345678" serializes to ["12345678"], which is sent as
                    // the value of a single form field.
                    string integratorCodesJson = JsonConvert.SerializeObject(integratorCodes);
                    Dictionary<string, string> postData = new Dictionary<string, string>
                {
                    { "grant_type", "password" },
                    { "username", documentCompanyInfo.UserName },
                    { "password", documentCompanyInfo.Password },
                   { "integrator_codes",  integratorCodesJson}
                };

                    FormUrlEncodedContent content = new FormUrlEncodedContent(postData);
                    // .Result blocks until the response arrives; an error status does not throw
                    // here, only transport failures do.
                    HttpResponseMessage response = client.PostAsync("Token", content).Result;
                    // Set before the body is parsed, so a parse failure afterwards leaves it
                    // reflecting the status code while the catch returns null.
                    loginSucceeded = response.IsSuccessStatusCode;

                    if (response.IsSuccessStatusCode)
                    {
                        // The body must be a flat JSON object; nested objects or arrays make
                        // deserialization throw, which ends in null.
                        Dictionary<string, string> stream = JsonConvert.DeserializeObject<Dictionary<string, string>>(response.Content.ReadAsStringAsync().Result);

                        // If access_token is absent from a non-empty body, FirstOrDefault yields a
                        // default pair whose Value is null; an empty object instead returns the
                        // request message text.
                        if (stream.Any())
                            return stream.Where(p => p.Key == "access_token").FirstOrDefault().Value;
                        else
                            return response.RequestMessage.ToStringNullSafe();
                    }
                    else
                    {
                        // A non-JSON error body, or a body that parses to null, throws here or in
                        // the Where call below and ends in the catch.
                        Dictionary<string, string> stream = JsonConvert.DeserializeObject<Dictionary<string, string>>(response.Content.ReadAsStringAsync().Result);

                        var Desc = stream.Where(p => p.Key == "error_description").FirstOrDefault().Value;
                        return Desc.ToStringNullSafe();
                    }
                    
                   
                }
                catch (Exception ex)
                {
                    return null;
                }


            }
            return null;
        }
    }
}
