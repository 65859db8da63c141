using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

/// <summary>
/// Conversion helpers used across the program on database values, settings and XML nodes.
/// </summary>
public static class Extantion
{
    /// <summary>
    /// The value as text; null and DBNull give an empty string.
    /// </summary>
    public static string ToStringNullSafe(this object value)
    {
        return value == null || value == DBNull.Value ? string.Empty : value.ToString();
    }

    /// <summary>
    /// Converts a value to T under the current culture. Null, DBNull and empty text give
    /// default(T); text that is not a T throws.
    /// </summary>
    public static T ChangeType<T>(this object value)
    {
        if (value == null || value == DBNull.Value || (value is string && ((string)value).Trim().Length == 0))
            return default(T);
        if (value is T)
            return (T)value;
        Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
        if (type.IsEnum)
            return (T)(value is string ? System.Enum.Parse(type, (string)value, true) : System.Enum.ToObject(type, value));
        if (type == typeof(bool) && value is string)
        {
            string text = ((string)value).Trim();
            return (T)(object)(text == "1" || (text != "0" && bool.Parse(text)));
        }
        return (T)Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Parses an enum member by name or number, ignoring case; anything else gives default(T).
    /// </summary>
    public static T ToEnum<T>(this string value) where T : struct
    {
        T result;
        return System.Enum.TryParse(value, true, out result) ? result : default(T);
    }

    /// <summary>
    /// Splits the text on the separator and converts each non-empty part; never null.
    /// </summary>
    public static List<T> ToObjecList<T>(this string value, char separator)
    {
        return (value ?? string.Empty).Split(separator).Where(x => x.Trim().Length > 0).Select(x => x.Trim().ChangeType<T>()).ToList();
    }

    /// <summary>
    /// Deserialises a UBL element into T, whatever the element's name; null when it is not a T.
    /// </summary>
    public static T ConvertNode<T>(this XmlNode node) where T : class
    {
        try
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T), new XmlRootAttribute(node.LocalName) { Namespace = node.NamespaceURI });
            using (XmlNodeReader reader = new XmlNodeReader(node))
                return serializer.Deserialize(reader) as T;
        }
        catch (InvalidOperationException)
        {
            return null;
        }
    }

    /// <summary>
    /// Copies into target every property of source with the same name. A value whose type does
    /// not fit is copied the same way into a new object of the target's type (lists and arrays
    /// item by item); a list target takes the items of a list source.
    /// </summary>
    public static void DuckCopyShallow(this object target, object source)
    {
        if (target == null || source == null)
            return;
        if (target is IList && source is IEnumerable && !(target is Array))
        {
            Type itemType = target.GetType().GetGenericArguments().FirstOrDefault() ?? typeof(object);
            foreach (object item in (IEnumerable)source)
                ((IList)target).Add(DuckValue(item, itemType));
            return;
        }
        foreach (PropertyInfo to in target.GetType().GetProperties().Where(x => x.CanWrite && x.GetIndexParameters().Length == 0))
        {
            PropertyInfo from = source.GetType().GetProperty(to.Name);
            if (from != null && from.CanRead && from.GetIndexParameters().Length == 0)
                to.SetValue(target, DuckValue(from.GetValue(source, null), to.PropertyType), null);
        }
    }

    private static object DuckValue(object value, Type type)
    {
        if (value == null || type.IsInstanceOfType(value))
            return value;
        Type plain = Nullable.GetUnderlyingType(type) ?? type;
        if (plain.IsEnum)
            return System.Enum.Parse(plain, value.ToString(), true);
        if (plain.IsPrimitive || plain == typeof(string) || plain == typeof(decimal) || plain == typeof(DateTime))
            return Convert.ChangeType(value, plain, CultureInfo.InvariantCulture);
        if (plain.IsArray)
        {
            List<object> items = ((IEnumerable)value).Cast<object>().ToList();
            Array array = Array.CreateInstance(plain.GetElementType(), items.Count);
            for (int i = 0; i < items.Count; i++)
                array.SetValue(DuckValue(items[i], plain.GetElementType()), i);
            return array;
        }
        if (plain.IsAbstract || plain.GetConstructor(Type.EmptyTypes) == null)
            return null;
        object copy = Activator.CreateInstance(plain);
        copy.DuckCopyShallow(value);
        return copy;
    }

    private static readonly string[] Birler = { "", "Bir", "İki", "Üç", "Dört", "Beş", "Altı", "Yedi", "Sekiz", "Dokuz" };
    private static readonly string[] Onlar = { "", "On", "Yirmi", "Otuz", "Kırk", "Elli", "Altmış", "Yetmiş", "Seksen", "Doksan" };
    private static readonly string[] Binler = { "", "Bin", "Milyon", "Milyar", "Trilyon", "Katrilyon" };

    /// <summary>
    /// The amount written out in Turkish words for the invoice note, e.g. 1234.50 TRY gives
    /// "YALNIZ : BinİkiYüzOtuzDört TL Elli Kuruş".
    /// </summary>
    public static string YaziIleTutar(decimal tutar, string paraBirimi = "TRY")
    {
        tutar = Math.Round(Math.Abs(tutar), 2);
        long lira = (long)Math.Truncate(tutar);
        int kurus = (int)((tutar - lira) * 100);
        string birim = string.IsNullOrWhiteSpace(paraBirimi) || paraBirimi == "TRY" || paraBirimi == "TL" ? "TL" : paraBirimi;
        string yazi = "YALNIZ : " + (lira == 0 ? "Sıfır" : SayiYazi(lira)) + " " + birim;
        if (kurus > 0)
            yazi += " " + SayiYazi(kurus) + (birim == "TL" ? " Kuruş" : " Cent");
        return yazi;
    }

    private static string SayiYazi(long sayi)
    {
        string yazi = string.Empty;
        for (int grup = 0; sayi > 0; grup++, sayi /= 1000)
        {
            int uclu = (int)(sayi % 1000);
            if (uclu == 0)
                continue;
            string parca = (uclu / 100 > 1 ? Birler[uclu / 100] : string.Empty) + (uclu / 100 > 0 ? "Yüz" : string.Empty)
                + Onlar[uclu / 10 % 10] + Birler[uclu % 10];
            // One thousand is "Bin", not "BirBin".
            if (grup == 1 && uclu == 1)
                parca = string.Empty;
            yazi = parca + Binler[grup] + yazi;
        }
        return yazi;
    }
}
