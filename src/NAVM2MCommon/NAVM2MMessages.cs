using NAVM2MDocument;
using Newtonsoft.Json;
using System;
using System.CodeDom.Compiler;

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
}
