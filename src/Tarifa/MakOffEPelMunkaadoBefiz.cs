namespace Ber.Tarifa
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/tarifa")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/tarifa", IsNullable = false)]
    public class tarifa_2008
    {

        private borito boritoField;

        public borito borito
        {
            get
            {
                return this.boritoField;
            }
            set
            {
                this.boritoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/tarifa")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/tarifa", IsNullable = false)]
    public class borito
    {

        private @field[] dataField;

        private lap[] adatlapField;

        [System.Xml.Serialization.XmlArrayItemAttribute("field", IsNullable = false)]
        public @field[] data
        {
            get
            {
                return this.dataField;
            }
            set
            {
                this.dataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("lap")]
        public lap[] adatlap
        {
            get
            {
                return this.adatlapField;
            }
            set
            {
                this.adatlapField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/tarifa")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/tarifa", IsNullable = false)]
    public class lap
    {

        private @field[] dataField;

        private datarow[] adatsorField;

        [System.Xml.Serialization.XmlArrayItemAttribute("field", IsNullable = false)]
        public @field[] data
        {
            get
            {
                return this.dataField;
            }
            set
            {
                this.dataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("datarow")]
        public datarow[] adatsor
        {
            get
            {
                return this.adatsorField;
            }
            set
            {
                this.adatsorField = value;
            }
        }
    }
}
