namespace USIV2.USIserviceV3 {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        FamilyName,
        
        /// <remarks/>
        FirstName,
        
        /// <remarks/>
        MiddleName,

        /// <remarks/>
        SingleName,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws", IncludeInSchema=false)]
    public enum ItemsChoiceType1 {
        /// <remarks/>
        FamilyName,
        
        /// <remarks/>
        FirstName,
        
        /// <remarks/>
        SingleName,
    }
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2018/ws")]
    public enum CentrelinkCardTypeType {

        /// <remarks/>
        PCC,
        
        /// <remarks/>
        HCC,
        
        /// <remarks/>
        SHC,
    }
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2018/ws")]
    public enum ApplicationResponseTypeResult {
        /// <remarks/>
        Success,
        
        /// <remarks/>
        Failure,
        
        /// <remarks/>
        MatchFound,
    }
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2018/ws")]
    public enum ApplicationResponseTypeIdentityDocumentVerified {
        /// <remarks/>
        @True,
        
        /// <remarks/>
        @False,
        
        /// <remarks/>
        NotRequired,
    }
}

namespace USIV2.USIserviceV3 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://usi.gov.au/2018/ws/servicepolicy", ConfigurationName="USIserviceV3.IUSIService")]
    public interface IUSIService {
        
        // CODEGEN: Generating message contract since the operation BulkUpload is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/BulkUpload", ReplyAction="http://usi.gov.au/2018/ws/BulkUploadResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorInfo[]), Action="http://usi.gov.au/2018/ws/BulkUploadResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorInfo), Action="http://usi.gov.au/2018/ws/BulkUploadResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        USIV2.USIserviceV3.BulkUploadResponse BulkUpload(USIV2.USIserviceV3.BulkUploadRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/BulkUpload", ReplyAction="http://usi.gov.au/2018/ws/BulkUploadResponse")]
        System.Threading.Tasks.Task<USIV2.USIserviceV3.BulkUploadResponse> BulkUploadAsync(USIV2.USIserviceV3.BulkUploadRequest request);
        
        // CODEGEN: Generating message contract since the operation BulkVerifyUSI is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/BulkVerifyUSI", ReplyAction="http://usi.gov.au/2018/ws/BulkVerifyUSIResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorInfo[]), Action="http://usi.gov.au/2018/ws/BulkVerifyUSIResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorInfo), Action="http://usi.gov.au/2018/ws/BulkVerifyUSIResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        USIV2.USIserviceV3.BulkVerifyUSIResponse BulkVerifyUSI(USIV2.USIserviceV3.BulkVerifyUSIRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/BulkVerifyUSI", ReplyAction="http://usi.gov.au/2018/ws/BulkVerifyUSIResponse")]
        System.Threading.Tasks.Task<USIV2.USIserviceV3.BulkVerifyUSIResponse> BulkVerifyUSIAsync(USIV2.USIserviceV3.BulkVerifyUSIRequest request);
        
        // CODEGEN: Generating message contract since the operation VerifyUSI is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/VerifyUSI", ReplyAction="http://usi.gov.au/2018/ws/VerifyUSIResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorInfo[]), Action="http://usi.gov.au/2018/ws/VerifyUSIResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorInfo), Action="http://usi.gov.au/2018/ws/VerifyUSIResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        USIV2.USIserviceV3.VerifyUSIResponse VerifyUSI(USIV2.USIserviceV3.VerifyUSIRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/VerifyUSI", ReplyAction="http://usi.gov.au/2018/ws/VerifyUSIResponse")]
        System.Threading.Tasks.Task<USIV2.USIserviceV3.VerifyUSIResponse> VerifyUSIAsync(USIV2.USIserviceV3.VerifyUSIRequest request);
        
        // CODEGEN: Generating message contract since the operation BulkUploadRetrieve is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/BulkUploadRetrieve", ReplyAction="http://usi.gov.au/2018/ws/BulkUploadRetrieveResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorInfo[]), Action="http://usi.gov.au/2018/ws/BulkUploadRetrieveResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorInfo), Action="http://usi.gov.au/2018/ws/BulkUploadRetrieveResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        USIV2.USIserviceV3.BulkUploadRetrieveResponse BulkUploadRetrieve(USIV2.USIserviceV3.BulkUploadRetrieveRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/BulkUploadRetrieve", ReplyAction="http://usi.gov.au/2018/ws/BulkUploadRetrieveResponse")]
        System.Threading.Tasks.Task<USIV2.USIserviceV3.BulkUploadRetrieveResponse> BulkUploadRetrieveAsync(USIV2.USIserviceV3.BulkUploadRetrieveRequest request);
        
        // CODEGEN: Generating message contract since the operation CreateUSI is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/CreateUSI", ReplyAction="http://usi.gov.au/2018/ws/CreateUSIResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorInfo[]), Action="http://usi.gov.au/2018/ws/CreateUSIResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorInfo), Action="http://usi.gov.au/2018/ws/CreateUSIResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        USIV2.USIserviceV3.CreateUSIResponse CreateUSI(USIV2.USIserviceV3.CreateUSIRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/CreateUSI", ReplyAction="http://usi.gov.au/2018/ws/CreateUSIResponse")]
        System.Threading.Tasks.Task<USIV2.USIserviceV3.CreateUSIResponse> CreateUSIAsync(USIV2.USIserviceV3.CreateUSIRequest request);
        
        // CODEGEN: Generating message contract since the operation GetNonDvsDocumentTypes is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/GetNonDvsDocumentTypes", ReplyAction="http://usi.gov.au/2018/ws/GetNonDvsDocumentTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorInfo[]), Action="http://usi.gov.au/2018/ws/GetNonDvsDocumentTypesResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorInfo), Action="http://usi.gov.au/2018/ws/GetNonDvsDocumentTypesResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        USIV2.USIserviceV3.GetNonDvsDocumentTypesResponse GetNonDvsDocumentTypes(USIV2.USIserviceV3.GetNonDvsDocumentTypesRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/GetNonDvsDocumentTypes", ReplyAction="http://usi.gov.au/2018/ws/GetNonDvsDocumentTypesResponse")]
        System.Threading.Tasks.Task<USIV2.USIserviceV3.GetNonDvsDocumentTypesResponse> GetNonDvsDocumentTypesAsync(USIV2.USIserviceV3.GetNonDvsDocumentTypesRequest request);
        
        // CODEGEN: Generating message contract since the operation UpdateUSIContactDetails is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/UpdateUSIContactDetails", ReplyAction="http://usi.gov.au/2018/ws/UpdateUSIContactDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorInfo[]), Action="http://usi.gov.au/2018/ws/UpdateUSIContactDetailsResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorInfo), Action="http://usi.gov.au/2018/ws/UpdateUSIContactDetailsResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        USIV2.USIserviceV3.UpdateUSIContactDetailsResponse UpdateUSIContactDetails(USIV2.USIserviceV3.UpdateUSIContactDetailsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/UpdateUSIContactDetails", ReplyAction="http://usi.gov.au/2018/ws/UpdateUSIContactDetailsResponse")]
        System.Threading.Tasks.Task<USIV2.USIserviceV3.UpdateUSIContactDetailsResponse> UpdateUSIContactDetailsAsync(USIV2.USIserviceV3.UpdateUSIContactDetailsRequest request);
        
        // CODEGEN: Generating message contract since the operation UpdateUSIPersonalDetails is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/UpdateUSIPersonalDetails", ReplyAction="http://usi.gov.au/2018/ws/UpdateUSIPersonalDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorInfo[]), Action="http://usi.gov.au/2018/ws/UpdateUSIPersonalDetailsResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorInfo), Action="http://usi.gov.au/2018/ws/UpdateUSIPersonalDetailsResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        USIV2.USIserviceV3.UpdateUSIPersonalDetailsResponse UpdateUSIPersonalDetails(USIV2.USIserviceV3.UpdateUSIPersonalDetailsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/UpdateUSIPersonalDetails", ReplyAction="http://usi.gov.au/2018/ws/UpdateUSIPersonalDetailsResponse")]
        System.Threading.Tasks.Task<USIV2.USIserviceV3.UpdateUSIPersonalDetailsResponse> UpdateUSIPersonalDetailsAsync(USIV2.USIserviceV3.UpdateUSIPersonalDetailsRequest request);
        
        // CODEGEN: Generating message contract since the operation LocateUSI is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/LocateUSI", ReplyAction="http://usi.gov.au/2018/ws/LocateUSIResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorInfo[]), Action="http://usi.gov.au/2018/ws/LocateUSIResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorInfo), Action="http://usi.gov.au/2018/ws/LocateUSIResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        USIV2.USIserviceV3.LocateUSIResponse LocateUSI(USIV2.USIserviceV3.LocateUSIRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/LocateUSI", ReplyAction="http://usi.gov.au/2018/ws/LocateUSIResponse")]
        System.Threading.Tasks.Task<USIV2.USIserviceV3.LocateUSIResponse> LocateUSIAsync(USIV2.USIserviceV3.LocateUSIRequest request);
        
        // CODEGEN: Generating message contract since the operation GetCountries is neither RPC nor document wrapped.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/GetCountries", ReplyAction="http://usi.gov.au/2018/ws/GetCountriesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorInfo[]), Action="http://usi.gov.au/2018/ws/GetCountriesResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(ErrorInfo), Action="http://usi.gov.au/2018/ws/GetCountriesResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2018/ws")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        USIV2.USIserviceV3.GetCountriesResponse GetCountries(USIV2.USIserviceV3.GetCountriesRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2018/ws/GetCountries", ReplyAction="http://usi.gov.au/2018/ws/GetCountriesResponse")]
        System.Threading.Tasks.Task<USIV2.USIserviceV3.GetCountriesResponse> GetCountriesAsync(USIV2.USIserviceV3.GetCountriesRequest request);
    }
}
