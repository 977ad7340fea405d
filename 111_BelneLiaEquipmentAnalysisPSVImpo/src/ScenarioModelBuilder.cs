/*
 * Builds a real PSVScenarioModel from an imported ProtoScenario. _createRealModel asks the data
 * provider at the prototype's parent path to create an emergency scenario, reads back the PSV key
 * and takes the last overall scenario of the matching PRD system. _transferInputVars then copies
 * prototype values into that model in a fixed order: orifice settings come first because the
 * discharge coefficient and relieving flow branch on the calc method and emergency type set there.
 * The override stream properties read and write case data under the parent path by the real
 * scenario's name, so they need RealScenario to be set.
 */
using BelneLia.CydaRa;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using System;
using IBaseModel = BelneLia.EquipmentAnalysis.PSVModelLibrary.IBaseModel;
using System.Linq;
using System.Reflection;

namespace BelneLia.EquipmentAnalysis.PSVImport
{
    public class ScenarioModelBuilder : ModelBuilder
    {
        public ScenarioModelBuilder(ProtoScenario protoScenario) : base(protoScenario) { }

        #region Accessors
        /// <summary>
        /// The as casts give null when the stored models are of another type.
        /// </summary>
        public ProtoScenario ProtoScenario { get { return PrototypeModel as ProtoScenario; } }
        public PSVScenarioModel RealScenario { get { return RealModel as PSVScenarioModel; } }

        public bool HaveRealScenario { get { return (RealScenario != null); } }
        #endregion
       
        /// <summary>
        /// If the parent path is empty, the action fails, the key is unreadable or no PRD system
        /// matches, _myRealModel is returned unchanged.
        /// </summary>
        protected override IBaseModel _createRealModel(IPsvCase psvCase)
        {
            string PSVKeyStartPath = ProtoScenario.ParentPath;
            if (PSVKeyStartPath != string.Empty
                && CxsCaseHelper.MyDataProvider.InvokeAction(PSVKeyStartPath, "SendMessage", false, new object[] { "CreateEmergencyScenario" }).Succeeded)
            {
                string psvKeyPath = PSVKeyStartPath + ".PSV Key";
                int? psvKey = CxsConverter.ValueToInt32(CxsCaseHelper.MyDataProvider.BatchGet(psvKeyPath, "value", null));

                if (psvKey.HasValue)
                {
                    // The key is built as an Existing record with the PSV key read from the case.
                    PRDSystemModel prdSystemModel = psvCase.GetPRDSystemModel(new PsvModelKey(eRecordType.Existing, psvKey.Value)) as PRDSystemModel;
                    if (prdSystemModel != null)
                    {
                        // assume the last model is the current real model
                        _myRealModel = prdSystemModel.OverallScenarioModels.Last();
                    }
                }
            }

            return _myRealModel;
        }

        #region Override stream

        /// <summary>
        /// Defaults to false when the parent path is empty or nothing is stored. Parent "P" and
        /// scenario "S1" give the path "P.Emergency Scenario.S1.Override Stream".
        /// </summary>
        public bool OverrideStream
        {
            get
            {
                bool OverrideStream = false;
                string path = ProtoScenario.ParentPath;
                if (path != string.Empty)
                {
                    path += ".Emergency Scenario." + RealScenario.ScenarioName + ".Override Stream";
                    bool? storedValue = CxsConverter.ValueToBoolean(CxsCaseHelper.MyDataProvider.BatchGet(path, "value", null));
                    if (storedValue.HasValue)
                        OverrideStream = storedValue.Value;
                }
                return OverrideStream;
            }
            // Nothing is written when the parent path is empty.
            set
            {
                string path = ProtoScenario.ParentPath;
                if (path != string.Empty)
                {
                    path += ".Emergency Scenario." + RealScenario.ScenarioName + ".Override Stream";
                    CxsCaseHelper.MyDataProvider.BatchSet(path, "value", null, value);
                    CxsCaseHelper.MyDataProvider.UpdateDataCache();
                }
            }
        }

