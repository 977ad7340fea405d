using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    public class PhysicalProperty : IStreamProperty
    {
        /// <summary>
        /// PropertyTyper.PhysicalProperty
        /// </summary>
        public virtual StreamPropertyType PropertyType
        {
            get { return StreamPropertyType.PhysicalProperty; }
        }

        public string EngineName { get; }

        public string UserPropertySetName { get; }

        /// <summary>
        /// Original Engine Name, so we can query things like unit row from the engine. For example:
        /// EngineName gets queried as "W-LIQUID1" although the Engine name for W-LIQUID1 is W-LIQUID, so W-LIQUID is the ParentGroupPropertyEngineName
        /// </summary>
        public string ParentGroupPropertyEngineName { get; }

        // For some physical properties we actually query the ParentGroupPropertyEngineName instead of the EngineName..
        // This is to hide that logic from the GridReportGenerator
        protected string AttributeQueriedEngineName { get; }

        /// <summary>
        /// Actual engine display name
        /// </summary>
        public virtual string DisplayName
        {
            get
            {
                // In the cases of PSD, the EngineName and DisplayName are the same (PSD-01, PSD-02, etc)
                // In the case of W-LIQUID1-W-LIQUIDSEVERALUNDEFINED, these are aliases for the respective ParentEngineNames, all below
                if (!string.IsNullOrEmpty(ParentGroupPropertyEngineName)) { return EngineName; }
                // Plain engine properties get the engine's own display name; a group child keeps
                // its EngineName because that is already its alias.
                return WrapperProxy.GetDisplayName(EngineName);
            }
        }

        public virtual int UnitRow
        {
            get { return WrapperProxy.GetUnitRow(AttributeQueriedEngineName); }
        }

        public virtual IEnumerable<string> AllowedComponents
        {
            get { return WrapperProxy.GetPropertyAllowedComponents(AttributeQueriedEngineName); }
        }


        public virtual IEnumerable<string> AllowedSubstreams
        {
            get { return ResultContext.GetValidSubstreams(AttributeQueriedEngineName); }
        }

        public virtual IEnumerable<string> AllowedPhases
        {
            get { return WrapperProxy.GetPropertyAllowedPhases(AttributeQueriedEngineName); }
        }

        public virtual IEnumerable<string> AllowedBasis
        {
            get { return WrapperProxy.GetPropertyAllowedBasis(AttributeQueriedEngineName); }
        }

        public virtual IEnumerable<string> AllowedBaseComponents
        {
            get { return WrapperProxy.GetPropertyAllowedBaseComponents(AttributeQueriedEngineName); }
        }

        /// <summary>
        /// Should only be CURVE type variables
        /// </summary>
        public virtual IEnumerable<double> BuiltinLiquidVolumeOrWeightPercents
        {
            get
            {
                // Curve properties offer the fixed points 0, 5, 10, 30, 50, 70, 90, 95 and 100
                // percent; any other property returns an empty array, never null.
                return (CurveEngineNames.Contains(EngineName, StringComparer.InvariantCultureIgnoreCase))
                     ? CurvePoints
                     : new double[0];
            }
        }

        public virtual bool IsTemperatureAllowed => WrapperProxy.IsTemperatureAllowed(AttributeQueriedEngineName);

        public virtual bool IsPressureAllowed => WrapperProxy.IsPressureAllowed(AttributeQueriedEngineName);


        public virtual bool IsLiquidVolumeOrWeightPercentAllowed => WrapperProxy.IsLiquidVolumeOrWeightPercentAllowed(AttributeQueriedEngineName);

        /// <summary>
        /// Membership is checked against EngineName, not the queried parent name, and ignores case,
        /// so "molefrac" also matches.
        /// </summary>
        public virtual bool IsNormalizationAllowed =>
            NormalizationEngineNames.Contains(EngineName, StringComparer.InvariantCultureIgnoreCase);

        /// <summary>
        /// ppm and ppb are offered exactly where normalization is, since both apply only to the
        /// fraction properties.
        /// </summary>
        public virtual bool IsPpmPpbAllowed => IsNormalizationAllowed;

        public virtual bool IsSumAllowed =>
            SumAllowedEngineNames.Contains(EngineName, StringComparer.InvariantCultureIgnoreCase);

        /// <summary>
        /// A property the engine does not know, under the queried name, is reported as invalid.
        /// </summary>
        public virtual bool IsValid => WrapperProxy.Exists(AttributeQueriedEngineName);

        public virtual bool IsForcedToDisplayAsSingleValue => ForcedSingleValueEngnineNames.Contains(EngineName, StringComparer.InvariantCultureIgnoreCase);


        public virtual bool IsAdsEngineNameAffectedByComponents =>
            ComponentAffectedAdsEngnineNames.Contains(EngineName, StringComparer.InvariantCultureIgnoreCase);


        public PhysicalProperty(string engineName, string userPropertySetName = null, string parentGroupPropertyEngineName = null)
        {
            // A null engine name is refused here, because every name-list check below calls
            // Contains on EngineName.
            EngineName = engineName ?? throw new ArgumentNullException(nameof(engineName));
            UserPropertySetName = userPropertySetName;
            ParentGroupPropertyEngineName = parentGroupPropertyEngineName;
            // Engine lookups use the parent name when one is given, so a child like W-LIQUID1
            // reads unit row, phases and bases from W-LIQUID; a null parent falls back to
            // EngineName.
            AttributeQueriedEngineName = parentGroupPropertyEngineName ?? engineName;
        }

        #region Initialization

        /// <summary>
        /// Names whose ADS engine name depends on the chosen components.
        /// </summary>
        private static readonly string[] ComponentAffectedAdsEngnineNames =
        {
            "SUM-MLFR",
            "SUM-MSFR",
            "SUM-VLFR",
            "RAT-MLFR",
            "RAT-MSFR",
            "RAT-VLFR",
            "SUM-MLFL",
            "SUM-MSFL",
            "ML-LOAD",
            "WT-LOAD",
            "APPMCON",
            "APPWCON"
        };

        /// <summary>
        /// These sums and concentrations give one value per stream, so the grid does not split them
        /// by component.
        /// </summary>
        private static readonly string[] ForcedSingleValueEngnineNames =
        {
            "SUM-MLFR",
            "SUM-MSFR",
            "SUM-VLFR",
            "SUM-MLFL",
            "SUM-MSFL",
            "APPMCON",
            "APPWCON"
        };

        private static readonly string[] NormalizationEngineNames =
        {
            "MOLEFRAC",
            "MASSFRAC",
            "VVSTDFR",
            "VLSTDFR"
        };

        private static readonly string[] SumAllowedEngineNames =
        {
            "MOLEFLOW",
            "MASSFLOW",
            "VLSTD",
            "VLSTD-FL",
            "VVSTD",
            "VVSTD-FL",
            "MVLSTD",
            "MVVSTD"
        };

        private static readonly string[] CurveEngineNames =
        {
            "TBPCRV",
            "D86CRV",
            "D1160CRV",
            "VACCRV",
            "TBPCRVWT",
            "D86CRVWT",
            "VACCRVWT",
            "GRVCRV",
            "APICRV",
            "GRVCRVWT",
            "APICRVWT",
            "MWCRV",
            "MWCRVWT",
            "D2887CRV",
            "VISCCRV",
            "KVISCCRV",
            "FLASHCRV",
            "FREEZCRV",
            "ROCNCRV",
            "SULFCRV",
            "BAS-NCRV",
            "HYDROCRV",
            "OXYGCRV",
            "METALCRV",
            "PARACRV",
            "NAPHCRV",
            "OLEFCRV",
            "AROMCRV",
            "REFICRV",
            "CARBCRV",
            "POURCRV",
            "MOCNCRV",
            "MERCCRV",
            "TOT-NCRV",
            "IRONCRV",
            "NICKCRV",
            "VANACRV",
            "SMOKCRV",
            "LUM-NCRV",
            "RVPCRV",
            "ANILCRV",
            "KNOCKCRV",
            "VLOCKCRV",
            "WARMICRV",
            "UOPKCRV",
            "CLOUDCRV",
            "COCARCRV",
            "ASPHACRV",
            "BROMICRV",
            "CETANCRV"
        };

        /// <summary>
        /// Shared by every curve property; callers get this same array instance.
        /// </summary>
        private static readonly double[] CurvePoints =
        {
            0.0, 5.0, 10.0, 30.0, 50.0, 70.0, 90.0, 95.0, 100.0
        };


        /// <summary>
        /// Maps a flow property to its engine name of the same flow for the mixture.
        /// </summary>
        public static readonly Dictionary<string, string> CorrespondingEngineNames = new Dictionary<string, string>
        {
            {"MOLEFLOW", "MOLEFLMX"},
            {"MASSFLOW", "MASSFLMX"},
            {"VLSTD-FL", "VLSTDMFL"},
            {"VVSTD-FL", "VVSTDMX"}
        };

        /// <summary>
        /// The two sum maps differ only in the molar target name, ResolvedMolarFlow versus
        /// ResolvedMoleFlow, so they are not interchangeable.
        /// </summary>
        public static readonly Dictionary<string, string> TotalEngineNameToSumDictionary = new Dictionary<string, string>
        {
            {"MolarComponentFlows", "ResolvedMolarFlow"},
            {"MassComponentFlows", "ResolvedMassFlow"}
        };

        public static readonly Dictionary<string, string> ChildEngineNameToSumDictionary = new Dictionary<string, string>
        {
            {"MolarComponentFlows", "ResolvedMoleFlow"},
            {"MassComponentFlows", "ResolvedMassFlow"}
        };

        // For property groups, for example CUTS-E, we want all the properties to be grouped into a new sheet.
        // So we first store them under a parent property type: PhysicalPropertyGroupBlankProperty, then we tell the generator
        // to place all the child physical properties into a new sheet instead of the original grid, and to preface all their displayname with the
        // the display name of the parent
        // For PSD, the group is just the alias for parent = PSD-01, PSD-02 etc
        public static readonly Dictionary<string, string[]> GroupEngineProperties = new Dictionary<string, string[]>
        {
            {"CUTS-E", new[]{"LT-ENDS", "<100F", "100-200F", "200-300F", "300-400F", "400-500F", "500-600F", "600-700F", "700-800F",
            "800-900F", "900-999F", ">1000F"}},
            {"CUTS-M", new []{"LTEND_M", "<50C", "50-100C", "100-150C", "150-200C", "200-250C", "250-300C", "300-350C", "350-400C", "400-450C", "450-500C", "500-550C", ">550C"}}
        };

        #endregion
    }
}
