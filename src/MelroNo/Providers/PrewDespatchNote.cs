/*
 * Sends a single despatch advice for the given IslemNo through SendDespatchNote and returns its
 * message, pausing for console input when the send fails. Only the three-argument overload is
 * supported, and the other two throw NotSupportedException.
 */
using MelroNo;
using MelroNo.Despatch;
using MelroNo.Entity;
using MelroNo.IntecrationInvoice;
using System;
using System.Data.SqlClient;
using System.Xml;
using TelraDex.Providers;

namespace MelroNo.Providers
{

    public class PrewDespatchNote : IJob
    {
        SqlConnection Conn = new SqlConnection();
        DespactWebService _DespactWebService = new DespactWebService();
        EDespathcService _EDespathcService = new EDespathcService();

        DocumentCompanyInfo documentCompanyInfo = new DocumentCompanyInfo();
        public XmlTextWriter _xmlFile;



        public string RunJob(string ConnectionString, string IslemNo, int _integrationType)
        {
            SendDespatchNote sendDespatchNote = new SendDespatchNote();
            // The connection string and the parsed IslemNo are placed on the sender's public
            // fields before SendDespatchAdvice is called.
            sendDespatchNote._connectionString = ConnectionString;
            // ChangeType converts the IslemNo string to the decimal type that the field holds.
            sendDespatchNote._IslemNo = IslemNo.ChangeType<decimal>();
            IntegrationType integrationType = (IntegrationType)_integrationType;


            // The integration number from the caller is cast to IntegrationType and passed along
            // with the constant 1.
            var message = sendDespatchNote.SendDespatchAdvice(integrationType, 1);

            // When Sucess is false, the message is printed and the job waits for a console line
            // before returning it.
            if (message.Sucess == false)
            {
                Console.WriteLine(message.Message);
                Console.ReadLine();

            }

            return message.Message;
        }

        public string RunJob(string ConnectionString, string IslemNo, int _integrationType, string _taxNumber)
        {
            throw new NotSupportedException();
        }

        public string RunJob(string ConnectionString, string IslemNo, int _integrationType, DateTime BaslangicTarih, DateTime BitisTarih)
        {
            throw new NotSupportedException();
        }
    }
}
