namespace Minovel {
    using System.Xml.Serialization;

    
    /// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class konyvelesBizonylatPartneradat {
		
		private konyvelesBizonylatPartneradatNev1 nev1Field;
		
		private string nev2Field;
		
		private object adoszamField;
		
		private object euadoszamField;
		
		private object bankszamlaszamField;
		
		private konyvelesBizonylatPartneradatCim cimField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public konyvelesBizonylatPartneradatNev1 nev1 {
			get {
				return this.nev1Field;
			}
			set {
				this.nev1Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string nev2 {
			get {
				return this.nev2Field;
			}
			set {
				this.nev2Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object adoszam {
			get {
				return this.adoszamField;
			}
			set {
				this.adoszamField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object euadoszam {
			get {
				return this.euadoszamField;
			}
			set {
				this.euadoszamField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object bankszamlaszam {
			get {
				return this.bankszamlaszamField;
			}
			set {
				this.bankszamlaszamField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public konyvelesBizonylatPartneradatCim cim {
			get {
				return this.cimField;
			}
			set {
				this.cimField = value;
			}
		}
	}

    
    /// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class konyvelesBizonylatPartneradatNev1 {
		
		private string valueField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}

    
    /// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class konyvelesBizonylatPartneradatCim {
		
		private object orszagField;
		
		private object telepulesField;
		
		private object irszamField;
		
		private object kozternevField;
		
		private object kozterjellField;
		
		private object hazszamField;
		
		private object epuletField;
		
		private object lepcsohazField;
		
		private object emeletField;
		
		private object ajtoField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object orszag {
			get {
				return this.orszagField;
			}
			set {
				this.orszagField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object telepules {
			get {
				return this.telepulesField;
			}
			set {
				this.telepulesField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object irszam {
			get {
				return this.irszamField;
			}
			set {
				this.irszamField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object kozternev {
			get {
				return this.kozternevField;
			}
			set {
				this.kozternevField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object kozterjell {
			get {
				return this.kozterjellField;
			}
			set {
				this.kozterjellField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object hazszam {
			get {
				return this.hazszamField;
			}
			set {
				this.hazszamField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object epulet {
			get {
				return this.epuletField;
			}
			set {
				this.epuletField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object lepcsohaz {
			get {
				return this.lepcsohazField;
			}
			set {
				this.lepcsohazField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object emelet {
			get {
				return this.emeletField;
			}
			set {
				this.emeletField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object ajto {
			get {
				return this.ajtoField;
			}
			set {
				this.ajtoField = value;
			}
		}
	}

    
    /// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class konyvelesBizonylatKontirozas {
		
		private byte konyveles_tipusaField;
		
		private konyvelesBizonylatKontirozasPartneradat partneradatField;
		
		private string erteknapField;
		
		private int itemField;
		
		private ItemChoiceType itemElementNameField;
		
		private int item1Field;
		
		private Item1ChoiceType item1ElementNameField;
		
		private string bef_eszk_kodField;
		
		private string bef_eszk_mozgas_kodField;
		
		private string item2Field;
		
		private Item2ChoiceType item2ElementNameField;
		
		private string afafokszamField;
		
		private string afaanalitikabaField;
		
		private string afateljdatField;
		
		private string penztarbizszamField;
		
		private string hiv_bizszamField;
		
		private object hiv_jellegeField;
		
		private string megnevezesField;
		
		private string megjegyzesField;
		
		private string bruttoField;
		
		private string afaszazalekField;
		
		private string afanevField;
		
		private string nettoField;
		
		private string afaertekField;
		
		private konyvelesBizonylatKontirozasDevizaadat devizaadatField;
		
		private string afagyujtokodField;
		
		private konyvelesBizonylatKontirozasFelbontas[] felbontasField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public byte konyveles_tipusa {
			get {
				return this.konyveles_tipusaField;
			}
			set {
				this.konyveles_tipusaField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public konyvelesBizonylatKontirozasPartneradat partneradat {
			get {
				return this.partneradatField;
			}
			set {
				this.partneradatField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string erteknap {
			get {
				return this.erteknapField;
			}
			set {
				this.erteknapField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("bank_fokszam", typeof(int), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlElementAttribute("penztar_fokszam", typeof(int), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlElementAttribute("tartozik", typeof(int), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
		public int Item {
			get {
				return this.itemField;
			}
			set {
				this.itemField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public ItemChoiceType ItemElementName {
			get {
				return this.itemElementNameField;
			}
			set {
				this.itemElementNameField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("ellenszamla", typeof(int), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlElementAttribute("kovetel", typeof(int), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item1ElementName")]
		public int Item1 {
			get {
				return this.item1Field;
			}
			set {
				this.item1Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public Item1ChoiceType Item1ElementName {
			get {
				return this.item1ElementNameField;
			}
			set {
				this.item1ElementNameField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string bef_eszk_kod {
			get {
				return this.bef_eszk_kodField;
			}
			set {
				this.bef_eszk_kodField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string bef_eszk_mozgas_kod {
			get {
				return this.bef_eszk_mozgas_kodField;
			}
			set {
				this.bef_eszk_mozgas_kodField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("afaszamla_jellege", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlElementAttribute("ellenszamla_jellege", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item2ElementName")]
		public string Item2 {
			get {
				return this.item2Field;
			}
			set {
				this.item2Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public Item2ChoiceType Item2ElementName {
			get {
				return this.item2ElementNameField;
			}
			set {
				this.item2ElementNameField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string afafokszam {
			get {
				return this.afafokszamField;
			}
			set {
				this.afafokszamField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string afaanalitikaba {
			get {
				return this.afaanalitikabaField;
			}
			set {
				this.afaanalitikabaField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string afateljdat {
			get {
				return this.afateljdatField;
			}
			set {
				this.afateljdatField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string penztarbizszam {
			get {
				return this.penztarbizszamField;
			}
			set {
				this.penztarbizszamField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string hiv_bizszam {
			get {
				return this.hiv_bizszamField;
			}
			set {
				this.hiv_bizszamField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object hiv_jellege {
			get {
				return this.hiv_jellegeField;
			}
			set {
				this.hiv_jellegeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string megnevezes {
			get {
				return this.megnevezesField;
			}
			set {
				this.megnevezesField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string megjegyzes {
			get {
				return this.megjegyzesField;
			}
			set {
				this.megjegyzesField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string brutto {
			get {
				return this.bruttoField;
			}
			set {
				this.bruttoField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string afaszazalek {
			get {
				return this.afaszazalekField;
			}
			set {
				this.afaszazalekField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string afanev {
			get {
				return this.afanevField;
			}
			set {
				this.afanevField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string netto {
			get {
				return this.nettoField;
			}
			set {
				this.nettoField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string afaertek {
			get {
				return this.afaertekField;
			}
			set {
				this.afaertekField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public konyvelesBizonylatKontirozasDevizaadat devizaadat {
			get {
				return this.devizaadatField;
			}
			set {
				this.devizaadatField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string afagyujtokod {
			get {
				return this.afagyujtokodField;
			}
			set {
				this.afagyujtokodField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("felbontas", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public konyvelesBizonylatKontirozasFelbontas[] felbontas {
			get {
				return this.felbontasField;
			}
			set {
				this.felbontasField = value;
			}
		}
	}

    
    /// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class konyvelesBizonylatKontirozasPartneradat {
		
		private konyvelesBizonylatKontirozasPartneradatNev1 nev1Field;
		
		private string nev2Field;
		
		private object adoszamField;
		
		private object euadoszamField;
		
		private object bankszamlaszamField;
		
		private konyvelesBizonylatKontirozasPartneradatCim cimField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public konyvelesBizonylatKontirozasPartneradatNev1 nev1 {
			get {
				return this.nev1Field;
			}
			set {
				this.nev1Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string nev2 {
			get {
				return this.nev2Field;
			}
			set {
				this.nev2Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object adoszam {
			get {
				return this.adoszamField;
			}
			set {
				this.adoszamField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object euadoszam {
			get {
				return this.euadoszamField;
			}
			set {
				this.euadoszamField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object bankszamlaszam {
			get {
				return this.bankszamlaszamField;
			}
			set {
				this.bankszamlaszamField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public konyvelesBizonylatKontirozasPartneradatCim cim {
			get {
				return this.cimField;
			}
			set {
				this.cimField = value;
			}
		}
	}

    
    /// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class konyvelesBizonylatKontirozasPartneradatNev1 {
		
		private string valueField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}

    
    /// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class konyvelesBizonylatKontirozasPartneradatCim {
		
		private object orszagField;
		
		private object telepulesField;
		
		private object irszamField;
		
		private object kozternevField;
		
		private object kozterjellField;
		
		private object hazszamField;
		
		private object epuletField;
		
		private object lepcsohazField;
		
		private object emeletField;
		
		private object ajtoField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object orszag {
			get {
				return this.orszagField;
			}
			set {
				this.orszagField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object telepules {
			get {
				return this.telepulesField;
			}
			set {
				this.telepulesField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object irszam {
			get {
				return this.irszamField;
			}
			set {
				this.irszamField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object kozternev {
			get {
				return this.kozternevField;
			}
			set {
				this.kozternevField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object kozterjell {
			get {
				return this.kozterjellField;
			}
			set {
				this.kozterjellField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object hazszam {
			get {
				return this.hazszamField;
			}
			set {
				this.hazszamField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object epulet {
			get {
				return this.epuletField;
			}
			set {
				this.epuletField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object lepcsohaz {
			get {
				return this.lepcsohazField;
			}
			set {
				this.lepcsohazField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object emelet {
			get {
				return this.emeletField;
			}
			set {
				this.emeletField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object ajto {
			get {
				return this.ajtoField;
			}
			set {
				this.ajtoField = value;
			}
		}
	}

    
    /// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class konyvelesBizonylatKontirozasDevizaadat {
		
		private string bankkodField;
		
		private string banknevField;
		
		private string devizaField;
		
		private string arfolyamtipusField;
		
		private string arfolyamField;
		
		private string devizaertekField;
		
		private string devizanettoField;
		
		private string devizaafaField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string bankkod {
			get {
				return this.bankkodField;
			}
			set {
				this.bankkodField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string banknev {
			get {
				return this.banknevField;
			}
			set {
				this.banknevField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string deviza {
			get {
				return this.devizaField;
			}
			set {
				this.devizaField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string arfolyamtipus {
			get {
				return this.arfolyamtipusField;
			}
			set {
				this.arfolyamtipusField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string arfolyam {
			get {
				return this.arfolyamField;
			}
			set {
				this.arfolyamField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string devizaertek {
			get {
				return this.devizaertekField;
			}
			set {
				this.devizaertekField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string devizanetto {
			get {
				return this.devizanettoField;
			}
			set {
				this.devizanettoField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string devizaafa {
			get {
				return this.devizaafaField;
			}
			set {
				this.devizaafaField = value;
			}
		}
	}

    
    /// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public partial class konyvelesBizonylatKontirozasFelbontas {
		
		private string koltseghelyField;
		
		private string koltseghelynevField;
		
		private string koltsegviseloField;
		
		private string koltsegviselonevField;
		
		private string munkaszamField;
		
		private string munkaszamnevField;
		
		private string osszegField;
		
		private string osszeg_devizaField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string koltseghely {
			get {
				return this.koltseghelyField;
			}
			set {
				this.koltseghelyField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string koltseghelynev {
			get {
				return this.koltseghelynevField;
			}
			set {
				this.koltseghelynevField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string koltsegviselo {
			get {
				return this.koltsegviseloField;
			}
			set {
				this.koltsegviseloField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string koltsegviselonev {
			get {
				return this.koltsegviselonevField;
			}
			set {
				this.koltsegviselonevField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string munkaszam {
			get {
				return this.munkaszamField;
			}
			set {
				this.munkaszamField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string munkaszamnev {
			get {
				return this.munkaszamnevField;
			}
			set {
				this.munkaszamnevField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string osszeg {
			get {
				return this.osszegField;
			}
			set {
				this.osszegField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string osszeg_deviza {
			get {
				return this.osszeg_devizaField;
			}
			set {
				this.osszeg_devizaField = value;
			}
		}
	}
}
