/*
 * Builds USI service request objects with no shared state. A caller first makes a supporting
 * document (BirthCert, Passport, Medicare and others) and passes it to CreateApplication, which
 * combines it with personal and contact details into one application. That application is then
 * wrapped by CreateUSIRequest, or an array of them by CreateBulkUploadRequest. For bulk checks,
 * CreateVerification records are wrapped by CreateBulkVerifyRequest. Some document builders take
 * no input and fill every field with fixed literal values.
 */
using USIV2.USIservice;

namespace USIV2
{
    static class RequestFactory
    {
        /// <summary>
        /// Wraps one application with the organisation code and request id into a single create
        /// request.
        /// </summary>
        public static CreateUSIRequest CreateUSIRequest(ApplicationType application, string organisationCode,
            string requestCode)
        {
            var createUSIType = new CreateUSIType
            {
                OrgCode = organisationCode,
                RequestId = requestCode,
                Application = application
            };

            return new CreateUSIRequest(createUSIType);
        }

        /// <summary>
        /// NoOfApplications is read from the array itself, so the count always matches; a null
        /// array throws here.
        /// </summary>
        public static BulkUploadRequest CreateBulkUploadRequest(ApplicationType[] applications,
            string organisationCode, string requestCode)
        {
            var bulkUploadType = new BulkUploadType
            {
                OrgCode = organisationCode,
                RequestId = requestCode,
                NoOfApplications = applications.Length,
                Applications = applications
            };

            return new BulkUploadRequest(bulkUploadType);
        }

        /// <summary>
        /// NoOfVerifications comes from the array length, as in the bulk upload request.
        /// </summary>
        public static BulkVerifyUSIRequest CreateBulkVerifyRequest(VerificationType[] verifications,
            string organisationCode)
        {
            var bulkVerifyUSIType = new BulkVerifyUSIType
            {
                OrgCode = organisationCode,
                NoOfVerifications = verifications.Length,
                Verifications = verifications
            };

            return new BulkVerifyUSIRequest(bulkVerifyUSIType);
        }

