/*
 * These classes let XmlSerializer read and write the ÁNYK import XML. Every element belongs to the
 * one namespace given on each type, so a root in another namespace is rejected when reading. Null
 * string properties are left out when writing.
 */
using System;
using System.Xml.Serialization;

namespace Ber
{
    // ÁNYK import file (xsd.exe style, namespace http://www.apeh.hu/abev/nyomtatvanyok/2005/01):
    // <nyomtatvanyok><nyomtatvany><nyomtatvanyinformacio>…</nyomtatvanyinformacio>
    // <mezok><mezo eazon="…">érték</mezo>…</mezok></nyomtatvany>…</nyomtatvanyok>

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
    [XmlRoot(Namespace = "http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable = false)]
    public class nyomtatvanyok
    {
        /// <summary>
        /// XmlElement on an array puts the nyomtatvany elements straight under the root, one per
        /// form, with no wrapper element.
        /// </summary>
        [XmlElement("nyomtatvany")]
        public nyomtatvany[] nyomtatvany { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
    public class nyomtatvany
    {
        public nyomtatvanyinformacio nyomtatvanyinformacio { get; set; }

        /// <summary>
        /// Unlike the forms above, the fields have a mezok wrapper, with one mezo child per entry.
        /// </summary>
        [XmlArrayItem("mezo", IsNullable = false)]
        public mezo[] mezok { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
    public class nyomtatvanyinformacio
    {
        /// <summary>
        /// XmlSerializer writes these elements in declaration order, which sets the order inside
        /// nyomtatvanyinformacio.
        /// </summary>
        public string nyomtatvanyazonosito { get; set; }

        public string nyomtatvanyverzio { get; set; }

        public adozo adozo { get; set; }

        /// <summary>The employee the form is about (only on per-employee sheets).</summary>
        [XmlElement("munkavallalo", typeof(munkavallalo))]
        public object Item { get; set; }

        public idoszak idoszak { get; set; }

        public string megjegyzes { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
    public class adozo
    {
        public string nev { get; set; }

        public string adoszam { get; set; }

        public string adoazonosito { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
    public class munkavallalo
    {
        public string nev { get; set; }

        public string adoazonosito { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
    public class idoszak
    {
        /// <summary>yyyyMMdd</summary>
        public string tol { get; set; }

        /// <summary>yyyyMMdd</summary>
        public string ig { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
    public class mezo
    {
        /// <summary>
        /// eazon is read from the attribute and Value from the element's text, so &lt;mezo
        /// eazon="x"&gt;v&lt;/mezo&gt; gives eazon x and Value v.
        /// </summary>
        [XmlAttribute]
        public string eazon { get; set; }

        [XmlText]
        public string Value { get; set; }
    }
}
