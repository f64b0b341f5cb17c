/*
 * Client-side proxy that implements the file package service contract by forwarding each call to
 * the remote service through the inherited PerformAction helper. Each method builds a lambda that
 * calls the same-named operation with the caller's arguments and returns whatever PerformAction
 * yields, without inspecting or changing it.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Support;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;
using System;
using System.ServiceModel;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    public sealed class HHLPSSFilePackageProxy : DynamicProxy<IHHLPSSFilePackageManagerService>, IHHLPSSFilePackageManagerService
    {

        /// <summary>
        /// Passes false and the supplied bindings straight to the DynamicProxy base; this class
        /// keeps no state of its own.
        /// </summary>
        public HHLPSSFilePackageProxy(DefaultBindings bindings) : base(false, bindings)
        {
        }

        public Response<Contract.DTO.ClinicalCase.HHLPSSFileDTO> GetFile(Guid id)
        {
            return PerformAction(svc => svc.GetFile(id));
        }

        public ResponseList<Contract.DTO.ClinicalCase.HHLPSSFileInfoDTO> GetEntityFileList(int entityType, int entityIdentifier)
        {
            return PerformAction(svc => svc.GetEntityFileList(entityType, entityIdentifier));
        }

        public Response<bool> SaveHHLPSSFile(Contract.DTO.ClinicalCase.HHLPSSFileDTO myFile)
        {
            return PerformAction(svc => svc.SaveHHLPSSFile(myFile));
        }
        public Response<bool> UpdateHHLPSSFile(Contract.DTO.ClinicalCase.HHLPSSFileDTO myFile)
        {
            return PerformAction(svc => svc.UpdateHHLPSSFile(myFile));
        }

        /// <summary>
        /// Unlike the save and update calls, this returns a plain Response with no payload value.
        /// </summary>
        public Response DeleteHHLPSSFile(Guid fileId)
        {
            return PerformAction(svc => svc.DeleteHHLPSSFile(fileId));
        }

    }
}
