// Stand-in for the USI web service: the 2018 contract (USIV2.USIserviceV3.IUSIService, used by
// USIV3). A thin class that maps the 2018 message types to the shared registry (UsiRegistry) and its
// answers back. The operations that no program calls throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using USIV2.USIserviceV3;

namespace UsiService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class UsiService2018 : IUSIService
    {
        readonly UsiRegistry registry;

        public UsiService2018(UsiRegistry registry)
        {
            this.registry = registry;
        }

        public CreateUSIResponse CreateUSI(CreateUSIRequest request)
        {
            var application = request.CreateUSI == null ? null : request.CreateUSI.Application;
            if (application == null)
                application = new ApplicationType();
            var person = new UsiPerson();
            var personal = application.PersonalDetails;
            if (personal != null)
            {
                Mapping.SetNames(person, Mapping.Names(personal.Items, personal.ItemsElementName));
                person.DateOfBirth = personal.DateOfBirth;
                person.Gender = personal.Gender.ToString();
                person.TownOfBirth = personal.TownCityOfBirth;
                person.CountryOfBirth = personal.CountryOfBirthCode;
            }
            var contact = application.ContactDetails;
            if (contact != null)
            {
                person.CountryOfResidence = contact.CountryOfResidenceCode;
                person.Email = contact.EmailAddress;
                person.Phone = contact.Phone == null ? null : contact.Phone.Mobile;
            }
            // The real service checks a DVS document's details with the Document Verification
            // Service. Here only the document's kind is kept, taken as its class name without
            // "DocumentType", and none of its details are read.
            string dvsDocument = application.DVSDocument == null ? null
                : application.DVSDocument.GetType().Name.Replace("DocumentType", "");
            int nonDvsTypeId = application.NonDvsDocumentTypeIdSpecified ? application.NonDvsDocumentTypeId : 0;

            var outcome = registry.Create(person, application.DVSCheckRequired, dvsDocument, nonDvsTypeId,
                application.NonDvsDocumentTypeOther);
            return new CreateUSIResponse(new CreateUSIResponseType
            {
                Application = new ApplicationResponseType
                {
                    Result = Mapping.Same<ApplicationResponseTypeResult>(outcome.Result),
                    USI = outcome.Usi,
                    Errors = Errors(outcome.Errors)
                }
            });
        }

        public VerifyUSIResponse VerifyUSI(VerifyUSIRequest request)
        {
            var verify = request.VerifyUSI ?? new VerifyUSIType();
            var names = Mapping.Names(verify.Items, verify.ItemsElementName);
            var outcome = registry.Verify(verify.USI, names, verify.DateOfBirth);
            var response = new VerifyUSIResponseType
            {
                USIStatus = outcome.Valid ? VerifyUSIResponseTypeUSIStatus.Valid : VerifyUSIResponseTypeUSIStatus.Invalid,
                DateOfBirth = outcome.DateOfBirthMatch ? MatchResultType.Match : MatchResultType.NoMatch
            };
            if (outcome.Valid)
            {
                response.Items = outcome.NameMatches.Select(m => m ? MatchResultType.Match : MatchResultType.NoMatch).ToArray();
                response.ItemsElementName = names.Select(n => Mapping.Same<ItemsChoiceType4>(n.Key)).ToArray();
            }
            return new VerifyUSIResponse(response);
        }

        public LocateUSIResponse LocateUSI(LocateUSIRequest request)
        {
            var locate = request.LocateUSI ?? new LocateUSIType();
            var sought = new UsiPerson();
            var personal = locate.PersonalDetails;
            if (personal != null)
            {
                sought.FirstName = personal.FirstName;
                sought.FamilyName = personal.FamilyName;
                sought.SingleName = personal.SingleName;
                sought.DateOfBirth = personal.DateOfBirth;
                sought.Gender = personal.Gender.ToString();
                sought.TownOfBirth = personal.TownCityOfBirth;
            }
            var contact = locate.ContactDetails;
            if (contact != null)
            {
                sought.CountryOfResidence = contact.CountryOfResidenceCode;
                sought.Email = contact.EmailAddress;
                sought.Phone = contact.Phone == null ? null : contact.Phone.Mobile;
            }
            var outcome = registry.Locate(sought);
            return new LocateUSIResponse(new LocateUSIResponseType
            {
                Result = Mapping.Same<LocateResultType>(outcome.Result),
                USI = outcome.Usi,
                Errors = Errors(outcome.Errors)
            });
        }

        public GetNonDvsDocumentTypesResponse GetNonDvsDocumentTypes(GetNonDvsDocumentTypesRequest request)
        {
            return new GetNonDvsDocumentTypesResponse(new GetNonDvsDocumentTypesResponseType
            {
                NonDvsDocumentTypes = registry.NonDvsDocumentTypes().Select(t => new NonDvsDocumentTypeType
                {
                    Id = t.Id,
                    DocumentType = t.DocumentType,
                    SortOrder = t.SortOrder
                }).ToArray()
            });
        }

        public Task<CreateUSIResponse> CreateUSIAsync(CreateUSIRequest request)
        {
            return Task.FromResult(CreateUSI(request));
        }

        public Task<VerifyUSIResponse> VerifyUSIAsync(VerifyUSIRequest request)
        {
            return Task.FromResult(VerifyUSI(request));
        }

        public Task<LocateUSIResponse> LocateUSIAsync(LocateUSIRequest request)
        {
            return Task.FromResult(LocateUSI(request));
        }

        public Task<GetNonDvsDocumentTypesResponse> GetNonDvsDocumentTypesAsync(GetNonDvsDocumentTypesRequest request)
        {
            return Task.FromResult(GetNonDvsDocumentTypes(request));
        }

        // Not called by the programs.
        public BulkUploadResponse BulkUpload(BulkUploadRequest request) { throw Mapping.NotCalled(); }
        /// <summary>
        /// These operations throw NotSupportedException, unlike the real USI service, whose
        /// contract defines them and which carries them out.
        /// </summary>
        public Task<BulkUploadResponse> BulkUploadAsync(BulkUploadRequest request) { throw Mapping.NotCalled(); }
        public BulkVerifyUSIResponse BulkVerifyUSI(BulkVerifyUSIRequest request) { throw Mapping.NotCalled(); }
        public Task<BulkVerifyUSIResponse> BulkVerifyUSIAsync(BulkVerifyUSIRequest request) { throw Mapping.NotCalled(); }
        public BulkUploadRetrieveResponse BulkUploadRetrieve(BulkUploadRetrieveRequest request) { throw Mapping.NotCalled(); }
        public Task<BulkUploadRetrieveResponse> BulkUploadRetrieveAsync(BulkUploadRetrieveRequest request) { throw Mapping.NotCalled(); }
        public UpdateUSIContactDetailsResponse UpdateUSIContactDetails(UpdateUSIContactDetailsRequest request) { throw Mapping.NotCalled(); }
        public Task<UpdateUSIContactDetailsResponse> UpdateUSIContactDetailsAsync(UpdateUSIContactDetailsRequest request) { throw Mapping.NotCalled(); }
        public UpdateUSIPersonalDetailsResponse UpdateUSIPersonalDetails(UpdateUSIPersonalDetailsRequest request) { throw Mapping.NotCalled(); }
        public Task<UpdateUSIPersonalDetailsResponse> UpdateUSIPersonalDetailsAsync(UpdateUSIPersonalDetailsRequest request) { throw Mapping.NotCalled(); }
        public GetCountriesResponse GetCountries(GetCountriesRequest request) { throw Mapping.NotCalled(); }
        public Task<GetCountriesResponse> GetCountriesAsync(GetCountriesRequest request) { throw Mapping.NotCalled(); }

        static ErrorType[] Errors(List<string> messages)
        {
            return messages.Count == 0 ? null : messages.Select(m => new ErrorType { Message = m }).ToArray();
        }
    }
}
