/*
 * Saves downloaded document bytes into a folder tree under the entry assembly's directory and
 * loads XML-serialized lists from the web application's App_Data folder. downloadFile builds a
 * relative path from the receiver identifier, the box type and the process type, then writes
 * keyval plus an extension chosen by file type. It returns the written path, or an empty string
 * when anything inside its try block fails.
 */
using MelroNo;
using MelroNo.IntecrationInvoice;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Web;
using System.Xml.Serialization;

namespace MelroNo.Entity
{
    class IntegrationCommon
    {
        public string downloadFile(ProcessType tip, string keyval, byte[] fileByte, FileType fileType, DemandType demandType, string ReceiverIdentifier)
        {
            string result = string.Empty;
            string filePath = string.Empty;
            // ReceiverIdentifier is used as a relative path, so these two directory checks resolve
            // against the process working directory, not the assembly folder used for the write;
            // they sit outside the try, so an invalid identifier throws to the caller.
            if (!Directory.Exists(ReceiverIdentifier))
            {
                Directory.CreateDirectory(ReceiverIdentifier);
            }

            // Example: InBox with identifier "1234567890" gives "1234567890/GelenFatura"; any box
            // other than InBox or SendBox gives "GidenFaturaOnIzleme".
            switch (demandType)
            {
                case DemandType.InBox:
                    filePath = filePath + ReceiverIdentifier + "/GelenFatura";
                    break;
                case DemandType.SendBox:
                    filePath = filePath + ReceiverIdentifier + "/GidenFatura";
                    break;
                default:
                    filePath = filePath + ReceiverIdentifier + "/GidenFaturaOnIzleme";
                    break;

            }

            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }

            try
            {
                // Any process type not listed here falls to the GelenRapor folder.
                switch (tip)
                {
                    case ProcessType.EInvoice:
                        {
                            filePath = filePath + "/EFatura/";
                            break;

                        }
                    case ProcessType.EArchive:
                        {
                            filePath = filePath + "/EArsive/";
                            break;
                        }
                    case ProcessType.EDespatch:
                        {
                            filePath = filePath + "/EIrsaliye/";
                            break;
                        }
                    case ProcessType.CreditNote:
                        {
                            filePath = filePath + "/EMustahsil/";
                            break;
                        }
                    case ProcessType.Export:
                        {
                            filePath = filePath + "/EIhracat/";
                            break;
                        }
                    default:
                        {
                            filePath = filePath + "/GelenRapor/";
                            break;
                        }
                }


                // Example: entry folder "C:\App" and filePath "123/GidenFatura/EArsive/" give
                // "C:\App\123/GidenFatura/EArsive/"; with no entry assembly, reading Location
                // throws and the method returns an empty string.
                string modulePath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\" + filePath;
                if (!Directory.Exists(modulePath))
                {
                    Directory.CreateDirectory(modulePath);
                }
                string fileTypeData = string.Empty;
                // AllInOnePdf shares ".pdf" with Pdf, so both write to the same name for one
                // keyval; unlisted types get ".xlst".
                switch (fileType)
                {
                    case FileType.Xml: fileTypeData = ".xml"; break;
                    case FileType.Pdf: fileTypeData = ".pdf"; break;
                    case FileType.AllInOnePdf: fileTypeData = ".pdf"; break;
                    case FileType.Zip: fileTypeData = ".zip"; break;
                    case FileType.Html: fileTypeData = ".html"; break;
                    case FileType.Ubl: fileTypeData = ".ubl"; break;
                    case FileType.Text: fileTypeData = ".txt"; break;
                    case FileType.Csv: fileTypeData = ".csv"; break;
                    default: fileTypeData = ".xlst"; break;
                }

                // WriteAllBytes replaces an existing file of the same name; a null fileByte throws
                // and is caught below.
                File.WriteAllBytes(modulePath + "/" + keyval + fileTypeData, fileByte);
                // Assigned only after the write succeeds, so any failure leaves the empty string.
                result = modulePath + "/" + keyval + fileTypeData;

            }
            catch (Exception ex)
            {
       
                // Only the message is written to the console; no exception leaves the try part.
                Console.WriteLine("downloadFile" + ex.Message);
            }
            return result;

        }
        public List<T> ReadXML<T>(string filename)
        {
            // Requires an active HTTP request, because HttpContext.Current is null outside one and
            // the access then throws to the caller.
            string fullPath = System.IO.Path.Combine(HttpContext.Current.Server.MapPath("~/"), "App_Data", filename);

            if (!System.IO.File.Exists(fullPath))
            {
                return new List<T>();
            }
            else
            {

                // The file's root must be the XmlSerializer form of List<T>, for example
                // <ArrayOfFoo> when T is Foo.
                var serializer = new XmlSerializer(typeof(List<T>));
                // FileMode.Open without an access argument opens for read and write, so a
                // read-only file throws.
                using (var stream = new FileStream(fullPath, FileMode.Open))
                {
                    return (List<T>)serializer.Deserialize(stream);
                }
            }
        }
    }

}
