/*
 * Declares the WCF contract for a clinical case's exposure data: household members at an address,
 * cosmetics, home remedies and traditional medicines, and food and drink, published through
 * HHLPSSServiceContract as CaseExposureService.svc. Reads are keyed by an int case identifier, and
 * the saves and update take a DTO and return the same DTO type.
 */
using System;
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that CaseExposureServiceProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("CaseExposureService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface ICaseExposureService : IBaseService
    {
        /// <summary>
        /// Keyed by both case and address identifiers; it returns listing DTOs, while
        /// GetHouseholdMembersForAddress with the same keys returns HouseholdMemberStruct items.
        /// </summary>
        [OperationContract]
        ResponseList<HouseholdMemberCandidateListingDTO> GetHouseholdMemberCandidateListForAddress(int clinicalPublicHealthCaseIdentifier, int addressIdentifier);

        [OperationContract]
        ResponseList<HouseholdMemberStruct> GetHouseholdMembersForAddress(int clinicalPublicHealthCaseIdentifier, int addressIdentifier);

        [OperationContract]
        ResponseList<HouseholdMemberDTO> GetHouseholdMemberListForCase(int clinicalPublicHealthCaseIdentifier);

        /// <summary>
        /// Takes an array and returns a ResponseList of the same struct type.
        /// </summary>
        [OperationContract]
        ResponseList<HouseholdMemberStruct> SaveHouseholdMembers(HouseholdMemberStruct[] info);

        [OperationContract]
        Response<CosmeticsDTO> GetCosmetics(int clinicalPublicHealthCaseIdentifier);

        [OperationContract]
        Response<CosmeticsDTO> SaveCosmetics(CosmeticsDTO cosmeticsDTO);

        [OperationContract]
        Response<HomeRemediesTraditionalMedicinesDTO> SaveHomeRemediesTraditionalMedicines(HomeRemediesTraditionalMedicinesDTO homeRemediesTraditionalMedicinesDTO);

        [OperationContract]
        Response<HomeRemediesTraditionalMedicinesDTO> GetHomeRemediesTraditionalMedicines(int clinicalPublicHealthCaseIdentifier);

        [OperationContract]
        Response<FoodDrinkDTO> GetFoodDrinkStruct(int clinicalCaseIdentifier);

        [OperationContract]
        Response<FoodDrinkDTO> UpdateFoodDrink(FoodDrinkDTO foodDrinkStruct);

        /// <summary>
        /// Deletes by a Guid event identifier, unlike the other members here, which take int
        /// identifiers or DTOs.
        /// </summary>
        [OperationContract]
        Response DeleteFoodDrink(Guid eventIdentifier);
    }
}