        /// <summary>
        /// Returns an empty string when there is no parent path; otherwise whatever the converter
        /// gives for the stored tag name.
        /// </summary>
        public string OverrideStreamName
        {
            get
            {
                string path = ProtoScenario.ParentPath;
                string overrideStreamName = "";

                if (path != string.Empty)
                {
                    path += ".Emergency Scenario." + RealScenario.ScenarioName + ".Reference Stream.Name with Flowsheet Tag";
                    overrideStreamName = CxsConverter.ValueToString(CxsCaseHelper.MyDataProvider.BatchGet(path, "value", null));
                }
                return overrideStreamName;
            }
        }
        #endregion

        /// <summary>
        /// Always reports success; the steps set values and report no failure.
        /// </summary>
        protected override bool _transferInputVars()
        {
            transferOrificeCalcVars();
            transferDischargeCoeff();
            TransferRelievingFlow();
            transferSelectedOrifice();
            tranferLineSizing();
            transferEquivLength();
            return true;
        }


        protected void transferSelectedOrifice()
        {
            // Rounded to three decimals before use, e.g. 1.23456 becomes 1.235.
            double selected = Math.Round(ProtoScenario.SelectOrifice, 3);
            RealScenario.SetSelectedValve(selected);
        }

        protected void transferOrificeCalcVars()
        {
            // Sets EmergencyType and the orifice calc model, which transferDischargeCoeff and
            // TransferRelievingFlow branch on later.
            RealScenario.EmergencyType = PSVDictionaries.LookUpEmergScenarioEnum(ProtoScenario.EmergencyType.TranslateScenarioType());
            RealScenario.set_RelTempSource(true, ReliefTemperatureSource.SpecifiedTemp);
            RealScenario.set_RelTemp(true, ProtoScenario.RelTemp);
            RealScenario.SpecifiedOverpressurePct = ProtoScenario.OverPress;
            RealScenario.SuperImpVarBackPress = ProtoScenario.SuperImpVarBackPress;
            RealScenario.set_BuiltupBackPress(true, ProtoScenario.BuiltupBackPress);
            RealScenario.set_OrificeCalcModel(true, ProtoScenario.OrificeCalcMethod.TranslateCalculationMethod());
            RealScenario.IsSizingCase = ProtoScenario.DS_Flag;
            RealScenario.CalcNotes = ProtoScenario.CalcNotes;
            RealScenario.NoiseDistance = ProtoScenario.NoiseDistance;
            RealScenario.set_Coeff_kb(true, ProtoScenario.Coeff_kb);
            // Only the exact string "Calculated" selects Lookup; any other text, including empty,
            // means UserInput. The same rule applies to Coeff_kw_opt and Coeff_Ksh_opt.
            RealScenario.Coeff_kb_opt = ProtoScenario.Coeff_kb_opt == "Calculated" ? ProcessDataSource.Lookup : ProcessDataSource.UserInput;
            RealScenario.set_Coeff_Kv(true, ProtoScenario.Coeff_Kv);
            RealScenario.Coeff_kw = ProtoScenario.Coeff_kw;
            RealScenario.Coeff_kw_opt = ProtoScenario.Coeff_kw_opt == "Calculated" ? ProcessDataSource.Lookup : ProcessDataSource.UserInput;
            RealScenario.set_Coeff_Ksh(true, ProtoScenario.Coeff_Ksh);
            RealScenario.Coeff_Ksh_opt = ProtoScenario.Coeff_Ksh_opt == "Calculated" ? ProcessDataSource.Lookup : ProcessDataSource.UserInput;
        }

