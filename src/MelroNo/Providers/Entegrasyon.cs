/*
 * Works through the queue of rows in OtomatikFatura whose Statu is 0 and sends each one's IslemNo
 * through SendIntegration with automatic invoicing switched on. A single connection, opened in
 * RunJob, serves every query, update and log insert. The pending rows are read fully into a list
 * first, so the reader is closed before any other command runs on that connection. Each row is
 * claimed with Statu=1 before it is sent. After an "OK" reply, the row's status is checked again
 * against the invoice data and a log row is written. Any exception is written to the Application
 * event log and its message is returned; the other two overloads throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using TelraDex.Providers;

namespace MelroNo.Providers
{
    public class AutomaticSendInvoice : IJob
    {
        /// <summary>
        /// Returns "OK" once the loop ends, whatever the individual sends replied. A row whose send
        /// returns anything other than "OK" keeps Statu=1 and gets no log row.
        /// </summary>
        public string RunJob(string ConnectionString, string IslemNo, int _integrationType)
        {
            try
            {
                SendIntegration sendIntegration = new SendIntegration();
                // The same SendIntegration instance, with this flag set once, is reused for every
                // row in the loop.
                sendIntegration.automatikFatura = true;
                using (SqlConnection Conn = new SqlConnection(ConnectionString))
                {
                    Conn.Open();

                    // Collects the pending rows so the data reader can be closed before the update
                    // commands reuse Conn.
                    List<Entegrasyon> Entegrasyonadd = new List<Entegrasyon>();

                    using (SqlCommand Cmdlic = new SqlCommand())
                    {
                        Cmdlic.Connection = Conn;
                        // Only rows with Statu=0 are read, in ascending IslemNo order, so rows are
                        // sent oldest IslemNo first.
                        Cmdlic.CommandText = "SELECT  * FROM OtomatikFatura where Statu=0 order by IslemNo asc ";
                        Cmdlic.CommandType = System.Data.CommandType.Text;
                        using (SqlDataReader myReader = Cmdlic.ExecuteReader())
                        {
                            if (myReader.HasRows)
                            {
                                while (myReader.Read())
                                {

                                    IslemNo = myReader["IslemNo"].ToStringNullSafe();
                                    // ChangeType turns the Id column into an int and the IslemNo
                                    // column into a decimal.
                                    Entegrasyonadd.Add(new Entegrasyon
                                    {
                                        Id = myReader["Id"].ChangeType<int>(),
                                        IslemNo = myReader["IslemNo"].ChangeType<decimal>(),
                                        Sucess = false,
                                    });
                                }
                            }
                        }

                        foreach (var item in Entegrasyonadd)
                        {
                            using (SqlCommand CmdUp = new SqlCommand())
                            {
                                CmdUp.Connection = Conn;
                                // Claiming the row before the send means a later run will not pick
                                // it up again, even if this send throws. For example, if the third
                                // of five rows throws, rows one to three stay at Statu=1, and rows
                                // four and five keep Statu=0 for the next run.
                                CmdUp.CommandText = "update OtomatikFatura set Statu=1 where Id=@ID";
                                CmdUp.Parameters.Clear();
                                CmdUp.Parameters.AddWithValue("ID", item.Id);
                                CmdUp.CommandType = System.Data.CommandType.Text;
                                CmdUp.ExecuteNonQuery();
                            }

                            // The decimal IslemNo is turned back into a string, because
                            // SendIntegration.RunJob takes a string.
                            var mesaj = sendIntegration.RunJob(ConnectionString, item.IslemNo.ToStringNullSafe(), _integrationType);

                            // Only the exact reply "OK" leads to the status check and the log row.
                            if (mesaj == "OK")
                            {


                                using (SqlCommand CmdUpStatu = new SqlCommand())
                                {
                                    CmdUpStatu.Connection = Conn;
                                    // If no joined STOKHARDETBAG/Adres row shows a non-empty
                                    // eFaturaNo or UUID together with the given eFaturaDurumu
                                    // text, Statu goes back to 0 and the row is retried on the
                                    // next run. Otherwise it is set to 1. Because UUID<>'' is not
                                    // true for a NULL UUID, a row with a NULL eFaturaNo and a NULL
                                    // UUID is reset to 0.
                                    CmdUpStatu.CommandText = @"if(not exists(select 1 FROM OtomatikFatura O
                                        join  STOKHARDETBAG b on  b.IslemNo=O.IslemNo
                                         join Adres a on a.CariNo=b.CariNo  where ( isnull(eFaturaNo,'')<>'' or UUID<>'') and  eFaturaDurumu='Gib e iletildi' and O.Id=@ID) )
                                        begin
                                          update OtomatikFatura set Statu=0 where Id=@ID
                                        end
                                        else
                                        begin
	                                        UPDATE O  
	                                        SET O.Statu=1
	                                        FROM OtomatikFatura O
	                                        join  STOKHARDETBAG b on  b.IslemNo=O.IslemNo
	                                         join Adres a on a.CariNo=b.CariNo  where ( isnull(eFaturaNo,'')<>'' or UUID<>'') and  eFaturaDurumu='Gib e iletildi' and O.Id=@ID
                                        end";
                                    CmdUpStatu.Parameters.Clear();
                                    CmdUpStatu.Parameters.AddWithValue("ID", item.Id);
                                    CmdUpStatu.CommandType = System.Data.CommandType.Text;
                                    CmdUpStatu.ExecuteNonQuery();

                                }

                                using (SqlCommand Cmp = new SqlCommand())
                                {
                                    Cmp.Connection = Conn;


                                    // DurumTarihi comes from the database server's getdate(), and
                                    // EntegrasyonNo is always the fixed text "OtomatikFatura" for
                                    // this job.
                                    Cmp.CommandText = @"insert into tblEntegrasyonLog(IslemNo,EntegrasyonNo,
                            EntegrasyonTip,DurumAciklama,DurumTarihi) 
                            Values(@IslemNo,@EntegrasyonNo,@EntegrasyonTip,@DurumAciklama,getdate()) ";
                                    Cmp.CommandType = System.Data.CommandType.Text;
                                    Cmp.Parameters.Clear();
                                    Cmp.Parameters.AddWithValue("IslemNo", item.IslemNo);
                                    Cmp.Parameters.AddWithValue("EntegrasyonNo", "OtomatikFatura");
                                    Cmp.Parameters.AddWithValue("EntegrasyonTip", _integrationType);
                                    Cmp.Parameters.AddWithValue("DurumAciklama", "OK");
                                    Cmp.ExecuteNonQuery();
                                }
                            }

                        }

                    }

                    return "OK";


                }
            }
            catch (Exception ex)
            {
                // An exception from any step ends the whole loop. Its message goes to the event
                // log under this source and is returned in place of "OK".
                using (EventLog eventLog = new EventLog("Application"))
                {
                    eventLog.Source = "DALTETECOtomatikFatura";
                    eventLog.WriteEntry(ex.Message, EventLogEntryType.Error);
                }
                return ex.Message;
            }
        }


        public string RunJob(string ConnectionString, string IslemNo, int _integrationType, string _taxNumber)
        {
            throw new NotSupportedException();
        }

        public string RunJob(string ConnectionString, string IslemNo, int _integrationType, DateTime BaslangicTarih, DateTime BitisTarih)
        {
            throw new NotSupportedException();
        }

        public class Entegrasyon
        {
            public decimal IslemNo { get; set; }
            public int Id { get; set; }

            public bool Sucess { get; set; }
        }
    }
}
