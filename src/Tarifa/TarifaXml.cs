namespace Ber.Tarifa {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/tarifa")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/tarifa", IsNullable=false)]
    public class datarow {
        
        private field[] dataField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("field", IsNullable=false)]
        public field[] data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/tarifa")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/tarifa", IsNullable=false)]
    public class data {
        
        private field[] fieldField;
        
        [System.Xml.Serialization.XmlElementAttribute("field")]
        public field[] field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
            }
        }
    }

    /// <summary>One value of the tariff file: &lt;field name="..."&gt;value&lt;/field&gt;.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/tarifa")]
    public class field {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name { get; set; }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
