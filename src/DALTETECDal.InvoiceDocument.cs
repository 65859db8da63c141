/*
 * Reads invoice data from SQL Server for building electronic invoices and customer records, and
 * writes back integration status and taxpayer details. Every method takes a SqlConnection from the
 * caller, builds one command, and maps the rows into model objects, DataTables, lists or strings.
 * Most methods catch exceptions, print them to the console and return their default or partly
 * filled result, so callers get an empty object, table or list, or false, instead of an exception.
 * GetExportInvoiceLine, GetCompanys and GetCompnayCariNoByCustomerNum have no catch and let errors
 * propagate. Reads for one document are keyed by IslemNo, and several queries match it against
 * either STOKHAR.IslemNo or STOKHAR.IslemNo3.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;
using MelroNo.Class;
using MelroNo.Class.Model;
using MelroNo.Function;

public static partial class DALTETECDal
    {
    /// <summary>
    /// Loads the customer and header data for document IslemNo from sp_mb_XML_Customer_List_delphi
    /// into one Firma. If the procedure returns no rows, or fails before the first row is mapped,
    /// the caller gets the empty Firma created below.
    /// </summary>
    public static Firma GetCustomerCompany(SqlConnection sqlConnection, decimal IslemNo)
    {
        Firma _GCC = new Firma();
        try
        {
            using (SqlCommand sqlCommand = new SqlCommand())
            {
                sqlCommand.Connection = sqlConnection;
                sqlCommand.CommandText = "sp_mb_XML_Customer_List_delphi";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("IslemNo", IslemNo);
                using (IDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    // Each row replaces _GCC. When the procedure returns several rows, only the
                    // last one is kept.
                    while (sqlDataReader.Read())
                    {
                        // Some properties read columns with a different name: FAX from FAKS, UNVAN
                        // from UNVANI, FaturaTipi from TIP and ETIKET2 from ETIKET_IRSALIYE.
                        // IRSALIYE_NO and IRSALIYE_TARIHI are passed through ToObjecList with ';'
                        // as the argument. The object is assigned only after the whole initializer
                        // succeeds, so a conversion error keeps the previous value of _GCC.
                        _GCC = new Firma
                        {
                            VERGI_NO = sqlDataReader["VERGI_NO"].ToStringNullSafe(),
                            KAPI_NO = sqlDataReader["KAPI_NO"].ToStringNullSafe(),
                            SOKAK_ADI = sqlDataReader["SOKAK_ADI"].ToStringNullSafe(),
                            BINA_ADI = sqlDataReader["BINA_ADI"].ToStringNullSafe(),
                            BINA_NO = sqlDataReader["BINA_NO"].ToStringNullSafe(),
                            ILCE = sqlDataReader["ILCE"].ToStringNullSafe(),
                            IL = sqlDataReader["IL"].ToStringNullSafe(),
                            POSTA_KODU = sqlDataReader["POSTA_KODU"].ToStringNullSafe(),
                            MAHALLE = sqlDataReader["MAHALLE"].ToStringNullSafe(),
                            ULKE_ADI = sqlDataReader["ULKE_ADI"].ToStringNullSafe(),
                            VERGI_DA = sqlDataReader["VERGI_DA"].ToStringNullSafe(),
                            EPOSTA = sqlDataReader["EPOSTA"].ToStringNullSafe(),
                            TEL_NO = sqlDataReader["TEL_NO"].ToStringNullSafe(),
                            FAX = sqlDataReader["FAKS"].ToStringNullSafe(),
                            WEB_SITE = sqlDataReader["WEB_SITE"].ToStringNullSafe(),
                            ADI = sqlDataReader["ADI"].ToStringNullSafe(),
                            SOYADI = sqlDataReader["SOYADI"].ToStringNullSafe(),
                            ETIKET = sqlDataReader["ETIKET"].ToStringNullSafe(),
                            UNVAN = sqlDataReader["UNVANI"].ToStringNullSafe(),
                            EFATURA_NO = sqlDataReader["EFATURA_NO"].ToStringNullSafe(),
                            IRSALIYE_NO = sqlDataReader["IRSALIYE_NO"].ToStringNullSafe().ToObjecList<string>(';'),
                            IRSALIYE_TARIHI = sqlDataReader["IRSALIYE_TARIHI"].ToStringNullSafe().ToObjecList<DateTime>(';'),
                            UUID = sqlDataReader["UUID"].ToStringNullSafe(),
                            ACIKLAMA1 = sqlDataReader["ACIKLAMA1"].ToStringNullSafe(),
                            ACIKLAMA2 = sqlDataReader["ACIKLAMA2"].ToStringNullSafe(),
                            ACIKLAMA3 = sqlDataReader["ACIKLAMA3"].ToStringNullSafe(),
                            ACIKLAMA4 = sqlDataReader["ACIKLAMA4"].ToStringNullSafe(),
                            FATURA_TUR = sqlDataReader["FATURA_TUR"].ToStringNullSafe(),
                            SATIS_TUR = sqlDataReader["SATIS_TUR"].ToStringNullSafe(),
                            ILETIM_TUR = sqlDataReader["ILETIM_TUR"].ToStringNullSafe(),
                            ALT_ISKONTO_ACIKLAMA = sqlDataReader["ALT_ISKONTO_ACIKLAMA"].ToStringNullSafe(),
                            MUAFIYET = sqlDataReader["MUAFIYET"].ToStringNullSafe(),
                            VERGI_DAIRESI = sqlDataReader["VERGI_DAIRESI"].ToStringNullSafe(),
                            DOVIZ_KODU=sqlDataReader["DOVIZ_KODU"].ToStringNullSafe(),
                            DOVIZ_CARPAN=sqlDataReader["DOVIZ_CARPAN"].ToStringNullSafe(),
                            EFatura= Extantion.ChangeType<int>(sqlDataReader["EFatura"]),
                            CariNo=Extantion.ChangeType<int>(sqlDataReader["CariNo"]),
                            FaturaTipi= Extantion.ChangeType<int>(sqlDataReader["TIP"]),
                            ETIKET2 =sqlDataReader["ETIKET_IRSALIYE"].ToStringNullSafe()
                    };
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // The error is only printed. The method still returns _GCC, which may be the empty
            // Firma.
            Console.WriteLine("GetCustomerCompany:"+ex.Message);
        }
        return _GCC;
    }
    public static DataTable GetInvoiceLine(SqlConnection sqlConnection, decimal IslemNo)
    {
        // The flag picks the stored procedure below. The call sits outside the try block, so an
        // exception from it reaches the caller rather than being printed.
        var hasGroup = GetSomeItemGroup(sqlConnection).data;

        DataTable dt = new DataTable();
        try
        {
            using (SqlCommand sqlCommand = new SqlCommand())
            {
                sqlCommand.Connection = sqlConnection;
                // When the flag is true the grouped line procedure is used; otherwise the delphi
                // variant is used. Both take the same IslemNo parameter.
                sqlCommand.CommandText = hasGroup ? "sp_mb_XML_InvoiceLine_List_Grup": "sp_mb_XML_InvoiceLine_List_delphi";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("IslemNo", IslemNo);
                using (IDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    // DataTable.Load takes its columns from the result set, so callers depend on
                    // the column names the chosen procedure returns.
                    dt.Load(sqlDataReader);
                }
            }
        }
        catch(Exception ex)
        {
            Console.WriteLine("GetInvoiceLine:" + ex.Message);
        }
        return dt;
    }
    /// <summary>
    /// Builds the VAT breakdown for one document, with one row per VAT rate. The CTE keeps only
    /// 'Satış' and 'Alış İade' lines that have a STOKHARDETBAG row for the same IslemNo. Each line
    /// uses its own Kdv, or the stock card's SatisKdv when the line Kdv is 0. ToplamBirimFiyat is
    /// the net amount (SonTutar minus KdvTutari) scaled by DovizTut/TopTutar, or 0 when TopTutar is
    /// not positive.
    /// </summary>
    public static DataTable GetItemExportRecorderTax(SqlConnection sqlConnection, decimal IslemNo)
    {

        DataTable dt = new DataTable();
        try
        {

            // Worked example: SonTutar 118, KdvTutari 18, DovizTut 50 and TopTutar 100 give
            // ToplamBirimFiyat 100 × 0.5 = 50. At Kdv 18 this adds 0.18 × 50 = 9 to TaxAmount and
            // 118 × 0.5 = 59 to SonTutar. CalculationSequenceNumeric counts the lines under that
            // rate.
            string _query = @"with stokKdv as (
                select  case when DD.Kdv =0 then SK.SatisKdv else DD.Kdv end Kdv,
               (SonTutar-DD.KdvTutari)* CASE WHEN TopTutar>0 THEN (DD.DovizTut/TopTutar) ELSE 0 END AS ToplamBirimFiyat,
                SonTutar,TopTutar,DD.DovizTut
                from STOKHAR DD     
                JOIN STOKHARDETBAG DB ON DD.IslemNo=DB.IslemNo  
                join STOKKARTI SK ON SK.StokNo=DD.StokNo and SK.Kodu=DD.StokKodu
                 where (DD.IslemTuru ='Satış' or DD.IslemTuru ='Alış İade'  )    
                AND (DD.IslemNo=@IslemNo or DD.IslemNo3=@IslemNo)   )
                select Kdv KDV_ORANI,SUM(
                convert(float,(isnull(Kdv,0)))/100* ToplamBirimFiyat) TaxAmount ,
                sum(SonTutar*CASE WHEN TopTutar>0 THEN (DovizTut/TopTutar) ELSE 0 END) as SonTutar,
                sum(1) CalculationSequenceNumeric from stokKdv
                group by Kdv";
            using (SqlCommand sqlCommand = new SqlCommand())
            {
                sqlCommand.Connection = sqlConnection;
                sqlCommand.CommandText = _query;
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("IslemNo", IslemNo);
                using (IDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    dt.Load(sqlDataReader);
                }
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("GetItemExportRecorderTax:" + ex.Message);
        }
        return dt;
    }
    /// <summary>
    /// Looks up a stock card by code and returns its sales VAT rate and its Aciklama2 column,
    /// exposed as Gtip. When no card matches, the ItemExportRecord keeps its defaults. When several
    /// cards share the code, only the first row read is used.
    /// </summary>
    public static ItemExportRecord GetItemTaxPercent(SqlConnection sqlConnection,string ItemCode)
    {
        ItemExportRecord _record = new ItemExportRecord();
        try
        {
            using (SqlCommand sqlCommand = new SqlCommand())
            {
                sqlCommand.Connection = sqlConnection;
                sqlCommand.CommandText = "select SatisKdv,Aciklama2 GTIP from STOKKARTI where Kodu=@Kodu";
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("Kodu", ItemCode);
                using (IDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    if (sqlDataReader.Read())
                    {
                        // SatisKdv goes through ChangeType<decimal>, so the rate is a plain number
                        // as stored on the stock card, for example 18 and not 0.18.
                        _record.TaxPercent = Extantion.ChangeType<decimal>(sqlDataReader["SatisKdv"]);
                        _record.Gtip = Extantion.ToStringNullSafe(sqlDataReader["GTIP"]);

                    }
                    else
                        return _record;
                }
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("GetInvoiceLine:" + ex.Message);
        }
        return _record;
    }

    /// <summary>
    /// Loads the tax subtotal rows for the document from sp_mb_XML_TaxSubtotalType_List as
    /// returned. The table stays empty if the procedure fails.
    /// </summary>
    public static DataTable GetTaxSubtotal(SqlConnection sqlConnection, decimal IslemNo)
    {
        DataTable dt = new DataTable();
        try
        {
            using (SqlCommand sqlCommand = new SqlCommand())
            {
                sqlCommand.Connection = sqlConnection;
                sqlCommand.CommandText = "sp_mb_XML_TaxSubtotalType_List";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("IslemNo", IslemNo);
                using (IDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    dt.Load(sqlDataReader);
                }
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("GetTaxSubtotal:" + ex.Message);
        }
        return dt;
    }
    /// <summary>
    /// Same pattern as GetTaxSubtotal, but reads the type-name procedure. Its columns come straight
    /// from the procedure result.
    /// </summary>
    public static DataTable GetTaxSubtotalName(SqlConnection sqlConnection, decimal IslemNo)
    {
        DataTable dt = new DataTable();
        try
        {
            using (SqlCommand sqlCommand = new SqlCommand())
            {
                sqlCommand.Connection = sqlConnection;
                sqlCommand.CommandText = "sp_mb_XML_TaxSubtotalTypeName_List";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("IslemNo", IslemNo);
                using (IDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    dt.Load(sqlDataReader);
                }
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("GetTaxSubtotalName:" + ex.Message);
        }
        return dt;
    }
    /// <summary>
    /// Credit-note counterpart of GetTaxSubtotal, using the credit-note subtotal procedure. On
    /// error it prints that procedure's name and returns the table as loaded so far.
    /// </summary>
    public static DataTable GetCreditNoteSubTotal(SqlConnection sqlConnection, decimal IslemNo)
    {
        DataTable dt = new DataTable();
        try
        {
            using (SqlCommand sqlCommand = new SqlCommand())
            {
                sqlCommand.Connection = sqlConnection;
                sqlCommand.CommandText = "sp_mb_XML_CreditNote_TaxSubtotalType_List";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("IslemNo", IslemNo);
                using (IDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    dt.Load(sqlDataReader);
                }
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("sp_mb_XML_CreditNote_TaxSubtotalType_List:" + ex.Message);
        }
        return dt;
    }
    /// <summary>
    /// Maps each row of sp_mb_XML_TaxLegalMonetary_List to a TaxLegalMonetary. Every amount,
    /// including the withholding (Tevkifat) code, rate and amount, is kept as a string produced by
    /// ToStringNullSafe. Any number formatting is therefore left to the caller.
    /// </summary>
    public static List<TaxLegalMonetary> GetTaxLegalMonetary(SqlConnection sqlConnection, decimal IslemNo)
    {
        List<TaxLegalMonetary> lst = new List<TaxLegalMonetary>();
        try
        {
            using (SqlCommand sqlCommand = new SqlCommand())
            {
                sqlCommand.Connection = sqlConnection;
                sqlCommand.CommandText = "sp_mb_XML_TaxLegalMonetary_List";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("IslemNo", IslemNo);
                using (IDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    while (sqlDataReader.Read())
                    {
                        // TevKifatTutari, with a capital K, is filled from the TevkifatTutari
                        // column.
                        lst.Add(new TaxLegalMonetary
                        {
                            AllowanceTotalAmount = sqlDataReader["AllowanceTotalAmount"].ToStringNullSafe(),
                            CalculationSequenceNumeric = sqlDataReader["CalculationSequenceNumeric"].ToStringNullSafe(),
                            LineExtensionAmount = sqlDataReader["LineExtensionAmount"].ToStringNullSafe(),
                            PayableAmount = sqlDataReader["PayableAmount"].ToStringNullSafe(),
                            TaxableAmount = sqlDataReader["TaxableAmount"].ToStringNullSafe(),
                            TaxAmount = sqlDataReader["TaxAmount"].ToStringNullSafe(),
                            TaxExclusiveAmount = sqlDataReader["TaxExclusiveAmount"].ToStringNullSafe(),
                            TaxInclusiveAmount = sqlDataReader["TaxInclusiveAmount"].ToStringNullSafe(),
                            TevkifatAd = sqlDataReader["TevkifatAd"].ToStringNullSafe(),
                            TevkifatKod = sqlDataReader["TevkifatKod"].ToStringNullSafe(),
                            TevkifatOrani = sqlDataReader["TevkifatOrani"].ToStringNullSafe(),
                            TevKifatTutari = sqlDataReader["TevkifatTutari"].ToStringNullSafe(),
                        });


                    }
                }
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("GetTaxLegalMonetary:" + ex.Message);
        }
        return lst;
    }
    /// <summary>
    /// Lists the withholding amounts of a document, one row per withholding code, stock code and
    /// rate, with amounts summed. Tevkifat rows are matched to STOKHAR lines through IslemNo or
    /// IslemNo3, StokNo and IslemNo2. StokAdi comes from MAX because it is not part of the
    /// grouping.
    /// </summary>
    public static List<Tevkifat> GetInvoiceTevkifatDetail(SqlConnection sqlConnection, decimal IslemNo)
    {
        List<Tevkifat> lst = new List<Tevkifat>();
        try
        {
            using (SqlCommand sqlCommand = new SqlCommand())
            {
                sqlCommand.Connection = sqlConnection;
                sqlCommand.CommandText = @"select t.Kod TevkifatKodu,t.TevkifatOrani,sum(t.TevkifatTutari) TevkifatTutari,ss.StokKodu,max(ss.StokAdi) StokAdi  from Tevkifat t
join STOKHAR  ss on  t.IslemNo in (ss.IslemNo,ss.IslemNo3)    and t.StokNo=ss.StokNo and t.IslemNo2=ss.IslemNo2
where t.IslemNo=@IslemNo
                group by t.Kod,ss.StokKodu,t.TevkifatOrani";
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("IslemNo", IslemNo);
                using (IDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    while (sqlDataReader.Read())
                    {
                        lst.Add(new Tevkifat
                        {
                            TevkifatKodu = sqlDataReader["TevkifatKodu"].ToStringNullSafe(),
                            TevkifatOrani = Extantion.ChangeType<decimal>(sqlDataReader["TevkifatOrani"]),
                            TevkifatTutari = Extantion.ChangeType<decimal>(sqlDataReader["TevkifatTutari"]),
                            StokKodu = sqlDataReader["StokKodu"].ToStringNullSafe(),
                            StokAdi = sqlDataReader["StokAdi"].ToStringNullSafe(),
                        });


                    }
                }
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("GetInvoiceTevkifatDetail:" + ex.Message);
        }
        return lst;
    }
    /// <summary>
    /// Builds Withholding entries for a document's 'Satış' and 'Alış İade' lines, grouped by line
    /// VAT rate, withholding code and rate. So the same code appears once per VAT rate. Each name
    /// is the first TevkifatAdi found in tblTevkifat for the code. The Kdv column is selected but
    /// not mapped into Withholding.
    /// </summary>
    public static List<Withholding> GetWithholdings(SqlConnection sqlConnection, decimal IslemNo)
    {
        List<Withholding> withholdings = new List<Withholding>();
        try
        {
            using (SqlCommand sqlCommand = new SqlCommand())
            {
                sqlCommand.Connection = sqlConnection;
                sqlCommand.CommandText = $@" select DD.Kdv,t.Kod TevkifatKod,convert(decimal,t.TevkifatOrani) TevkifatOrani,sum(t.TevkifatTutari) TevkifatTutari,
(select top 1 TevkifatAdi from tblTevkifat tb where tb.Kod=t.Kod) TevkifatAdi
                    from STOKHAR DD     
                      join Tevkifat t on t.IslemNo in (DD.IslemNo, DD.IslemNo3)   and t.StokNo=DD.StokNo and t.IslemNo2=DD.IslemNo2
                     where (DD.IslemTuru  in ('Satış' ,'Alış İade'  )   )
                    AND @IslemNo in (DD.IslemNo, DD.IslemNo3)
                    group by  DD.Kdv,t.Kod,t.TevkifatOrani";
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("IslemNo", IslemNo);
                using (IDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    while (sqlDataReader.Read())
                    {
                        // Percent holds the rate after SQL converts it to decimal. TaxAmount holds
                        // the summed withholding amount for the group.
                        withholdings.Add(new Withholding
                        {
                            Percent = Extantion.ChangeType<decimal>(sqlDataReader["TevkifatOrani"]),
                            TaxAmount = Extantion.ChangeType<decimal>(sqlDataReader["TevkifatTutari"]),
                            TaxTypeCode = sqlDataReader["TevkifatKod"].ToStringNullSafe(),
                            TaxTypeName = sqlDataReader["TevkifatAdi"].ToStringNullSafe(),
                        });


                    }
                }
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("GetTaxLegalMonetary:" + ex.Message);
        }
        return withholdings;
    }
    /// <summary>
    /// Reads the export details (delivery address, packaging and customs fields) for one stock line
    /// of a document from Fatura_IHR. With no matching row the ExportLine keeps its defaults. There
    /// is no try block, so database errors reach the caller.
    /// </summary>
    public static ExportLine GetExportInvoiceLine(SqlConnection sqlConnection, decimal IslemNo, string StokKodu)
    {
        ExportLine _line = new ExportLine();
        using (SqlCommand sqlCommand = new SqlCommand())
        {
            sqlCommand.Connection = sqlConnection;
            sqlCommand.CommandText = @"select * from Fatura_IHR where IslemNo=@IslemNo and StokKodu=@StokKodu ";
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.Parameters.Clear();
            sqlCommand.Parameters.AddWithValue("IslemNo", IslemNo);
            sqlCommand.Parameters.AddWithValue("StokKodu", StokKodu);
            using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
            {
                // Only the first Fatura_IHR row for the invoice and stock code is used.
                if (sqlDataReader.HasRows)
                    if (sqlDataReader.Read())
                    {
                        // Columns with the TOY_ prefix fill the address fields. Columns with the
                        // IFB_ prefix fill the packaging, quantity, customs, transport and
                        // delivery-terms fields. ID holds the IFB_KabinNumarasi value.
                        _line.BuildingName = sqlDataReader["TOY_BinaAdi"].ToStringNullSafe();
                        _line.CityName = sqlDataReader["TOY_Sehir"].ToStringNullSafe();
                        _line.CitySubdivisionName = sqlDataReader["TOY_MahalleIlce"].ToStringNullSafe();
                        _line.CountryName = sqlDataReader["TOY_UlkeAdi"].ToStringNullSafe();
                        _line.ID =sqlDataReader["IFB_KabinNumarasi"].ToStringNullSafe();
                        _line.ItemCode = sqlDataReader["StokKodu"].ToStringNullSafe();
                        _line.PackagingTypeCode = sqlDataReader["IFB_KabinCinsKodu"].ToStringNullSafe();
                        _line.PostalZone = sqlDataReader["TOY_PostaKodu"].ToStringNullSafe();
                        _line.Quantity = Extantion.ChangeType<decimal>(sqlDataReader["IFB_KabinAdedi"]);
                        _line.RequiredCustomsID = sqlDataReader["IFB_GTIPNo"].ToStringNullSafe();
                        _line.StreetName = sqlDataReader["TOY_CaddeSokak"].ToStringNullSafe();
                        _line.TransportModeCode = sqlDataReader["IFB_GonderilmeSekliKodu"].ToStringNullSafe();
                        _line.BuildingNumber = sqlDataReader["TOY_BinaNo"].ToStringNullSafe();
                        _line.DeliveryTermsCode = sqlDataReader["IFB_TeslimSartiKodu"].ToStringNullSafe();

                    }
                
            }
        }
        return _line;

    }
    /// <summary>
    /// Reads the issue date and time of a document from one matching STOKHAR row. With no row, or
    /// on error, the default InvoiceDate is returned.
    /// </summary>
    public static InvoiceDate GetInvoiceDate(SqlConnection sqlConnection, decimal IslemNo)
    {
        InvoiceDate date = new InvoiceDate();
        try
        {
            using (SqlCommand sqlCommand = new SqlCommand())
            {
                sqlCommand.Connection = sqlConnection;
                // SQL Server style 20 formats FaturaTarihi as yyyy-mm-dd hh:mi:ss and style 8 as
                // hh:mi:ss. IssueDate is parsed back from the style 20 text, so it keeps the time
                // part. IssueTime stays a string.
                sqlCommand.CommandText = @"select top 1 CONVERT(VARCHAR,FaturaTarihi,20) IssueDate,CONVERT(VARCHAR, FaturaTarihi, 8) IssueTime from STOKHAR where (IslemNo = @IslemNo or IslemNo3=@IslemNo)";
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("IslemNo", IslemNo);
                using (IDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    while (sqlDataReader.Read())
                    {
                      date = new InvoiceDate
                        {
                            IssueDate= Extantion.ChangeType<DateTime>(sqlDataReader["IssueDate"]),
                            IssueTime =sqlDataReader["IssueTime"].ToStringNullSafe()
                      };
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("GetInvoiceDate" + ex.Message);
        }
        return date;
    }
    /// <summary>
    /// Records the result of sending a document through sp_mb_XML_StokHarDurumUpdateDelphi. It
    /// stamps the send time with DateTime.Now, stores the status text, UUID, e-invoice number,
    /// integrator code and process type, and returns whether the procedure reported affected rows.
    /// </summary>
    public static bool UpdateIntegrationDocument(SqlConnection sqlConnection, decimal IslemNo, string UUID,bool _Durum,string efaturano,int _integrationType,string message,string _Connectionstring="", ProcessType processType= ProcessType.EInvoice)
    {
        bool? ret = false;
        try
        {
            // A closed connection is reopened with _Connectionstring. When the caller passes the
            // default empty string, Open fails and the method prints the error and returns false.
            // An already open connection keeps its own connection string.
            if (sqlConnection.State == ConnectionState.Closed)
            {
                sqlConnection.ConnectionString =  _Connectionstring;
                sqlConnection.Open();
            }
                
            using (SqlCommand sqlCommand = new SqlCommand())
            {
                sqlCommand.Connection = sqlConnection;
                sqlCommand.CommandText = "sp_mb_XML_StokHarDurumUpdateDelphi";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@IslemNo", IslemNo);
                sqlCommand.Parameters.AddWithValue("@eFaturaGonderimTarihi", DateTime.Now);
                // A success stores the fixed text "Gib e iletildi". GetInvoiceStatusList treats
                // that text as final, so it stops polling such documents. A failure stores the
                // caller's message.
                sqlCommand.Parameters.AddWithValue("@eFaturaDurumu", _Durum?  "Gib e iletildi":message);
                // On failure with a blank UUID, an empty string is sent. In every other case the
                // UUID passes through unchanged.
                sqlCommand.Parameters.AddWithValue("@UUID", !_Durum && string.IsNullOrWhiteSpace(UUID) ? "" : UUID);
                sqlCommand.Parameters.AddWithValue("@Efaturano", efaturano);
                sqlCommand.Parameters.AddWithValue("@Entegrator", _integrationType);
                sqlCommand.Parameters.AddWithValue("@ProcessType", (int)processType);
                int result =sqlCommand.ExecuteNonQuery();
                // ExecuteNonQuery returns -1 when the procedure runs with SET NOCOUNT ON. Any
                // nonzero value, -1 included, is reported as true.
                ret = result != 0;
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("UpdateIntegrationDocument" + ex.Message);
        }
        return ret!=null?  ret.Value: false;
    }
    /// <summary>
    /// Overwrites eFaturaDurumu on the STOKHARDETBAG row of the document. It returns true when the
    /// update changed at least one row, and false when no row matched or an error was printed.
    /// </summary>
    public static bool UpdateIntegrationStatus(SqlConnection sqlConnection, decimal IslemNo, string EfaturaDurum,int _integrationType)
    {
        bool? ret = false;
        try
        {

            using (SqlCommand sqlCommand = new SqlCommand())
            {
                sqlCommand.Connection = sqlConnection;
                sqlCommand.CommandText = @"update STOKHARDETBAG set eFaturaDurumu=@eFaturaDurumu where IslemNo=@IslemNo";
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@IslemNo", IslemNo);
                sqlCommand.Parameters.AddWithValue("@eFaturaDurumu",EfaturaDurum);
                int result = sqlCommand.ExecuteNonQuery();
                ret = result != 0;
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("UpdateIntegrationDocument" + ex.Message);
        }
        return ret != null ? ret.Value : false;
    }
    /// <summary>
    /// Collects the documents that still need a status check. These are rows with a non-empty
    /// eFaturaNo and UUID whose eFaturaDurumu is not one of the listed values. The listed texts act
    /// as final states, including the success text written by UpdateIntegrationDocument.
    /// </summary>
    public static List<CheckInvoice> GetInvoiceStatusList(SqlConnection sqlConnection)
    {
        List<CheckInvoice> _CheckInvoices = new List<CheckInvoice>();
        try
        {
            using (SqlCommand sqlCommand = new SqlCommand())
            {
                sqlCommand.Connection = sqlConnection;
                // Rows are ordered by Entegrator, so rows of the same integrator come one after
                // another in the returned list.
                sqlCommand.CommandText = @"select IslemNo,eFaturaNo,UUID,Entegrator,eFaturaDurumu 
                    from STOKHARDETBAG where isnull(eFaturaNo,'')!='' and ISNULL(UUID,'')!='' and 
                    eFaturaDurumu not in ('Gib e iletildi','RED','IPTAL_EDILDI','HATA','Veri Bulunamadı','İşlem Başarılı','1300:BASARIYLA TAMAMLANDI') 
                    order by Entegrator";
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.Parameters.Clear();
               
                using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    if (sqlDataReader.HasRows)
                        while (sqlDataReader.Read())
                        {
                            _CheckInvoices.Add(new CheckInvoice
                            {
                                EFaturaDurumu = sqlDataReader["eFaturaDurumu"].ToStringNullSafe(),
                                EFaturaNo = sqlDataReader["eFaturaNo"].ToStringNullSafe(),
                                Entegrator = Extantion.ChangeType<int>(sqlDataReader["Entegrator"]),
                                UUID = sqlDataReader["UUID"].ToStringNullSafe(),
                                IslemNo = Extantion.ChangeType<decimal>(sqlDataReader["IslemNo"]),


                            });
                        }
                }
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("GetInvoiceStatusList" + ex.Message);
        }
        return _CheckInvoices;
    }
    /// <summary>
    /// Builds the balance message for customer MusNo from V_AMUSTERI, rounded to two decimals by
    /// SQL. With no row the balance stays 0. With several rows the last one wins. On error an empty
    /// string is returned.
    /// </summary>
    public static string GetCustomerBalance(SqlConnection sqlConnection, decimal MusNo)
    {
        string msg = "";
        decimal balance = 0;
        try
        {
            using (SqlCommand sqlCommand = new SqlCommand())
            {
                sqlCommand.Connection = sqlConnection;
                sqlCommand.CommandText = $"select convert(decimal(18,2),MUSBAKIYE) MUSBAKIYE, MUSNO from V_AMUSTERI WHERE MUSNO = @CariNp";
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@CariNp", MusNo);


                using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    if (sqlDataReader.HasRows)
                        while (sqlDataReader.Read())
                        {
                            balance = Extantion.ChangeType<decimal>(sqlDataReader["MUSBAKIYE"]);

                        }
                }
            }
            // The sign becomes a suffix: a positive balance gets " (B)", and zero or a negative
            // balance gets " (A)" with its absolute value. For example, -150.25 prints as 150.25
            // followed by two spaces and (A), using the current culture's decimal separator.
            msg = string.Format("Son Bakiyeniz :{0} {1}", balance < 0 ? -1 * balance : balance, balance > 0 ? " (B)" : " (A)");
        }
        catch (Exception ex)
        {
            Console.WriteLine("UpdateIntegrationDocument" + ex.Message);
        }

        return msg;
    }
    /// <summary>
    /// Returns one Firma for each distinct non-empty VergiNo on Adres rows flagged
    /// eFaturaMukellefimi='true'. Each Firma has only the tax number and a new random GUID in UUID.
    /// Exceptions are not caught.
    /// </summary>
    public static List<Firma> GetCompanys(SqlConnection sqlConnection)
    {
        List<Firma> _CheckInvoices = new List<Firma>();
        string _q = @"select distinct a.VergiNo  from Adres a
        where eFaturaMukellefimi='true' and isnull(a.VergiNo,'')<>''";
        using (SqlCommand sqlCommand = new SqlCommand())
        {
            sqlCommand.Connection = sqlConnection;
            sqlCommand.CommandText = _q;
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.Parameters.Clear();
            using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
            {

                while (sqlDataReader.Read())
                {
                    _CheckInvoices.Add(new Firma
                    {
                        UUID = Guid.NewGuid().ToString(),
                        VERGI_NO = sqlDataReader["VergiNo"].ToStringNullSafe(),
                    });
                }
            }
        }
        return _CheckInvoices;
    }

    /// <summary>
    /// Looks up a customer's tax number, e-invoice flag and email by CariNo. The query runs only
    /// when customnum is greater than 0; otherwise, or with no match, an empty Firma is returned.
    /// Only the first row is used.
    /// </summary>
    public static Firma GetCompnayCariNoByCustomerNum(SqlConnection sqlConnection, decimal customnum)
    {
        Firma _firma = new Firma();

        string _q = @"select distinct a.VergiNo,a.CariNo ,email_1,eFaturaMukellefimi from Adres a
join AMusteri1 m on m.CariNo=a.CariNo
        where   a.CariNo=@CustNum";
        if (customnum > 0)
        {
            using (SqlCommand sqlCommand = sqlConnection.CreateCommand())
            {
                sqlCommand.CommandText = _q;
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("CustNum", customnum);
                using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                {
                    if (sqlDataReader.HasRows)
                        if (sqlDataReader.Read())
                        {
                            _firma.CariNo = Extantion.ChangeType<int>(sqlDataReader["CariNo"]);
                            _firma.VERGI_NO = Extantion.ToStringNullSafe(sqlDataReader["VergiNo"]);
                            // EFatura is 1 only when the column text equals "true" exactly,
                            // compared case-sensitively in C#; any other text gives 0. The email
                            // address is carried in POSTA_KODU, so callers must read it from
                            // there.
                            _firma.EFatura = Extantion.ToStringNullSafe(sqlDataReader["eFaturaMukellefimi"])== "true"?1:0;
                            _firma.POSTA_KODU = Extantion.ToStringNullSafe(sqlDataReader["email_1"]);
                        }
                }
            }
        }
        return _firma;
    }

    /// <summary>
    /// Stores a customer's e-invoice taxpayer flag with the current database time, and the
    /// customer's email, in one batch of two UPDATE statements on Adres and AMusteri1.
    /// </summary>
    public static bool UpdateMukellef(SqlConnection sqlConnection, int CariNo, string Mukkellef, string mail)
    {
        var result = false;
        try
        {
            string _query = @"update Adres set eFaturaGuncellemeTarihi=getdate(), eFaturaMukellefimi=@Mukellef where CariNo=@CariNo
                                    update AMusteri1 set email_1=@Mail where CariNo=@CariNo ";
            using (SqlCommand sqlCommand = new SqlCommand())
            {
                sqlCommand.Connection = sqlConnection;
                sqlCommand.CommandText = _query;
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@Mukellef", Mukkellef);
                sqlCommand.Parameters.AddWithValue("@CariNo", CariNo);
                sqlCommand.Parameters.AddWithValue("@Mail", mail);
                // For a batch, ExecuteNonQuery returns the total rows affected by both statements.
                // So the result is true when either table had a row for CariNo, and false when
                // neither did or the batch failed.
                int o = sqlCommand.ExecuteNonQuery();
                result = o != 0;
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("UpdateMukellef" + ex.Message);
        }
        return result;
    }
}
