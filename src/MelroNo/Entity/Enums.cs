/// <summary>
/// The integrator a document goes through. The value is stored in the database (EF_SABIT and
/// STOKHARDETBAG.Entegrator) and the jobs loop over 0..3, so those four keep their numbers.
/// </summary>
public enum IntegrationType
{
    None = -1,
    DRAVIDOR = 0,
    EDM = 1,
    MySoft = 2,
    Bien = 3,
    Uyumsoft = 4,
    Demo = 5,
    Other = 6
}

/// <summary>
/// The kind of document. The numbers follow the customer's FaturaTipi (TIP) codes and are
/// stored with the send result.
/// </summary>
public enum ProcessType
{
    EInvoice = 1,
    EArchive = 2,
    EDespatch = 3,
    CreditNote = 4,
    Export = 5,
    NotInvoice = 6,
    EInvoiceExpeentOld = NotInvoice
}

/// <summary>
/// The customer's invoice type (AMUSTERI TIP). Values 1-6 are the ProcessType codes; Public is
/// the public-sector (kamu) customer.
/// </summary>
public enum InvoiceTypeEnum
{
    Public = 7
}
