using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace NAVM2MDocument
{
    [GeneratedCode("NJsonSchema", "13.18.2.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public enum CreateDocumentResult
    {
        [EnumMember(Value = "CREATE_DOCUMENT_SUCCESS")]
        CREATE_DOCUMENT_SUCCESS = 0,
        [EnumMember(Value = "UNKNOWN_FILE_ID")]
        UNKNOWN_FILE_ID = 1,
        [EnumMember(Value = "FILE_ID_ALREADY_USED")]
        FILE_ID_ALREADY_USED = 2,
        [EnumMember(Value = "OTHER_ERROR")]
        OTHER_ERROR = 3,
        [EnumMember(Value = "UNSUCCESSFUL_VALIDATION")]
        UNSUCCESSFUL_VALIDATION = 4,
        [EnumMember(Value = "INVALID_SIGNATURE")]
        INVALID_SIGNATURE = 5,
        [EnumMember(Value = "INVALID_SENDER")]
        INVALID_SENDER = 6,
        [EnumMember(Value = "INVALID_TAXPAYER")]
        INVALID_TAXPAYER = 7,
        [EnumMember(Value = "SENDER_HAS_NO_RIGHT")]
        SENDER_HAS_NO_RIGHT = 8,
        [EnumMember(Value = "INVALID_DOCUMENT_TYPE")]
        INVALID_DOCUMENT_TYPE = 9,
        [EnumMember(Value = "INVALID_DOCUMENT_VERSION")]
        INVALID_DOCUMENT_VERSION = 10,
        [EnumMember(Value = "FILE_CONTAINS_VIRUS")]
        FILE_CONTAINS_VIRUS = 11,
    }

    [GeneratedCode("NJsonSchema", "13.18.2.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public enum DocumentStatus
    {
        [EnumMember(Value = "UNDER_PREVALIDATION")]
        UNDER_PREVALIDATION = 0,
        [EnumMember(Value = "PREVALIDATION_ERROR")]
        PREVALIDATION_ERROR = 1,
        [EnumMember(Value = "UNDER_VALIDATION")]
        UNDER_VALIDATION = 2,
        [EnumMember(Value = "VALIDATION_ERROR")]
        VALIDATION_ERROR = 3,
        [EnumMember(Value = "VALIDATED")]
        VALIDATED = 4,
        [EnumMember(Value = "UNDER_SUBMIT")]
        UNDER_SUBMIT = 5,
        [EnumMember(Value = "SUBMIT_ERROR")]
        SUBMIT_ERROR = 6,
        [EnumMember(Value = "SUBMITTED")]
        SUBMITTED = 7,
    }

    [GeneratedCode("NJsonSchema", "13.18.2.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
    public enum UpdateDocumentResult
    {
        [EnumMember(Value = "UPDATE_DOCUMENT_SUCCESS")]
        UPDATE_DOCUMENT_SUCCESS = 0,
        [EnumMember(Value = "UNKNOWN_FILE_ID")]
        UNKNOWN_FILE_ID = 1,
        [EnumMember(Value = "STATUS_CHANGE_NOT_ENABLED")]
        STATUS_CHANGE_NOT_ENABLED = 2,
        [EnumMember(Value = "SUBMIT_ERROR")]
        SUBMIT_ERROR = 3,
        [EnumMember(Value = "TOO_BIG_KR_FILE")]
        TOO_BIG_KR_FILE = 4,
        [EnumMember(Value = "OTHER_ERROR")]
        OTHER_ERROR = 5,
        [EnumMember(Value = "INVALID_SIGNATURE")]
        INVALID_SIGNATURE = 6,
        [EnumMember(Value = "INVALID_SENDER")]
        INVALID_SENDER = 7,
        [EnumMember(Value = "INVALID_TAXPAYER")]
        INVALID_TAXPAYER = 8,
        [EnumMember(Value = "SENDER_HAS_NO_RIGHT")]
        SENDER_HAS_NO_RIGHT = 9,
        [EnumMember(Value = "INVALID_DOCUMENT_TYPE")]
        INVALID_DOCUMENT_TYPE = 10,
        [EnumMember(Value = "INVALID_DOCUMENT_VERSION")]
        INVALID_DOCUMENT_VERSION = 11,
    }
}
