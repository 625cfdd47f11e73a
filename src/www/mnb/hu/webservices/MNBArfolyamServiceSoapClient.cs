/*
 * The caller passes a GetExchangeRatesRequestBody to the public GetExchangeRates. That method
 * wraps it in a GetExchangeRatesRequest, sends it through the channel by the explicit interface
 * method, and returns only the response body. The rates arrive as one XML string in
 * GetExchangeRatesResult.
 */
namespace www.mnb.hu.webservices {
    using System.Runtime.Serialization;
    using System.ServiceModel;

    // Client of the MNB exchange-rate SOAP service (GetExchangeRates only); the endpoint comes from
    // App.config (endpoint configuration name passed by the caller).

    [ServiceContract(Namespace = "http://www.mnb.hu/webservices/", ConfigurationName = "www.mnb.hu.webservices.MNBArfolyamServiceSoap")]
    public interface MNBArfolyamServiceSoap {

        /// <summary>
        /// ReplyAction "*" accepts a reply with any action header.
        /// </summary>
        [OperationContract(Action = "http://www.mnb.hu/webservices/MNBArfolyamServiceSoap/GetExchangeRates", ReplyAction = "*")]
        GetExchangeRatesResponse GetExchangeRates(GetExchangeRatesRequest request);
    }

    [DataContract(Name = "GetExchangeRatesRequestBody", Namespace = "http://www.mnb.hu/webservices/")]
    public partial class GetExchangeRatesRequestBody : object, IExtensibleDataObject {

        /// <summary>
        /// This property holds elements the data contract does not know, so they survive
        /// deserialization.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>yyyy-MM-dd (or yyyy.MM.dd.)</summary>
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string startDate { get; set; }

        /// <summary>
        /// EmitDefaultValue = false leaves a null date out of the request. Order fixes the element
        /// order as startDate, endDate, currencyNames.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string endDate { get; set; }

        /// <summary>Comma-separated currency codes, e.g. "EUR".</summary>
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string currencyNames { get; set; }
    }

    [DataContract(Name = "GetExchangeRatesResponseBody", Namespace = "http://www.mnb.hu/webservices/")]
    public partial class GetExchangeRatesResponseBody : object, IExtensibleDataObject {

        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>The rates as an XML document (MNBExchangeRates/Day/Rate).</summary>
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string GetExchangeRatesResult { get; set; }
    }

    [MessageContract(IsWrapped = false)]
    public partial class GetExchangeRatesRequest {

        /// <summary>
        /// With IsWrapped = false the body member itself becomes the GetExchangeRates element, so
        /// the SOAP body is that element holding the three fields.
        /// </summary>
        [MessageBodyMember(Name = "GetExchangeRates", Namespace = "http://www.mnb.hu/webservices/", Order = 0)]
        public GetExchangeRatesRequestBody Body;
    }

    [MessageContract(IsWrapped = false)]
    public partial class GetExchangeRatesResponse {

        [MessageBodyMember(Name = "GetExchangeRatesResponse", Namespace = "http://www.mnb.hu/webservices/", Order = 0)]
        public GetExchangeRatesResponseBody Body;
    }

    public partial class MNBArfolyamServiceSoapClient : ClientBase<MNBArfolyamServiceSoap>, MNBArfolyamServiceSoap {

        /// <summary>
        /// The name must match an endpoint in the client configuration; ClientBase throws when none
        /// is found.
        /// </summary>
        public MNBArfolyamServiceSoapClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        GetExchangeRatesResponse MNBArfolyamServiceSoap.GetExchangeRates(GetExchangeRatesRequest request) {
            return Channel.GetExchangeRates(request);
        }

        public GetExchangeRatesResponseBody GetExchangeRates(GetExchangeRatesRequestBody Body) {
            GetExchangeRatesRequest inValue = new GetExchangeRatesRequest();
            inValue.Body = Body;
            // The cast reaches the explicit implementation, which forwards to ClientBase's
            // Channel.
            return ((MNBArfolyamServiceSoap)this).GetExchangeRates(inValue).Body;
        }
    }
}
