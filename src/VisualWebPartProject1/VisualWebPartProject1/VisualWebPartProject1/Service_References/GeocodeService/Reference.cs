#pragma warning disable 1591

namespace VisualWebPartProject1.GeocodeService {
    
    
    /// <summary>
    /// Enumerates all authentication result codes.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuthenticationResultCode", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    public enum AuthenticationResultCode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoCredentials = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ValidCredentials = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidCredentials = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CredentialsExpired = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotAuthorized = 7,
    }
    
    /// <summary>
    /// The IGeocodeService service contract.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://dev.virtualearth.net/webservices/v1/geocode/contracts", ConfigurationName="GeocodeService.IGeocodeService")]
    public interface IGeocodeService {
        
        /// <summary>
        /// Performs a geocode request and returns the results.
        /// </summary>
        /// <param name="request">A GeocodeRequest object that contains the request specifications.</param>
        /// <returns>A GeocodeResponse object that contains the response from the Virtual Earth Geocode Service.</returns>
        [System.ServiceModel.OperationContractAttribute(Action="http://dev.virtualearth.net/webservices/v1/geocode/contracts/IGeocodeService/Geocode", ReplyAction="http://dev.virtualearth.net/webservices/v1/geocode/contracts/IGeocodeService/GeocodeRespo" +
            "nse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ResponseSummary), Action="http://dev.virtualearth.net/webservices/v1/geocode/contracts/IGeocodeService/GeocodeRe" +
            "sponseSummaryFault", Name="ResponseSummary", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
        GeocodeResponse Geocode(GeocodeRequest request);
        
        /// <summary>
        /// Performs a reverse geocode request and returns the results.
        /// </summary>
        /// <param name="request">A ReverseGeocodeRequest object that contains the request specifications.</param>
        /// <returns>A GeocodeResponse object that contains the response from the Virtual Earth Geocode Service.</returns>
        [System.ServiceModel.OperationContractAttribute(Action="http://dev.virtualearth.net/webservices/v1/geocode/contracts/IGeocodeService/ReverseGeo" +
            "code", ReplyAction="http://dev.virtualearth.net/webservices/v1/geocode/contracts/IGeocodeService/ReverseGeo" +
            "codeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ResponseSummary), Action="http://dev.virtualearth.net/webservices/v1/geocode/contracts/IGeocodeService/Revers" +
            "eGeocodeResponseSummaryFault", Name="ResponseSummary", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
        GeocodeResponse ReverseGeocode(ReverseGeocodeRequest request);
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GeocodeRequest", Namespace="http://dev.virtualearth.net/webservices/v1/geocode")]
    public class GeocodeRequest {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Query { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ReverseGeocodeRequest", Namespace="http://dev.virtualearth.net/webservices/v1/geocode")]
    public class ReverseGeocodeRequest {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Location Location { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GeocodeResponse", Namespace="http://dev.virtualearth.net/webservices/v1/geocode")]
    public class GeocodeResponse {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GeocodeResult[] Results { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Location", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    public class Location {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Latitude { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Longitude { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GeocodeResult", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    public class GeocodeResult {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Location[] Locations { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseSummary", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    public class ResponseSummary {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FaultReason { get; set; }
    }
}

#pragma warning restore 1591
