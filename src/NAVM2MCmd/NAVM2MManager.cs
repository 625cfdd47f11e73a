/*
 * Talks to the NAV M2M gateway over HTTP with JSON bodies. Activation returns the second half of
 * the signing key. An upload either starts with addFile or resumes from a known file id. Each
 * upload call first gets a token; Folytat then polls getFileStatus, calls createDocument and
 * getDocumentStatus, and records the outcome in an NAVM2MStatusz. Every request uses its own
 * WebClient, so nothing is shared between calls except configuration.
 */
using NAVM2MCommon;
using NAVM2MDocument;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Configuration;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace NAVM2MCmd
{
  /// <summary>
  /// State of one upload to the NAV M2M gateway, as the forms and NAVM2MAdatbazisManager use it.
  /// </summary>
  public class NAVM2MStatusz
  {
    /// <summary>The document got an arrival number (it was taken in by NAV).</summary>
    public bool result;
    /// <summary>The upload cannot go on (virus, rejected file or document).</summary>
    public bool VegzetesHiba;
    /// <summary>The gateway could not be reached or answered nonsense.</summary>
    public bool KommunikaciosHiba;
    public string errorMessage;
    public string fullPath;
    public string fileID;
    public string ArrivalNumber;
    public DateTime? RetensionTime;
    public DocumentStatus? documentStatus;
    /// <summary>
    /// This stays WAITING when the tries run out. That case sets neither error flag, so the caller
    /// can resume later with ContinueFileUpload and fileID.
    /// </summary>
    public VirusScanResult? virusScanResult;
  }

  /// <summary>Answer of the activation: the second half of the signing key.</summary>
  public class NAVM2MAktivalas
  {
    public bool result;
    public string signatureKey2Part;
    public string errorMessage;
  }

  /// <summary>
  /// Client of the NAV M2M gateway (HTTP + JSON). The gateway's base address is the NAVM2MUrl
  /// setting of the program's configuration file (appSettings); without it nothing is sent.
  /// Every call gets a fresh access token made from the user name, the password hash and the
  /// request signature (SHA-512 of request id, timestamp and signing key).
  /// </summary>
  public class NAVM2MManager
  {
    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(NAVM2MManager));

    private class ActivateUserResponseType : BaseResponseType
    {
      [JsonProperty("signatureKey2Part")]
      public string SignatureKey2Part { get; set; }
    }

    private class CreateDocumentResponseType : BaseResponseType
    {
      /// <summary>
      /// StringEnumConverter reads the result code by its enum member name, not its number.
      /// </summary>
      [JsonConverter(typeof(StringEnumConverter))]
      [JsonProperty("resultCode")]
      public CreateDocumentResult ResultCode { get; set; }
    }

    private class GetDocumentStatusResponseType : BaseResponseType
    {
      [JsonConverter(typeof(StringEnumConverter))]
      [JsonProperty("documentStatus")]
      public DocumentStatus? DocumentStatus { get; set; }

      [JsonProperty("arrivalNumber")]
      public string ArrivalNumber { get; set; }
    }

    private static string BaseUrl
    {
      get
      {
        string url = ConfigurationManager.AppSettings["NAVM2MUrl"];
        if (string.IsNullOrEmpty(url))
          throw new WebException("A NAV M2M kiszolgáló címe (NAVM2MUrl) nincs beállítva!");
        // A base of "base" and one of "base/" both become "base/", so an operation name can be
        // appended directly. The setting is read again on every request.
        return url.TrimEnd('/') + "/";
      }
    }

    public NAVM2MAktivalas Activation(string felhasznaloNev, string jelszo, string aktivaloKod, string alairoKulcsElsoResz)
    {
      var eredmeny = new NAVM2MAktivalas();
      try
      {
        // A null token means Kliens adds no Authorization header; activation runs before any token
        // exists.
        var valasz = Kuld<ActivateUserResponseType>("activateUser", null, new
        {
          userId = felhasznaloNev,
          passwordHash = Hash(jelszo),
          activationCode = aktivaloKod,
          signatureKey1Part = alairoKulcsElsoResz
        });
        eredmeny.signatureKey2Part = valasz.SignatureKey2Part;
        // Success means only that a key part came back. The gateway's message is copied in either
        // case.
        eredmeny.result = !string.IsNullOrEmpty(valasz.SignatureKey2Part);
        eredmeny.errorMessage = valasz.ResultMessage;
      }
      catch (Exception ex)
      {
        log.Error("NAV M2M aktiválás", ex);
        eredmeny.errorMessage = ex.Message;
      }
      return eredmeny;
    }

    /// <summary>
    /// Uploads the file and then goes on as ContinueFileUpload.
    /// </summary>
    public NAVM2MStatusz FileUpload(string felhasznaloNev, string jelszo, string alairoKulcs, string fileNev, int probak)
    {
      var statusz = new NAVM2MStatusz { fullPath = fileNev };
      try
      {
        string token = Token(felhasznaloNev, jelszo, alairoKulcs);
        AddFileResponseType valasz;
        using (var wc = Kliens(token))
          valasz = JsonConvert.DeserializeObject<AddFileResponseType>(Encoding.UTF8.GetString(wc.UploadFile(BaseUrl + "addFile", fileNev)));
        // An upload code of success with no file id is treated as a rejected file, because nothing
        // could be followed up.
        if (valasz.Result_code != FileUploadResult.UPLOAD_SUCCESS || string.IsNullOrEmpty(valasz.FileId))
        {
          statusz.VegzetesHiba = true;
          statusz.errorMessage = valasz.ResultMessage ?? valasz.Result_code.ToString();
          return statusz;
        }
        statusz.fileID = valasz.FileId;
        Folytat(statusz, token, probak);
      }
      catch (Exception ex)
      {
        Hiba(statusz, ex);
      }
      return statusz;
    }

    /// <summary>
    /// Follows an uploaded file: waits for the virus scan (at most probak queries a second apart),
    /// turns the clean file into a document and reads the document's state and arrival number.
    /// </summary>
    public NAVM2MStatusz ContinueFileUpload(string felhasznaloNev, string jelszo, string alairoKulcs, string fileID, int probak)
    {
      var statusz = new NAVM2MStatusz { fileID = fileID };
      try
      {
        Folytat(statusz, Token(felhasznaloNev, jelszo, alairoKulcs), probak);
      }
      catch (Exception ex)
      {
        Hiba(statusz, ex);
      }
      return statusz;
    }

    private void Folytat(NAVM2MStatusz statusz, string token, int probak)
    {
      GetFileStatusResponseType fajl = null;
      // At least one query is made even when probak is 0 or negative. With probak 3 there are up
      // to three queries, two one-second pauses between them, and the loop stops early once the
      // scan leaves WAITING.
      for (int i = 0; i < Math.Max(1, probak); i++)
      {
        if (i > 0) Thread.Sleep(1000);
        fajl = Kuld<GetFileStatusResponseType>("getFileStatus", token, new { fileId = statusz.fileID });
        if (fajl.ResultCode != VirusScanResult.WAITING) break;
      }
      statusz.virusScanResult = fajl.ResultCode;
      // A default DateTimeOffset means the gateway sent no retention time; any other value is
      // shown in local time.
      statusz.RetensionTime = fajl.RetentionTime == default(DateTimeOffset) ? (DateTime?)null : fajl.RetentionTime.LocalDateTime;
      if (fajl.ResultCode != VirusScanResult.PASSED)
      {
        // Only a finished scan that did not pass is fatal. A scan still WAITING is left open for a
        // later retry.
        statusz.VegzetesHiba = fajl.ResultCode != VirusScanResult.WAITING;
        statusz.errorMessage = fajl.ResultMessage;
        return;
      }

      var dokumentum = Kuld<CreateDocumentResponseType>("createDocument", token, new { fileId = statusz.fileID });
      // FILE_ID_ALREADY_USED is accepted so that a resumed upload whose document already exists
      // goes on to the status query.
      if (dokumentum.ResultCode != CreateDocumentResult.CREATE_DOCUMENT_SUCCESS && dokumentum.ResultCode != CreateDocumentResult.FILE_ID_ALREADY_USED)
      {
        statusz.VegzetesHiba = true;
        statusz.errorMessage = dokumentum.ResultMessage ?? dokumentum.ResultCode.ToString();
        return;
      }

      var allapot = Kuld<GetDocumentStatusResponseType>("getDocumentStatus", token, new { fileId = statusz.fileID });
      statusz.documentStatus = allapot.DocumentStatus;
      statusz.ArrivalNumber = allapot.ArrivalNumber;
      statusz.errorMessage = allapot.ResultMessage;
      // Any other document state, including one still in processing, leaves both the fatal flag
      // and result false.
      statusz.VegzetesHiba = allapot.DocumentStatus == DocumentStatus.PREVALIDATION_ERROR ||
        allapot.DocumentStatus == DocumentStatus.VALIDATION_ERROR || allapot.DocumentStatus == DocumentStatus.SUBMIT_ERROR;
      statusz.result = !statusz.VegzetesHiba && !string.IsNullOrEmpty(allapot.ArrivalNumber);
    }

    private string Token(string felhasznaloNev, string jelszo, string alairoKulcs)
    {
      // The request id is 32 hex digits without dashes. The timestamp is UTC with milliseconds and
      // a trailing Z.
      string requestId = Guid.NewGuid().ToString("N");
      string timestamp = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ");
      var valasz = Kuld<CreateTokenResponseType>("createToken", null, new
      {
        userId = felhasznaloNev,
        passwordHash = Hash(jelszo),
        requestId,
        timestamp,
        requestSignature = Hash(requestId + timestamp + alairoKulcs)
      });
      // This exception type is what Hiba turns into a fatal error rather than a communication
      // error.
      if (valasz.ResultCode != CreateTokenResult.TOKEN_CREATION_SUCCESS || string.IsNullOrEmpty(valasz.AccessToken))
        throw new UnauthorizedAccessException(valasz.ResultMessage ?? valasz.ResultCode.ToString());
      return valasz.AccessToken;
    }

    private T Kuld<T>(string muvelet, string token, object keres)
    {
      using (var wc = Kliens(token))
      {
        // The JSON content type is set here and not in Kliens, because addFile sends multipart
        // data through the same client factory.
        wc.Headers[HttpRequestHeader.ContentType] = "application/json";
        string valasz = wc.UploadString(BaseUrl + muvelet, JsonConvert.SerializeObject(keres));
        T eredmeny = JsonConvert.DeserializeObject<T>(valasz);
        // A reply body of "null" deserializes to null and is reported as a communication error.
        if (eredmeny == null)
          throw new WebException("Üres válasz a NAV M2M kiszolgálótól (" + muvelet + ")!");
        return eredmeny;
      }
    }

    private static WebClient Kliens(string token)
    {
      var wc = new WebClient { Encoding = Encoding.UTF8 };
      if (token != null)
        wc.Headers[HttpRequestHeader.Authorization] = "Bearer " + token;
      return wc;
    }

    /// <summary>
    /// The result is 128 uppercase hex digits. A null input is hashed as the empty string.
    /// </summary>
    private static string Hash(string szoveg)
    {
      using (var sha = SHA512.Create())
      {
        var sb = new StringBuilder();
        foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(szoveg ?? "")))
          sb.Append(b.ToString("X2"));
        return sb.ToString();
      }
    }

    /// <summary>
    /// Refused credentials or signature (UnauthorizedAccessException from Token) are fatal.
    /// Network, configuration and parse failures count as communication errors, which the caller
    /// may retry.
    /// </summary>
    private static void Hiba(NAVM2MStatusz statusz, Exception ex)
    {
      log.Error("NAV M2M feltöltés", ex);
      statusz.errorMessage = ex.Message;
      if (ex is UnauthorizedAccessException)
        statusz.VegzetesHiba = true;
      else
        statusz.KommunikaciosHiba = true;
    }
  }
}