        /// <summary>
        /// The first name chooses the name form, dvs_ovrd chooses which supporting-document slots
        /// are filled, and an empty intAddress chooses a national address.
        /// </summary>
        public static ApplicationType CreateApplication(string firstName, string lastName, System.DateTime dateOfBirth,
       PersonalDetailsTypeGender gender, string emailAddress, string phoneNumber, string address,
       string postCode, StateListType state, string suburbTownCity, string countryOfRes, string countryOfStudy, 
       string ctryBirth, string cityBirth, string intAddress,
       DVSDocumentType document, string organisationCode, string requestCode,
            bool dvs_ovrd,  int nonDVSdocType, string nonDVSdocDesc, string singleName)
        {
            // PART A Personal Details
            PersonalDetailsType personalDetails;

            // if there is a first name, the fname/surname must be used rather than single
            if (firstName.Trim() != "")
            {
                // Items and ItemsElementName are parallel arrays: index 0 tags firstName as
                // FirstName and index 1 tags lastName as FamilyName, so they must change together.
                personalDetails = new PersonalDetailsType
                {
                    CountryOfBirth = ctryBirth,
                    CountryStudyingIn = countryOfStudy,
                    DateOfBirth = dateOfBirth,
                    Gender = gender,
                    Items = new string[] { firstName, lastName },
                    ItemsElementName = new ItemsChoiceType[] { ItemsChoiceType.FirstName, ItemsChoiceType.FamilyName },
                    TownCityOfBirth = cityBirth,
                    
                };
            }
            else
            {
                // Reached when firstName is empty or only whitespace; a null firstName throws on
                // Trim before either branch runs.
                personalDetails = new PersonalDetailsType
                {
                    CountryOfBirth = ctryBirth,
                    CountryStudyingIn = countryOfStudy,
                    DateOfBirth = dateOfBirth,
                    Gender = gender,
                    Items = new string[] { singleName },
                    ItemsElementName = new ItemsChoiceType[] { ItemsChoiceType.SingleName },
                    TownCityOfBirth = cityBirth,
                    
                };
            }






            // Slot 0 holds the DVS document, slot 1 the non-DVS document type and slot 2 its
            // description; unused slots stay null.
            var supportingDocs = new object[3];

            // With dvs_ovrd false only slot 0 is set and DVSCheckRequired becomes true.
            if (!dvs_ovrd)
            {
               // SUPPORTING DOCUMENTS

                supportingDocs[0] = document;
            }
            else
            {
                // The description is added only for type 1; for example, dvs_ovrd true with type 3
                // gives {null, 3, null}.
                supportingDocs[1] = nonDVSdocType;
                if (nonDVSdocType == 1)
                    supportingDocs[2] = nonDVSdocDesc;
            }

            // An empty intAddress builds a national address from address, postcode, state and
            // suburb. Any other value, null included since null is not equal to "", is sent as the
            // international address string, and those national fields are ignored.
            if (intAddress == "")
            {
                // PART B Individual's contact details - NATIONAL
                var contactDetails = new ContactDetailsType
                {
                    CountryOfResidence = countryOfRes,
                    EmailAddress = emailAddress,
                    Item = new NationalAddressType
                    {
                        Address1 = address,
                        PostCode = postCode,
                        State = state,
                        SuburbTownCity = suburbTownCity
                    },

                    Phone = new PhoneType
                    {
                        Mobile = phoneNumber
                    }
                };

            // UserReference and ApplicationId both carry requestCode.
            return new ApplicationType
            {
                ContactDetails =
                    contactDetails,
                DVSCheckRequired = !dvs_ovrd,
                PersonalDetails =
                    personalDetails,
                UserReference = requestCode,
                ApplicationId = requestCode,
                Items =
                    supportingDocs
            };

            }
            else
            {
                // PART B Individual's contact details - INTERNATIONAL
                var contactDetails = new ContactDetailsType
                {
                    CountryOfResidence = countryOfRes,
                    EmailAddress = emailAddress,
                    Item = intAddress,
                    Phone = new PhoneType
                    {
                        Mobile = phoneNumber
                    }
                };

                return new ApplicationType
                {
                    ContactDetails =
                    contactDetails,
                    DVSCheckRequired = !dvs_ovrd,
                    PersonalDetails =
                    personalDetails,
                    UserReference = requestCode,
                    ApplicationId = requestCode,
                    Items =
                    supportingDocs
                };
            }
        }

        /// <summary>
        /// Names are always sent as a FirstName and FamilyName pair; this builder has no
        /// single-name form. RecordId is taken as given from the caller.
        /// </summary>
        public static VerificationType CreateVerification(int recordId, string USI, string firstName, string lastName, 
            System.DateTime dateOfBirth)
        {
            VerificationType result = new VerificationType
            {
                RecordId = recordId, //IMPORTANT! not populated by the app
                DateOfBirth = dateOfBirth,
                ItemsElementName = new ItemsChoiceType1[] { ItemsChoiceType1.FirstName, ItemsChoiceType1.FamilyName },
                Items = new string[] { firstName, lastName },
                USI = USI, // have to send even for verify BULK
            };

            return result;
        }

        /// <summary>
        /// Returns a birth certificate with fixed numbers and NSW as the state. Today's date is
        /// used for both the printed and registration dates, and today's year as the registration
        /// year.
        /// </summary>
        public static DVSDocumentType DummyDocument()
        {
            var cert_num = "11111111";
            var reg_num = "11111111";
            var doc_state = StateListType.NSW;
            var yr = System.DateTime.Today.Year.ToString();
            var dt_printed = System.DateTime.Today;
            var dt_reg = System.DateTime.Today;

            return new BirthCertificateDocumentType
            {
                CertificateNumber = cert_num,
                DatePrinted = dt_printed,
                DatePrintedSpecified = true,
                RegistrationDate = dt_reg,
                RegistrationDateSpecified = true,
                RegistrationNumber = reg_num,
                RegistrationState = doc_state,
                RegistrationYear = yr
            }; 

        }

