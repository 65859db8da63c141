/*
 * Holds plain data for a buying invoice: header strings, notes, a customer and a supplier party,
 * exchange rates, tax totals, monetary totals and line details. Only the invoice type has
 * behaviour: its constructor creates every nested object and list, so a new invoice can be filled
 * in without null checks, while its strings start null.
 */
using System.Collections.Generic;

namespace MelroNo
{
    /// <summary>
    /// Every amount is a decimal that reads zero until it is set.
    /// </summary>
    public class LegalMonetaryTotal
    {
        public decimal lineExtensionAmount { get; set; }
        public decimal taxExclusiveAmount { get; set; }
        public decimal taxInclusiveAmount { get; set; }
        public decimal payableRoundingAmount { get; set; }
        public decimal payableAmount { get; set; }
        public decimal allowanceTotalAmount { get; set; }
    }

    /// <summary>
    /// Four separate rates are kept, so tax, pricing and payment figures can each use a different
    /// rate.
    /// </summary>
    public class CurrencyRateInfo
    {
        public decimal taxExchangeRate { get; set; }
        public decimal pricingExchangeRate { get; set; }
        public decimal paymentExchangeRate { get; set; }
        public decimal paymentAlternativeExchangeRate { get; set; }
    }

    public class CustomerInfo
    {
        public string identifierNumber { get; set; }
        public string partyName { get; set; }

        public string customerName { get; set; }
        public string customerSurname { get; set; }
        public string countryName { get; set; }
        public string cityName { get; set; }
        public string citySubdivisionName { get; set; }
        public string streetName { get; set; }
        public string buildingName { get; set; }



        /// <summary>
        /// Kapı no
        /// </summary>
        public string buildingNumber { get; set; }



        /// <summary>
        /// Site no
        /// </summary>
        public string blockName { get; set; }
        public string room { get; set; }
        public string postbox { get; set; }
        public string mersisNo { get; set; }
        public string email { get; set; }
        public string telephone { get; set; }
        public string taxOfficeName { get; set; }
        public string WebsiteURL { get; set; }
    }

    public class MySoftBuyingInvoice
    {
        /// <summary>
        /// Because all setters are public, any of these objects or lists can still be replaced with
        /// null after construction.
        /// </summary>
        public MySoftBuyingInvoice()
        {
            this.customerInfo = new CustomerInfo();
            this.currencyRateInfo = new CurrencyRateInfo();

            this.noteList = new List<string>();
            this.taxTotal = new List<TaxTotal>();
            this.legalMonetaryTotal = new LegalMonetaryTotal();
            this.detailList = new List<Detail>();
            // The supplier reuses the customer type, so both parties carry the same address,
            // contact and tax office fields.
            this.supplierInfo = new CustomerInfo();
        }

        public string profileId { get; set; }

        public string docNo { get; set; }
        public string invoiceETTN { get; set; }

        /// <summary>
        /// Date and time stay as strings, and nothing here checks their format.
        /// </summary>
        public string docDate { get; set; }

        public string docTime { get; set; }

        public string invoiceTypeCode { get; set; }

        /// <summary>
        /// The list starts empty, and notes are simply appended in order.
        /// </summary>
        public List<string> noteList { get; set; }

        public string documentCurrencyCode { get; set; }
        public CustomerInfo customerInfo { get; set; }

        public CustomerInfo supplierInfo { get; set; }

        public CurrencyRateInfo currencyRateInfo { get; set; }

        public List<TaxTotal> taxTotal { get; set; }

        public LegalMonetaryTotal legalMonetaryTotal { get; set; }

        public List<Detail> detailList { get; set; }
    }
}
