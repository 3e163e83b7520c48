namespace USIV2.USIservice {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml.Schema;
    using System.Threading.Tasks;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2015/ws")]
    public enum ApplicationResponseTypeIdentityDocumentVerified {
        
        /// <remarks/>
        True,
        
        /// <remarks/>
        False,
        
        /// <remarks/>
        NotRequired,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://usi.gov.au/2015/ws")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws", IncludeInSchema=false)]
    public enum ItemsChoiceType {

        FamilyName,
        
        FirstName,
        
        MiddleName,
        
        SingleName,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws", IncludeInSchema=false)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws", IncludeInSchema=false)]
    public enum ItemsChoiceType2 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws", IncludeInSchema=false)]
    public enum ItemsChoiceType3 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws", IncludeInSchema=false)]
    public enum ItemsChoiceType4 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws", IncludeInSchema=false)]
    public enum ItemsChoiceType5 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws", IncludeInSchema=false)]
    public enum ItemsChoiceType6 {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://usi.gov.au/2015/ws/servicepolicy", ConfigurationName="USIservice.IUSIService")]
    public interface IUSIService {
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2015/ws/BulkUpload", ReplyAction="http://usi.gov.au/2015/ws/BulkUploadResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(USIV2.USIservice.ErrorInfo), Action="http://usi.gov.au/2015/ws/BulkUploadResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2015/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(USIV2.USIservice.ErrorInfo[]), Action="http://usi.gov.au/2015/ws/BulkUploadResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2015/ws")]
        BulkUploadResponse BulkUpload(BulkUploadRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2015/ws/BulkUpload", ReplyAction="http://usi.gov.au/2015/ws/BulkUploadResponse")]
        System.Threading.Tasks.Task<USIV2.USIservice.BulkUploadResponse> BulkUploadAsync(BulkUploadRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2015/ws/BulkVerifyUSI", ReplyAction="http://usi.gov.au/2015/ws/BulkVerifyUSIResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(USIV2.USIservice.ErrorInfo), Action="http://usi.gov.au/2015/ws/BulkVerifyUSIResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2015/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(USIV2.USIservice.ErrorInfo[]), Action="http://usi.gov.au/2015/ws/BulkVerifyUSIResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2015/ws")]
        BulkVerifyUSIResponse BulkVerifyUSI(BulkVerifyUSIRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2015/ws/BulkVerifyUSI", ReplyAction="http://usi.gov.au/2015/ws/BulkVerifyUSIResponse")]
        System.Threading.Tasks.Task<USIV2.USIservice.BulkVerifyUSIResponse> BulkVerifyUSIAsync(BulkVerifyUSIRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2015/ws/VerifyUSI", ReplyAction="http://usi.gov.au/2015/ws/VerifyUSIResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(USIV2.USIservice.ErrorInfo), Action="http://usi.gov.au/2015/ws/VerifyUSIResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2015/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(USIV2.USIservice.ErrorInfo[]), Action="http://usi.gov.au/2015/ws/VerifyUSIResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2015/ws")]
        VerifyUSIResponse VerifyUSI(VerifyUSIRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2015/ws/VerifyUSI", ReplyAction="http://usi.gov.au/2015/ws/VerifyUSIResponse")]
        System.Threading.Tasks.Task<USIV2.USIservice.VerifyUSIResponse> VerifyUSIAsync(VerifyUSIRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2015/ws/BulkUploadRetrieve", ReplyAction="http://usi.gov.au/2015/ws/BulkUploadRetrieveResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(USIV2.USIservice.ErrorInfo), Action="http://usi.gov.au/2015/ws/BulkUploadRetrieveResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2015/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(USIV2.USIservice.ErrorInfo[]), Action="http://usi.gov.au/2015/ws/BulkUploadRetrieveResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2015/ws")]
        BulkUploadRetrieveResponse BulkUploadRetrieve(BulkUploadRetrieveRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2015/ws/BulkUploadRetrieve", ReplyAction="http://usi.gov.au/2015/ws/BulkUploadRetrieveResponse")]
        System.Threading.Tasks.Task<USIV2.USIservice.BulkUploadRetrieveResponse> BulkUploadRetrieveAsync(BulkUploadRetrieveRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2015/ws/CreateUSI", ReplyAction="http://usi.gov.au/2015/ws/CreateUSIResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(USIV2.USIservice.ErrorInfo), Action="http://usi.gov.au/2015/ws/CreateUSIResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2015/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(USIV2.USIservice.ErrorInfo[]), Action="http://usi.gov.au/2015/ws/CreateUSIResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2015/ws")]
        CreateUSIResponse CreateUSI(CreateUSIRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2015/ws/CreateUSI", ReplyAction="http://usi.gov.au/2015/ws/CreateUSIResponse")]
        System.Threading.Tasks.Task<USIV2.USIservice.CreateUSIResponse> CreateUSIAsync(CreateUSIRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2015/ws/GetNonDvsDocumentTypes", ReplyAction="http://usi.gov.au/2015/ws/GetNonDvsDocumentTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(USIV2.USIservice.ErrorInfo), Action="http://usi.gov.au/2015/ws/GetNonDvsDocumentTypesResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2015/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(USIV2.USIservice.ErrorInfo[]), Action="http://usi.gov.au/2015/ws/GetNonDvsDocumentTypesResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2015/ws")]
        GetNonDvsDocumentTypesResponse GetNonDvsDocumentTypes(GetNonDvsDocumentTypesRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2015/ws/GetNonDvsDocumentTypes", ReplyAction="http://usi.gov.au/2015/ws/GetNonDvsDocumentTypesResponse")]
        System.Threading.Tasks.Task<USIV2.USIservice.GetNonDvsDocumentTypesResponse> GetNonDvsDocumentTypesAsync(GetNonDvsDocumentTypesRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2015/ws/UpdateUSIContactDetails", ReplyAction="http://usi.gov.au/2015/ws/UpdateUSIContactDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(USIV2.USIservice.ErrorInfo), Action="http://usi.gov.au/2015/ws/UpdateUSIContactDetailsResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2015/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(USIV2.USIservice.ErrorInfo[]), Action="http://usi.gov.au/2015/ws/UpdateUSIContactDetailsResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2015/ws")]
        UpdateUSIContactDetailsResponse UpdateUSIContactDetails(UpdateUSIContactDetailsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2015/ws/UpdateUSIContactDetails", ReplyAction="http://usi.gov.au/2015/ws/UpdateUSIContactDetailsResponse")]
        System.Threading.Tasks.Task<USIV2.USIservice.UpdateUSIContactDetailsResponse> UpdateUSIContactDetailsAsync(UpdateUSIContactDetailsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2015/ws/UpdateUSIPersonalDetails", ReplyAction="http://usi.gov.au/2015/ws/UpdateUSIPersonalDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(USIV2.USIservice.ErrorInfo), Action="http://usi.gov.au/2015/ws/UpdateUSIPersonalDetailsResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2015/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(USIV2.USIservice.ErrorInfo[]), Action="http://usi.gov.au/2015/ws/UpdateUSIPersonalDetailsResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2015/ws")]
        UpdateUSIPersonalDetailsResponse UpdateUSIPersonalDetails(UpdateUSIPersonalDetailsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2015/ws/UpdateUSIPersonalDetails", ReplyAction="http://usi.gov.au/2015/ws/UpdateUSIPersonalDetailsResponse")]
        System.Threading.Tasks.Task<USIV2.USIservice.UpdateUSIPersonalDetailsResponse> UpdateUSIPersonalDetailsAsync(UpdateUSIPersonalDetailsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2015/ws/LocateUSI", ReplyAction="http://usi.gov.au/2015/ws/LocateUSIResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(USIV2.USIservice.ErrorInfo), Action="http://usi.gov.au/2015/ws/LocateUSIResponseErrorInfoFault", Name="ErrorInfo", Namespace="http://usi.gov.au/2015/ws")]
        [System.ServiceModel.FaultContractAttribute(typeof(USIV2.USIservice.ErrorInfo[]), Action="http://usi.gov.au/2015/ws/LocateUSIResponseErrorInfoFault", Name="ArrayOfErrorInfo", Namespace="http://usi.gov.au/2015/ws")]
        LocateUSIResponse LocateUSI(LocateUSIRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://usi.gov.au/2015/ws/LocateUSI", ReplyAction="http://usi.gov.au/2015/ws/LocateUSIResponse")]
        System.Threading.Tasks.Task<USIV2.USIservice.LocateUSIResponse> LocateUSIAsync(LocateUSIRequest request);
    }
}