        /// <summary>
        /// The registration year is derived from dt_rego; for example, a registration on 10 May
        /// 2003 gives "2003". The Specified flags are set so XmlSerializer emits the two optional
        /// dates.
        /// </summary>
        public static DVSDocumentType BirthCert(string cert_no, System.DateTime dt_printed, System.DateTime dt_rego, string rego_no, StateListType st)
        {
            return new BirthCertificateDocumentType
            {
                CertificateNumber = cert_no,
                DatePrinted = dt_printed,
                DatePrintedSpecified = true,
                RegistrationDate = dt_rego,
                RegistrationDateSpecified = true,
                RegistrationNumber = rego_no,
                RegistrationState = st,
                RegistrationYear = dt_rego.Year.ToString()
            };
            
        }
        /// <summary>
        /// Takes no input; every field is a fixed literal.
        /// </summary>
        public static DVSDocumentType Citizenship()
        {
            return new CitizenshipCertificateDocumentType
            {
                AcquisitionDate = new System.DateTime(2010, 1, 1),
                StockNumber = "111111"
            };
        }

        /// <summary>
        /// Only the acquisition date is set, and it is fixed.
        /// </summary>
        public static DVSDocumentType Descent()
        {
            return new CertificateOfRegistrationByDescentDocumentType
            {
                AcquisitionDate = new System.DateTime(2013, 1, 1)
            };
        }


        /// <summary>
        /// Sends the country of issue and passport number as given.
        /// </summary>
        public static DVSDocumentType Visa(string ctry, string passpt)
        {
            return new VisaDocumentType
            {
                CountryOfIssue = ctry,
                PassportNumber = passpt
            };
        }

        public static DVSDocumentType Passport(string passportNo)
        {
            return new PassportDocumentType
            {
                DocumentNumber = passportNo
            };
        }

        /// <summary>
        /// Takes no input; the card number is a fixed literal.
        /// </summary>
        public static DVSDocumentType ImmiCard()
        {
            return new ImmiCardDocumentType
            {
                ImmiCardNumber = "ABC111111"
            };
        }
        public static DVSDocumentType Medicare(string num, string name, string reference, MedicareDocumentTypeCardColour clr, string exp)
        {
            var nameLines = SplitToLengths(name, new[] { 27, 25, 23, 21 });
            return new MedicareDocumentType
            {
                NameLine1 = nameLines[0],
                NameLine2 = nameLines[1],
                NameLine3 = nameLines[2],
                NameLine4 = nameLines[3],
                CardColour = clr,
                ExpiryDate = exp,
                IndividualRefNumber = reference,
                MedicareCardNumber = num
            };
        }

        /// <summary>
        /// Passes licence number and state through unchanged.
        /// </summary>
        public static DVSDocumentType DriversLicence(string dl_no, StateListType dl_state)
        {
            return new DriversLicenceDocumentType
            {
                LicenceNumber = dl_no,
                State = dl_state
            };
        }

        /// <summary>
        /// Cuts consecutive prefixes of the given lengths; for example, "ABCDEFG" with {3, 2} gives
        /// "ABC" and "DE", and "FG" is dropped. A null input throws on Length.
        /// </summary>
        static string[] SplitToLengths(this string stringToSplit, int[] lengths)
        {
            string[] retVal = new string[lengths.Length];
            string balance = stringToSplit;
            for (int i = 0; i < lengths.Length; i++)
            {
                // Stops once the text is used up, so later entries stay null rather than ""; an
                // empty input returns all nulls.
                if (balance.Length == 0)
                {
                    return retVal;
                }
                // Min keeps Substring within the string when the remainder is shorter than the
                // slot.
                int curLen = System.Math.Min(lengths[i], balance.Length);
                retVal[i] = balance.Substring(0, curLen);
                balance = balance.Substring(curLen);
            }

            return retVal;
        }

    }
}
