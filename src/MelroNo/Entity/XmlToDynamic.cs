  /*
   * Turns an XDocument's root element into nested ExpandoObjects. GetConstantsData sets the
   * per-thread state and starts Parse on the root, which recurses through child elements. Repeated
   * children become lists, other elements become objects holding their attributes and children,
   * and leaves hold trimmed text. After the first leaf whose text equals the invoice number, that
   * leaf and every later leaf in document order also has its tag names inserted through the data
   * layer.
   */
  using MelroNo;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data .SqlTypes;
using System.Dynamic;
using System.Linq;

using System.Xml.Linq;
namespace MelroNo.Entity
{
    /// <summary>
    /// Converts XML into nested ExpandoObjects and records tag names once the invoice number value
    /// has been seen. State is held in thread-static fields, so each calling thread keeps its own copy.
    /// </summary>
    public static class XmlToDynamic
    {
        /// <summary>
        /// Thread-static initializers run only on the thread that first touches the class;
        /// GetConstantsData assigns all four fields before Parse reads them.
        /// </summary>
        [ThreadStatic]
        static string vkn = string.Empty;
        [ThreadStatic]
        static string  invoicenumber = string.Empty;
        [ThreadStatic]
        static bool adddbproperty = false;

        [ThreadStatic]
        static SqlConnection sqlConnection = null;
        public static dynamic GetConstantsData(XDocument xDoc, string _vkn, string _invoicenumber, SqlConnection _sqlConnection)
        {

            dynamic Items_return = new ExpandoObject();
            int key = 0;
            try
            {
                sqlConnection = _sqlConnection;
                // Reset so that a match on an earlier document parsed on this thread does not
                // carry over.
                adddbproperty = false;
                vkn = _vkn;
                invoicenumber = _invoicenumber;
                // The root is added to Items_return under its own name; First throws on a document
                // with no root, leaving the object empty.
                Parse(Items_return, xDoc.Elements().First(), string.Empty, ref  key);

            }
            catch (Exception ex)
            {
            }



            return Items_return;


        }

        private static void Parse(object parent, XElement node, string mstname, ref int ic)
        {
            int key = ic;
            try
            {
                if (node.HasElements)
                {
                    // The local-name string converts to a name with no namespace, so children in a
                    // namespace count zero here; e.g. <A><B/><B/></A> gives A.B as a two-item
                    // list.
                    if (node.Elements(node.Elements().First().Name.LocalName).Count() > 1)
                    {
                        dynamic dynChild = new ExpandoObject();
                        //generate list
                        var list = new List<object>();
                        foreach (var element in node.Elements())
                        {
                            Parse(list, element, node.Name.ToStringNullSafe(), ref key);
                        }
                        AddProperty(dynChild, node.Elements().First().Name.LocalName, list);
                        // Keys use the full XName text, which includes any namespace in braces,
                        // such as "{urn:x}Invoice".
                        AddProperty(parent, node.Name.ToString(), dynChild);
                    }
                    else
                    {
                        dynamic item = new ExpandoObject();
                        //generate attributes
                        foreach (var attribute in node.Attributes())
                        {
                            AddProperty(item, attribute.Name.ToString(), attribute.Value.Trim());

                        }
                        //generate element and recursive
                        foreach (var element in node.Elements())
                        {
                            Parse(item, element, node.Name.ToStringNullSafe(), ref key);
                            key = 0;
                        }
                        // In this branch a repeated child name overwrites the earlier entry, so
                        // <A><B/><C/><C/></A> keeps only the last C.
                        AddProperty(parent, node.Name.ToString(), item);
                    }
                }
                else
                {
                    AddProperty(parent, node.Name.ToStringNullSafe(), node.Value.Trim());
                    // Once true, the latch stays set for the rest of the document, including the
                    // matching leaf itself.
                    if (!adddbproperty) adddbproperty = node.Value.Trim() == invoicenumber;
                    if (adddbproperty)
                    {
                        string name = node.Name.LocalName.ToStringNullSafe();
                        string localname = node.Name.ToStringNullSafe();
                        DALTETECDal.InsertEInvoiceTagsField(vkn, name, localname, mstname, sqlConnection);
                    }

                }
            }

            catch (Exception ex)
            {
                // Only the message survives; GetConstantsData's catch then returns the partial
                // tree, lacking any element whose parse failed.
                throw new Exception(ex.Message);
            }
        }
        private static void AddDbProperty(string Name, string LocalName, object Value)
        {

          
        }
        static void AddProperty(dynamic parent, string name, object value)
        {
            try
            {
                // A list parent ignores name and appends; any other parent is treated as a
                // dictionary whose indexer overwrites duplicate keys.
                if (parent is List<object>)
                {
                    (parent as List<object>).Add(value);
                }
                else
                {
                    (parent as IDictionary<String, object>)[name] = value;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
