/*
 * Fills a despatch advice object from rows of DataTables and a few prepared value objects, writing
 * directly into the instance the caller passes by reference. Each public method writes its own
 * group of properties: the header and references with the signature and delivery customer, the
 * despatch supplier, the shipment, and the despatch lines. No method reads anything another one
 * wrote, and the property groups do not overlap, so the calls can come in any order on the same
 * non-null instance. Where a loop assigns a single property per row, each row overwrites the
 * previous one, so the last row's values are what remain.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace MelroNo.Entity
{
    /// <summary>
    /// Holds no fields, so one instance can be reused; every method works only through its
    /// arguments and the object it is given.
    /// </summary>
    class DespatchEntityErpData
    {
        /// <summary>
        /// Builds the header, order and document references, signature and delivery customer from
        /// two tables. The customer table supplies dates, order data, phone, fax, tax number and
        /// title. The address table supplies the despatch and customer addresses, mail and web
        /// address. IrsaliyeNo is only read here, and IrsaliyeRef becomes the additional document's
        /// ID.
        /// </summary>
        public void DespatchMaster(string IrsaliyeRef, DataTable DtCustomerSublier, DataTable dtAdrr, ref string IrsaliyeNo, ref DespatchAdviceType DespatchAdvice)
        {
            // Set before the loop, so it is written even when the customer table has no rows;
            // every other header field is left as the caller had it in that case.
            DespatchAdvice.CopyIndicator = new CopyIndicatorType { Value = false };
            // Each customer row reassigns the same header properties, so with several rows only
            // the last row's data survives.
            foreach (DataRow itemDataSub in DtCustomerSublier.Rows)
            {
                DespatchAdvice.ID = new IDType { Value = IrsaliyeNo };
                // A fresh GUID is made on every outer pass, so with two customer rows two UUIDs
                // are generated and the second one is kept.
                DespatchAdvice.UUID = new UUIDType { Value = Guid.NewGuid().ToStringNullSafe() };
                // Date and time come from two separate columns, and both are converted to
                // DateTime; a row whose values cannot be converted stops the whole method, since
                // this part is outside the try block.
                DespatchAdvice.IssueDate = new IssueDateType { Value = itemDataSub["IssueDate"].ChangeType<DateTime>() };
                DespatchAdvice.IssueTime = new IssueTimeType { Value = itemDataSub["IssueTime"].ChangeType<DateTime>() };
                DespatchAdvice.DespatchAdviceTypeCode = new DespatchAdviceTypeCodeType { Value = "SEVK" };
                DespatchAdvice.Note = new List<NoteType>
                {
                    new NoteType { Value = "Deneme" },
                }.ToArray();

                // The order date is converted before it is placed into the single order reference,
                // whose ID comes from the SiparisNo column of the same row.
                DateTime dtSatisTarihi = itemDataSub["SiparisTarihi"].ChangeType<DateTime>();
                DespatchAdvice.OrderReference = new List<OrderReferenceType>
                {
                    new OrderReferenceType
                    {
                        ID = new IDType {Value = itemDataSub["SiparisNo"].ToStringNullSafe() },
                        IssueDate = new IssueDateType { Value = dtSatisTarihi }
                    },
                }.ToArray();

                DateTime dtSevkTarihi = itemDataSub["SevkTarihi"].ChangeType<DateTime>();
                DespatchAdvice.AdditionalDocumentReference = new List<DocumentReferenceType>
                {
                    new DocumentReferenceType
                    {
                        // The additional document reference reuses the header's IssueDate column
                        // rather than a column of its own, and its description and type are fixed
                        // text.
                        ID = new IDType {Value = IrsaliyeRef },
                        DocumentDescription = new List<DocumentDescriptionType>
                        {
                            new DocumentDescriptionType { Value = "SATIŞ İrsaliyesi" },
                        }.ToArray(),
                        DocumentType = new DocumentTypeType { Value = "Irsaliye" },
                        IssueDate = new IssueDateType { Value = itemDataSub["IssueDate"].ChangeType<DateTime>() },
                    },
                }.ToArray();

                // The address loop runs inside the customer loop, so with 2 customer rows and 3
                // address rows the body runs 6 times. The final Signature and
                // DeliveryCustomerParty come from customer row 2 paired with address row 3.
                foreach (DataRow itemDataAdres in dtAdrr.Rows)
                {
                    // The signature is assigned outside the try block, so a missing address column
                    // here throws out of the method instead of being caught below.
                    DespatchAdvice.Signature = new List<SignatureType> //imza alanı 
                        {
                new SignatureType
                    {

                        // The signature ID and both party identifications are fixed literals
                        // rather than row data; only the signatory's postal address is read from
                        // the address row.
                        ID = new IDType { Value = "1111111111", schemeID="VKN"},
                        SignatoryParty = new PartyType
                        {
                            PartyIdentification = new List<PartyIdentificationType>
                            {
                                new PartyIdentificationType { ID = new IDType{ Value = "1111111111", schemeID="VKN"} },
                                new PartyIdentificationType { ID = new IDType { Value = "1111111111", schemeID="MUSTERINO"} },
                            }.ToArray(),
                            PostalAddress = new AddressType
                            {
                                PostalZone = new PostalZoneType { Value = "" },
                                StreetName = new StreetNameType { Value = itemDataAdres["SvMahalle"].ToStringNullSafe() },
                                BuildingNumber = new BuildingNumberType { Value = itemDataAdres["SevkAdr"].ToStringNullSafe() },
                                CityName = new CityNameType { Value = itemDataAdres["SvIl"].ToStringNullSafe() },
                                CitySubdivisionName = new CitySubdivisionNameType { Value = itemDataAdres["SvIlce"].ToStringNullSafe() },
                                Country = new CountryType
                                {
                                    Name = new NameType1 { Value = itemDataAdres["SvUlke"].ToStringNullSafe() }
                                },
                                ID= new IDType {Value= itemDataAdres["SvIl"].ToStringNullSafe()}
                            },

                        },
                    },
                }.ToArray();

                    // Only the delivery customer assignment is guarded, so errors from its mixed
                    // reads of the address row and the outer customer row are caught here.
                    try
                    {
                        // The party is fully built before it is assigned, so if any column read
                        // throws, the property keeps whatever an earlier pass or the caller had
                        // set. The tax scheme Name repeats the VergiNo value used for the party
                        // identification, and the postal address repeats the same despatch address
                        // columns as the signature.
                        DespatchAdvice.DeliveryCustomerParty = new CustomerPartyType
                        {
                            Party = new PartyType
                            {
                                Contact = new ContactType //Müşteri iletişim bilgileri
                                {
                                    ElectronicMail = new ElectronicMailType { Value = itemDataAdres["SatisTemMail"].ToStringNullSafe() },
                                    Telefax = new TelefaxType { Value = itemDataSub["Faks"].ToStringNullSafe() },
                                    Telephone = new TelephoneType { Value = itemDataSub["Tel"].ToStringNullSafe() },
                                },
                                PartyIdentification = new List<PartyIdentificationType> //Müsteri Vergi Numarası
                                {
                                    new PartyIdentificationType{ ID = new IDType { Value = itemDataSub["VergiNo"].ToStringNullSafe() } }
                                }.ToArray(),
                                PartyName = new PartyNameType //Müşteri Ünvanı
                                {
                                    Name = new NameType1 { Value = itemDataSub["BlgKml"].ToStringNullSafe() },
                                },
                                PartyTaxScheme = new PartyTaxSchemeType //Vergi Dairesi
                                {
                                    TaxScheme = new TaxSchemeType
                                    {
                                        Name = new NameType1 { Value = itemDataSub["VergiNo"].ToStringNullSafe() },
                                        ID = new IDType { Value = "" },
                                        TaxTypeCode = new TaxTypeCodeType { Value = "" }
                                    },
                                },
                                PhysicalLocation = new LocationType1
                                {
                                    Address = new AddressType
                                    {
                                        BuildingNumber = new BuildingNumberType { Value = itemDataAdres["MusteriAdres"].ToStringNullSafe() },
                                        CityName = new CityNameType { Value = itemDataAdres["MIl"].ToStringNullSafe() },
                                        CitySubdivisionName = new CitySubdivisionNameType { Value = itemDataAdres["MIlce"].ToStringNullSafe() },
                                        Country = new CountryType
                                        {
                                            Name = new NameType1 { Value = itemDataAdres["MUlke"].ToStringNullSafe() }
                                        },
                                        ID = new IDType { Value = itemDataAdres["MIl"].ToStringNullSafe() },
                                        PostalZone = new PostalZoneType { Value = "" },
                                        StreetName = new StreetNameType { Value = itemDataAdres["MSokak"].ToStringNullSafe() }
                                    },
                                    ID = new IDType { Value = itemDataAdres["MIl"].ToStringNullSafe() },
                                },
                                PostalAddress = new AddressType
                                {
                                    ID = new IDType { Value = itemDataAdres["SvIl"].ToStringNullSafe() },
                                    PostalZone = new PostalZoneType { Value = "" },
                                    StreetName = new StreetNameType { Value = itemDataAdres["SvMahalle"].ToStringNullSafe() },
                                    BuildingNumber = new BuildingNumberType { Value = itemDataAdres["SevkAdr"].ToStringNullSafe() },
                                    CityName = new CityNameType { Value = itemDataAdres["SvIl"].ToStringNullSafe() },
                                    CitySubdivisionName = new CitySubdivisionNameType { Value = itemDataAdres["SvIlce"].ToStringNullSafe() },
                                    Country = new CountryType
                                    {
                                        Name = new NameType1 { Value = itemDataAdres["SvUlke"].ToStringNullSafe() }
                                    }
                                },
                                WebsiteURI = new WebsiteURIType { Value = itemDataAdres["MWebAdres"].ToStringNullSafe() }
                            }
                        };
                    }
                    catch (Exception e)
                    {
                        // The failure is only written to the console and the loop continues with
                        // the next address row, so the caller gets no signal that the delivery
                        // customer was not updated.
                        Console.WriteLine(e.Message);
                    }
                }


            }

        }

        /// <summary>
        /// Builds the despatch supplier party from the supplier table and a prepared Address.
        /// Contact, names, tax office and the physical location's street fields come from the row.
        /// The postal address and the physical location ID come from adr. Both adr and adr.Country
        /// are dereferenced, so neither may be null.
        /// </summary>
        public void DespatchSupplier(DataTable dtAccountingSupplierParty, Address adr, ref DespatchAdviceType DespatchAdvice)
        {
            // Each row replaces the whole supplier party, so the last row wins; an empty table
            // leaves DespatchSupplierParty untouched.
            foreach (DataRow dr in dtAccountingSupplierParty.Rows)
            {
                // The Firma column fills both the despatch contact name and the party name, and
                // the supplier identification is tagged with the VKN scheme.
                DespatchAdvice.DespatchSupplierParty = new SupplierPartyType
                {
                    DespatchContact = new ContactType { Name = new NameType1 { Value = dr["Firma"].ToStringNullSafe() } },
                    Party = new PartyType
                    {
                        Contact = new ContactType
                        {
                            ElectronicMail = new ElectronicMailType { Value = dr["KWAdr"].ToStringNullSafe() },
                            Telefax = new TelefaxType { Value = dr["Faks"].ToStringNullSafe() },
                            Telephone = new TelephoneType { Value = dr["Tel"].ToStringNullSafe() },
                        },
                        PartyIdentification = new List<PartyIdentificationType>
                        {
                            new PartyIdentificationType {ID = new IDType
                            {
                                Value = dr["FrmVNo"].ToStringNullSafe(),
                                schemeID = "VKN"
                            } },
                        }.ToArray(),
                        PartyName = new PartyNameType { Name = new NameType1 { Value = dr["Firma"].ToStringNullSafe() } },//firma unvanı alanı
                        PartyTaxScheme = new PartyTaxSchemeType
                        {
                            TaxScheme = new TaxSchemeType
                            {
                                Name = new NameType1 { Value = dr["FrmVDr"].ToStringNullSafe() }// vergi dairesi alanı
                            }
                        },
                        PhysicalLocation = new LocationType1
                        {
                            ID = new IDType { Value = adr.ID },
                            Address = new AddressType
                            {
                                BuildingNumber = new BuildingNumberType { Value = dr["Adres"].ToStringNullSafe() },
                                CityName = new CityNameType { Value = dr["IL"].ToStringNullSafe() },
                                CitySubdivisionName = new CitySubdivisionNameType { Value = dr["ILCE"].ToStringNullSafe() },
                                Country = new CountryType
                                {
                                    Name = new NameType1 { Value = dr["Ulke"].ToStringNullSafe() }
                                },
                                ID = new IDType { Value = dr["AHKNo"].ToStringNullSafe() },
                                PostalZone = new PostalZoneType { Value = "" },
                                StreetName = new StreetNameType { Value = dr["Cadde"].ToStringNullSafe() }
                            }
                        },
                        PostalAddress = new AddressType
                        {
                            BuildingNumber = new BuildingNumberType { Value = adr.BuildingNumber },
                            CityName = new CityNameType { Value = adr.CityName },
                            CitySubdivisionName = new CitySubdivisionNameType { Value = adr.CitySubdivisionName },
                            Country = new CountryType
                            {
                                Name = new NameType1 { Value = adr.Country.Name }
                            },
                            PostalZone = new PostalZoneType { Value = adr.PostalZone },
                            StreetName = new StreetNameType { Value = adr.StreetName },
                            ID = new IDType { Value = "" },
                        },
                        WebsiteURI = new WebsiteURIType
                        {
                            Value = dr["Web_Adres"].ToStringNullSafe()
                        }
                    }
                };
            }
        }
        /// <summary>
        /// Writes a single shipment stage with one driver. The driver's name, nationality and title
        /// are copied field by field from driversPerson, and the plate's Value becomes the stage
        /// ID. Both arguments are dereferenced without checks, so both must be non-null.
        /// </summary>
        public void DespatchShipment(DriverPerson driversPerson, LicensePlateID lisanplate, ref DespatchAdviceType DespatchAdvice)
        {
            // The whole Shipment is replaced, so any stages or drivers already on the object are
            // discarded rather than appended to.
            DespatchAdvice.Shipment = new ShipmentType //Taşıma bilgileri
            {
                ShipmentStage = new List<ShipmentStageType>
                        {
                            new ShipmentStageType
                            {
                                // The driver list always holds exactly one person; carrying more
                                // drivers would need more PersonType entries in this array.
                                DriverPerson = new List<PersonType>
                                {
                                    new PersonType
                                    {
                                        FamilyName = new FamilyNameType { Value = driversPerson.FamilyName },
                                        FirstName = new FirstNameType { Value = driversPerson.FirstName },
                                        NationalityID = new NationalityIDType { Value = driversPerson.NationalityID },
                                        Title = new TitleType { Value = driversPerson.Title }
                                    }
                                }.ToArray(),
                                ID = new IDType { Value = lisanplate.Value }
                            }
                        }.ToArray()
            };
        }

        /// <summary>
        /// Turns each row of the line table into one despatch line, in table order, and replaces
        /// DespatchLine with the result. For 3 rows this gives a 3-element array. An empty table
        /// still assigns an empty array rather than leaving the previous lines.
        /// </summary>
        public void DespatchItems(DataTable dtDespatchAdvice_List, ref DespatchAdviceType DespatchAdvice)
        {
            // Lines are gathered in a list first, so nothing is written to the object until every
            // row has converted.
            List<DespatchLineType> list = new List<DespatchLineType>();

            // A row whose StBMik value cannot be converted to decimal stops the method before
            // DespatchLine is assigned, so the object keeps its earlier lines.
            foreach (DataRow dataRow in dtDespatchAdvice_List.Rows)
            {
                // HrkSNo becomes the line ID, Birim the unit code, and RowId the order line
                // reference. StAdi fills both the item name and description, and Barkod becomes
                // the seller's item ID. The note is fixed text on every line.
                list.Add(new DespatchLineType
                {
                    ID = new IDType { Value = dataRow["HrkSNo"].ToStringNullSafe() },
                    DeliveredQuantity = new DeliveredQuantityType { unitCode = dataRow["Birim"].ToStringNullSafe(), Value = dataRow["StBMik"].ChangeType<decimal>() },
                    Item = new ItemType
                    {
                        Name = new NameType1 { Value = dataRow["StAdi"].ToStringNullSafe() },
                        SellersItemIdentification = new ItemIdentificationType { ID = new IDType { Value = dataRow["Barkod"].ToStringNullSafe() } },
                        Description = new DescriptionType { Value = dataRow["StAdi"].ToStringNullSafe() }
                    },
                    OrderLineReference = new OrderLineReferenceType { LineID = new LineIDType { Value = dataRow["RowId"].ToStringNullSafe() } },
                    Note = new List<NoteType> //kalem notu
                    {
                        new NoteType { Value = "Deneme" },
                    }.ToArray()
                });
            }

            // Assigned once after the loop, which is what makes each call a full replacement of
            // the lines rather than an addition to them.
            DespatchAdvice.DespatchLine = list.ToArray();
        }
    }
}
