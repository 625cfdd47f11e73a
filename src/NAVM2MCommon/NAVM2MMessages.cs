using NAVM2MDocument;
using Newtonsoft.Json;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace NAVM2MCommon
{
  [GeneratedCode("NJsonSchema", "13.18.2.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
  public class GetFileStatusResponseType : BaseResponseType
  {
    [JsonProperty("retentionTime", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public DateTimeOffset RetentionTime { get; set; }

    [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    [JsonProperty("resultCode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public VirusScanResult ResultCode { get; set; }
  }

  [GeneratedCode("NJsonSchema", "13.18.2.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
  public class AddFileResponseType : BaseResponseType
  {
    [JsonProperty("fileId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string FileId { get; set; }

    [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    [JsonProperty("result_code", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public FileUploadResult Result_code { get; set; }
  }

  [GeneratedCode("NJsonSchema", "13.18.2.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v11.0.0.0))")]
  public class CreateTokenResponseType : TokenBaseResponseType
  {
    [JsonProperty("expires", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public int? Expires { get; set; }

    [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    [JsonProperty("resultCode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public CreateTokenResult ResultCode { get; set; }
  }

  /// <summary>Common part of every M2M answer: the request it answers and an optional message.</summary>
  public class BaseResponseType
  {
    [JsonProperty("requestId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string RequestId { get; set; }

    [JsonProperty("resultMessage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string ResultMessage { get; set; }
  }

  /// <summary>Answer that carries the access token for the following calls.</summary>
  public class TokenBaseResponseType : BaseResponseType
  {
    [JsonProperty("accessToken", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string AccessToken { get; set; }
  }

  public enum CreateTokenResult
  {
    [EnumMember(Value = "TOKEN_CREATION_SUCCESS")]
    TOKEN_CREATION_SUCCESS = 0,
    [EnumMember(Value = "INVALID_CREDENTIALS")]
    INVALID_CREDENTIALS = 1,
    [EnumMember(Value = "INVALID_SIGNATURE")]
    INVALID_SIGNATURE = 2,
    [EnumMember(Value = "OTHER_ERROR")]
    OTHER_ERROR = 3,
  }

  public enum FileUploadResult
  {
    [EnumMember(Value = "UPLOAD_SUCCESS")]
    UPLOAD_SUCCESS = 0,
    [EnumMember(Value = "INVALID_FILE")]
    INVALID_FILE = 1,
    [EnumMember(Value = "OTHER_ERROR")]
    OTHER_ERROR = 2,
  }

  /// <summary>Stored as int in NAVM2MDokumentum.VirusStatusz: keep the values.</summary>
  public enum VirusScanResult
  {
    [EnumMember(Value = "WAITING")]
    WAITING = 0,
    [EnumMember(Value = "PASSED")]
    PASSED = 1,
    [EnumMember(Value = "FAILED")]
    FAILED = 2,
    [EnumMember(Value = "OTHER_ERROR")]
    OTHER_ERROR = 3,
  }
}
