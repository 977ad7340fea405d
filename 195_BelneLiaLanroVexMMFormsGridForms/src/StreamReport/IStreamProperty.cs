/*
 * Declares the contracts a stream report grid works with. IStreamProperty describes a reportable
 * property and which qualifiers it accepts: components, substreams, phases, basis, temperature,
 * pressure, percentages, normalization, ppm or ppb, and sums. The internal record and cell-tag
 * interfaces describe grid rows and the data behind each cell. A leaf property record combines a
 * settable format with its chosen qualifiers, its unit and a native property mapping. ColumnNames
 * gathers the fixed string keys for grid columns in one place.
 */
namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    using System.Collections.Generic;

    /// <summary>
    /// PropertyType on IStreamProperty reports one of these five kinds.
    /// </summary>
    public enum StreamPropertyType
    {
        PhysicalProperty,
        StateConditionProperty,
        BatchProperty,
        UserDefined,
        Custom
    };

    public interface IStreamProperty
    {
        StreamPropertyType PropertyType { get; }

        string EngineName { get; }

        string DisplayName { get; }

        string UserPropertySetName { get; }

        int UnitRow { get; }

        IEnumerable<string> AllowedComponents { get; }

        IEnumerable<string> AllowedSubstreams { get; }

        IEnumerable<string> AllowedPhases { get; }

        IEnumerable<string> AllowedBasis { get; }

        IEnumerable<string> AllowedBaseComponents { get; }

        IEnumerable<double> BuiltinLiquidVolumeOrWeightPercents { get; }

        bool IsTemperatureAllowed { get; }

        bool IsPressureAllowed { get; }

        bool IsLiquidVolumeOrWeightPercentAllowed { get; }

        bool IsNormalizationAllowed { get; }

        bool IsPpmPpbAllowed { get; }

        bool IsSumAllowed { get; }

        bool IsValid { get; }

        bool IsForcedToDisplayAsSingleValue { get; }

        bool IsAdsEngineNameAffectedByComponents { get; }
    }

    internal interface IParsedTemplateInfo
    {
        IEnumerable<TemplatePropertyItem> DisplayPropertyItems { get; }
        IEnumerable<TemplatePropertyItem> CalculatePropertyItems { get; }
    }

    /// <summary>
    /// Holds the data behind one grid cell: its value as text and as nullable doubles, in the
    /// original and the current unit, plus its path, unit row, stream id and template item.
    /// </summary>
    internal interface ICellTag
    {
        /// <summary>
        /// Both numeric views are nullable, so a cell may have no numeric value while
        /// OriginalValueAsString still holds text.
        /// </summary>
        double? OriginalValueAsDouble { get; }
        double? ValueAtCurrentUnit { get; }
        string OriginalValueAsString { get; }

        string CxsPath { get; }
        int UnitRow { get; }
        string FullStreamId { get; }
        TemplatePropertyItem ExtraPropertyTemplate { get; }
    }

    /// <summary>
    /// Format has a setter, so a record's display format can be changed after the record exists.
    /// </summary>
    internal interface IFormattableRecord
    {
        string Format { get; set; }
    }

    internal interface IComponentsGroupRecord
    {
        int ExpandedRecordsCount { get; }
    }

    /// <summary>
    /// Inherits IFormattableRecord, so every leaf record has a settable Format beside its read-only
    /// qualifiers.
    /// </summary>
    internal interface ILeafPropertyRecord : IFormattableRecord
    {
        string Header { get; }

        string Substream { get; }
        string Phase { get; }
        string Component { get; }
        IEnumerable<string> AllowedComponents { get; }
        string WalterBasis { get; }
        /// <summary>
        /// Temperature, pressure and percent qualifiers are nullable, so a record may leave any of
        /// them unset.
        /// </summary>
        double? TemperatureBasis { get; }
        double? PressureBasis { get; }
        double? LiquidWeightOrVolumePercent { get; }

        string Unit { get; }

        string PropertyNameInExtraProperties { get; }
        TemplatePropertyItem PropertyItem { get; }
        IAdsNativeProperty AdsNativeProperty { get; }
    }

    public interface IAdsNativeProperty
    {
        string AdsStreamPropertyName { get; }
        string AdsSubstreamPropertyName { get; }
        string AdsPhasePropertyName { get; }

    }

    /// <summary>
    /// These are compile-time constants. Several keys, such as "Trace-Label" and "Base-TB-Upper",
    /// contain hyphens and differ from their member names, so column lookups must use these exact
    /// strings.
    /// </summary>
    public static class ColumnNames
    {
        public const string DisplayName = "DisplayName";
        public const string Components = "Comps";
        public const string Format = "Format";
        public const string Units = "Units";

        public const string Trace = "Trace";
        public const string TraceLabel = "Trace-Label";
        public const string Scale = "Scale";
        public const string ScaleLabel = "Scale-Label";
        public const string PPM = "PPM";
        public const string PPB = "PPB";
        public const string Normalize = "Normalize";

        public const string Substream = "Substream";
        public const string Phase = "Phase";
        public const string Basis = "Basis";
        public const string BaseComponent = "Base-Comp";
        public const string SecondLiqKeyComponents = "L2-Comps";
        public const string Temperature = "Temp";
        public const string Pressure = "Pres";
        public const string TBUpper = "TB-Upper";
        public const string TBLower = "TB-Lower";
        public const string CompGroup = "Comp-Group";
        public const string BaseCompGroup = "Base-Comp-Group";
        public const string BaseTBUpper = "Base-TB-Upper";
        public const string BaseTBLower = "Base-TB-Lower";
        public const string LiqVol = "Liq-Vol%";
    }

    internal interface IUnitModifiable
    {
        void UpdateUnit(string unit);
    }
}
