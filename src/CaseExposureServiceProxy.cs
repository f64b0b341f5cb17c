/*
 * Exposes the case exposure service contract as a client-side proxy. Each public method wraps the
 * matching contract call in a lambda and hands it to the base DynamicProxy's PerformAction, typed
 * with that call's response type, and then returns whatever PerformAction gives back. The class
 * keeps no fields and no state of its own. Nothing here opens, caches or closes a connection, and
 * no call depends on another being made first, so how each call is carried out is decided entirely
 * in the base class.
 */
using System;
using System.ServiceModel;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Proxy;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    /// <summary>
    /// Implementing the contract interface on top of the generic base lets callers hold this object
    /// as an ICaseExposureService. Being sealed, it cannot be subclassed to change the forwarding.
    /// </summary>
    public sealed class CaseExposureServiceProxy : DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory.DynamicProxy<DALRIVIK.Lead.HHLPSS.Service.Contract.ICaseExposureService>, DALRIVIK.Lead.HHLPSS.Service.Contract.ICaseExposureService
    {

        /// <summary>
        /// The constructor passes the supplied bindings to the base together with a fixed false
        /// flag. Callers can choose the bindings but never that flag.
        /// </summary>
        public CaseExposureServiceProxy(DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic.DefaultBindings bindings)
            : base(false, bindings)
        {
        }

        /// <summary>
        /// Both identifiers are captured by the lambda and reach the service as given. Zero,
        /// negative or mismatched case and address ids are not checked in this class.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.ResponseList<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.HouseholdMemberCandidateListingDTO> GetHouseholdMemberCandidateListForAddress(int clinicalPublicHealthCaseIdentifier, int addressIdentifier)
        {
            return base.PerformAction<DALRIVIK.Lead.HHLPSS.Service.Contract.Common.ResponseList<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.HouseholdMemberCandidateListingDTO>>(svc => svc.GetHouseholdMemberCandidateListForAddress(clinicalPublicHealthCaseIdentifier, addressIdentifier));
        }

        /// <summary>
        /// This method takes the same two inputs as the candidate listing call, but the service
        /// answers with HouseholdMemberStruct items rather than listing DTOs.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.ResponseList<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.HouseholdMemberStruct> GetHouseholdMembersForAddress(int clinicalPublicHealthCaseIdentifier, int addressIdentifier)
        {
            return base.PerformAction<DALRIVIK.Lead.HHLPSS.Service.Contract.Common.ResponseList<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.HouseholdMemberStruct>>(svc => svc.GetHouseholdMembersForAddress(clinicalPublicHealthCaseIdentifier, addressIdentifier));
        }

        /// <summary>
        /// This call is scoped to the case alone, with no address filter, and it returns
        /// HouseholdMemberDTO items.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.ResponseList<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.HouseholdMemberDTO> GetHouseholdMemberListForCase(int clinicalPublicHealthCaseIdentifier)
        {
            return base.PerformAction<DALRIVIK.Lead.HHLPSS.Service.Contract.Common.ResponseList<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.HouseholdMemberDTO>>(svc => svc.GetHouseholdMemberListForCase(clinicalPublicHealthCaseIdentifier));
        }

        /// <summary>
        /// The array reference itself is captured, so changes made to it before PerformAction runs
        /// the lambda would be seen. A null or empty array is forwarded unchanged, and the reply is
        /// a list of the same struct type.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.ResponseList<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.HouseholdMemberStruct> SaveHouseholdMembers(DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.HouseholdMemberStruct[] info)
        {
            return base.PerformAction<DALRIVIK.Lead.HHLPSS.Service.Contract.Common.ResponseList<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.HouseholdMemberStruct>>(svc => svc.SaveHouseholdMembers(info));
        }

        /// <summary>
        /// This method and SaveCosmetics share the Response&lt;CosmeticsDTO&gt; type, so a fetched
        /// DTO can be edited and sent back.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.CosmeticsDTO> GetCosmetics(int clinicalPublicHealthCaseIdentifier)
        {
            return base.PerformAction<DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.CosmeticsDTO>>(svc => svc.GetCosmetics(clinicalPublicHealthCaseIdentifier));
        }

        /// <summary>
        /// The whole DTO is forwarded as is. The saved form arrives in the response, not in the
        /// argument.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.CosmeticsDTO> SaveCosmetics(DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.CosmeticsDTO cosmeticsDTO)
        {
            return base.PerformAction<DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.CosmeticsDTO>>(svc => svc.SaveCosmetics(cosmeticsDTO));
        }

        /// <summary>
        /// The save method comes before its getter here, but the two methods are independent, so
        /// their order does not matter.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.HomeRemediesTraditionalMedicinesDTO> SaveHomeRemediesTraditionalMedicines(DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.HomeRemediesTraditionalMedicinesDTO homeRemediesTraditionalMedicinesDTO)
        {
            return base.PerformAction<DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.HomeRemediesTraditionalMedicinesDTO>>(svc => svc.SaveHomeRemediesTraditionalMedicines(homeRemediesTraditionalMedicinesDTO));
        }

        /// <summary>
        /// The single case id is passed straight through. There is no local lookup or caching.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.HomeRemediesTraditionalMedicinesDTO> GetHomeRemediesTraditionalMedicines(int clinicalPublicHealthCaseIdentifier)
        {
            return base.PerformAction<DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.HomeRemediesTraditionalMedicinesDTO>>(svc => svc.GetHomeRemediesTraditionalMedicines(clinicalPublicHealthCaseIdentifier));
        }

        /// <summary>
        /// This getter takes a parameter named clinicalCaseIdentifier rather than
        /// clinicalPublicHealthCaseIdentifier, but it is forwarded the same way.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.FoodDrinkDTO> GetFoodDrinkStruct(int clinicalCaseIdentifier)
        {
            return base.PerformAction<DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.FoodDrinkDTO>>(svc => svc.GetFoodDrinkStruct(clinicalCaseIdentifier));
        }

        /// <summary>
        /// The update returns the same FoodDrinkDTO response type that GetFoodDrinkStruct yields.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.FoodDrinkDTO> UpdateFoodDrink(DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.FoodDrinkDTO foodDrinkStruct)
        {
            return base.PerformAction<DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response<DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.FoodDrinkDTO>>(svc => svc.UpdateFoodDrink(foodDrinkStruct));
        }

        /// <summary>
        /// Deletion is keyed by an event Guid rather than a case id and returns the non-generic
        /// Response, which carries no payload type. Guid.Empty is forwarded like any other value.
        /// </summary>
        public DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response DeleteFoodDrink(Guid eventIdentifier)
        {
            return base.PerformAction<DALRIVIK.Lead.HHLPSS.Service.Contract.Common.Response>(svc => svc.DeleteFoodDrink(eventIdentifier));
        }
    }
}
