/*
 * Wraps one pipe-run element as a bindable grid row, exposing its inputs as loosely typed
 * properties and deciding, per element type, which cells show a value and which can be edited. The
 * first Initialize overload binds the row to an element and registers a type-change callback; the
 * second builds a display-only row with a fixed name, type and size and no element. A static
 * table, shared by all instances, maps each column's property name to the element types it applies
 * to, and it drives the guarded SetValue, the value getters and the IsReadOnly flags. Schedule,
 * ND, ID and Thickness edits all funnel into OnSizeChanged, which recomputes or accepts the size
 * and refreshes the dependent cells.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using Microsoft.Practices.Unity;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// Define data rules for PipeElement
    /// </summary>
    public class LineSizingPipeElementProxy : ObservableBase
    {
        #region private members

        /// <summary>
        /// Used only to resolve the settings model, which supplies the material and
        /// fitting-template libraries.
        /// </summary>
        private IUnityContainer _container;

        /// <summary>
        /// The wrapped element that every setter writes back to; it stays null for rows built by
        /// the display-only Initialize overload.
        /// </summary>
        private ILineSizingPipeElement _lineSizingPipeElement;

        private LineSizingSettingsModel _lineSizingSettingsModel;

        /// <summary>
        /// Property name to the element types that property applies to, stored as flags. It is
        /// static, so it is built by whichever instance is constructed first and then shared.
        /// </summary>
        private static Dictionary<string, PipeElementType> _registerDict;

        /// <summary>
        /// Accepts NaN, which means not set, or any value from 0 to 1e30; negative numbers are
        /// rejected.
        /// </summary>
        private Predicate<double> _doubleDataRule = x => double.IsNaN(x) || (x >= 0 && x <= 1e30);

        private bool _isReadOnly = false;

        private int _order;

        /// <summary>
        /// Name, type and ND hold the values given to the display-only Initialize. ND stays NaN
        /// otherwise, which tells the ND getter to read from the element.
        /// </summary>
        private PipeElementType? _type = PipeElementType.Pipe;

        private string _name = string.Empty;

        private double _nd = double.NaN;

        /// <summary>
        /// Raised by the Type setter with the row's zero-based position and the new type, so the
        /// owner can act on the type change.
        /// </summary>
        private event Action<int, PipeElementType> TypeChanged;

        #endregion


        #region ctor

        public LineSizingPipeElementProxy(IUnityContainer unityContainer)
        {
            _container = unityContainer;

            // Checking for null here means the table is built once, on first construction, and not
            // rebuilt for later rows.
            if (_registerDict == null)
            {
                this.RegisterDict();
            }
        }

        /// <summary>
        /// Works out ID and thickness from the current schedule and ND immediately, keeping the
        /// element's stored size when no lookup applies, so the row starts with a computed size.
        /// </summary>
        public void Initialize(ref ILineSizingPipeElement lineSizingPipeElement, Action<int, PipeElementType> onTypeChanged)
        {
            _lineSizingSettingsModel = _container.Resolve<LineSizingSettingsModel>();

            _lineSizingPipeElement = lineSizingPipeElement;

            this.TypeChanged += onTypeChanged;

            // The element's stored ID and thickness are passed in so they survive when the
            // schedule is Actual. With a standard schedule and an ND set, the table lookup inside
            // OnSizeChanged replaces them.
            this.OnSizeChanged(_lineSizingPipeElement.InnerDiameter, _lineSizingPipeElement.WallThickness);
        }

        /// <summary>
        /// Builds a row that shows a fixed name, type and valve size and is always read-only; it is
        /// not bound to any element.
        /// </summary>
        public void Initialize(string name, PipeElementType? type, double valveSize)
        {
            _lineSizingSettingsModel = _container.Resolve<LineSizingSettingsModel>();

            _name = name;
            _type = type;
            _nd = valveSize;
            _isReadOnly = true;
        }

        #endregion


        #region public members

        /// <summary>
        /// LineSizingPipeElement after initializing with Initialize()
        /// </summary>
        public ILineSizingPipeElement LineSizingPipeElement
        {
            get { return _lineSizingPipeElement; }
            set
            {
                _lineSizingPipeElement = value;
                // Only Name and Type are re-announced when the element is swapped; other cells
                // keep their old display until something refreshes them.
                this.OnLineSizingPipeElementChanged();
            }
        }

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set { this.SetValue(ref _isReadOnly, value); }
        }

        public string Name
        {
            get
            {
                if (_lineSizingPipeElement != null)
                {
                    return _lineSizingPipeElement.Name;
                }
                else
                {
                    return _name;
                }

            }
            set
            {
                // Element properties cannot be passed by ref, so each setter copies the value into
                // a local, lets SetValue update it, and writes the local back. If SetValue refuses
                // the change, the element just gets its old value back.
                var element = _lineSizingPipeElement;
                var name = element.Name;
                this.SetValue(ref name, value);
                element.Name = name;
            }
        }

        public string Type
        {
            get
            {
                // PSV rows show a blank type cell. The type comes from the bound element when
                // there is one, otherwise from the type given at construction.
                if (_name != FormResource.rls_PSV)
                {
                    return TranslateUiStrings.PipeElementType.StringValue((_lineSizingPipeElement == null) ? _type : _lineSizingPipeElement.ElementType);
                }
                return null;
            }
            set
            {
                var newValue = TranslateUiStrings.PipeElementType.Enum(value);
                // The setter never assigns ElementType itself. It raises TypeChanged with Order
                // minus one, so a 1-based Order of 3 is reported as index 2, and then refreshes
                // every registered column and its read-only flag for the new type.
                if (!EqualityComparer<PipeElementType?>.Default.Equals(_lineSizingPipeElement.ElementType, newValue))
                {
                    TypeChanged?.Invoke(this.Order - 1, newValue.Value);

                    this.OnTypeChanged();
                }
            }
        }

        public int Order
        {
            get { return _order; }
            set { this.SetValue(ref _order, value); }
        }

        #region Input Property

        public object FlowMultiple
        {
            get { return GetValueBaseOnState(_lineSizingPipeElement?.FlowMultiplier); }
            set
            {
                var element = _lineSizingPipeElement;
                var flowMultiplier = element.FlowMultiplier;
                this.SetValue(ref flowMultiplier, value, _doubleDataRule);
                element.FlowMultiplier = flowMultiplier;
            }
        }

        public string Schedule
        {
            get { return _lineSizingPipeElement.Schedule; }
            set
            {
                var element = _lineSizingPipeElement;
                var schedule = element.Schedule;
                // SetValue's result lets the size recalculation run only on a real change.
                // NDIsReadOnly is refreshed because ND is locked whenever the schedule is Actual.
                var changed = this.SetValue(ref schedule, value);
                element.Schedule = schedule;

                if (changed)
                {
                    this.OnSizeChanged();

                    NotifyOnlyPropertyChanged(nameof(NDIsReadOnly));
                }
            }
        }

        public List<string> ScheduleComboBoxItems
        {
            get { return PipeSizeDataService.GetPipeSchedules(); }
        }

        public object ND
        {
            get
            {
                // A valve size set by the display-only overload overrides whatever the element
                // holds.
                if (double.IsNaN(_nd))
                {
                    return GetValueBaseOnState(_lineSizingPipeElement?.NominalDiameter);
                }
                else
                {
                    return _nd;
                }
            }
            set
            {
                var element = _lineSizingPipeElement;
                var nominalDiameter = element.NominalDiameter;
                this.SetValue(ref nominalDiameter, value, nameof(ND));
                element.NominalDiameter = nominalDiameter;
                // Runs even when SetValue rejected the value, so the schedule and size cells are
                // always recomputed from the element's current ND.
                this.OnNDChanged();
            }
        }

        public object ID
        {
            get { return GetValueBaseOnState(_lineSizingPipeElement?.InnerDiameter); }
            // Changing only the ID still sends the current thickness, and the reverse for
            // Thickness, because OnSizeChanged needs both. With a standard schedule and an ND set,
            // the value typed in is replaced by the table lookup.
            set
            { this.OnSizeChanged(Conversions.ToDouble(value), Conversions.ToDouble(Thickness)); }
        }

        public object Thickness
        {
            get { return GetValueBaseOnState(_lineSizingPipeElement?.WallThickness); }
            set
            { this.OnSizeChanged(Conversions.ToDouble(ID), Conversions.ToDouble(value)); }
        }

        public string Material
        {
            // A missing element or missing material both display as the user-specified label,
            // which is also what unlocks the Roughness cell.
            get { return Conversions.ToString((_lineSizingPipeElement == null) || (_lineSizingPipeElement.Material == null) ? FormResource.rls_UserSpecified : GetValueBaseOnState(_lineSizingPipeElement.Material.Name)); }
            set
            {
                var element = _lineSizingPipeElement;
                var material = element.Material;
                var changed = this.SetValue(ref material, this.GetMaterial(value));
                element.Material = material;

                if (changed)
                {
                    this.OnMaterialChanged();
                }
            }
        }

        private ILineSizingMaterial GetMaterial(string materialName)
        {
            // An empty name or the user-specified label clears the material to null. Otherwise the
            // library is searched by name: no match also gives null, and more than one match makes
            // SingleOrDefault throw.
            if (!string.IsNullOrEmpty(materialName) && materialName != FormResource.rls_UserSpecified)
            {
                return _lineSizingSettingsModel.PipeMaterials.Where(matl => matl.Name == materialName).SingleOrDefault();
            }
            else
            {
                return null;
            }
        }
        public object Roughness
        {
            // Roughness is stored in inches and shown in the user's chosen small-length unit.
            get { return GetValueWithSmallLength(_lineSizingPipeElement?.Roughness); }
            set
            {
                var element = _lineSizingPipeElement;
                var roughness = element.Roughness;
                this.SetValueWithSmallLength(ref roughness, value);
                element.Roughness = roughness;
            }
        }

        public object Length
        {
            // Length is stored in metres and shown in the user's chosen length unit; Elevation
            // uses the same conversion.
            get { return GetValueWithLength(_lineSizingPipeElement?.ActualLength); }
            set
            {
                var element = _lineSizingPipeElement;
                var actualLength = element.ActualLength;
                this.SetValueWithLength(ref actualLength, value);
                element.ActualLength = actualLength;
            }
        }

        public object Elevation
        {
            get { return GetValueWithLength(_lineSizingPipeElement?.ElevationChange); }
            set
            {
                var element = _lineSizingPipeElement;
                var elevationChange = element.ElevationChange;
                // Elevation change may be negative, so it gets its own rule, |x| < 1e30, in place
                // of the default non-negative rule.
                this.SetValueWithLength(ref elevationChange, value, x => Math.Abs(x) < 1e30);
                element.ElevationChange = elevationChange;
            }
        }

        public object FittingType
        {
            get
            {
                if (_lineSizingPipeElement == null) return null;

                // One column serves two roles. For fittings it shows the template name; for other
                // types it shows the tee flow direction, which the table only lets through for
                // tees.
                if (_lineSizingPipeElement.ElementType == PipeElementType.Fitting)
                {
                    return _lineSizingPipeElement.Template?.Name;
                }
                else
                {
                    return this.GetValueBaseOnState(TranslateUiStrings.TeeFlowDirection.StringValue(_lineSizingPipeElement.TeeFlowDirection));
                }
            }
            set
            {
                if (_lineSizingPipeElement.ElementType == PipeElementType.Fitting)
                {
                    // The template is looked up by name in the settings library; a name with no
                    // match sets the template to null.
                    var newTemplate = _lineSizingSettingsModel.PipeFittingTemplates.Where(template => template.Name == value.ToString()).SingleOrDefault();

                    var element = _lineSizingPipeElement;
                    var template = element.Template;
                    this.SetValue(ref template, newTemplate);
                    element.Template = template;
                }
                else
                {
                    var element = _lineSizingPipeElement;
                    var teeFlowDirection = element.TeeFlowDirection;
                    this.SetValue(ref teeFlowDirection, TranslateUiStrings.TeeFlowDirection.Enum(value.ToString()));
                    element.TeeFlowDirection = teeFlowDirection;
                }

                // K, L/D and Source are read-only values that come from the chosen template or
                // direction, so they are re-announced after every edit here.
                OnFittingTypeChanged();
            }
        }
        public object K
        {
            get { return GetValueBaseOnState(_lineSizingPipeElement?.K); }
        }
        public object LD
        {
            get { return GetValueBaseOnState(_lineSizingPipeElement?.LoverD); }
        }

        public object Quantity
        {
            get { return GetValueBaseOnState(_lineSizingPipeElement?.Quantity); }
            set
            {
                var element = _lineSizingPipeElement;
                var quantity = element.Quantity;
                this.SetValue(ref quantity, value, nameof(Quantity));
                element.Quantity = quantity;
            }
        }

        public object Source
        {
            get { return GetValueBaseOnState(_lineSizingPipeElement?.Source); }
        }

        public object Angle
        {
            get { return GetValueBaseOnState(_lineSizingPipeElement?.Angle); }
            set
            {
                var element = _lineSizingPipeElement;
                var angle = element.Angle;
                this.SetValue(ref angle, value, _doubleDataRule);
                element.Angle = angle;
            }
        }

        #endregion

        public bool FlowMultipleIsReadOnly
        {
            get { return GetIsReadOnlyValue(); }
        }

        public bool FittingTypeIsReadOnly
        {
            get { return GetIsReadOnlyValue(); }
        }

        public bool ScheduleIsReadOnly
        {
            get { return this.GetIsReadOnlyValue(); }
        }

        public bool NDIsReadOnly
        {
            // ND and ID lock in opposite cases: with the Actual schedule the user types ID and
            // thickness, and with any other schedule the user types ND and the size is looked up.
            get { return this.GetIsReadOnlyValue() || Schedule == FormResource.LineSizingSchedule_Actual; }
        }

        public bool IDIsReadOnly
        {
            get { return this.GetIsReadOnlyValue() || Schedule != FormResource.LineSizingSchedule_Actual; }
        }

        public bool MaterialIsReadOnly
        {
            get { return GetIsReadOnlyValue(); }
        }

        public bool RoughnessIsReadOnly
        {
            // Roughness can be edited only when no library material is chosen, because a library
            // material sets it.
            get { return GetIsReadOnlyValue() || Material.ToString() != FormResource.rls_UserSpecified; }
        }

        public bool LengthIsReadOnly
        {
            get { return GetIsReadOnlyValue(); }
        }

        public bool ElevationIsReadOnly
        {
            get { return GetIsReadOnlyValue(); }
        }

        public bool QuantityIsReadOnly
        {
            get { return GetIsReadOnlyValue(); }
        }

        public bool SourceIsReadOnly
        {
            get { return GetIsReadOnlyValue(); }
        }

        public bool AngleIsReadOnly
        {
            get { return GetIsReadOnlyValue(); }
        }

        #endregion


        #region Protected Function

        protected override bool SetValue<T>(ref T storage, object value, Predicate<T> rule = null, [CallerMemberName] string propertyName = null)
        {
            // The value is written only when the element has a type, the property's registered
            // types include that type, and the value is non-null. Otherwise the method returns
            // false and leaves storage unchanged. The table key is the calling property's name,
            // supplied by CallerMemberName.
            if (_lineSizingPipeElement.ElementType != null)
            {
                if (_registerDict[propertyName].HasFlag(_lineSizingPipeElement.ElementType) && value != null)
                {
                    return base.SetValue(ref storage, value, rule, propertyName);
                }
            }

            return false;
        }

        protected bool SetValueWithSmallLength(ref double storage, object value, [CallerMemberName] string propertyName = null)
        {
            try
            {
                // A null or non-numeric input throws here, inside the try, and the method returns
                // false without changing anything.
                var doubleValue = (double)Convert.ChangeType(value, typeof(double));

                // Converts the typed value from the display unit back to inches before validation,
                // the reverse of GetValueWithSmallLength. For example, with millimetres displayed,
                // 25.4 is converted to 1 inch before the rule check.
                value = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.SmallLengthDisplayUnit, UnitStrings.SmallLength_in, doubleValue, "SmallLength");

                return this.SetValue(ref storage, value, _doubleDataRule, propertyName);
            }
            catch (Exception)
            {
                return false;
            }
        }

        protected bool SetValueWithLength(ref double storage, object value, Predicate<double> rule = null, [CallerMemberName] string propertyName = null)
        {
            try
            {
                var doubleValue = (double)Convert.ChangeType(value, typeof(double));

                // Converts from the display length unit to metres. A caller-supplied rule, such as
                // Elevation's, replaces the default non-negative rule.
                value = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.LengthDisplayUnit, UnitStrings.Length_m, doubleValue, "Length");

                return this.SetValue(ref storage, value, rule ?? _doubleDataRule, propertyName);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private object GetValueWithSmallLength(double? field, [CallerMemberName] string propertyName = null)
        {
            // The applicability and read-only checks run on the raw stored value, using the outer
            // property's name as the key, and only a value that passes them is converted for
            // display.
            if (Information.IsNothing(GetValueBaseOnState(field, propertyName)))
            {
                return null;
            }
            else
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in, DefaultUnits.Instance.SmallLengthDisplayUnit, field.Value, "SmallLength");
            }
        }

        private object GetValueWithLength(double? field, [CallerMemberName] string propertyName = null)
        {
            if (Information.IsNothing(GetValueBaseOnState(field, propertyName)))
            {
                return null;
            }
            else
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Length_m, DefaultUnits.Instance.LengthDisplayUnit, field.Value, "Length");
            }
        }

        private object GetValueBaseOnState(object field, [CallerMemberName] string propertyName = null)
        {
            if (field == null) return null;
            // In read-only mode, NaN and empty values show as blank cells. The check compares
            // text, so it matches NaN whether the value is boxed as a double or as a string.
            if (this.IsReadOnly && (field.ToString() == Double.NaN.ToString() || field.ToString() == String.Empty))
            {
                return null;
            }
            if (_lineSizingPipeElement.ElementType != null)
            {
                // HasFlag is true only if every bit of the element's type is in the registered
                // set. For example, Length is registered for Pipe, so a fitting row shows Length
                // as blank.
                if (_registerDict[propertyName].HasFlag(_lineSizingPipeElement.ElementType))
                {
                    return field;
                }
            }

            return null;
        }
        #endregion


        #region Private Function

        private void RegisterDict()
        {
            // Columns registered as All show for every type; the others show only for the listed
            // types. Keys must match the property names exactly, because callers look them up by
            // CallerMemberName.
            _registerDict = new Dictionary<string, PipeElementType>
            {
                { nameof(FittingType), (PipeElementType.Fitting | PipeElementType.Tee) },
                { nameof(FlowMultiple), PipeElementType.All },
                { nameof(Schedule), PipeElementType.All },
                { nameof(ND), PipeElementType.All },
                { nameof(ID), PipeElementType.All },
                { nameof(Thickness), PipeElementType.All },
                { nameof(Material), PipeElementType.Fitting | PipeElementType.Tee | PipeElementType.Pipe },
                { nameof(Roughness), PipeElementType.Fitting | PipeElementType.Tee | PipeElementType.Pipe },
                { nameof(Length), PipeElementType.Pipe },
                { nameof(Elevation), PipeElementType.Pipe },
                { nameof(K), PipeElementType.Fitting },
                { nameof(LD), PipeElementType.Fitting },
                { nameof(Quantity), PipeElementType.Fitting },
                { nameof(Source), PipeElementType.Fitting },
                { nameof(Angle), PipeElementType.Branch }
            };
        }

        private bool GetIsReadOnlyValue([CallerMemberName] string propertyName = null)
        {
            if (!(this._isReadOnly) && _lineSizingPipeElement.ElementType != null)
            {
                // The caller's name minus the IsReadOnly suffix gives the table key. For example,
                // LengthIsReadOnly looks up Length, which is editable for Pipe and read-only for a
                // fitting. Display-only rows and untyped elements are always read-only.
                return !_registerDict[propertyName.Replace(nameof(IsReadOnly), "")].HasFlag(_lineSizingPipeElement.ElementType);
            }
            else
            {
                return true;
            }
        }

        private void OnLineSizingPipeElementChanged()
        {
            this.NotifyOnlyPropertyChanged(nameof(Name));
            this.NotifyOnlyPropertyChanged(nameof(Type));
        }

        private void OnTypeChanged()
        {
            // Every registered column may switch between shown and blank, or between editable and
            // locked, when the type changes, so both the value and its read-only flag are raised
            // for each key.
            foreach (var prop in _registerDict.Keys)
            {
                this.NotifyOnlyPropertyChanged(prop);
                this.NotifyOnlyPropertyChanged(prop + $"{nameof(IsReadOnly)}");
            }
        }

        private void OnNDChanged()
        {
            // Schedule is re-announced before the size is recomputed from the new ND.
            this.NotifyOnlyPropertyChanged(nameof(Schedule));

            OnSizeChanged();
        }

        private void OnMaterialChanged()
        {
            foreach (var prop in _registerDict)
            {
                // This is an exact match, not a flag test, so only columns registered solely for
                // Pipe, here Length and Elevation, are refreshed, followed by Roughness and its
                // lock state.
                if (prop.Value == PipeElementType.Pipe)
                {
                    this.NotifyOnlyPropertyChanged(prop.Key);
                }
            }
            this.NotifyOnlyPropertyChanged(nameof(RoughnessIsReadOnly));
            this.NotifyOnlyPropertyChanged(nameof(Roughness));
        }

        private void OnFittingTypeChanged()
        {
            this.NotifyOnlyPropertyChanged(nameof(K));
            this.NotifyOnlyPropertyChanged(nameof(LD));
            this.NotifyOnlyPropertyChanged(nameof(Source));
        }

        private void OnSizeChanged(double innerDiameter = double.NaN, double wallThickness = double.NaN)
        {
            // With the Actual schedule, the given ID and thickness are stored as they are; calls
            // without arguments pass NaN for both.
            if (this.Schedule == FormResource.LineSizingSchedule_Actual)
            {
                _lineSizingPipeElement.SpecifySizeAsActualSize(innerDiameter, wallThickness);
            }
            else
            {
                // A lookup runs only when an ND and a schedule are present, and its result
                // overwrites the passed ID and thickness. Without one, the passed values, NaN by
                // default, are stored as a schedule pipe. ND is parsed with the current culture's
                // number format.
                if (this.ND != null && !string.IsNullOrEmpty(this.Schedule))
                {
                    var nominalD = Convert.ToDouble(this.ND, CultureInfo.CurrentCulture.NumberFormat);

                    PipeSizeDataService.GetDiameterAndThickness(Schedule, nominalD, out innerDiameter, out wallThickness);
                }

                _lineSizingPipeElement.SpecifySizeAsSchedulePipe(innerDiameter, wallThickness);
            }

            // ID, Thickness and the ID lock are re-announced after every size change, whichever
            // branch ran.
            this.NotifyOnlyPropertyChanged(nameof(ID));
            this.NotifyOnlyPropertyChanged(nameof(Thickness));
            this.NotifyOnlyPropertyChanged(nameof(IDIsReadOnly));
        }

        #endregion
    }
}
