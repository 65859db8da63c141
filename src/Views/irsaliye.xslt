<?xml version="1.0" encoding="UTF-8"?>
<!-- View of a despatch advice. The plainest working view: the document's number, date,
     parties, lines and totals as an HTML page. A company's own copy goes in <VKN>\ beside the program. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
  xmlns:cac="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2"
  xmlns:cbc="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2">
  <xsl:output method="html" encoding="UTF-8" indent="yes"/>
  <xsl:template match="/*">
    <html>
      <head><meta charset="UTF-8"/><title>e-İrsaliye <xsl:value-of select="cbc:ID"/></title></head>
      <body style="font-family:sans-serif;font-size:12px">
        <h2>e-İrsaliye</h2>
        <p>No: <xsl:value-of select="cbc:ID"/> &#160; Tarih: <xsl:value-of select="cbc:IssueDate"/>
          &#160; ETTN: <xsl:value-of select="cbc:UUID"/> &#160; Senaryo: <xsl:value-of select="cbc:ProfileID"/></p>
        <xsl:for-each select="cac:AccountingSupplierParty|cac:DespatchSupplierParty|cac:AccountingCustomerParty|cac:DeliveryCustomerParty">
          <p><b><xsl:value-of select="local-name()"/></b>: <xsl:value-of select="cac:Party/cac:PartyName/cbc:Name"/>
            (<xsl:value-of select="cac:Party/cac:PartyIdentification/cbc:ID"/>)
            <xsl:value-of select="cac:Party/cac:PostalAddress/cbc:CityName"/></p>
        </xsl:for-each>
        <table border="1" cellspacing="0" cellpadding="3">
          <tr><th>Sıra</th><th>Mal/Hizmet</th><th>Miktar</th><th>Birim Fiyat</th><th>KDV %</th><th>Tutar</th></tr>
          <xsl:for-each select="cac:InvoiceLine|cac:CreditNoteLine|cac:DespatchLine">
            <tr>
              <td><xsl:value-of select="cbc:ID"/></td>
              <td><xsl:value-of select="cac:Item/cbc:Name"/></td>
              <td><xsl:value-of select="cbc:InvoicedQuantity|cbc:CreditedQuantity|cbc:DeliveredQuantity"/></td>
              <td><xsl:value-of select="cac:Price/cbc:PriceAmount"/></td>
              <td><xsl:value-of select="cac:TaxTotal/cac:TaxSubtotal/cbc:Percent"/></td>
              <td><xsl:value-of select="cbc:LineExtensionAmount"/></td>
            </tr>
          </xsl:for-each>
        </table>
        <xsl:for-each select="cac:LegalMonetaryTotal">
          <p>Mal Hizmet Toplam: <xsl:value-of select="cbc:LineExtensionAmount"/> &#160; Vergiler Hariç: <xsl:value-of select="cbc:TaxExclusiveAmount"/>
            &#160; Vergiler Dahil: <xsl:value-of select="cbc:TaxInclusiveAmount"/> &#160; Ödenecek: <xsl:value-of select="cbc:PayableAmount"/></p>
        </xsl:for-each>
        <xsl:for-each select="cbc:Note"><p><xsl:value-of select="."/></p></xsl:for-each>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
