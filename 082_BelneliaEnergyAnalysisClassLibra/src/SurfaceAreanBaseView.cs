using System;
using System.Globalization;

namespace Belnelia.EnergyAnalysis.ClassLibrary
{
    /// <summary>
    /// Grid row wrapping one <see cref="SurfaceAreanBaseEntity"/>.
    /// </summary>
    [Serializable]
    public class SurfaceAreanBaseView
    {
        public SurfaceAreanBaseView(SurfaceAreanBaseEntity entity)
        {
            HXDataEntity = entity;
        }

        public SurfaceAreanBaseEntity HXDataEntity { get; private set; }

        internal AreaItemType ItemType
        {
            get { return HXDataEntity.ItemType; }
        }

        public string Name
        {
            get { return HXDataEntity.Name; }
        }

        public double CPDutyValue
        {
            get { return HXDataEntity.CrossPinchDuty; }
        }

        /// <summary>The overall heat transfer coefficient as text (current culture); text that is no number is ignored.</summary>
        public string HeatTransCoeffValue
        {
            get { return HXDataEntity.OverallHTC.ToString(CultureInfo.CurrentCulture); }
            set
            {
                double coefficient;
                if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out coefficient))
                {
                    HXDataEntity.OverallHTC = coefficient;
                    HXDataEntity.OnHeatTransCoeffValueChanged(coefficient);
                }
            }
        }

        public HeatExchangerPinchValueComparison HotStreamPinchValueComparison
        {
            get { return ToComparison(HXDataEntity.HotStreamFilter); }
        }

        public HeatExchangerPinchValueComparison ColdStreamPinchValueComparison
        {
            get { return ToComparison(HXDataEntity.ColdStreamFilter); }
        }

        /// <summary>"1" for a feasible exchanger; anything else marks a pinch cross-over.</summary>
        public string HXStatus
        {
            get { return HXDataEntity.isFeasible.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>Gives the row the actions that set its overall U (simulator value, analyser value, user value).</summary>
        public void RegisterUMethods(Action<string, int> setSimulatorSpecification, Action<string, int> resetToAnalyser, Action<double, string, int> setUserSpecification)
        {
            HXDataEntity.SetSimUSpecEvent = setSimulatorSpecification;
            HXDataEntity.ResetAEAEvent = resetToAnalyser;
            HXDataEntity.SetUserSpecEvent = setUserSpecification;
        }

        private static HeatExchangerPinchValueComparison ToComparison(double filter)
        {
            switch ((int)filter)
            {
                case 0: return HeatExchangerPinchValueComparison.Above;
                case 1: return HeatExchangerPinchValueComparison.Below;
                case 2: return HeatExchangerPinchValueComparison.Across;
                default: return HeatExchangerPinchValueComparison.UnKnow;
            }
        }
    }
}
