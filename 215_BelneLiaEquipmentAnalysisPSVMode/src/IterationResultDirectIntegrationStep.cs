/*
 * Presents one step of a direct-integration iteration result as plain doubles in fixed display
 * units. Initialize runs the base initialization first and then rebuilds Properties, so it holds
 * only the seven quantities of the wrapped DirectIntegrationStep, each keyed by its property name.
 * Every getter reads its quantity straight from Model and converts it with ValueIn. Every setter
 * passes the raw number and its unit to the inherited SetProperty, so each property is read and
 * written in the same unit.
 */
namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    using BelneLia.EquipmentAnalysis.Infrastructure;
    using BelneLia.EquipmentAnalysis.Models;
    using BelneLia.EquipmentAnalysis.Resources;
    using Microsoft.Practices.Unity;

    /// <seealso cref="BelneLia.EquipmentAnalysis.PSVModelLibrary.IterationResultModel{BelneLia.EquipmentAnalysis.Models.DirectIntegrationStep}" />
    public class IterationResultDirectIntegrationStep : IterationResultModel<DirectIntegrationStep>
    {
        public IterationResultDirectIntegrationStep(IUnityContainer unityContainer) : base(unityContainer) { }

        public override void Initialize(ref PsvKey dbKey, string datapath, IBaseModel owner, DirectIntegrationStep dataModel)
        {
            base.Initialize(ref dbKey, datapath, owner, dataModel);

            // Properties is emptied before the entries are added, so whatever base initialization
            // stored there is replaced by exactly these seven quantities from Model.
            Properties.Clear();
            Properties.Add("Pressure", Model.Pressure);
            Properties.Add("Temperature", Model.Temperature);
            Properties.Add("VaporMassFraction", Model.VaporMassFraction);
            Properties.Add("Density", Model.Density);
            Properties.Add("Integrand", Model.Integrand);
            Properties.Add("Summation", Model.Summation);
            Properties.Add("MassFlux", Model.MassFlux);
        }

        public double Pressure
        {
            get { return Model.Pressure.ValueIn(Units.bar); }
            // Unlike the other setters, this one also passes PressureReference.G along with bar.
            set { SetProperty(value, true, Units.bar, true, PressureReference.G); }
        }

        public double Temperature
        {
            get { return Model.Temperature.ValueIn(Units.C); }
            set { SetProperty(value, true, Units.C); }
        }

        public double VaporMassFraction
        {
            // The vapor mass fraction is dimensionless, so it is read as Number with no unit
            // conversion, and it is written with Units.One.
            get { return Model.VaporMassFraction.Number; }
            set { SetProperty(value, true, Units.One); }
        }

        public double Density
        {
            get { return Model.Density.ValueIn(Units.kg_per_m3); }
            set { SetProperty(value, true, Units.kg_per_m3); }
        }

        public double MassFlux
        {
            // For example, 1 kg/(m²·s) is 3600 kg/(m²·h), which is 0.36 kg/(cm²·h).
            get { return Model.MassFlux.ValueIn(Units.kg_per_cm2_h); }
            set { SetProperty(value, true, Units.kg_per_cm2_h); }
        }

        public double Integrand
        {
            // Integrand and Summation are both reported in m²/s², so the two values can be
            // compared directly.
            get { return Model.Integrand.ValueIn(Units.m2_per_s2); }
            set { SetProperty(value, true, Units.m2_per_s2); }
        }

        public double Summation
        {
            get { return Model.Summation.ValueIn(Units.m2_per_s2); }
            set { SetProperty(value, true, Units.m2_per_s2); }
        }
    }
}
