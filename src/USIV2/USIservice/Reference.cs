namespace USIV2.USIservice {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public class LocateUSIType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string orgCodeField;
        
        private string userReferenceField;
        
        private PersonalDetailsLocateType personalDetailsField;
        
        private ContactDetailsLocateType contactDetailsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string OrgCode {
            get {
                return this.orgCodeField;
            }
            set {
                this.orgCodeField = value;
                this.RaisePropertyChanged("OrgCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string UserReference {
            get {
                return this.userReferenceField;
            }
            set {
                this.userReferenceField = value;
                this.RaisePropertyChanged("UserReference");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PersonalDetailsLocateType PersonalDetails {
            get {
                return this.personalDetailsField;
            }
            set {
                this.personalDetailsField = value;
                this.RaisePropertyChanged("PersonalDetails");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ContactDetailsLocateType ContactDetails {
            get {
                return this.contactDetailsField;
            }
            set {
                this.contactDetailsField = value;
                this.RaisePropertyChanged("ContactDetails");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public class PersonalDetailsLocateType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PersonalDetailsLocateTypeGender genderField;
        
        private string[] itemsField;
        
        private ItemsChoiceType6[] itemsElementNameField;
        
        private System.DateTime dateOfBirthField;
        
        private string countryOfBirthField;
        
        private string townCityOfBirthField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PersonalDetailsLocateTypeGender Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
                this.RaisePropertyChanged("Gender");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FamilyName", typeof(string), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("FirstName", typeof(string), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("MiddleName", typeof(string), Order=1)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlElementAttribute("SingleName", typeof(string), Order=1)]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=2)]
        public ItemsChoiceType6[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
                this.RaisePropertyChanged("ItemsElementName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime DateOfBirth {
            get {
                return this.dateOfBirthField;
            }
            set {
                this.dateOfBirthField = value;
                this.RaisePropertyChanged("DateOfBirth");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CountryOfBirth {
            get {
                return this.countryOfBirthField;
            }
            set {
                this.countryOfBirthField = value;
                this.RaisePropertyChanged("CountryOfBirth");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string TownCityOfBirth {
            get {
                return this.townCityOfBirthField;
            }
            set {
                this.townCityOfBirthField = value;
                this.RaisePropertyChanged("TownCityOfBirth");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public class ContactDetailsLocateType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string countryOfResidenceField;
        
        private string emailAddressField;
        
        private PhoneType phoneField;
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CountryOfResidence {
            get {
                return this.countryOfResidenceField;
            }
            set {
                this.countryOfResidenceField = value;
                this.RaisePropertyChanged("CountryOfResidence");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
                this.RaisePropertyChanged("EmailAddress");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PhoneType Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
                this.RaisePropertyChanged("Phone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InternationalAddress", typeof(string), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("NationalAddress", typeof(NationalAddressType), Order=3)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2015/ws")]
    public class LocateUSIResponseType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private LocateResultType resultField;
        
        private string uSIField;
        
        private string contactDetailsMessageField;
        
        private ErrorType[] errorsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LocateResultType Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string USI {
            get {
                return this.uSIField;
            }
            set {
                this.uSIField = value;
                this.RaisePropertyChanged("USI");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ContactDetailsMessage {
            get {
                return this.contactDetailsMessageField;
            }
            set {
                this.contactDetailsMessageField = value;
                this.RaisePropertyChanged("ContactDetailsMessage");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Error", IsNullable=false)]
        public ErrorType[] Errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
                this.RaisePropertyChanged("Errors");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class LocateUSIRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://usi.gov.au/2015/ws", Order=0)]
        public LocateUSIType LocateUSI;
        
        public LocateUSIRequest() {
        }
        
        public LocateUSIRequest(LocateUSIType LocateUSI) {
            this.LocateUSI = LocateUSI;
        }
    }
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class LocateUSIResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LocateUSIResponse", Namespace="http://usi.gov.au/2015/ws", Order=0)]
        public LocateUSIResponseType LocateUSIResponse1;
        
        public LocateUSIResponse() {
        }
        
        public LocateUSIResponse(LocateUSIResponseType LocateUSIResponse1) {
            this.LocateUSIResponse1 = LocateUSIResponse1;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class USIServiceClient : System.ServiceModel.ClientBase<IUSIService>, IUSIService {
        
        public USIServiceClient() {
        }
        
        public USIServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public USIServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public USIServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public USIServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BulkUploadResponse IUSIService.BulkUpload(BulkUploadRequest request) {
            return base.Channel.BulkUpload(request);
        }
        
        public BulkUploadResponseType BulkUpload(BulkUploadType BulkUpload1) {
            BulkUploadRequest inValue = new BulkUploadRequest();
            inValue.BulkUpload = BulkUpload1;
            BulkUploadResponse retVal = ((IUSIService)(this)).BulkUpload(inValue);
            return retVal.BulkUploadResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BulkUploadResponse> IUSIService.BulkUploadAsync(BulkUploadRequest request) {
            return base.Channel.BulkUploadAsync(request);
        }
        
        public System.Threading.Tasks.Task<BulkUploadResponse> BulkUploadAsync(BulkUploadType BulkUpload) {
            BulkUploadRequest inValue = new BulkUploadRequest();
            inValue.BulkUpload = BulkUpload;
            return ((IUSIService)(this)).BulkUploadAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BulkVerifyUSIResponse IUSIService.BulkVerifyUSI(BulkVerifyUSIRequest request) {
            return base.Channel.BulkVerifyUSI(request);
        }
        
        public BulkVerifyUSIResponseType BulkVerifyUSI(BulkVerifyUSIType BulkVerifyUSI1) {
            BulkVerifyUSIRequest inValue = new BulkVerifyUSIRequest();
            inValue.BulkVerifyUSI = BulkVerifyUSI1;
            BulkVerifyUSIResponse retVal = ((IUSIService)(this)).BulkVerifyUSI(inValue);
            return retVal.BulkVerifyUSIResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BulkVerifyUSIResponse> IUSIService.BulkVerifyUSIAsync(BulkVerifyUSIRequest request) {
            return base.Channel.BulkVerifyUSIAsync(request);
        }
        
        public System.Threading.Tasks.Task<BulkVerifyUSIResponse> BulkVerifyUSIAsync(BulkVerifyUSIType BulkVerifyUSI) {
            BulkVerifyUSIRequest inValue = new BulkVerifyUSIRequest();
            inValue.BulkVerifyUSI = BulkVerifyUSI;
            return ((IUSIService)(this)).BulkVerifyUSIAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VerifyUSIResponse IUSIService.VerifyUSI(VerifyUSIRequest request) {
            return base.Channel.VerifyUSI(request);
        }
        
        public VerifyUSIResponseType VerifyUSI(VerifyUSIType VerifyUSI1) {
            VerifyUSIRequest inValue = new VerifyUSIRequest();
            inValue.VerifyUSI = VerifyUSI1;
            VerifyUSIResponse retVal = ((IUSIService)(this)).VerifyUSI(inValue);
            return retVal.VerifyUSIResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<VerifyUSIResponse> IUSIService.VerifyUSIAsync(VerifyUSIRequest request) {
            return base.Channel.VerifyUSIAsync(request);
        }
        
        public System.Threading.Tasks.Task<VerifyUSIResponse> VerifyUSIAsync(VerifyUSIType VerifyUSI) {
            VerifyUSIRequest inValue = new VerifyUSIRequest();
            inValue.VerifyUSI = VerifyUSI;
            return ((IUSIService)(this)).VerifyUSIAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BulkUploadRetrieveResponse IUSIService.BulkUploadRetrieve(BulkUploadRetrieveRequest request) {
            return base.Channel.BulkUploadRetrieve(request);
        }
        
        public BulkUploadRetrieveResponseType BulkUploadRetrieve(BulkUploadRetrieveType BulkUploadRetrieve1) {
            BulkUploadRetrieveRequest inValue = new BulkUploadRetrieveRequest();
            inValue.BulkUploadRetrieve = BulkUploadRetrieve1;
            BulkUploadRetrieveResponse retVal = ((IUSIService)(this)).BulkUploadRetrieve(inValue);
            return retVal.BulkUploadRetrieveResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BulkUploadRetrieveResponse> IUSIService.BulkUploadRetrieveAsync(BulkUploadRetrieveRequest request) {
            return base.Channel.BulkUploadRetrieveAsync(request);
        }
        
        public System.Threading.Tasks.Task<BulkUploadRetrieveResponse> BulkUploadRetrieveAsync(BulkUploadRetrieveType BulkUploadRetrieve) {
            BulkUploadRetrieveRequest inValue = new BulkUploadRetrieveRequest();
            inValue.BulkUploadRetrieve = BulkUploadRetrieve;
            return ((IUSIService)(this)).BulkUploadRetrieveAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateUSIResponse IUSIService.CreateUSI(CreateUSIRequest request) {
            return base.Channel.CreateUSI(request);
        }
        
        public CreateUSIResponseType CreateUSI(CreateUSIType CreateUSI1) {
            CreateUSIRequest inValue = new CreateUSIRequest();
            inValue.CreateUSI = CreateUSI1;
            CreateUSIResponse retVal = ((IUSIService)(this)).CreateUSI(inValue);
            return retVal.CreateUSIResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateUSIResponse> IUSIService.CreateUSIAsync(CreateUSIRequest request) {
            return base.Channel.CreateUSIAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateUSIResponse> CreateUSIAsync(CreateUSIType CreateUSI) {
            CreateUSIRequest inValue = new CreateUSIRequest();
            inValue.CreateUSI = CreateUSI;
            return ((IUSIService)(this)).CreateUSIAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetNonDvsDocumentTypesResponse IUSIService.GetNonDvsDocumentTypes(GetNonDvsDocumentTypesRequest request) {
            return base.Channel.GetNonDvsDocumentTypes(request);
        }
        
        public GetNonDvsDocumentTypesResponseType GetNonDvsDocumentTypes(GetNonDvsDocumentTypesType GetNonDvsDocumentTypes1) {
            GetNonDvsDocumentTypesRequest inValue = new GetNonDvsDocumentTypesRequest();
            inValue.GetNonDvsDocumentTypes = GetNonDvsDocumentTypes1;
            GetNonDvsDocumentTypesResponse retVal = ((IUSIService)(this)).GetNonDvsDocumentTypes(inValue);
            return retVal.GetNonDvsDocumentTypesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetNonDvsDocumentTypesResponse> IUSIService.GetNonDvsDocumentTypesAsync(GetNonDvsDocumentTypesRequest request) {
            return base.Channel.GetNonDvsDocumentTypesAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetNonDvsDocumentTypesResponse> GetNonDvsDocumentTypesAsync(GetNonDvsDocumentTypesType GetNonDvsDocumentTypes) {
            GetNonDvsDocumentTypesRequest inValue = new GetNonDvsDocumentTypesRequest();
            inValue.GetNonDvsDocumentTypes = GetNonDvsDocumentTypes;
            return ((IUSIService)(this)).GetNonDvsDocumentTypesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateUSIContactDetailsResponse IUSIService.UpdateUSIContactDetails(UpdateUSIContactDetailsRequest request) {
            return base.Channel.UpdateUSIContactDetails(request);
        }
        
        public UpdateUSIContactDetailsResponseType UpdateUSIContactDetails(UpdateUSIContactDetailsType UpdateUSIContactDetails1) {
            UpdateUSIContactDetailsRequest inValue = new UpdateUSIContactDetailsRequest();
            inValue.UpdateUSIContactDetails = UpdateUSIContactDetails1;
            UpdateUSIContactDetailsResponse retVal = ((IUSIService)(this)).UpdateUSIContactDetails(inValue);
            return retVal.UpdateUSIContactDetailsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UpdateUSIContactDetailsResponse> IUSIService.UpdateUSIContactDetailsAsync(UpdateUSIContactDetailsRequest request) {
            return base.Channel.UpdateUSIContactDetailsAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdateUSIContactDetailsResponse> UpdateUSIContactDetailsAsync(UpdateUSIContactDetailsType UpdateUSIContactDetails) {
            UpdateUSIContactDetailsRequest inValue = new UpdateUSIContactDetailsRequest();
            inValue.UpdateUSIContactDetails = UpdateUSIContactDetails;
            return ((IUSIService)(this)).UpdateUSIContactDetailsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateUSIPersonalDetailsResponse IUSIService.UpdateUSIPersonalDetails(UpdateUSIPersonalDetailsRequest request) {
            return base.Channel.UpdateUSIPersonalDetails(request);
        }
        
        public UpdateUSIPersonalDetailsResponseType UpdateUSIPersonalDetails(UpdateUSIPersonalDetailsType UpdateUSIPersonalDetails1) {
            UpdateUSIPersonalDetailsRequest inValue = new UpdateUSIPersonalDetailsRequest();
            inValue.UpdateUSIPersonalDetails = UpdateUSIPersonalDetails1;
            UpdateUSIPersonalDetailsResponse retVal = ((IUSIService)(this)).UpdateUSIPersonalDetails(inValue);
            return retVal.UpdateUSIPersonalDetailsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UpdateUSIPersonalDetailsResponse> IUSIService.UpdateUSIPersonalDetailsAsync(UpdateUSIPersonalDetailsRequest request) {
            return base.Channel.UpdateUSIPersonalDetailsAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdateUSIPersonalDetailsResponse> UpdateUSIPersonalDetailsAsync(UpdateUSIPersonalDetailsType UpdateUSIPersonalDetails) {
            UpdateUSIPersonalDetailsRequest inValue = new UpdateUSIPersonalDetailsRequest();
            inValue.UpdateUSIPersonalDetails = UpdateUSIPersonalDetails;
            return ((IUSIService)(this)).UpdateUSIPersonalDetailsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LocateUSIResponse IUSIService.LocateUSI(LocateUSIRequest request) {
            return base.Channel.LocateUSI(request);
        }
        
        public LocateUSIResponseType LocateUSI(LocateUSIType LocateUSI1) {
            LocateUSIRequest inValue = new LocateUSIRequest();
            inValue.LocateUSI = LocateUSI1;
            LocateUSIResponse retVal = ((IUSIService)(this)).LocateUSI(inValue);
            return retVal.LocateUSIResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<LocateUSIResponse> IUSIService.LocateUSIAsync(LocateUSIRequest request) {
            return base.Channel.LocateUSIAsync(request);
        }
        
        public System.Threading.Tasks.Task<LocateUSIResponse> LocateUSIAsync(LocateUSIType LocateUSI) {
            LocateUSIRequest inValue = new LocateUSIRequest();
            inValue.LocateUSI = LocateUSI;
            return ((IUSIService)(this)).LocateUSIAsync(inValue);
        }
    }
}