        protected void transferDischargeCoeff()
        {
            // Picks one of the prototype's Kd values by calc method: HEM uses Coeff_kd_2ph, and
            // methods not listed fall to Coeff_kd_2ph_B, as the OMEGA method does.
            OrificeSizingMethod currMethod = RealScenario.get_OrificeCalcModel(true);
            double kd;
            if (currMethod == OrificeSizingMethod.APISection5_IncompressibleApproach)
                kd = ProtoScenario.Coeff_kd_liquid;
            else if (currMethod == OrificeSizingMethod.APISection5_AppendixB_VesselApproach 
                || currMethod == OrificeSizingMethod.APISection5_AppendixB_HeterogenousApproach 
                || currMethod == OrificeSizingMethod.HEM)
                kd = ProtoScenario.Coeff_kd_2ph;
            else if (currMethod == OrificeSizingMethod.APISection5_AppendixB_VesselApproach_OMEGAMethod)
                kd = ProtoScenario.Coeff_kd_2ph_B;
            else if (currMethod == OrificeSizingMethod.APISection5_AppendixC_VaporizingLiquid 
                || currMethod == OrificeSizingMethod.APISection5_AppendixC_GasLiquidSystems)
                kd = ProtoScenario.Coeff_Kd;
            else
                kd = ProtoScenario.Coeff_kd_2ph_B;

            RealScenario.set_Coeff_Kd(true, kd);

        }

        protected void tranferLineSizing()
        {
            RealScenario.InMaxPDropLimit = ProtoScenario.InMaxPDropLimit;
            RealScenario.OutAvgVel = ProtoScenario.OutAvgVel;
            RealScenario.OutExitVelLimit = ProtoScenario.OutExitVelLimit; 
            RealScenario.InSch = ProtoScenario.InSch;
            RealScenario.OutSch = ProtoScenario.OutSch;
            RealScenario.InND = ProtoScenario.InND;
            RealScenario.OutND = ProtoScenario.OutND;
            RealScenario.InRough = ProtoScenario.InRough;
            RealScenario.OutRough = ProtoScenario.OutRough;
            RealScenario.InEquivLength = ProtoScenario.InEquivLength;
            RealScenario.OutEquivLength = ProtoScenario.OutEquivLength;
        }

        protected void transferEquivLength()
        {
            // A flag of 0 or less turns the calculation off and leaves the equivalent-length model
            // untouched.
            RealScenario.CalcEquivLength = (ProtoScenario.ELCalcFlag > 0);
            if (RealScenario.CalcEquivLength)
            {
                EquivalentLengthModel currentEqvLength = new EquivalentLengthModel(RealScenario.uContainer);
                PSVScenarioModel realModel = _myRealModel as PSVScenarioModel;
                currentEqvLength.Initialize((PsvKey)(RealScenario.DBKey), ref realModel);
                

                // Copies each public writable int property from the same-named readable
                // ProtoScenario property; properties with no match keep the values Initialize gave
                // them.
                var intProperties = ((object)currentEqvLength).GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(sp => ((sp.PropertyType == typeof(int)) && sp.CanWrite));
                foreach (var property in intProperties)
                {
                    try
                    {
                        var protoProp = ProtoScenario.GetType().GetProperty(property.Name, BindingFlags.Instance | BindingFlags.Public);
                        if ((protoProp != null) && protoProp.CanRead)
                        {
                            var value = protoProp.GetValue(ProtoScenario, null);
                            property.SetValue(currentEqvLength, Convert.ToInt32(value), null);
                        }
                    }
                    catch (Exception)
                    {
                        // A failed read or conversion sets that property to 0 and turns
                        // CalcEquivLength off, but the loop carries on with the remaining
                        // properties.
                        property.SetValue(currentEqvLength, 0, null);
                        RealScenario.CalcEquivLength = false;
                    }
                }
                // These fields are set directly after the reflection pass.
                currentEqvLength.ELContrSch_1 = ProtoScenario.ELContrSch_1;
                currentEqvLength.ELContrSch_2 = ProtoScenario.ELContrSch_2;
                currentEqvLength.ELContrND_1 = ProtoScenario.ELContrND_1;
                currentEqvLength.ELContrND_2 = ProtoScenario.ELContrND_2;
                currentEqvLength.ELInGeomLength = ProtoScenario.ELInGeomLength;
                currentEqvLength.ELInSch = ProtoScenario.ELInSch;
                currentEqvLength.ELInND = ProtoScenario.ELInND;
                currentEqvLength.ELOutGeomLength = ProtoScenario.ELOutGeomLength;
                currentEqvLength.ELOutSch = ProtoScenario.ELOutSch;
                currentEqvLength.ELOutND = ProtoScenario.ELOutND;
            }
        }

