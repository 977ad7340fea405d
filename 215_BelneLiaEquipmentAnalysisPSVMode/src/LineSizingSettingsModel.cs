/*
 * Exposes the line-sizing defaults of the active safety analysis case as plain properties: pipe
 * roughness, equivalent lengths, pressure-drop and exit-velocity limits, and the rigorous line
 * rating choices for correlations, swages and tees. Each getter reads the matching entry of
 * Models.SafetyAnalysisCase.ActiveDefaultDefiner and converts it to a fixed unit (inch, metre,
 * percent or plain number). Each setter wraps the value in the matching quantity type and passes
 * it to the inherited SetPreferencesValue. The class holds none of these values itself; it only
 * caches two lazily built lists that wrap the active configuration's fitting templates and pipe
 * materials. Both swage method setters replace any method outside a fixed allowed set with null
 * before storing.
 */
using BelneLia.EquipmentAnalysis.Resources;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public class LineSizingSettingsModel : BaseSettingsModel
    {
        /// <summary>
        /// Passes the container to BaseSettingsModel; the inherited _container is later handed to
        /// the two wrapper lists.
        /// </summary>
        public LineSizingSettingsModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {

        }

        string Rough_name = "GLOBRough";
        string UOMRough_name = "GLOBUOMRough";
        /// <summary>
        /// Roughness is stored as a Distance, and this property always works in inches. Setting
        /// 0.0018 stores a Distance of 0.0018 inch, and the getter converts back to 0.0018.
        /// </summary>
        public double InRoughness
        {
            get { return Models.SafetyAnalysisCase.ActiveDefaultDefiner.Pipe_Roughness.ValueIn(Units.inch); }
            set { SetPreferencesValue(Models.SafetyAnalysisCase.ActiveDefaultDefiner.Pipe_Roughness, new Distance(value, Units.inch)); }
        }

        string InRoughness_Name = "GLOBInRough";



        /// <summary>
        /// Maps to the custom outlet pipe roughness, which is a separate entry from the inlet
        /// Pipe_Roughness, also read and written in inches.
        /// </summary>
        public double OutRoughness
        {
            get { return Models.SafetyAnalysisCase.ActiveDefaultDefiner.Custom_OutletPipe_Roughness.ValueIn(Units.inch); }
            set { SetPreferencesValue(Models.SafetyAnalysisCase.ActiveDefaultDefiner.Custom_OutletPipe_Roughness, new Distance(value, Units.inch)); }
        }

        string OutRoughness_Name = "GLOBOutRough";

        /// <summary>
        /// Returns the inch unit label so a display matches the fixed inch conversion of both
        /// roughness properties.
        /// </summary>
        public string Selected_RoughnessUOM { get { return PSVControlResources.UnitStrings.SmallLength_in; } }

        string InEquivLength_name = "GLOBInEquivLength";
        string UOMInEquivLength_name = "GLOBUOMInEquivLength";

        /// <summary>
        /// Equivalent length is converted to and from metres. InEquivLengthUOM reports the matching
        /// metre label.
        /// </summary>
        public double InEquivLength
        {
            get { return Models.SafetyAnalysisCase.ActiveDefaultDefiner.Pipe_EquivalentLength.ValueIn(Units.m); }
            set { SetPreferencesValue(Models.SafetyAnalysisCase.ActiveDefaultDefiner.Pipe_EquivalentLength, new Distance(value, Units.m)); }
        }

        public string InEquivLengthUOM { get { return PSVControlResources.UnitStrings.Length_m; } }

        string OutEquivLength_name = "GLOBOutEquivLength";
        string UOMOutEquivLength_name = "GLOBUOMOutEquivLength";

        /// <summary>
        /// Maps to the custom outlet equivalent length, kept in metres like the inlet value.
        /// </summary>
        public double OutEquivLength
        {
            get { return Models.SafetyAnalysisCase.ActiveDefaultDefiner.Custom_OutletPipe_EquivalentLength.ValueIn(Units.m); }
            set { SetPreferencesValue(Models.SafetyAnalysisCase.ActiveDefaultDefiner.Custom_OutletPipe_EquivalentLength, new Distance(value, Units.m)); }
        }

        public string OutEquivLengthUOM { get { return PSVControlResources.UnitStrings.Length_m; } }

        string InMaxPDropLimit_name = "GLOBInMaxPDropLimit";

        /// <summary>
        /// The limit is stored as a Fraction but is exposed in percent. The getter reads Percent
        /// and the setter uses Fraction.FromPercent, so entering 3 reads back as 3.
        /// </summary>
        public double InMaxPressDropLim
        {
            get { return Models.SafetyAnalysisCase.ActiveDefaultDefiner.LineRating_InletMaxPressureDropFraction.Percent; }
            set { SetPreferencesValue(Models.SafetyAnalysisCase.ActiveDefaultDefiner.LineRating_InletMaxPressureDropFraction, Fraction.FromPercent(value)); }
        }

        string OutAvgVel_name = "GLOBOutAvgVel";
        string OutAvgVelLimit_name = "GLOBOutExitVelLimit";

        /// <summary>
        /// Maps to the single-phase line rating exit velocity limit. ExitVelocityLimitPercent below
        /// maps to the separate rigorous line rating limit, so the two can differ.
        /// </summary>
        public double OutAvgExitVelLim
        {
            get { return Models.SafetyAnalysisCase.ActiveDefaultDefiner.SinglePhaseLineRating_ExitVelocityLimit.Percent; }
            set { SetPreferencesValue(Models.SafetyAnalysisCase.ActiveDefaultDefiner.SinglePhaseLineRating_ExitVelocityLimit, Fraction.FromPercent(value)); ; }
        }


        string FlowMethod_Name = "GLOBRDFlowMethod";

        /// <summary>
        /// An unset flow spec reads as the enum's default value rather than null, because the
        /// getter calls GetValueOrDefault. The setter still stores the value it is given.
        /// </summary>
        public BelneLia.EquipmentAnalysis.Infrastructure.LineRatingFlowSpec FlowMethod
        {
            get { return Models.SafetyAnalysisCase.ActiveDefaultDefiner.PipeLineConstraintsDefinition_LineRatingFlowSpec.Value.GetValueOrDefault(); }
            set { SetPreferencesValue(Models.SafetyAnalysisCase.ActiveDefaultDefiner.PipeLineConstraintsDefinition_LineRatingFlowSpec, value); }
        }

        /// <summary>
        /// Percent view of the rigorous line rating exit velocity limit, with the same percent
        /// conversion as InMaxPressDropLim.
        /// </summary>
        public double ExitVelocityLimitPercent
        {
            get { return Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_ExitVelocityLimit.Percent; }
            set { SetPreferencesValue(Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_ExitVelocityLimit, Fraction.FromPercent(value)); ; }
        }

        /// <summary>
        /// The correlation properties are nullable pass-throughs: null from the definer is returned
        /// as null, and a null assignment is forwarded to SetPreferencesValue unchanged.
        /// </summary>
        public Hydraulics.PipeFittingServer.MethodType? PressureDropCorrelationLevel 
        {
            get { return Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_PressureDropCorrelationLevel.Value; }
            set { SetPreferencesValue(Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_PressureDropCorrelationLevel, value); ; }
        }


        public Hydraulics.PipeFittingServer.MethodType? PressureDropCorrelationInclined
        {
            get { return Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_PressureDropCorrelationInclined.Value; }
            set { SetPreferencesValue(Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_PressureDropCorrelationInclined, value); ; }
        }


        public Hydraulics.PipeFittingServer.MethodType? PressureDropCorrelationVertical
        {
            get { return Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_PressureDropCorrelationVertical.Value; }
            set { SetPreferencesValue(Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_PressureDropCorrelationVertical, value); ; }
        }


        public Hydraulics.FluidFlowInterfaceAndEnum.AccelerationPressureMethodEnum? AccelerationPressureDropMethod
        {
            get { return Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_AccelerationPressureDropMethod.Value; }
            set { SetPreferencesValue(Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_AccelerationPressureDropMethod, value); ; }
        }

        public Hydraulics.FluidFlowInterfaceAndEnum.StaticHeadContributionEnum? StaticHeadMethod
        {
            get { return Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_StaticHeadMethod.Value; }
            set { SetPreferencesValue(Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_StaticHeadMethod, value); ; }
        }

        public Hydraulics.FluidFlowInterfaceAndEnum.FrictionFactorMethodEnum? FrictionFactorMethod
        {
            get { return Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_FrictionFactorMethod.Value; }
            set { SetPreferencesValue(Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_FrictionFactorMethod, value); ; }
        }

        /// <summary>
        /// Swage methods accepted by SwageMethod and TeeSwageMethod. Any other MethodType is
        /// cleared to null before it is stored.
        /// </summary>
        HashSet<Hydraulics.PipeFittingServer.MethodType?> _allowedSwageMethods = new HashSet<Hydraulics.PipeFittingServer.MethodType?>()
            { Hydraulics.PipeFittingServer.MethodType.Crane, Hydraulics.PipeFittingServer.MethodType.Miller, Hydraulics.PipeFittingServer.MethodType.BICPending, Hydraulics.PipeFittingServer.MethodType.DowModifiedCrane, Hydraulics.PipeFittingServer.MethodType.KatharaToDownstream };

        public Hydraulics.PipeFittingServer.MethodType? SwageMethod
        {
            get { return Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_SwageMethod.Value; }
            set
            {
                // A disallowed method is not rejected with an error; it is turned into null, so
                // the stored preference becomes unset. A null value skips the lookup and is stored
                // as null.
                if (value != null && !_allowedSwageMethods.Contains(value.Value))
                {
                    value = null;
                }
                SetPreferencesValue(Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_SwageMethod, value);
            }
        }

        /// <summary>
        /// Stored as a Fraction built from a plain number with no percent scaling, so 0.5 is stored
        /// and read back as 0.5.
        /// </summary>
        public double SwageTransitionFactor
        {
            get { return Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_SwageTransitionFactor.Number; }
            set { SetPreferencesValue(Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_SwageTransitionFactor, Fraction.FromNumber(value)); ; }
        }


        /// <summary>
        /// Tee method and its Miller chart extrapolation choice are nullable pass-throughs with no
        /// filtering.
        /// </summary>
        public Hydraulics.TeeJunctionMethodLib.MethodTypeForTee? TeeMethod
        {
            get { return Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_TeeMethod.Value; }
            set { SetPreferencesValue(Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_TeeMethod, value); ; }
        }

        public Hydraulics.TeeJunctionMethodLib.MillerChartExtrapolationType? TeeExtrapolationMethod
        {
            get { return Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_TeeExtrapolationMethod.Value; }
            set { SetPreferencesValue(Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_TeeExtrapolationMethod, value); ; }
        }

        /// <summary>
        /// Uses the same allowed set and null replacement as SwageMethod, applied to the tee swage
        /// entry.
        /// </summary>
        public Hydraulics.PipeFittingServer.MethodType? TeeSwageMethod
        {
            get { return Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_TeeSwageMethod.Value; }
            set
            {
                if (value != null && !_allowedSwageMethods.Contains(value.Value))
                {
                    value = null;
                }
                SetPreferencesValue(Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_TeeSwageMethod, value);
            }
        }

        /// <summary>
        /// Plain-number factor for tee swages, converted the same way as SwageTransitionFactor.
        /// </summary>
        public double TeeSwageTransitionFactor
        {
            get { return Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_TeeSwageTransitionFactor.Number; }
            set { SetPreferencesValue(Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_TeeSwageTransitionFactor, Fraction.FromNumber(value)); ; }
        }


        /// <summary>
        /// Both tee flags read as false when the stored value is unset, because the getter calls
        /// GetValueOrDefault.
        /// </summary>
        public bool TeeMillerAreaLimited
        {
            get { return Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_TeeMillerAreaLimited.Value.GetValueOrDefault(); }
            set { SetPreferencesValue(Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_TeeMillerAreaLimited, value); ; }
        }

        public bool TeePartialBodyAreaOnFlow
        {
            get { return Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_TeePartialBodyAreaOnFlow.Value.GetValueOrDefault(); }
            set { SetPreferencesValue(Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_TeePartialBodyAreaOnFlow, value); ; }
        }

        /// <summary>
        /// Stays nullable, so null is returned and stored as is rather than replaced by 0.
        /// </summary>
        public int? NumberOfCells
        {
            get { return Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_NumberOfCells.Value; }
            set { SetPreferencesValue(Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_NumberOfCells, value); ; }
        }

        /// <summary>
        /// Plain double read from the entry's Value and written back without any unit or fraction
        /// wrapper.
        /// </summary>
        public double RequiredAccuracy
        {
            get { return Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_RequiredAccuracy.Value; }
            set { SetPreferencesValue(Models.SafetyAnalysisCase.ActiveDefaultDefiner.RigorousLineRating_RequiredAccuracy, value); ; }
        }

        /// <summary>
        /// The wrapper list is built on first read from the active configuration's templates and
        /// kept in _PipeFittingTemplates. Later reads return that same instance, and nothing in
        /// this class rebuilds it.
        /// </summary>
        public IReadOnlyList<ILineSizingFittingTemplate> PipeFittingTemplates
        {
            get 
            {
                if (_PipeFittingTemplates == null)
                {
                    _PipeFittingTemplates = new LineSizingFittingTemplateList(_container, Models.SafetyAnalysisCase.ActiveConfiguration.PipeFittingTemplates);
                }
                return _PipeFittingTemplates; 
            }
        }

        private LineSizingFittingTemplateList _PipeFittingTemplates;


        /// <summary>
        /// Lazily built and cached the same way as PipeFittingTemplates, from the active
        /// configuration's pipe materials.
        /// </summary>
        public IReadOnlyList<ILineSizingMaterial> PipeMaterials
        {
            get
            {
                if (_PipeMaterials == null)
                {
                    _PipeMaterials = new LineSizingMaterialList(_container, Models.SafetyAnalysisCase.ActiveConfiguration.PipeMaterials);
                }
                return _PipeMaterials;
            }
        }

        private LineSizingMaterialList _PipeMaterials;

        /// <summary>
        /// Fixes the DualModelObjectList type arguments as interface ILineSizingFittingTemplate,
        /// class LineSizingFittingTemplate and model Models.PipeFittingTemplate. It only forwards
        /// the container and the elements to the base.
        /// </summary>
        private class LineSizingFittingTemplateList : DualModelObjectList<ILineSizingFittingTemplate, LineSizingFittingTemplate, Models.PipeFittingTemplate>
        {
            public LineSizingFittingTemplateList(IUnityContainer container, IReadOnlyList<Models.PipeFittingTemplate> elements)
                : base(container, elements)
            {
            }
        }


        /// <summary>
        /// Same shape as LineSizingFittingTemplateList, for pipe materials: ILineSizingMaterial
        /// over LineSizingMaterial over Models.PipeMaterial.
        /// </summary>
        private class LineSizingMaterialList : DualModelObjectList<ILineSizingMaterial, LineSizingMaterial, Models.PipeMaterial>
        {
            public LineSizingMaterialList(IUnityContainer container, IReadOnlyList<Models.PipeMaterial> elements)
                : base(container, elements)
            {
            }
        }


    }
}
