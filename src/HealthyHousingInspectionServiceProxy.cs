namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    using DALRIVIK.Lead.HHLPSS.Service.Contract;
    using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
    using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.HealthyHomeInspection;
    using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;
    using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
    using System;

    /// <summary>
    /// Method Proxy that acts as a client to the server.  All of this information can be shared with the client.  This is the client interface
    /// The client inherits the DynamicProxy base class.
    /// </summary>
    ///
    /// <inheritdoc cref="IHealthyHousingInspectionService"/>
    public sealed class HealthyHousingInspectionServiceProxy : DynamicProxy<IHealthyHousingInspectionService>, IHealthyHousingInspectionService
    {
        /// <summary>
        /// Instantiates and initializes the class.
        /// </summary>
        ///
        /// <param name="bindings">The <see cref="DefaultBindings"/> information that is shared between the client and server.</param>
        ///
        /// <since>2.4.0</since>
        public HealthyHousingInspectionServiceProxy(DefaultBindings bindings)
           : base(false, bindings)
        {
        }

        #region Register


        /// <summary>
        /// Inserts inspection
        /// </summary>
        public Response<int> INSInspection(int addressID, DateTime Inspstart, DateTime inspEnd, string creator, DateTime createTime) => PerformAction(svc => svc.INSInspection(addressID, Inspstart, inspEnd, creator, createTime));

        /// <summary>
        /// Updates inspection.
        /// </summary>
        public Response<bool> UPDInspection(int inspID, int addressID, DateTime Inspstart, DateTime inspEnd, string updater, DateTime updateTime) => PerformAction(svc => svc.UPDInspection(inspID, addressID, Inspstart, inspEnd, updater, updateTime));

        //General Info
        //general info ins
        public Response<int> INSGeneralInfo(int inspectID, bool basement, bool frstflr, bool secndflr, bool highflr, string otherflr, int under6, int over6, int adults, int seniors, bool smokehome, bool smokevisit, string creator, DateTime createTime) => PerformAction(svc => svc.INSGeneralInfo(inspectID,  basement,  frstflr,  secndflr,  highflr,  otherflr,  under6, over6,  adults,  seniors,  smokehome,  smokevisit,  creator,  createTime));
        //general info upd
        public Response<bool> UPDGeneralInfo(int inspectID, bool basement, bool frstflr, bool secndflr, bool highflr, string otherflr, int under6, int over6, int adults, int seniors, bool smokehome, bool smokevisit, string updater, DateTime updateTime) => PerformAction(svc => svc.UPDGeneralInfo(inspectID, basement, frstflr, secndflr, highflr, otherflr, under6, over6, adults, seniors, smokehome, smokevisit, updater, updateTime));
        //house structure ins
        public Response<int> INSHouseStructure(int inspectID, int buckle, int holes, int paint, int waterdamage, int condensation, int mold, int odor, int stairRail, int staircond, int staircover, int stairgate, int stairlight, int wndCond, int wndCord, string wndhazloc, int wndGuard, string creator, DateTime createTime) => PerformAction(svc => svc.INSHouseStructure(inspectID, buckle, holes, paint, waterdamage, condensation, mold, odor, stairRail, staircond, staircover, stairgate, stairlight, wndCond, wndCord, wndhazloc, wndGuard, creator, createTime));
        //house structure upd
        public Response<bool> UPDHouseStruct(int inspectID, int buckle, int holes, int paint, int waterdamage, int condensation, int mold, int odor, int stairRail, int staircond, int staircover, int stairgate, int stairlight, int wndCond, int wndCord, string wndhazloc, int wndGuard, string updater, DateTime updateTime) => PerformAction(svc => svc.UPDHouseStruct(inspectID, buckle, holes, paint, waterdamage, condensation, mold, odor, stairRail, staircond, staircover, stairgate, stairlight, wndCond, wndCord, wndhazloc, wndGuard, updater, updateTime));
        //AsthmaInfo ins
        public Response<int> INSAsthmaInfo(int inspectID, int diagnosis, int symptoms, int diagChild, int sympChild, string creator, DateTime createTime) => PerformAction(svc => svc.INSAsthmaInfo(inspectID, diagnosis, symptoms, diagChild, sympChild, creator, createTime));
        //AsthmaInfo upd
        public Response<bool> UPDAsthmaInfo(int inspectID, int diagnosis, int symptoms, int diagChild, int sympChild, string updater, DateTime updateTime) => PerformAction(svc => svc.UPDAsthmaInfo(inspectID, diagnosis, symptoms, diagChild, sympChild, updater, updateTime));
        //Detector ins
        public Response<int> INSDetectorInfo(int inspectID, int smoke, int co, string creator, DateTime createTime) => PerformAction(svc => svc.INSDetectorInfo(inspectID, smoke, co, creator, createTime));
        //Detector upd
        public Response<bool> UPDDetectorInfo(int inspectID, int smoke, int co, string updater, DateTime updateTime) => PerformAction(svc => svc.UPDDetectorInfo(inspectID, smoke, co, updater, updateTime));
        //Electrical ins
        public Response<int> INSElectricalInfo(int inspectID, int covers, int corduse, int cordcond, int outcovers, string creator, DateTime createTime) => PerformAction(svc => svc.INSElectricalInfo(inspectID, covers, corduse, cordcond, outcovers, creator, createTime));
        //Electrical upd
        public Response<bool> UPDElectricalInfo(int inspectID, int covers, int corduse, int cordcond, int outcovers, string updater, DateTime updateTime) => PerformAction(svc => svc.UPDElectricalInfo(inspectID, covers, corduse, cordcond, outcovers, updater, updateTime));
        //Injury ins
        public Response<int> INSInjuryInfo(int inspectID, int childinjury, int bathslip, int bathexhaust, int watertemp, int waterinjury, int waterinjurymedical, string creator, DateTime createTime) => PerformAction(svc => svc.INSInjuryInfo(inspectID, childinjury, bathslip, bathexhaust, watertemp, waterinjury, waterinjurymedical, creator, createTime));
        //Injury upd
        public Response<bool> UPDInjuryInfo(int inspectID, int childinjury, int bathslip, int bathexhaust, int watertemp, int waterinjury, int waterinjurymedical, string updater, DateTime updateTime) => PerformAction(svc => svc.UPDInjuryInfo(inspectID, childinjury, bathslip, bathexhaust, watertemp, waterinjury, waterinjurymedical, updater, updateTime));
        //Pest/Poison ins
        public Response<int> INSPestPoisonInfo(int inspectID, int roach, int rodent, int unvent, bool space, bool dryer, bool gaslogs, bool coal, bool stove, int chemstore, string creator, DateTime createTime) => PerformAction(svc => svc.INSPestPoisonInfo(inspectID, roach, rodent, unvent, space, dryer, gaslogs, coal, stove, chemstore, creator, createTime));
        //Pest/Poison upd
        public Response<bool> UPDPestPoisonInfo(int inspectID, int roach, int rodent, int unvent, bool space, bool dryer, bool gaslogs, bool coal, bool stove, int chemstore, string updater, DateTime updateTime) => PerformAction(svc => svc.UPDPestPoisonInfo(inspectID, roach, rodent, unvent, space, dryer, gaslogs, coal, stove, chemstore, updater, updateTime));
        #endregion


        #region RetrieveInspectionInfo
        //Inspection to Select
        public ResponseList<HHInspectionDTO> GetInspectionListbyAddress(int addressID) => PerformAction(svc => svc.GetInspectionListbyAddress(addressID));
        //general info select
        public ResponseList<HHGeneralInfoDTO> GetGeneralInfo(int inspectionID) => PerformAction(svc => svc.GetGeneralInfo(inspectionID));
        //house structure select
        public ResponseList<HHHouseStructureDTO> GetHouseStructurebyInspection(int inspectionID) => PerformAction(svc => svc.GetHouseStructurebyInspection(inspectionID));
        //AsthmaInfo select
        public ResponseList<HHAsthmaInfoDTO> GetAsthmaInfobyInspection(int inspectionID) => PerformAction(svc => svc.GetAsthmaInfobyInspection(inspectionID));
        //Detector select
        public ResponseList<HHDetectorDTO> GetDetectorInfobyInspection(int inspectionID) => PerformAction(svc => svc.GetDetectorInfobyInspection(inspectionID));
        //Electrical select
        public ResponseList<HHElectricalDTO> GetElectricalInfobyInspection(int inspectionID) => PerformAction(svc => svc.GetElectricalInfobyInspection(inspectionID));
        //Injury select
        public ResponseList<HHInjuryDTO> GetInjuryInfobyInspection(int inspectionID) => PerformAction(svc => svc.GetInjuryInfobyInspection(inspectionID));
        //Pest/Poison select
        public ResponseList<HHPestsPoisonDTO> GetPestPoisonInfobyInspection(int inspectionID) => PerformAction(svc => svc.GetPestPoisonInfobyInspection(inspectionID));

        #endregion

    }
}
