/*
 * Declares the WCF contract for stored files, served at HHLPSSFilePackageManagerService.svc. A
 * single file is addressed by a Guid. A listing is keyed by an entity type and an entity
 * identifier together, and it returns HHLPSSFileInfoDTO entries rather than full HHLPSSFileDTO
 * records.
 */
using System;
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that HHLPSSFilePackageProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("HHLPSSFilePackageManagerService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IHHLPSSFilePackageManagerService : IBaseService
    {
        [OperationContract]
        Response<HHLPSSFileDTO> GetFile(Guid id);

        [OperationContract]
        ResponseList<HHLPSSFileInfoDTO> GetEntityFileList(int entityType, int entityIdentifier);

        [OperationContract]
        Response<bool> SaveHHLPSSFile(HHLPSSFileDTO myFile);

        [OperationContract]
        Response<bool> UpdateHHLPSSFile(HHLPSSFileDTO myFile);

        /// <summary>
        /// Returns the non-generic Response, unlike save and update, so there is no bool result to
        /// check.
        /// </summary>
        [OperationContract]
        Response DeleteHHLPSSFile(Guid fileId);
    }
}
