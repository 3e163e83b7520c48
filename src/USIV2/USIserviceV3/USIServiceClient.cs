namespace USIV2.USIserviceV3 {
    #pragma warning disable 1591
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class USIServiceClient : System.ServiceModel.ClientBase<USIV2.USIserviceV3.IUSIService>, USIV2.USIserviceV3.IUSIService {
        /// <remarks/>
        public USIServiceClient() {
        }
        /// <remarks/>
        public USIServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        /// <remarks/>
        public USIServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        /// <remarks/>
        public USIServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        /// <remarks/>
        public USIServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        USIV2.USIserviceV3.BulkUploadResponse USIV2.USIserviceV3.IUSIService.BulkUpload(USIV2.USIserviceV3.BulkUploadRequest request) {
            return base.Channel.BulkUpload(request);
        }
        
        /// <remarks/>
        public USIV2.USIserviceV3.BulkUploadResponseType BulkUpload(USIV2.USIserviceV3.BulkUploadType BulkUpload1) {
            USIV2.USIserviceV3.BulkUploadRequest inValue = new USIV2.USIserviceV3.BulkUploadRequest();
            inValue.BulkUpload = BulkUpload1;
            USIV2.USIserviceV3.BulkUploadResponse retVal = ((USIV2.USIserviceV3.IUSIService)(this)).BulkUpload(inValue);
            return retVal.BulkUploadResponse1;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<USIV2.USIserviceV3.BulkUploadResponse> USIV2.USIserviceV3.IUSIService.BulkUploadAsync(USIV2.USIserviceV3.BulkUploadRequest request) {
            return base.Channel.BulkUploadAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<USIV2.USIserviceV3.BulkUploadResponse> BulkUploadAsync(USIV2.USIserviceV3.BulkUploadType BulkUpload) {
            USIV2.USIserviceV3.BulkUploadRequest inValue = new USIV2.USIserviceV3.BulkUploadRequest();
            inValue.BulkUpload = BulkUpload;
            return ((USIV2.USIserviceV3.IUSIService)(this)).BulkUploadAsync(inValue);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        USIV2.USIserviceV3.BulkVerifyUSIResponse USIV2.USIserviceV3.IUSIService.BulkVerifyUSI(USIV2.USIserviceV3.BulkVerifyUSIRequest request) {
            return base.Channel.BulkVerifyUSI(request);
        }
        
        /// <remarks/>
        public USIV2.USIserviceV3.BulkVerifyUSIResponseType BulkVerifyUSI(USIV2.USIserviceV3.BulkVerifyUSIType BulkVerifyUSI1) {
            USIV2.USIserviceV3.BulkVerifyUSIRequest inValue = new USIV2.USIserviceV3.BulkVerifyUSIRequest();
            inValue.BulkVerifyUSI = BulkVerifyUSI1;
            USIV2.USIserviceV3.BulkVerifyUSIResponse retVal = ((USIV2.USIserviceV3.IUSIService)(this)).BulkVerifyUSI(inValue);
            return retVal.BulkVerifyUSIResponse1;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<USIV2.USIserviceV3.BulkVerifyUSIResponse> USIV2.USIserviceV3.IUSIService.BulkVerifyUSIAsync(USIV2.USIserviceV3.BulkVerifyUSIRequest request) {
            return base.Channel.BulkVerifyUSIAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<USIV2.USIserviceV3.BulkVerifyUSIResponse> BulkVerifyUSIAsync(USIV2.USIserviceV3.BulkVerifyUSIType BulkVerifyUSI) {
            USIV2.USIserviceV3.BulkVerifyUSIRequest inValue = new USIV2.USIserviceV3.BulkVerifyUSIRequest();
            inValue.BulkVerifyUSI = BulkVerifyUSI;
            return ((USIV2.USIserviceV3.IUSIService)(this)).BulkVerifyUSIAsync(inValue);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        USIV2.USIserviceV3.VerifyUSIResponse USIV2.USIserviceV3.IUSIService.VerifyUSI(USIV2.USIserviceV3.VerifyUSIRequest request) {
            return base.Channel.VerifyUSI(request);
        }
        
        /// <remarks/>
        public USIV2.USIserviceV3.VerifyUSIResponseType VerifyUSI(USIV2.USIserviceV3.VerifyUSIType VerifyUSI1) {
            USIV2.USIserviceV3.VerifyUSIRequest inValue = new USIV2.USIserviceV3.VerifyUSIRequest();
            inValue.VerifyUSI = VerifyUSI1;
            USIV2.USIserviceV3.VerifyUSIResponse retVal = ((USIV2.USIserviceV3.IUSIService)(this)).VerifyUSI(inValue);
            return retVal.VerifyUSIResponse1;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<USIV2.USIserviceV3.VerifyUSIResponse> USIV2.USIserviceV3.IUSIService.VerifyUSIAsync(USIV2.USIserviceV3.VerifyUSIRequest request) {
            return base.Channel.VerifyUSIAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<USIV2.USIserviceV3.VerifyUSIResponse> VerifyUSIAsync(USIV2.USIserviceV3.VerifyUSIType VerifyUSI) {
            USIV2.USIserviceV3.VerifyUSIRequest inValue = new USIV2.USIserviceV3.VerifyUSIRequest();
            inValue.VerifyUSI = VerifyUSI;
            return ((USIV2.USIserviceV3.IUSIService)(this)).VerifyUSIAsync(inValue);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        USIV2.USIserviceV3.BulkUploadRetrieveResponse USIV2.USIserviceV3.IUSIService.BulkUploadRetrieve(USIV2.USIserviceV3.BulkUploadRetrieveRequest request) {
            return base.Channel.BulkUploadRetrieve(request);
        }
        
        /// <remarks/>
        public USIV2.USIserviceV3.BulkUploadRetrieveResponseType BulkUploadRetrieve(USIV2.USIserviceV3.BulkUploadRetrieveType BulkUploadRetrieve1) {
            USIV2.USIserviceV3.BulkUploadRetrieveRequest inValue = new USIV2.USIserviceV3.BulkUploadRetrieveRequest();
            inValue.BulkUploadRetrieve = BulkUploadRetrieve1;
            USIV2.USIserviceV3.BulkUploadRetrieveResponse retVal = ((USIV2.USIserviceV3.IUSIService)(this)).BulkUploadRetrieve(inValue);
            return retVal.BulkUploadRetrieveResponse1;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<USIV2.USIserviceV3.BulkUploadRetrieveResponse> USIV2.USIserviceV3.IUSIService.BulkUploadRetrieveAsync(USIV2.USIserviceV3.BulkUploadRetrieveRequest request) {
            return base.Channel.BulkUploadRetrieveAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<USIV2.USIserviceV3.BulkUploadRetrieveResponse> BulkUploadRetrieveAsync(USIV2.USIserviceV3.BulkUploadRetrieveType BulkUploadRetrieve) {
            USIV2.USIserviceV3.BulkUploadRetrieveRequest inValue = new USIV2.USIserviceV3.BulkUploadRetrieveRequest();
            inValue.BulkUploadRetrieve = BulkUploadRetrieve;
            return ((USIV2.USIserviceV3.IUSIService)(this)).BulkUploadRetrieveAsync(inValue);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        USIV2.USIserviceV3.CreateUSIResponse USIV2.USIserviceV3.IUSIService.CreateUSI(USIV2.USIserviceV3.CreateUSIRequest request) {
            return base.Channel.CreateUSI(request);
        }
        
        /// <remarks/>
        public USIV2.USIserviceV3.CreateUSIResponseType CreateUSI(USIV2.USIserviceV3.CreateUSIType CreateUSI1) {
            USIV2.USIserviceV3.CreateUSIRequest inValue = new USIV2.USIserviceV3.CreateUSIRequest();
            inValue.CreateUSI = CreateUSI1;
            USIV2.USIserviceV3.CreateUSIResponse retVal = ((USIV2.USIserviceV3.IUSIService)(this)).CreateUSI(inValue);
            return retVal.CreateUSIResponse1;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<USIV2.USIserviceV3.CreateUSIResponse> USIV2.USIserviceV3.IUSIService.CreateUSIAsync(USIV2.USIserviceV3.CreateUSIRequest request) {
            return base.Channel.CreateUSIAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<USIV2.USIserviceV3.CreateUSIResponse> CreateUSIAsync(USIV2.USIserviceV3.CreateUSIType CreateUSI) {
            USIV2.USIserviceV3.CreateUSIRequest inValue = new USIV2.USIserviceV3.CreateUSIRequest();
            inValue.CreateUSI = CreateUSI;
            return ((USIV2.USIserviceV3.IUSIService)(this)).CreateUSIAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        USIV2.USIserviceV3.GetNonDvsDocumentTypesResponse USIV2.USIserviceV3.IUSIService.GetNonDvsDocumentTypes(USIV2.USIserviceV3.GetNonDvsDocumentTypesRequest request) {
            return base.Channel.GetNonDvsDocumentTypes(request);
        }
        
        /// <remarks/>
        public USIV2.USIserviceV3.GetNonDvsDocumentTypesResponseType GetNonDvsDocumentTypes(USIV2.USIserviceV3.GetNonDvsDocumentTypesType GetNonDvsDocumentTypes1) {
            USIV2.USIserviceV3.GetNonDvsDocumentTypesRequest inValue = new USIV2.USIserviceV3.GetNonDvsDocumentTypesRequest();
            inValue.GetNonDvsDocumentTypes = GetNonDvsDocumentTypes1;
            USIV2.USIserviceV3.GetNonDvsDocumentTypesResponse retVal = ((USIV2.USIserviceV3.IUSIService)(this)).GetNonDvsDocumentTypes(inValue);
            return retVal.GetNonDvsDocumentTypesResponse1;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<USIV2.USIserviceV3.GetNonDvsDocumentTypesResponse> USIV2.USIserviceV3.IUSIService.GetNonDvsDocumentTypesAsync(USIV2.USIserviceV3.GetNonDvsDocumentTypesRequest request) {
            return base.Channel.GetNonDvsDocumentTypesAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<USIV2.USIserviceV3.GetNonDvsDocumentTypesResponse> GetNonDvsDocumentTypesAsync(USIV2.USIserviceV3.GetNonDvsDocumentTypesType GetNonDvsDocumentTypes) {
            USIV2.USIserviceV3.GetNonDvsDocumentTypesRequest inValue = new USIV2.USIserviceV3.GetNonDvsDocumentTypesRequest();
            inValue.GetNonDvsDocumentTypes = GetNonDvsDocumentTypes;
            return ((USIV2.USIserviceV3.IUSIService)(this)).GetNonDvsDocumentTypesAsync(inValue);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        USIV2.USIserviceV3.UpdateUSIContactDetailsResponse USIV2.USIserviceV3.IUSIService.UpdateUSIContactDetails(USIV2.USIserviceV3.UpdateUSIContactDetailsRequest request) {
            return base.Channel.UpdateUSIContactDetails(request);
        }
        
        /// <remarks/>
        public USIV2.USIserviceV3.UpdateUSIContactDetailsResponseType UpdateUSIContactDetails(USIV2.USIserviceV3.UpdateUSIContactDetailsType UpdateUSIContactDetails1) {
            USIV2.USIserviceV3.UpdateUSIContactDetailsRequest inValue = new USIV2.USIserviceV3.UpdateUSIContactDetailsRequest();
            inValue.UpdateUSIContactDetails = UpdateUSIContactDetails1;
            USIV2.USIserviceV3.UpdateUSIContactDetailsResponse retVal = ((USIV2.USIserviceV3.IUSIService)(this)).UpdateUSIContactDetails(inValue);
            return retVal.UpdateUSIContactDetailsResponse1;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<USIV2.USIserviceV3.UpdateUSIContactDetailsResponse> USIV2.USIserviceV3.IUSIService.UpdateUSIContactDetailsAsync(USIV2.USIserviceV3.UpdateUSIContactDetailsRequest request) {
            return base.Channel.UpdateUSIContactDetailsAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<USIV2.USIserviceV3.UpdateUSIContactDetailsResponse> UpdateUSIContactDetailsAsync(USIV2.USIserviceV3.UpdateUSIContactDetailsType UpdateUSIContactDetails) {
            USIV2.USIserviceV3.UpdateUSIContactDetailsRequest inValue = new USIV2.USIserviceV3.UpdateUSIContactDetailsRequest();
            inValue.UpdateUSIContactDetails = UpdateUSIContactDetails;
            return ((USIV2.USIserviceV3.IUSIService)(this)).UpdateUSIContactDetailsAsync(inValue);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        USIV2.USIserviceV3.UpdateUSIPersonalDetailsResponse USIV2.USIserviceV3.IUSIService.UpdateUSIPersonalDetails(USIV2.USIserviceV3.UpdateUSIPersonalDetailsRequest request) {
            return base.Channel.UpdateUSIPersonalDetails(request);
        }
        
        /// <remarks/>
        public USIV2.USIserviceV3.UpdateUSIPersonalDetailsResponseType UpdateUSIPersonalDetails(USIV2.USIserviceV3.UpdateUSIPersonalDetailsType UpdateUSIPersonalDetails1) {
            USIV2.USIserviceV3.UpdateUSIPersonalDetailsRequest inValue = new USIV2.USIserviceV3.UpdateUSIPersonalDetailsRequest();
            inValue.UpdateUSIPersonalDetails = UpdateUSIPersonalDetails1;
            USIV2.USIserviceV3.UpdateUSIPersonalDetailsResponse retVal = ((USIV2.USIserviceV3.IUSIService)(this)).UpdateUSIPersonalDetails(inValue);
            return retVal.UpdateUSIPersonalDetailsResponse1;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<USIV2.USIserviceV3.UpdateUSIPersonalDetailsResponse> USIV2.USIserviceV3.IUSIService.UpdateUSIPersonalDetailsAsync(USIV2.USIserviceV3.UpdateUSIPersonalDetailsRequest request) {
            return base.Channel.UpdateUSIPersonalDetailsAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<USIV2.USIserviceV3.UpdateUSIPersonalDetailsResponse> UpdateUSIPersonalDetailsAsync(USIV2.USIserviceV3.UpdateUSIPersonalDetailsType UpdateUSIPersonalDetails) {
            USIV2.USIserviceV3.UpdateUSIPersonalDetailsRequest inValue = new USIV2.USIserviceV3.UpdateUSIPersonalDetailsRequest();
            inValue.UpdateUSIPersonalDetails = UpdateUSIPersonalDetails;
            return ((USIV2.USIserviceV3.IUSIService)(this)).UpdateUSIPersonalDetailsAsync(inValue);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        USIV2.USIserviceV3.LocateUSIResponse USIV2.USIserviceV3.IUSIService.LocateUSI(USIV2.USIserviceV3.LocateUSIRequest request) {
            return base.Channel.LocateUSI(request);
        }
        
        /// <remarks/>
        public USIV2.USIserviceV3.LocateUSIResponseType LocateUSI(USIV2.USIserviceV3.LocateUSIType LocateUSI1) {
            USIV2.USIserviceV3.LocateUSIRequest inValue = new USIV2.USIserviceV3.LocateUSIRequest();
            inValue.LocateUSI = LocateUSI1;
            USIV2.USIserviceV3.LocateUSIResponse retVal = ((USIV2.USIserviceV3.IUSIService)(this)).LocateUSI(inValue);
            return retVal.LocateUSIResponse1;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<USIV2.USIserviceV3.LocateUSIResponse> USIV2.USIserviceV3.IUSIService.LocateUSIAsync(USIV2.USIserviceV3.LocateUSIRequest request) {
            return base.Channel.LocateUSIAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<USIV2.USIserviceV3.LocateUSIResponse> LocateUSIAsync(USIV2.USIserviceV3.LocateUSIType LocateUSI) {
            USIV2.USIserviceV3.LocateUSIRequest inValue = new USIV2.USIserviceV3.LocateUSIRequest();
            inValue.LocateUSI = LocateUSI;
            return ((USIV2.USIserviceV3.IUSIService)(this)).LocateUSIAsync(inValue);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        USIV2.USIserviceV3.GetCountriesResponse USIV2.USIserviceV3.IUSIService.GetCountries(USIV2.USIserviceV3.GetCountriesRequest request) {
            return base.Channel.GetCountries(request);
        }
        
        /// <remarks/>
        public USIV2.USIserviceV3.GetCountriesResponseType GetCountries(USIV2.USIserviceV3.GetCountriesType GetCountries1) {
            USIV2.USIserviceV3.GetCountriesRequest inValue = new USIV2.USIserviceV3.GetCountriesRequest();
            inValue.GetCountries = GetCountries1;
            USIV2.USIserviceV3.GetCountriesResponse retVal = ((USIV2.USIserviceV3.IUSIService)(this)).GetCountries(inValue);
            return retVal.GetCountriesResponse1;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<USIV2.USIserviceV3.GetCountriesResponse> USIV2.USIserviceV3.IUSIService.GetCountriesAsync(USIV2.USIserviceV3.GetCountriesRequest request) {
            return base.Channel.GetCountriesAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<USIV2.USIserviceV3.GetCountriesResponse> GetCountriesAsync(USIV2.USIserviceV3.GetCountriesType GetCountries) {
            USIV2.USIserviceV3.GetCountriesRequest inValue = new USIV2.USIserviceV3.GetCountriesRequest();
            inValue.GetCountries = GetCountries;
            return ((USIV2.USIserviceV3.IUSIService)(this)).GetCountriesAsync(inValue);
        }
    }
    #pragma warning restore 1591
}
