using System.Xml.Serialization;

namespace Ber.EGIGBEJ
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[XmlType(AnonymousType = true, Namespace = "http://iform-html.kdiv.hu/schemas/form")]
[XmlRoot(Namespace = "http://iform-html.kdiv.hu/schemas/form", IsNullable = false)]
public class form
{

    private formKeys keysField;

    private formTemplateKeys templateKeysField;

    private formChapter[] chapterField;

    private string justifiableErrorsField;

    public formKeys keys
    {
        get
        {
            return this.keysField;
        }
        set
        {
            this.keysField = value;
        }
    }

    public formTemplateKeys templateKeys
    {
        get
        {
            return this.templateKeysField;
        }
        set
        {
            this.templateKeysField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("chapter")]
    public formChapter[] chapter
    {
        get
        {
            return this.chapterField;
        }
        set
        {
            this.chapterField = value;
        }
    }

    public string justifiableErrors
    {
        get
        {
            return this.justifiableErrorsField;
        }
        set
        {
            this.justifiableErrorsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[XmlType(AnonymousType = true, Namespace = "http://iform-html.kdiv.hu/schemas/form")]
public class formChapter
{

    private string orderField;

    private string identifierField;

    private dataType[] dataField;

    private formChapterTable[] tableField;

    public string order
    {
        get
        {
            return this.orderField;
        }
        set
        {
            this.orderField = value;
        }
    }

    public string identifier
    {
        get
        {
            return this.identifierField;
        }
        set
        {
            this.identifierField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("data")]
    public dataType[] data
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

    [System.Xml.Serialization.XmlElementAttribute("table")]
    public formChapterTable[] table
    {
        get
        {
            return this.tableField;
        }
        set
        {
            this.tableField = value;
        }
    }
}

[System.SerializableAttribute()]
[XmlType(AnonymousType = true, Namespace = "http://iform-html.kdiv.hu/schemas/form")]
public class formKeys
{
    public elementType element { get; set; }
}

[System.SerializableAttribute()]
[XmlType(AnonymousType = true, Namespace = "http://iform-html.kdiv.hu/schemas/form")]
public class formTemplateKeys
{
    public elementType element { get; set; }
}

/// <summary>A key of the form: &lt;element&gt;&lt;name/&gt;&lt;value/&gt;&lt;/element&gt;.</summary>
[System.SerializableAttribute()]
[XmlType(Namespace = "http://iform-html.kdiv.hu/schemas/form")]
public class elementType
{
    public string name { get; set; }

    public string value { get; set; }
}

/// <summary>One field of a chapter or table row: &lt;data&gt;&lt;identifier/&gt;&lt;value/&gt;&lt;/data&gt;.</summary>
[System.SerializableAttribute()]
[XmlType(Namespace = "http://iform-html.kdiv.hu/schemas/form")]
public class dataType
{
    public string identifier { get; set; }

    public string value { get; set; }
}

[System.SerializableAttribute()]
[XmlType(AnonymousType = true, Namespace = "http://iform-html.kdiv.hu/schemas/form")]
public class formChapterTable
{
    public string identifier { get; set; }

    [XmlElement("row")]
    public formChapterTableRow[] row { get; set; }
}

[System.SerializableAttribute()]
[XmlType(AnonymousType = true, Namespace = "http://iform-html.kdiv.hu/schemas/form")]
public class formChapterTableRow
{
    [XmlElement("data")]
    public dataType[] data { get; set; }
}
}
