/*
 * Declares the WCF contract for healthy-home inspections at HealthyHousingInspectionService.svc.
 * An inspection is inserted against an address, and the section operations take an inspection id.
 * The sections are general info, house structure, asthma, detectors, electrical, injury, and pests
 * and poisons. Each section has an INS operation returning Response<int>, an UPD operation
 * returning Response<bool>, and a getter that lists its records by inspection id. Both INS and UPD
 * take every field as a separate positional argument.
 */
using System;
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.HealthyHomeInspection;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that HealthyHousingInspectionServiceProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("HealthyHousingInspectionService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IHealthyHousingInspectionService : IBaseService
    {
        /// <summary>
        /// Takes the address id and the start and end times. The caller supplies creator and
        /// createTime as ordinary arguments.
        /// </summary>
        [OperationContract]
        Response<int> INSInspection(int addressID, DateTime Inspstart, DateTime inspEnd, string creator, DateTime createTime);

        /// <summary>
        /// Has no optional parameters, so a caller changing one value must still pass the address
        /// and both times.
        /// </summary>
        [OperationContract]
        Response<bool> UPDInspection(int inspID, int addressID, DateTime Inspstart, DateTime inspEnd, string updater, DateTime updateTime);

        /// <summary>
        /// The floor flags are bools and the four household counts are ints. UPDGeneralInfo repeats
        /// this order, with updater and updateTime in place of creator and createTime.
        /// </summary>
        [OperationContract]
        Response<int> INSGeneralInfo(int inspectID, bool basement, bool frstflr, bool secndflr, bool highflr, string otherflr, int under6, int over6, int adults, int seniors, bool smokehome, bool smokevisit, string creator, DateTime createTime);

        [OperationContract]
        Response<bool> UPDGeneralInfo(int inspectID, bool basement, bool frstflr, bool secndflr, bool highflr, string otherflr, int under6, int over6, int adults, int seniors, bool smokehome, bool smokevisit, string updater, DateTime updateTime);

        /// <summary>
        /// Sixteen section values are positional: fifteen ints and the string wndhazloc. Swapping
        /// two adjacent ints still compiles and sends the wrong value.
        /// </summary>
        [OperationContract]
        Response<int> INSHouseStructure(int inspectID, int buckle, int holes, int paint, int waterdamage, int condensation, int mold, int odor, int stairRail, int staircond, int staircover, int stairgate, int stairlight, int wndCond, int wndCord, string wndhazloc, int wndGuard, string creator, DateTime createTime);

        /// <summary>
        /// Named UPDHouseStruct rather than matching INSHouseStructure, but it takes the same
        /// sixteen values in the same order.
        /// </summary>
        [OperationContract]
        Response<bool> UPDHouseStruct(int inspectID, int buckle, int holes, int paint, int waterdamage, int condensation, int mold, int odor, int stairRail, int staircond, int staircover, int stairgate, int stairlight, int wndCond, int wndCord, string wndhazloc, int wndGuard, string updater, DateTime updateTime);

        [OperationContract]
        Response<int> INSAsthmaInfo(int inspectID, int diagnosis, int symptoms, int diagChild, int sympChild, string creator, DateTime createTime);

        [OperationContract]
        Response<bool> UPDAsthmaInfo(int inspectID, int diagnosis, int symptoms, int diagChild, int sympChild, string updater, DateTime updateTime);

        [OperationContract]
        Response<int> INSDetectorInfo(int inspectID, int smoke, int co, string creator, DateTime createTime);

        [OperationContract]
        Response<bool> UPDDetectorInfo(int inspectID, int smoke, int co, string updater, DateTime updateTime);

        [OperationContract]
        Response<int> INSElectricalInfo(int inspectID, int covers, int corduse, int cordcond, int outcovers, string creator, DateTime createTime);

        [OperationContract]
        Response<bool> UPDElectricalInfo(int inspectID, int covers, int corduse, int cordcond, int outcovers, string updater, DateTime updateTime);

        [OperationContract]
        Response<int> INSInjuryInfo(int inspectID, int childinjury, int bathslip, int bathexhaust, int watertemp, int waterinjury, int waterinjurymedical, string creator, DateTime createTime);

        [OperationContract]
        Response<bool> UPDInjuryInfo(int inspectID, int childinjury, int bathslip, int bathexhaust, int watertemp, int waterinjury, int waterinjurymedical, string updater, DateTime updateTime);

        /// <summary>
        /// Mixes ints and bools in one list: space, dryer, gaslogs, coal and stove are bools that
        /// sit between unvent and chemstore.
        /// </summary>
        [OperationContract]
        Response<int> INSPestPoisonInfo(int inspectID, int roach, int rodent, int unvent, bool space, bool dryer, bool gaslogs, bool coal, bool stove, int chemstore, string creator, DateTime createTime);

        [OperationContract]
        Response<bool> UPDPestPoisonInfo(int inspectID, int roach, int rodent, int unvent, bool space, bool dryer, bool gaslogs, bool coal, bool stove, int chemstore, string updater, DateTime updateTime);

        /// <summary>
        /// This is the only getter keyed by address. The section getters below are keyed by
        /// inspection id, and each returns a list rather than a single record.
        /// </summary>
        [OperationContract]
        ResponseList<HHInspectionDTO> GetInspectionListbyAddress(int addressID);

        [OperationContract]
        ResponseList<HHGeneralInfoDTO> GetGeneralInfo(int inspectionID);

        [OperationContract]
        ResponseList<HHHouseStructureDTO> GetHouseStructurebyInspection(int inspectionID);

        [OperationContract]
        ResponseList<HHAsthmaInfoDTO> GetAsthmaInfobyInspection(int inspectionID);

        [OperationContract]
        ResponseList<HHDetectorDTO> GetDetectorInfobyInspection(int inspectionID);

        [OperationContract]
        ResponseList<HHElectricalDTO> GetElectricalInfobyInspection(int inspectionID);

        [OperationContract]
        ResponseList<HHInjuryDTO> GetInjuryInfobyInspection(int inspectionID);

        [OperationContract]
        ResponseList<HHPestsPoisonDTO> GetPestPoisonInfobyInspection(int inspectionID);
    }
}