        private void TransferRelievingFlow()
        {
            OrificeSizingMethod currentCalcMethod = RealScenario.get_OrificeCalcModel(true);
            // Lookup is used only for fire with the incompressible or heterogeneous approach,
            // global flow failure with incompressible, or loss of cooling with the vessel
            // approach. Any other pair, e.g. fire with HEM, takes the user-entered RelFlow.
            switch (RealScenario.EmergencyType)
            {
                case EmergScenarioType.FireExternal:
                    {
                        if (currentCalcMethod == OrificeSizingMethod.APISection5_IncompressibleApproach || currentCalcMethod == OrificeSizingMethod.APISection5_AppendixB_HeterogenousApproach)
                        {
                            RealScenario.set_RelFlowSource(true, ProcessDataSource.Lookup);
                            RealScenario.FFScenarioDescr = ProtoScenario.FFScenarioDescr;
                            RealScenario.FFDesRate = ProtoScenario.FFDesRate;
                            RealScenario.FFPercent = ProtoScenario.FFPercent;
                        }
                        else
                        {
                            RealScenario.set_RelFlowSource(true, ProcessDataSource.UserInput);
                            RealScenario.set_RelievingFlow(true, ProtoScenario.RelFlow);
                        }
                        break;
                    }
                case EmergScenarioType.GlobalFlowFailure:
                    {
                        if (currentCalcMethod== OrificeSizingMethod.APISection5_IncompressibleApproach)
                        {
                            RealScenario.set_RelFlowSource(true, ProcessDataSource.Lookup);
                            RealScenario.RFScenarioDescr = ProtoScenario.RFScenarioDescr;
                            RealScenario.RFDesRate = ProtoScenario.RFDesRate;
                            RealScenario.RFSafMult = ProtoScenario.RFSafMult;
                        }
                        else
                        {
                            RealScenario.set_RelFlowSource(true, ProcessDataSource.UserInput);
                            RealScenario.set_RelievingFlow(true, ProtoScenario.RelFlow);
                        }
                        break;
                    }


                case EmergScenarioType.LossOfCooling:
                    {
                        if (currentCalcMethod == OrificeSizingMethod.APISection5_AppendixB_VesselApproach)
                        {
                            RealScenario.set_RelFlowSource(true, ProcessDataSource.Lookup);
                            RealScenario.TEScenarioDescr = ProtoScenario.TEScenarioDescr;
                            RealScenario.TEHeatInput = ProtoScenario.TEHeatInput;
                            RealScenario.set_TECoeff_B(true, ProtoScenario.TECoeff_B); 

                        }
                        else
                        {
                            RealScenario.set_RelFlowSource(true, ProcessDataSource.UserInput);
                            RealScenario.set_RelievingFlow(true, ProtoScenario.RelFlow);
                        }
                        break;
                    }
                default:
                    {
                        RealScenario.set_RelFlowSource(true,  ProcessDataSource.UserInput);
                        RealScenario.set_RelievingFlow(true, ProtoScenario.RelFlow);
                        break;
                    }
            }
        }

        /// <summary>
        /// Identity of the imported source record, read straight from the prototype.
        /// </summary>
        public int Counter { get { return ProtoScenario.Counter; } }

        public string OldPrefix { get { return ProtoScenario.Prefix; } }
        public string OldName { get { return ProtoScenario.Name; } }
        public string OldItem { get { return ProtoScenario.Item; } }
        public string OldSuffix { get { return ProtoScenario.Suffix; } }
    }
}
