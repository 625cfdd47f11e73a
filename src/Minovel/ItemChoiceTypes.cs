using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Minovel
{
    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.18020")]
    [XmlType(IncludeInSchema = false)]
    public enum Item1ChoiceType
    {
        ellenszamla = 0,
        kovetel = 1,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.18020")]
    [XmlType(IncludeInSchema = false)]
    public enum Item2ChoiceType
    {
        afaszamla_jellege = 0,
        ellenszamla_jellege = 1,
    }

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.18020")]
    [XmlType(IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        bank_fokszam = 0,
        penztar_fokszam = 1,
        tartozik = 2,
    }
}
