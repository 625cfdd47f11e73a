using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

[Serializable]
[GeneratedCode("xsd", "4.0.30319.1")]
[XmlType(Namespace = "http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[XmlRoot(Namespace = "http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable = false)]
public enum muvelet
{
    importxkr = 0,
}
