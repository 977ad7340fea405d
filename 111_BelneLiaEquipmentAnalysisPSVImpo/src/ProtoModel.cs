using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using PSVSizingEngine;
using UnitStrings = BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings;

namespace BelneLia.EquipmentAnalysis.PSVImport
{
    /// <summary>
    /// Exposes one scenario's comparison for display: each quantity has an Old value read from the
    /// proto scenario and a New value read from the real scenario, plus a Delta computed by
    /// ModelBuilder.pErr from the proto value and the real value in that order.
    /// </summary>
    public class ProtoModelSummary
    {
        /// <summary>
        /// Every property reads through this builder on each get, so the values follow any later
        /// change to its proto or real scenario.
        /// </summary>
        private ScenarioModelBuilder m_scen;
        public ProtoModelSummary(ScenarioModelBuilder scen)
        {
            m_scen = scen;
        }
        public int Counter { get { return m_scen.Counter; } }

        public string Scenario
        {
            get
            {
                string s = m_scen.RealScenario.ScenarioName;
                // Sizing cases get a trailing asterisk, so a sizing case named "Fire" shows as
                // "Fire*".
                if (m_scen.RealScenario.IsSizingCase)
                    return string.Format("{0}*", s);
                else
                    return s;
            }
        }
        public string PRD { get { return m_scen.ProtoScenario.PRDSystemName; } }
        public double DeltaP
        {
            // Both arguments are raw stored values, not the converted display values returned by
            // NewP and OldP.
            get { return ModelBuilder.pErr(m_scen.ProtoScenario.ProtoPRDSystem.SetPress,
                m_scen.RealScenario.get_SetPress(true));
            }
        }
        public double NewP
        {
            get
            {
                // The stored set pressure is taken as barG and converted to the current default
                // gauge-pressure display unit.
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_barG,
                        DefaultUnits.Instance.GaugePressDisplayUnit,
                        m_scen.RealScenario.get_SetPress(true),
                        "GaugePressure");
            }
        }
        public double OldP
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.GaugePressure_barG,
                        DefaultUnits.Instance.GaugePressDisplayUnit,
                        m_scen.ProtoScenario.ProtoPRDSystem.SetPress,
                        "GaugePressure");
            }
        }
        public double DeltaF { get { return ModelBuilder.pErr(m_scen.ProtoScenario.RelFlow, m_scen.RealScenario.get_RelFlow(true)); } }
        public double NewF
        {
            get
            {
                // Relief flow is stored as kg/h and shown in the default mass-flow display unit.
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh,
                        DefaultUnits.Instance.MassFlowDisplayUnit,
                        m_scen.RealScenario.get_RelFlow(true),
                        "MassFlow");
            }
        }
        public double OldF
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh,
                        DefaultUnits.Instance.MassFlowDisplayUnit,
                        m_scen.ProtoScenario.RelFlow,
                        "MassFlow");
            }
        }
        public double DeltaCO { get { return ModelBuilder.pErr(m_scen.ProtoScenario.CalcOrifice, m_scen.RealScenario.get_CalcOrifice(true)); } }
        public double NewCO
        {
            get
            {
                // Calculated orifice area is stored as cm2 and shown in the default area display
                // unit; SelectOrifice below uses the same conversion.
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_cm2,
                        DefaultUnits.Instance.AreaDisplayUnit,
                        m_scen.RealScenario.get_CalcOrifice(true),
                        "SmallArea");
            }
        }
        public double OldCO
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_cm2,
                        DefaultUnits.Instance.AreaDisplayUnit,
                        m_scen.ProtoScenario.CalcOrifice,
                        "SmallArea");
            }
        }
        /// <summary>
        /// Unlike the other real-scenario reads, SelectOrifice is a plain property and takes no
        /// true argument.
        /// </summary>
        public double DeltaSO { get { return ModelBuilder.pErr(m_scen.ProtoScenario.SelectOrifice, m_scen.RealScenario.SelectOrifice); } }
        public double NewSO
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_cm2,
                        DefaultUnits.Instance.AreaDisplayUnit,
                        m_scen.RealScenario.SelectOrifice,
                        "SmallArea");
            }
        }
        public double OldSO
        {
            get
            {
                return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_cm2,
                        DefaultUnits.Instance.AreaDisplayUnit,
                        m_scen.ProtoScenario.SelectOrifice,
                        "SmallArea");
            }
        }

    }

    /// <summary>
    /// Base for a named property that stays inert until Activate binds it to a ProtoModel owner.
    /// </summary>
    public abstract class ProtoProperty
    {
        public string PropName;

        public bool IsActivated { get; private set; }
        protected ProtoModel _owner;

        protected ProtoProperty(string propName)
        {
            this.PropName = propName;
            this.IsActivated = false;
        }

        /// <summary>
        /// The owner is stored before _activate runs, because subclasses such as PropertyFromDB use
        /// _owner inside _activate.
        /// </summary>
        public void Activate(ProtoModel owner)
        {
            this.IsActivated = true;
            this._owner = owner;
            this._activate();
        }

        protected abstract void _activate();
    }
    /// <summary>
    /// Typed view of one column of the owner's current row, with the column name taken from
    /// PropName.
    /// </summary>
    public class PropertyFromDB<T> : ProtoProperty
    {
        public PropertyFromDB(string propName) : base(propName) { }

        protected override void _activate()
        {
            // Activation registers the column name and its type T with the owner.
            _owner.AddedProperty(this.PropName, typeof(T));
        }
        public T Value
        {
            get
            {
                object value = null;
                // The lookup is skipped when the property was never activated or the owner reports
                // no data, and a lookup that throws is treated as no value.
                if (IsActivated && _owner.HaveData)
                {
                    try
                    {
                        value = _owner.Row[this.PropName];
                    }
                    catch (Exception)
                    {
                        value = null;
                    }
                }

                
                // The type test is exact on the boxed value, so with T as double a row value
                // stored as a boxed int 5 does not match and the default from GetDefault<T> is
                // returned, as it is for null.
                if (value is T)
                    return (T)value;
                else
                    return PSVPlusDBMgr.GetDefault<T>();
            }
        }
    }

    /// <summary>
    /// Orifice size with value equality, so two separate instances holding the same size and
    /// designation count as one key when grouping.
    /// </summary>
    public class OrificeSize
    {
        private double _size;
        private string _designation;

        public OrificeSize(double size, string designation)
        {
            _size = size;
            _designation = designation;
        }

        public double Size
        {
            get { return _size; }
        }

        public string Designation
        {
            get { return _designation; }
        }

        public override bool Equals(object obj)
        {
            if (!(obj is OrificeSize))
            {
                return false;
            }
            var orificeSize = (OrificeSize)obj;
            return _size == orificeSize.Size &&
                   _designation == orificeSize.Designation;
        }

        public override int GetHashCode()
        {
            // A null designation adds 0 to the hash; equal objects always hash alike because both
            // fields feed Equals and GetHashCode.
            return (this._designation != null ? this._designation.GetHashCode() : 0) ^ this._size.GetHashCode();
        }
    }

    /// <summary>
    /// Collects selected orifice sizes, groups identical ones in ascending size order, and holds
    /// the API standard orifice list in cm2.
    /// </summary>
    public class SelectedOrificeManager
    {
        private List<OrificeSize> _orificeSelections;
        private IOrderedEnumerable<IGrouping<OrificeSize, OrificeSize>> _sizeGrouping;
        private IList<OrificeSpecification> _availOrifices;

        public SelectedOrificeManager()
        {
            this._orificeSelections = new List<OrificeSize>();
            this._availOrifices = OrificeSelection.APIStandardOrifice(BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.SmallArea_cm2);
        }

        public void AddOrificeSelection(double size, string designation)
        {
            // Rounding to three decimals lets near-equal sizes share a group: 1.9848 and 1.98501
            // both become 1.985.
            this._orificeSelections.Add(new OrificeSize(Math.Round(size, 3), designation));
        }

        public void QuerySizeGrouping()
        {

            // The query is deferred, so it runs each time OrificeSizeGrouping is enumerated and
            // includes selections added after this call; groups with equal sizes keep the order in
            // which their first item was added.
            this._sizeGrouping = from orifice in this._orificeSelections
                                 group orifice by new OrificeSize(orifice.Size, orifice.Designation) into orificegroup
                                 orderby orificegroup.Key.Size
                                 select orificegroup;
        }

        /// <summary>
        /// Null until QuerySizeGrouping has been called.
        /// </summary>
        public IOrderedEnumerable<IGrouping<OrificeSize, OrificeSize>> OrificeSizeGrouping
        {
            get { return this._sizeGrouping; }
        }

        public IList<OrificeSpecification> AvailableOrifices
        {
            get { return this._availOrifices; }
        }

        public void TransferDataToRealModel(IPsvCase psvCase)
        {

            // The body only runs when the case's orifice selection model is an
            // OrificeSizeSettingModel; for any other model the method returns at once.
            if (psvCase.GetOrificeSelectionModel() is OrificeSizeSettingModel)
            {
                int counter = 0;
                foreach (var item in this._availOrifices)
                {
                    var isUseful = item.IsUser;
                    ++counter;
                }
            }
        }
    }
}
