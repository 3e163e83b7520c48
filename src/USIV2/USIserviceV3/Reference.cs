namespace USIV2.USIserviceV3 {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NonDvsDocumentTypeType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int idField;
        
        private string documentTypeField;
        
        private int sortOrderField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DocumentType {
            get {
                return this.documentTypeField;
            }
            set {
                this.documentTypeField = value;
                this.RaisePropertyChanged("DocumentType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int SortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
                this.RaisePropertyChanged("SortOrder");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler updated;
                propertyChanged = this.propertyChanged;
                do {
                    original = propertyChanged;
                    updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                } while ((object)propertyChanged != (object)original);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler updated;
                propertyChanged = this.propertyChanged;
                do {
                    original = propertyChanged;
                    updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                } while ((object)propertyChanged != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetNonDvsDocumentTypesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public USIV2.USIserviceV3.GetNonDvsDocumentTypesType GetNonDvsDocumentTypes;
        
        public GetNonDvsDocumentTypesRequest() {
        }
        
        public GetNonDvsDocumentTypesRequest(USIV2.USIserviceV3.GetNonDvsDocumentTypesType GetNonDvsDocumentTypes) {
            this.GetNonDvsDocumentTypes = GetNonDvsDocumentTypes;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetNonDvsDocumentTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNonDvsDocumentTypesResponse", Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public USIV2.USIserviceV3.GetNonDvsDocumentTypesResponseType GetNonDvsDocumentTypesResponse1;
        
        public GetNonDvsDocumentTypesResponse() {
        }
        
        public GetNonDvsDocumentTypesResponse(USIV2.USIserviceV3.GetNonDvsDocumentTypesResponseType GetNonDvsDocumentTypesResponse1) {
            this.GetNonDvsDocumentTypesResponse1 = GetNonDvsDocumentTypesResponse1;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UpdateUSIContactDetailsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string orgCodeField;
        
        private string uSIField;
        
        private string userReferenceField;
        
        private ContactDetailsUpdateType contactDetailsUpdateField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string UserReference {
            get {
                return this.userReferenceField;
            }
            set {
                this.userReferenceField = value;
                this.RaisePropertyChanged("UserReference");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ContactDetailsUpdateType ContactDetailsUpdate {
            get {
                return this.contactDetailsUpdateField;
            }
            set {
                this.contactDetailsUpdateField = value;
                this.RaisePropertyChanged("ContactDetailsUpdate");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler updated;
                propertyChanged = this.propertyChanged;
                do {
                    original = propertyChanged;
                    updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                } while ((object)propertyChanged != (object)original);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler updated;
                propertyChanged = this.propertyChanged;
                do {
                    original = propertyChanged;
                    updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                } while ((object)propertyChanged != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContactDetailsUpdateType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string countryOfResidenceCodeField;
        
        private string emailAddressField;
        
        private PhoneType phoneField;
        
        private object itemField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CountryOfResidenceCode {
            get {
                return this.countryOfResidenceCodeField;
            }
            set {
                this.countryOfResidenceCodeField = value;
                this.RaisePropertyChanged("CountryOfResidenceCode");
            }
        }
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler updated;
                propertyChanged = this.propertyChanged;
                do {
                    original = propertyChanged;
                    updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                } while ((object)propertyChanged != (object)original);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler updated;
                propertyChanged = this.propertyChanged;
                do {
                    original = propertyChanged;
                    updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                } while ((object)propertyChanged != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UpdateUSIContactDetailsResponseType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UpdateUSIContactDetailsResponseTypeResult resultField;
        
        private ErrorType[] errorsField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UpdateUSIContactDetailsResponseTypeResult Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler updated;
                propertyChanged = this.propertyChanged;
                do {
                    original = propertyChanged;
                    updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                } while ((object)propertyChanged != (object)original);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler updated;
                propertyChanged = this.propertyChanged;
                do {
                    original = propertyChanged;
                    updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                } while ((object)propertyChanged != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UpdateUSIContactDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public USIV2.USIserviceV3.UpdateUSIContactDetailsType UpdateUSIContactDetails;
        
        public UpdateUSIContactDetailsRequest() {
        }
        
        public UpdateUSIContactDetailsRequest(USIV2.USIserviceV3.UpdateUSIContactDetailsType UpdateUSIContactDetails) {
            this.UpdateUSIContactDetails = UpdateUSIContactDetails;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UpdateUSIContactDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateUSIContactDetailsResponse", Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public USIV2.USIserviceV3.UpdateUSIContactDetailsResponseType UpdateUSIContactDetailsResponse1;
        
        public UpdateUSIContactDetailsResponse() {
        }
        
        public UpdateUSIContactDetailsResponse(USIV2.USIserviceV3.UpdateUSIContactDetailsResponseType UpdateUSIContactDetailsResponse1) {
            this.UpdateUSIContactDetailsResponse1 = UpdateUSIContactDetailsResponse1;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UpdateUSIPersonalDetailsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string orgCodeField;
        
        private string uSIField;
        
        private bool dVSCheckRequiredField;
        
        private string userReferenceField;
        
        private UpdateUSIPersonalDetailsTypePersonalDetailsModifier personalDetailsModifierField;
        
        private PersonalDetailsUpdateType personalDetailsUpdateField;
        
        private DVSDocumentType dVSDocumentField;
        
        private int nonDvsDocumentTypeIdField;
        
        private bool nonDvsDocumentTypeIdFieldSpecified;
        
        private string nonDvsDocumentTypeOtherField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool DVSCheckRequired {
            get {
                return this.dVSCheckRequiredField;
            }
            set {
                this.dVSCheckRequiredField = value;
                this.RaisePropertyChanged("DVSCheckRequired");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string UserReference {
            get {
                return this.userReferenceField;
            }
            set {
                this.userReferenceField = value;
                this.RaisePropertyChanged("UserReference");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public UpdateUSIPersonalDetailsTypePersonalDetailsModifier PersonalDetailsModifier {
            get {
                return this.personalDetailsModifierField;
            }
            set {
                this.personalDetailsModifierField = value;
                this.RaisePropertyChanged("PersonalDetailsModifier");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PersonalDetailsUpdateType PersonalDetailsUpdate {
            get {
                return this.personalDetailsUpdateField;
            }
            set {
                this.personalDetailsUpdateField = value;
                this.RaisePropertyChanged("PersonalDetailsUpdate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public DVSDocumentType DVSDocument {
            get {
                return this.dVSDocumentField;
            }
            set {
                this.dVSDocumentField = value;
                this.RaisePropertyChanged("DVSDocument");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int NonDvsDocumentTypeId {
            get {
                return this.nonDvsDocumentTypeIdField;
            }
            set {
                this.nonDvsDocumentTypeIdField = value;
                this.RaisePropertyChanged("NonDvsDocumentTypeId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonDvsDocumentTypeIdSpecified {
            get {
                return this.nonDvsDocumentTypeIdFieldSpecified;
            }
            set {
                this.nonDvsDocumentTypeIdFieldSpecified = value;
                this.RaisePropertyChanged("NonDvsDocumentTypeIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string NonDvsDocumentTypeOther {
            get {
                return this.nonDvsDocumentTypeOtherField;
            }
            set {
                this.nonDvsDocumentTypeOtherField = value;
                this.RaisePropertyChanged("NonDvsDocumentTypeOther");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler updated;
                propertyChanged = this.propertyChanged;
                do {
                    original = propertyChanged;
                    updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                } while ((object)propertyChanged != (object)original);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler updated;
                propertyChanged = this.propertyChanged;
                do {
                    original = propertyChanged;
                    updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                } while ((object)propertyChanged != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PersonalDetailsUpdateType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PersonalDetailsUpdateTypeGender genderField;
        
        private bool genderFieldSpecified;
        
        private string[] itemsField;
        
        private ItemsChoiceType5[] itemsElementNameField;
        
        private System.DateTime dateOfBirthField;
        
        private bool dateOfBirthFieldSpecified;
        
        private string countryOfBirthCodeField;
        
        private string townCityOfBirthField;
        
        private string preferredFirstNameField;
        
        private string preferredFamilyNameField;
        
        private string preferredSingleNameField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PersonalDetailsUpdateTypeGender Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
                this.RaisePropertyChanged("Gender");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified {
            get {
                return this.genderFieldSpecified;
            }
            set {
                this.genderFieldSpecified = value;
                this.RaisePropertyChanged("GenderSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FamilyName", typeof(string), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("FirstName", typeof(string), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("MiddleName", typeof(string), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("SingleName", typeof(string), Order=1)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=2)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType5[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
                this.RaisePropertyChanged("ItemsElementName");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfBirthSpecified {
            get {
                return this.dateOfBirthFieldSpecified;
            }
            set {
                this.dateOfBirthFieldSpecified = value;
                this.RaisePropertyChanged("DateOfBirthSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CountryOfBirthCode {
            get {
                return this.countryOfBirthCodeField;
            }
            set {
                this.countryOfBirthCodeField = value;
                this.RaisePropertyChanged("CountryOfBirthCode");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string PreferredFirstName {
            get {
                return this.preferredFirstNameField;
            }
            set {
                this.preferredFirstNameField = value;
                this.RaisePropertyChanged("PreferredFirstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string PreferredFamilyName {
            get {
                return this.preferredFamilyNameField;
            }
            set {
                this.preferredFamilyNameField = value;
                this.RaisePropertyChanged("PreferredFamilyName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string PreferredSingleName {
            get {
                return this.preferredSingleNameField;
            }
            set {
                this.preferredSingleNameField = value;
                this.RaisePropertyChanged("PreferredSingleName");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler updated;
                propertyChanged = this.propertyChanged;
                do {
                    original = propertyChanged;
                    updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                } while ((object)propertyChanged != (object)original);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler updated;
                propertyChanged = this.propertyChanged;
                do {
                    original = propertyChanged;
                    updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                } while ((object)propertyChanged != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://usi.gov.au/2018/ws")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UpdateUSIPersonalDetailsResponseType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UpdateUSIPersonalDetailsResponseTypeResult resultField;
        
        private UpdateUSIPersonalDetailsResponseTypeIdentityDocumentVerified identityDocumentVerifiedField;
        
        private ErrorType[] errorsField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UpdateUSIPersonalDetailsResponseTypeResult Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("Result");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UpdateUSIPersonalDetailsResponseTypeIdentityDocumentVerified IdentityDocumentVerified {
            get {
                return this.identityDocumentVerifiedField;
            }
            set {
                this.identityDocumentVerifiedField = value;
                this.RaisePropertyChanged("IdentityDocumentVerified");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler updated;
                propertyChanged = this.propertyChanged;
                do {
                    original = propertyChanged;
                    updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                } while ((object)propertyChanged != (object)original);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler updated;
                propertyChanged = this.propertyChanged;
                do {
                    original = propertyChanged;
                    updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, updated, original);
                } while ((object)propertyChanged != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UpdateUSIPersonalDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public USIV2.USIserviceV3.UpdateUSIPersonalDetailsType UpdateUSIPersonalDetails;
        
        public UpdateUSIPersonalDetailsRequest() {
        }
        
        public UpdateUSIPersonalDetailsRequest(USIV2.USIserviceV3.UpdateUSIPersonalDetailsType UpdateUSIPersonalDetails) {
            this.UpdateUSIPersonalDetails = UpdateUSIPersonalDetails;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UpdateUSIPersonalDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateUSIPersonalDetailsResponse", Namespace="http://usi.gov.au/2018/ws", Order=0)]
        public USIV2.USIserviceV3.UpdateUSIPersonalDetailsResponseType UpdateUSIPersonalDetailsResponse1;
        
        public UpdateUSIPersonalDetailsResponse() {
        }
        
        public UpdateUSIPersonalDetailsResponse(USIV2.USIserviceV3.UpdateUSIPersonalDetailsResponseType UpdateUSIPersonalDetailsResponse1) {
            this.UpdateUSIPersonalDetailsResponse1 = UpdateUSIPersonalDetailsResponse1;
        }
    }
}
