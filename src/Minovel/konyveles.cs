/*
 * Classes for XmlSerializer describing a ledger import document. The konyveles root holds header
 * strings and repeated bizonylat children. Each bizonylat has a number, a date string and a list
 * of postings. Every element is unqualified and has no namespace, so tags in the file must match
 * the property names exactly. Dates and times stay plain strings, so their format is never checked
 * when reading or writing.
 */
namespace Minovel {
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Root of the Minovel ledger import file: program data, then the vouchers (bizonylat).
    /// </summary>
	[System.SerializableAttribute()]
	[XmlType(AnonymousType=true)]
	[XmlRoot(Namespace="", IsNullable=false)]
	public partial class konyveles {

		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public string program { get; set; }

		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public string verzio { get; set; }

		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public string feladdatum { get; set; }

		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public string feladido { get; set; }

		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public string cegnev { get; set; }

		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public string felhasznalo { get; set; }

		[XmlElement("bizonylat", Form=XmlSchemaForm.Unqualified)]
		public konyvelesBizonylat[] bizonylat { get; set; }
	}

	[System.SerializableAttribute()]
	[XmlType(AnonymousType=true)]
	public partial class konyvelesBizonylat {

		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public konyvelesBizonylatBizonylatszam bizonylatszam { get; set; }

		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public string konyv_dat { get; set; }

		/// <summary>
		/// XmlArray with XmlArrayItem writes a kontirozasok wrapper element around kontirozas
		/// children, unlike bizonylat, whose items sit directly under the root.
		/// </summary>
		[XmlArray(Form=XmlSchemaForm.Unqualified)]
		[XmlArrayItem("kontirozas", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
		public konyvelesBizonylatKontirozas[] kontirozasok { get; set; }
	}

	[System.SerializableAttribute()]
	[XmlType(AnonymousType=true)]
	public partial class konyvelesBizonylatBizonylatszam {

		/// <summary>
		/// XmlText takes the element's text content, as in
		/// &lt;bizonylatszam&gt;text&lt;/bizonylatszam&gt;.
		/// </summary>
		[XmlText]
		public string Value { get; set; }
	}
}
