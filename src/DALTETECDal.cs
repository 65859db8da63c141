/*
 * Reads invoice and despatch data, company records and settings from a SQL Server database with
 * ADO.NET and hands them back as DataTables, entity objects or GenericReturn wrappers. Each method
 * builds its own SqlCommand on the connection the caller passes in. All of them except
 * GetInvoiceCheck expect that connection to be open already and leave it open, so several calls
 * can share one connection in any order. Some methods catch exceptions and return an empty or
 * default object, sometimes after writing the message to the console; the rest let exceptions
 * reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

public static partial class DALTETECDal
{
    /// <summary>
    /// Reports whether the record for IslemNo is still in the sending state. Sucess starts as true
    /// and becomes false only when the joined query finds a row. The query needs an Adres row with
    /// a matching CariNo, so a record without one also leaves Sucess true.
    /// </summary>
    public static GenericReturn InvoicePrepareStatus(decimal IslemNo, SqlConnection sqlConnection)
    {
        GenericReturn genericReturn = new GenericReturn();
        genericReturn.Sucess = true;
        using (SqlCommand cmd = new SqlCommand())
        {
            cmd.Connection = sqlConnection;
            // The inner join on Adres means a STOKHARDETBAG row is reported only when its CariNo
            // has an address row; the status filter matches one literal value.
            cmd.CommandText = @"select eFaturaNo,upper(UUID) UUID,a.VergiNo,b.FaturaTarihi from STOKHARDETBAG b join Adres a on a.CariNo=b.CariNo  where IslemNo=@IslemNo and   eFaturaDurumu in ('Gönderiliyor')";
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("IslemNo", IslemNo);

            using (SqlDataReader dataReader = cmd.ExecuteReader())
            {
                if (dataReader.HasRows)
                {
                    // If several rows match, each pass overwrites the same fields, so the last row
                    // read decides VergiNo and FaturaTarihi.
                    while (dataReader.Read())
                    {
                        genericReturn.Message = " E -Fatura gönderiliyor.";
                        genericReturn.Sucess = false;
                        // UUID is set to the empty Guid's text rather than to the UUID column, so
                        // callers get a fixed all-zero identifier for a record still in the
                        // sending state.
                        genericReturn.UUID = Guid.Empty.ToString();
                        genericReturn.UserIdentifier = dataReader["VergiNo"].ToStringNullSafe();
                        genericReturn.FaturaTarihi = Extantion.ChangeType<DateTime>(dataReader["FaturaTarihi"]);
                    }
                }
            }
        }

        return genericReturn;
    }

    #region INVOICE-DESPATCH

    public static DataTable sp_mb_Irsaliye_Customer(SqlConnection sqlConnection, decimal _IslemNo)
    {
        DataTable dt = new DataTable();
        // Any exception, including a closed connection or a failing procedure, is swallowed, so
        // callers cannot tell an error from an empty result. They get whatever the table held when
        // the failure happened, often no rows at all.
        try
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConnection;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "exec sp_mb_Irsaliye_Customer @IslemNo";
                cmd.Parameters.AddWithValue("IslemNo", _IslemNo);

                using (IDataReader dataReader = cmd.ExecuteReader())
                {
                    dt.Load(dataReader);
                }
            }
        }
        catch (Exception)
        {

        }
        return dt;
    }

    /// <summary>
    /// Same pattern as sp_mb_Irsaliye_Customer but for the despatch-advice procedure. On failure it
    /// returns the table as filled so far, without logging.
    /// </summary>
    public static DataTable sp_mb_XML_DespatchAdvice_List(SqlConnection sqlConnection, decimal _IslemNo)
    {
        DataTable dt = new DataTable();
        try
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConnection;
                cmd.CommandText = "exec sp_mb_XML_DespatchAdvice_List @IslemNo";
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("IslemNo", _IslemNo);

                using (IDataReader dataReader = cmd.ExecuteReader())
                {
                    dt.Load(dataReader);
                }
            }
        }
        catch (Exception)
        {
        }
        return dt;
    }
    #endregion
    /// <summary>
    /// Builds the exemption reason from the Parametre value named in the query. The value is split
    /// into a code and a description at the first '-' or, failing that, the first ';'. A missing or
    /// unusable value falls back to the fixed "301" pair. Database exceptions are not caught.
    /// </summary>
    public static GenericReturn<Reason> GetParamReas(SqlConnection sqlConnection)
    {
        GenericReturn<Reason> genericReturn = new GenericReturn<Reason>();
        string deger = "";
        bool sucess = true;
        using (SqlCommand command = new SqlCommand())
        {
            command.Connection = sqlConnection;
            // top 1 with no ORDER BY means that, if duplicates exist, the row returned is
            // whichever the server picks.
            command.CommandText = "select top 1 Deger from Parametre where Param ='İstisna Sabiti'";
            command.CommandType = CommandType.Text;
            using (SqlDataReader dr = command.ExecuteReader())
            {
                if (dr.HasRows)
                {
                    if (dr.Read())
                    {
                        deger = dr["Deger"].ToStringNullSafe();
                        genericReturn.genericReturn.Sucess = sucess;
                        genericReturn.genericReturn.Message = "Data alındı";
                    }
                    else
                        genericReturn.genericReturn.Sucess = sucess;

                }
            }
        }
        // Covers no row, a NULL value and a blank or whitespace-only value, all of which give the
        // default pair.
        if (string.IsNullOrWhiteSpace(deger))
        {
            genericReturn.data = new Reason
            {
                ReasonCode = "301",
                ReasonDescp = "11/1-a Mal İhracatı"
            };
        }
        else
        {
            // '-' takes priority, so in a value holding both separators the split happens at the
            // first '-' even when a ';' appears earlier.
            int index = deger.IndexOf('-');
            if (index < 0) index = deger.IndexOf(';');
            // An index of 0, where the separator is the first character, would give an empty code,
            // and a separator as the last character leaves no description. Both fall through to the
            // default pair in the same way as no separator.
            if (index > 0 && index < deger.Length - 1)
            {
                // The description runs from just after the separator up to, but not including, the
                // last character. For "301-Exports;" (length 12), index is 3, start 4, length
                // 12-1-4=7, giving code "301" and description "Exports". A value without a
                // trailing character to drop, such as "301-AB", gives "A".
                var start = index + 1;
                var length = deger.Length - 1 - start;
                genericReturn.data = new Reason
                {
                    ReasonCode = deger.Substring(0, index),
                    ReasonDescp = deger.Substring(start, length)
                };
            }
            else
            {
                genericReturn.data = new Reason
                {
                    ReasonCode = "301",
                    ReasonDescp = "11/1-a Mal İhracatı"
                };
            }
        }
        return genericReturn;
    }

    #region ISINTEGRATION

    /// <summary>
    /// Returns the integrator number stored under the parameter named in the query, converted with
    /// Extantion.ChangeType to Int32. When no row exists, data and the status wrapper keep whatever
    /// GenericReturn&lt;int&gt; sets in its constructor. Exceptions reach the caller.
    /// </summary>
    public static GenericReturn<int> GetIntegration(SqlConnection sqlConnection)
    {
        GenericReturn<int> genericReturn = new GenericReturn<int>();
        using (SqlCommand command = new SqlCommand())
        {
            command.Connection = sqlConnection;
            // The column is aliased Entegrator, and that alias is the name the reader uses below.
            command.CommandText = "select Deger Entegrator from Parametre where Param ='eFaturaEntegratorFirma'";
            command.CommandType = CommandType.Text;
            using (SqlDataReader dr = command.ExecuteReader())
            {
                if (dr.HasRows)
                {
                    if (dr.Read())
                    {
                        // With more than one matching row only the first is read, because Read is
                        // called once.
                        genericReturn.data = Extantion.ChangeType<Int32>(dr["Entegrator"]);
                        genericReturn.genericReturn.Sucess = true;
                        genericReturn.genericReturn.Message = "Data alındı";
                    }
                    else
                        genericReturn.genericReturn.Sucess = false;

                }
            }
        }
        return genericReturn;
    }

    /// <summary>
    /// Reads the flag named in the query and sets data to true only when the stored value converts
    /// to exactly 1. A value of 2 gives false, unlike the sibling flag methods, which treat any
    /// non-zero value as true.
    /// </summary>
    public static GenericReturn<bool> GetIsEInvoice(SqlConnection sqlConnection) //efatura mükellefi var mı yok mu
    {
        GenericReturn<bool> genericReturn = new GenericReturn<bool>();
        using (SqlCommand command = new SqlCommand())
        {
            command.Connection = sqlConnection;
            command.CommandText = "select Deger Entegrator from Parametre where Param ='eFaturaMukellefi'";
            command.CommandType = CommandType.Text;
            using (SqlDataReader dr = command.ExecuteReader())
            {
                if (dr.HasRows)
                {
                    if (dr.Read())
                    {
                        // The number 1 maps to true and every other number maps to false. Both
                        // no-row branches below also set Sucess to false and data to false
                        // explicitly.
                        genericReturn.data = Extantion.ChangeType<Int32>(dr["Entegrator"]) == 1 ? true : false;
                        genericReturn.genericReturn.Sucess = true;
                        genericReturn.genericReturn.Message = "Data alındı";
                    }
                    else
                    {
                        genericReturn.genericReturn.Sucess = false;
                        genericReturn.data = false;
                    }
                }
                else
                {
                    genericReturn.genericReturn.Sucess = false;
                    genericReturn.data = false;
                }
            }
        }
        return genericReturn;
    }

    /// <summary>
    /// Same shape as the other flag readers: a non-zero value gives true. When the parameter row is
    /// missing, nothing is assigned, so the result keeps its constructed defaults.
    /// </summary>
    public static GenericReturn<bool> GetMultiIntegration(SqlConnection sqlConnection)
    {
        GenericReturn<bool> genericReturn = new GenericReturn<bool>();
        using (SqlCommand command = new SqlCommand())
        {
            command.Connection = sqlConnection;
            command.CommandText = "select Deger Entegrator from Parametre where Param ='cbMultiEnterator'";
            command.CommandType = CommandType.Text;
            using (SqlDataReader dr = command.ExecuteReader())
            {
                if (dr.HasRows)
                {
                    if (dr.Read())
                    {
                        // Non-zero means true, so 1, 2 or -1 all enable the setting and only 0
                        // disables it.
                        genericReturn.data = Extantion.ChangeType<Int32>(dr["Entegrator"]) == 0 ? false : true;
                        genericReturn.genericReturn.Sucess = true;
                        genericReturn.genericReturn.Message = "Data alındı";
                    }
                    else
                        genericReturn.genericReturn.Sucess = false;

                }
            }
        }
        return genericReturn;
    }

    /// <summary>
    /// Reads the CustomerBalance parameter as a flag, with zero as false and any other number as
    /// true. No row leaves the constructed defaults, and exceptions propagate.
    /// </summary>
    public static GenericReturn<bool> GetCustomerBalance(SqlConnection sqlConnection)
    {
        GenericReturn<bool> genericReturn = new GenericReturn<bool>();
        using (SqlCommand command = new SqlCommand())
        {
            command.Connection = sqlConnection;
            command.CommandText = "select Deger  from Parametre where Param ='CustomerBalance'";
            command.CommandType = CommandType.Text;
            using (SqlDataReader dr = command.ExecuteReader())
            {
                if (dr.HasRows)
                {
                    if (dr.Read())
                    {
                        genericReturn.data = Extantion.ChangeType<Int32>(dr["Deger"]) == 0 ? false : true;
                        genericReturn.genericReturn.Sucess = true;
                        genericReturn.genericReturn.Message = "Data alındı";
                    }
                    else
                        genericReturn.genericReturn.Sucess = false;

                }
            }
        }
        return genericReturn;
    }

    /// <summary>
    /// Reads the GtipCodeAdd parameter with the same zero/non-zero rule as GetCustomerBalance.
    /// </summary>
    public static GenericReturn<bool> GetGtipCode(SqlConnection sqlConnection)
    {
        GenericReturn<bool> genericReturn = new GenericReturn<bool>();
        using (SqlCommand command = new SqlCommand())
        {
            command.Connection = sqlConnection;
            command.CommandText = "select Deger  from Parametre where Param ='GtipCodeAdd'";
            command.CommandType = CommandType.Text;
            using (SqlDataReader dr = command.ExecuteReader())
            {
                if (dr.HasRows)
                {
                    if (dr.Read())
                    {
                        genericReturn.data = Extantion.ChangeType<Int32>(dr["Deger"]) == 0 ? false : true;
                        genericReturn.genericReturn.Sucess = true;
                        genericReturn.genericReturn.Message = "Data alındı";
                    }
                    else
                        genericReturn.genericReturn.Sucess = false;

                }
            }
        }
        return genericReturn;
    }

    /// <summary>
    /// Reads the cbEfaturaAyniUrunGrup parameter as a zero/non-zero flag. As in
    /// GetMultiIntegration, the case with no rows at all sets nothing.
    /// </summary>
    public static GenericReturn<bool> GetSomeItemGroup(SqlConnection sqlConnection)
    {
        GenericReturn<bool> genericReturn = new GenericReturn<bool>();
        using (SqlCommand command = new SqlCommand())
        {
            command.Connection = sqlConnection;
            command.CommandText = "select Deger  from Parametre where Param ='cbEfaturaAyniUrunGrup'";
            command.CommandType = CommandType.Text;
            using (SqlDataReader dr = command.ExecuteReader())
            {
                if (dr.HasRows)
                {
                    if (dr.Read())
                    {
                        genericReturn.data = Extantion.ChangeType<Int32>(dr["Deger"]) == 0 ? false : true;
                        genericReturn.genericReturn.Sucess = true;
                        genericReturn.genericReturn.Message = "Data alındı";
                    }
                    else
                    {
                        genericReturn.genericReturn.Sucess = false;
                        genericReturn.data = false;
                    }
                }
            }
        }
        return genericReturn;
    }

    /// <summary>
    /// Reads the cbEfaturaKdvOran parameter with the same zero/non-zero rule. When the parameter
    /// row is missing, the result is left as constructed.
    /// </summary>
    public static GenericReturn<bool> GetPercentView(SqlConnection sqlConnection)
    {
        GenericReturn<bool> genericReturn = new GenericReturn<bool>();
        using (SqlCommand command = new SqlCommand())
        {
            command.Connection = sqlConnection;
            command.CommandText = "select Deger  from Parametre where Param ='cbEfaturaKdvOran'";
            command.CommandType = CommandType.Text;
            using (SqlDataReader dr = command.ExecuteReader())
            {
                if (dr.HasRows)
                {
                    if (dr.Read())
                    {
                        genericReturn.data = Extantion.ChangeType<Int32>(dr["Deger"]) == 0 ? false : true;
                        genericReturn.genericReturn.Sucess = true;
                        genericReturn.genericReturn.Message = "Data alındı";
                    }
                    else
                    {
                        genericReturn.genericReturn.Sucess = false;
                        genericReturn.data = false;
                    }
                }
            }
        }
        return genericReturn;
    }
    #endregion
    #region BilgiVeriResponse
    /// <summary>
    /// Detects an invoice already sent for IslemNo. Sucess stays true when no qualifying row
    /// exists. When one does, it becomes false and the stored number, UUID, tax number and date are
    /// returned so the caller can reuse them instead of sending again.
    /// </summary>
    public static GenericReturn InvoiceCont(decimal IslemNo, SqlConnection connection)
    {
        GenericReturn genericReturn = new GenericReturn();
        genericReturn.Sucess = true;
        using (SqlCommand cmd = new SqlCommand())
        {
            cmd.Connection = connection;
            // A row qualifies only if it has either an invoice number or a despatch number, a
            // non-empty UUID, and a status in the listed set. The trailing '' together with isnull
            // also admits rows whose status is NULL or empty.
            cmd.CommandText = @"select eFaturaNo,upper(UUID) UUID,a.VergiNo,b.FaturaTarihi from STOKHARDETBAG b 
            join Adres a on a.CariNo=b.CariNo  where IslemNo=@IslemNo
            and ( isnull(eFaturaNo,'')<>'' or ISNULL(IrsNo,'')<>'') and    UUID<>'' and isnull(eFaturaDurumu,'') in ('Gib e iletildi','Fatura Kayıt Edildi','Gönderilemedi','İrsaliye Gönderildi','OK','')";
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("IslemNo", IslemNo);
            using (SqlDataReader dataReader = cmd.ExecuteReader())
            {
                if (dataReader.HasRows)
                {
                    while (dataReader.Read())
                    {
                        genericReturn.Message = dataReader["eFaturaNo"].ToStringNullSafe() + " E -Fatura daha önce gönderildi.";
                        genericReturn.Sucess = false;
                        genericReturn.UUID = dataReader["UUID"].ToStringNullSafe();
                        genericReturn.UserIdentifier = dataReader["VergiNo"].ToStringNullSafe();
                        genericReturn.FaturaTarihi = Extantion.ChangeType<DateTime>(dataReader["FaturaTarihi"]);
                        genericReturn.InvoiceNo = dataReader["eFaturaNo"].ToStringNullSafe();
                        // PreviewIntegration is set to 1 whenever a prior send is found. Like the
                        // other fields, it is written again on every matching row, so the last row
                        // wins.
                        genericReturn.PreviewIntegration = 1;
                    }
                }
            }
        }

        return genericReturn;
    }
    #endregion
    /// <summary>
    /// Loads the settings row for one integrator from EF_SABIT, using the enum's integer value as
    /// the key. If no row matches or any exception occurs, the empty DocumentCompanyInfo created
    /// first is returned. Exceptions are only written to the console.
    /// </summary>
    public static DocumentCompanyInfo EFSabit(SqlConnection connection, IntegrationType integrationType)
    {
        DocumentCompanyInfo efSabit = new DocumentCompanyInfo();
        try
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = connection;
                // SELECT * means every column named below must exist in EF_SABIT. A missing one
                // makes the indexer throw, and the method then returns the empty object.
                cmd.CommandText = @"select * from EF_SABIT where Entegrator=@Entegrator";
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("Entegrator", (int)integrationType);

                using (IDataReader dataReader = cmd.ExecuteReader())
                {
                    // Only the first row is used. Further rows for the same integrator are
                    // ignored.
                    if (dataReader.Read())
                        efSabit =
                        new DocumentCompanyInfo
                        {
                            ArchiveAttachment = dataReader["ARSIV_EK"].ToStringNullSafe(),
                            ArchiveFrontAttachment = dataReader["ARSIV_ON_EK"].ToStringNullSafe(),
                            DespatchAttachment = dataReader["IRSALIYE_EK"].ToStringNullSafe(),
                            DespatchFrontAttacment = dataReader["IRSALIYE_ON_EK"].ToStringNullSafe(),
                            Explanation1 = dataReader["ACIKLAMA"].ToStringNullSafe(),
                            Explanation2 = dataReader["ACIKLAMA1"].ToStringNullSafe(),
                            Explanation3 = dataReader["ACIKLAMA2"].ToStringNullSafe(),
                            Explanation4 = dataReader["ACIKLAMA3"].ToStringNullSafe(),
                            FamilyName = dataReader["SOYAD"].ToStringNullSafe(),
                            FirstName = dataReader["AD"].ToStringNullSafe(),
                            IBAN = dataReader["IBAN"].ToStringNullSafe(),
                            InvoiceAttachment = dataReader["FATURA_EK"].ToStringNullSafe(),
                            InvoiceFrontAttachment = dataReader["FATURA_ON_EK"].ToStringNullSafe(),
                            Password = dataReader["KULLANICI_PAROLA"].ToStringNullSafe(),
                            PostBox = dataReader["MAIL_ADRES"].ToStringNullSafe(),
                            UserName = dataReader["KULLANICI_ADI"].ToStringNullSafe(),
                            CreditNoteAttachment = dataReader["MUSTAHSIL_EK"].ToStringNullSafe(),
                            CreditNoteFrontAttachment = dataReader["MUSTAHSIL_ON_EK"].ToStringNullSafe(),

                        };

                }
            }
        }
        catch (Exception e)
        {
            Console.WriteLine("EF_SABITLER :" + e.Message);
        }
        return efSabit;
    }

    /// <summary>
    /// Lists records that have a UUID but no invoice number yet and are not in the excluded status,
    /// for a caller to poll. Unlike the other methods, it opens the supplied connection itself and
    /// disposes it when done, so the caller must pass a closed connection and cannot reuse it
    /// afterwards.
    /// </summary>
    public static List<CheckInvoice> GetInvoiceCheck(SqlConnection sqlConnection)
    {
        List<CheckInvoice> list = new List<CheckInvoice>();

        try
        {
            // Wrapping the parameter in using closes and disposes the caller's SqlConnection at
            // the end of the block, whether the read succeeds or fails.
            using (sqlConnection)
            {
                // Open throws if the connection is already open. The catch below then logs it and
                // returns an empty list.
                sqlConnection.Open();
                using (SqlCommand dbCommand = new SqlCommand())
                {
                    // with(nolock) reads without shared locks, so rows being written at the same
                    // moment can appear in a half-updated state. The isnull wrappers make NULL
                    // behave like '' in each test.
                    dbCommand.CommandText = @"select h.IslemNo,h.UUID,h.eFaturaDurumu,eFaturaNo,Entegrator from STOKHARDETBAG h with(nolock) 
                        where isnull(UUID,'')<>'' and isnull(eFaturaNo,'')='' and isnull(eFaturaDurumu,'') not in ('Fatura bulunamadı')";
                    dbCommand.CommandType = CommandType.Text;
                    dbCommand.Connection = sqlConnection;

                    using (SqlDataReader reader = dbCommand.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                list.Add(
                                    new CheckInvoice
                                    {
                                        EFaturaDurumu = reader["eFaturaDurumu"].ToStringNullSafe(),
                                        EFaturaNo = reader["eFaturaNo"].ToStringNullSafe(),
                                        IslemNo = Extantion.ChangeType<decimal>(reader["IslemNo"]),
                                        UUID = reader["UUID"].ToStringNullSafe(),
                                        Entegrator = Extantion.ChangeType<Int32>(reader["Entegrator"])
                                    });
                            }
                        }
                    }

                }
            }
        }
        catch (Exception e)
        {
            // On any failure the rows added so far are kept, so a partial list can be returned
            // after an error in the middle of a read.
            Console.WriteLine("GetInvoiceCheck " + e.Message);
        }
        return list;
    }

    #region FIRMA

    //Muhasebe Firma geliyor
    public static Firma GetAccountingCompany(SqlConnection sqlConnection, IntegrationType _integrationType)
    {
        // Loads the supplier company for the given integrator from the stored procedure. If it
        // returns several rows, the last one read replaces the earlier ones. On error the empty
        // Firma is returned and the message goes to the console.
        Firma firma = new Firma();
        try
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConnection;
                // CommandType.StoredProcedure sends the procedure name directly, and the parameter
                // name "Entegrator" must match the procedure's declared parameter.
                cmd.CommandText = "sp_mb_XML_AccountingSupplierParty_List";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("Entegrator", (int)_integrationType);

                using (IDataReader dataReader = cmd.ExecuteReader())
                {
                    // Each row builds a fresh Firma, so the fields never mix values from different
                    // rows.
                    while (dataReader.Read())
                    {
                        firma = new Firma
                        {
                            VERGI_NO = dataReader["VERGI_NO"].ToStringNullSafe(),
                            UNVAN = dataReader["UNVAN"].ToStringNullSafe(),
                            KAPI_NO = dataReader["KAPI_NO"].ToStringNullSafe(),
                            SOKAK_ADI = dataReader["SOKAK_ADI"].ToStringNullSafe(),
                            BINA_ADI = dataReader["BINA_ADI"].ToStringNullSafe(),
                            BINA_NO = dataReader["BINA_NO"].ToStringNullSafe(),
                            ILCE = dataReader["ILCE"].ToStringNullSafe(),
                            IL = dataReader["IL"].ToStringNullSafe(),
                            POSTA_KODU = dataReader["POSTA_KODU"].ToStringNullSafe(),
                            MAHALLE = dataReader["MAHALLE"].ToStringNullSafe(),
                            ULKE_ADI = dataReader["ULKE_ADI"].ToStringNullSafe(),
                            VERGI_DA = dataReader["VERGI_DA"].ToStringNullSafe(),
                            EPOSTA = dataReader["EPOSTA"].ToStringNullSafe(),
                            TEL_NO = dataReader["TEL_NO"].ToStringNullSafe(),
                            FAX = dataReader["FAKS"].ToStringNullSafe(),
                            MERSIS_NO = dataReader["MERSIS_NO"].ToStringNullSafe(),
                            TICARET_SICIL_NO = dataReader["TICARET_SICIL_NO"].ToStringNullSafe(),
                            WEB_SITE = dataReader["WEB_SITE"].ToStringNullSafe(),
                            ETIKET = dataReader["ETIKET"].ToStringNullSafe(),
                            ADI = dataReader["AD"].ToStringNullSafe(),
                            SOYADI = dataReader["SOYAD"].ToStringNullSafe(),
                            ACIKLAMA1 = dataReader["ACIKLAMA"].ToStringNullSafe(),
                            ACIKLAMA2 = dataReader["ACIKLAMA2"].ToStringNullSafe(),
                            ACIKLAMA3 = dataReader["ACIKLAMA3"].ToStringNullSafe(),
                            IBAN = dataReader["IBAN"].ToStringNullSafe(),
                            Adres1 = dataReader["Adres1"].ToStringNullSafe(),
                            Adres2 = dataReader["Adres2"].ToStringNullSafe()
                        };
                    }
                }
            }
        }
        catch (Exception e)
        {
            Console.WriteLine("GetAccountingCompany :" + e.Message);
        }

        return firma;
    }
    #endregion




    /// <summary>
    /// Returns the invoice number, UUID, send date and integrator for IslemNo only when the record
    /// already has a UUID and a real invoice number. Otherwise, or on any exception, a default
    /// CheckInvoice is returned with no logging.
    /// </summary>
    public static CheckInvoice GetCheckInvoice(SqlConnection sqlConnection, decimal IslemNo)
    {
        // isnull(eFaturaNo,'0') turns NULL into '0', so NULL, '0' and '' are all excluded by the
        // NOT IN test.
        string sql = @"select IslemNo,UUID,eFaturaNo,eFaturaGonderimTarihi,Entegrator from STOKHARDETBAG
where isnull(UUID,'')<>'' and isnull(eFaturaNo,'0') not in ('0','')
and IslemNo=@IslemNo";
        CheckInvoice checkInvoice = new CheckInvoice();
        try
        {
            using (SqlCommand dbCommand = new SqlCommand())
            {
                dbCommand.Connection = sqlConnection;
                dbCommand.CommandText = sql;
                dbCommand.CommandType = CommandType.Text;
                dbCommand.Parameters.Clear();
                dbCommand.Parameters.AddWithValue("IslemNo", IslemNo);
                using (IDataReader dataReader = dbCommand.ExecuteReader())
                {
                    // Only the first row is read. EFaturaDurumu is set to empty on purpose,
                    // because the query does not select a status.
                    if (dataReader.Read())
                    {
                        checkInvoice.IslemNo = Extantion.ChangeType<decimal>(dataReader["IslemNo"]);
                        checkInvoice.EFaturaDurumu = "";
                        checkInvoice.EFaturaNo = dataReader["eFaturaNo"].ToStringNullSafe();
                        checkInvoice.UUID = dataReader["UUID"].ToStringNullSafe();
                        checkInvoice.EFatureGonderimTarihi = Extantion.ChangeType<DateTime>(dataReader["eFaturaGonderimTarihi"]);
                        checkInvoice.Entegrator = Extantion.ChangeType<Int32>(dataReader["Entegrator"]);
                    }
                }
            }
        }
        catch
        {
        }
        return checkInvoice;
    }

    #region ACIKLAMA
    /// <summary>
    /// Returns the three note fields of the ACIKLAMA row for IslemNo as a list. With a row present
    /// the list always has four entries, the last one empty. With no row it is a list holding one
    /// empty string, and on an exception it is an empty list.
    /// </summary>
    public static List<string> GetInvoiceConments(SqlConnection sqlConnection, decimal IslemNo)
    {
        List<string> Aciklamalar = new List<string>();
        try
        {
            string aciklama = "";
            using (SqlCommand dbCommand = new SqlCommand())
            {
                dbCommand.Connection = sqlConnection;
                // Each field is wrapped in isnull and followed by ';'. Notes "a", NULL and "c"
                // therefore become "a;;c;", which splits into "a", "", "c", "".
                dbCommand.CommandText = @"select isnull(ACIKLAMA1,'')+';'+ISNULL(ACIKLAMA2,'')+';'+ISNULL(ACIKLAMA3,'')+';' Aciklama from ACIKLAMA where FATURANO=@IslemNo ";
                dbCommand.CommandType = CommandType.Text;
                dbCommand.Parameters.Clear();
                dbCommand.Parameters.AddWithValue("IslemNo", IslemNo);
                using (IDataReader dataReader = dbCommand.ExecuteReader())
                {
                    if (dataReader.Read())
                    {
                        aciklama = dataReader["Aciklama"].ToStringNullSafe();
                    }
                }
            }
            // Split on an empty string returns one empty element, so the caller never gets an
            // empty list when the query simply finds no row.
            Aciklamalar = aciklama.Split(';').ToList();
        }
        catch
        {
        }
        return Aciklamalar;
    }

    /// <summary>
    /// Returns the Aciklama2 text of the ACARI row for IslemNo. It gives "" when there is no row,
    /// when the value is NULL (through isnull), or on any exception.
    /// </summary>
    public static string GetAcariComments(SqlConnection sqlConnection, decimal IslemNo)
    {
        string Aciklamalar = "";
        try
        {
            using (SqlCommand dbCommand = new SqlCommand())
            {
                dbCommand.Connection = sqlConnection;
                // Only the first matching row is read, and the remaining rows are ignored.
                dbCommand.CommandText = @"select isnull(Aciklama2,'')  Aciklama from ACARI where ISLEMNO= @IslemNo ";
                dbCommand.CommandType = CommandType.Text;
                dbCommand.Parameters.Clear();
                dbCommand.Parameters.AddWithValue("IslemNo", IslemNo);
                using (IDataReader dataReader = dbCommand.ExecuteReader())
                {
                    if (dataReader.Read())
                    {
                        Aciklamalar = dataReader["Aciklama"].ToStringNullSafe();
                    }
                }
            }
        }
        catch
        {
        }
        return Aciklamalar;
    }
    #endregion

    #region SEVKIYAT FIRMA

    /// <summary>
    /// Loads the delivery company, vehicle and driver details for IslemNo from the stored
    /// procedure. When several rows come back, the last row read wins. On failure the default
    /// SevkFirma is returned and the message goes to the console.
    /// </summary>
    public static SevkFirma GetDeliveryCustomerCompany(SqlConnection sqlConnection, decimal IslemNo)
    {
        SevkFirma sevkFirma = new SevkFirma();
        try
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = sqlConnection;
                // The parameter name IslemNo must match the stored procedure's own parameter. The
                // column names read below, such as UNVANI and AracPlaka, must match its result
                // set.
                cmd.CommandText = "sp_mb_XML_CustomerDelivery_List_delphi";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("IslemNo", IslemNo);

                using (IDataReader dataReader = cmd.ExecuteReader())
                {
                    // TasimaBaslangicZamani is converted with Extantion.ChangeType<DateTime>, so
                    // what a NULL value becomes depends on that helper.
                    while (dataReader.Read())
                    {
                        sevkFirma = new SevkFirma
                        {
                            VERGI_NO = dataReader["VERGI_NO"].ToStringNullSafe(),
                            KAPI_NO = dataReader["KAPI_NO"].ToStringNullSafe(),
                            SOKAK_ADI = dataReader["SOKAK_ADI"].ToStringNullSafe(),
                            BINA_ADI = dataReader["BINA_ADI"].ToStringNullSafe(),
                            BINA_NO = dataReader["BINA_NO"].ToStringNullSafe(),
                            ILCE = dataReader["ILCE"].ToStringNullSafe(),
                            IL = dataReader["IL"].ToStringNullSafe(),
                            POSTA_KODU = dataReader["POSTA_KODU"].ToStringNullSafe(),
                            MAHALLE = dataReader["MAHALLE"].ToStringNullSafe(),
                            ULKE_ADI = dataReader["ULKE_ADI"].ToStringNullSafe(),
                            VERGI_DA = dataReader["VERGI_DA"].ToStringNullSafe(),
                            EPOSTA = dataReader["EPOSTA"].ToStringNullSafe(),
                            TEL_NO = dataReader["TEL_NO"].ToStringNullSafe(),
                            FAX = dataReader["FAKS"].ToStringNullSafe(),
                            WEB_SITE = dataReader["WEB_SITE"].ToStringNullSafe(),
                            UNVAN = dataReader["UNVANI"].ToStringNullSafe(),
                            VERGI_DAIRESI = dataReader["VERGI_DAIRESI"].ToStringNullSafe(),
                            EhliyetNo = dataReader["EhliyetNo"].ToStringNullSafe(),
                            UETDSNo = dataReader["UETDSNo"].ToStringNullSafe(),
                            Plaka = dataReader["AracPlaka"].ToStringNullSafe(),
                            TasimaBaslangicZamani = Extantion.ChangeType<DateTime>(dataReader["TasimaBaslangicZamani"])
                        };
                    }
                }
            }
        }
        catch (Exception e)
        {
            Console.WriteLine("GetDeliveryCustomerCompany:" + e.Message);
        }
        return sevkFirma;
    }
    #endregion

    #region ODEME
    /// <summary>
    /// Maps the payment information stored on the record to a payment type code, starting from
    /// "KAPIDAODEME". The default stays when no group matches, when the group's Aciklama is NULL
    /// (through coalesce), or on an exception, which is only written to the console.
    /// </summary>
    public static string GetPaymentType(SqlConnection conn, decimal IslemNo)
    {
        // This initial value is the result whenever the query returns no row.
        string PaymentType = "KAPIDAODEME";
        try
        {
            using (SqlCommand dbCommand = new SqlCommand())
            {
                dbCommand.Connection = conn;
                // The query takes the groups of type 'O8' whose GrupAdi equals the record's
                // OdemeBilgisi and, through order by NoId desc with top 1, keeps the one with the
                // highest NoId. If groups with NoId 4 and 9 both match, the Aciklama of NoId 9 is
                // used.
                dbCommand.CommandText = @"select top 1 coalesce(Aciklama,'KAPIDAODEME') OdemeTipi from GRUP where Turu='O8' and GrupAdi in (select OdemeBilgisi from STOKHARDETBAG where IslemNo=@IslemNo) order by NoId desc";
                dbCommand.CommandType = CommandType.Text;
                dbCommand.Parameters.Clear();
                dbCommand.Parameters.AddWithValue("IslemNo", IslemNo);
                // top 1 means the while loop runs at most once, so PaymentType is written no more
                // than one time.
                using (IDataReader dataReader = dbCommand.ExecuteReader())
                {
                    while (dataReader.Read()) PaymentType = dataReader["OdemeTipi"].ToStringNullSafe();
                }
            }
        }
        catch (Exception e)
        {
            Console.WriteLine("GetPaymentType:" + e.Message);
        }
        return PaymentType;
    }
    #endregion
}
