/*
 * Reads the fields that an orifice sizing record shares across sizing methods from the PSV
 * database and copies them into an OrificeSizing model. Each field is wrapped in a ProtoProperty
 * that pairs the record key and a database field name with a converter that attaches the unit the
 * stored number is kept in. The fields must be instantiated before data is copied, because the
 * copy methods read the ProtoProperty instances created there. All boilerplate values are marked
 * as user-specified. The capacity uncertainty factor is either taken from the database as a user
 * value or defaulted by model type and marked as calculated.
 */
#region using directives

using System;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Resources;

#endregion

namespace BelneLia.EquipmentAnalysis.DataMigration
{
    /// <summary>
    ///     Wrapper class for the information related to a Rupture Disk Sizing
    ///     calculation.
    /// </summary>
    public class ProtoOrificeSizing : ProtoModel<OrificeSizing>
    {
        /// <summary>
        /// Only the key is stored here; the ProtoProperty fields stay null until
        /// InstantiateBoilerplateFields and InstantiateCustomFields run.
        /// </summary>
        internal ProtoOrificeSizing(PSVDatabaseMgr db, PSVDBKey orificeCalcKey) :
            base(db)
        {
            OrificeCalcKey = orificeCalcKey;
        }

        public PSVDBKey OrificeCalcKey { get; private set; }

        /// <summary>
        /// The second type argument is the type the converter receives, and the first is the type
        /// it returns.
        /// </summary>
        internal ProtoProperty<Distance, double> CalculatedDiameter { get; private set; }
        internal ProtoProperty<Distance, double> SelectedDiameter { get; private set; }
        internal ProtoProperty<Area, double> OrificeArea { get; private set; }
        internal ProtoProperty<MassFlow, double> SelectedCapacity { get; private set; }
        internal ProtoProperty<Fraction, double> OrificeUtilization { get; private set; }
        internal ProtoProperty<FlowType?, string> FlowType { get; private set; }
        internal ProtoProperty<string, string> DataStatus { get; private set; }
        internal ProtoProperty<double, double> Noise { get; private set; }
        internal ProtoProperty<Distance, double> NoiseDistance { get; private set; }
        internal ProtoProperty<Force, double> ReactionForces { get; private set; }
        internal ProtoProperty<string, string> Notes { get; private set; }

        protected override void InstantiateBoilerplateFields()
        {
            // Diameters are stored as plain numbers in centimetres, so a stored 5.08 becomes a
            // Distance of 5.08 cm.
            CalculatedDiameter = new ProtoProperty<Distance, double>(DB, OrificeCalcKey,
                                                                     "CalcRDDiam",
                                                                     d => new Distance(d, Units.cm));
            
            SelectedDiameter = new ProtoProperty<Distance, double>(DB, OrificeCalcKey,
                                                                 "SelRDDiam",
                                                                 d => new Distance(d, Units.cm));
            OrificeArea = new ProtoProperty<Area, double>(DB, OrificeCalcKey,
                                                             "CalcOrifice",
                                                             d => new Area(d, Units.cm2));
            SelectedCapacity = new ProtoProperty<MassFlow, double>(DB, OrificeCalcKey,
                                                             "SelCapacity",
                                                             d => new MassFlow(d, Units.kg_per_h));
            // Utilization is stored in percent, so a stored 75 becomes a Fraction of 75 %.
            OrificeUtilization = new ProtoProperty<Fraction, double>(DB, OrificeCalcKey,
                                                                 "PercOrificeUsed",
                                                                 d => new Fraction(d, Units.Percent));
            // Flow type is stored as text and translated into a nullable FlowType by
            // TranslateEnum.
            FlowType = new ProtoProperty<FlowType?, string>(DB, OrificeCalcKey,
                                                                 "TypeFlow",
                                                                 TranslateEnum.FlowType.Enum);
            DataStatus = new ProtoProperty<string, string>(DB, OrificeCalcKey,
                                                                 "DataStatus",
                                                                 value => value);
            Noise = new ProtoProperty<double, double>(DB, OrificeCalcKey,
                                                                 "Noise",
                                                                 value => value);
            // Noise distance uses metres and reaction forces use newtons, unlike the centimetre
            // diameters above.
            NoiseDistance = new ProtoProperty<Distance, double>(DB, OrificeCalcKey,
                                                                 "NoiseDistance",
                                                                 d => new Distance(d, Units.m));
            ReactionForces = new ProtoProperty<Force, double>(DB, OrificeCalcKey,
                                                                 "ReactForces",
                                                                 d => new Force(d, Units.N));
            Notes = new ProtoProperty<string, string>(DB, OrificeCalcKey,
                                                                 "ScenarioDescr",
                                                                 value => value);
        }
        /// <summary>
        /// Every boilerplate field is copied through its converted Value and marked with a new
        /// UserSpecifier. ProtoKrMethodOrificeSizing relies on the SelectedDiameter filled here to
        /// choose its default L/D ratio.
        /// </summary>
        protected override void CopyBoilerplateData(OrificeSizing model)
        {
            base.CopyBoilerplateData(model);

            model.CalculatedDiameter.Specify(CalculatedDiameter.Value,
                                             new UserSpecifier());

            model.SelectedDiameter.Specify(SelectedDiameter.Value,
                                         new UserSpecifier());

            model.OrificeArea.Specify(OrificeArea.Value,
                                        new UserSpecifier());
            
            model.SelectedCapacity.Specify(SelectedCapacity.Value,
                                             new UserSpecifier());
        
            model.OrificeUtilization.Specify(OrificeUtilization.Value,
                                                 new UserSpecifier());
        
            model.FlowType.Specify(FlowType.Value,
                                         new UserSpecifier());
            model.DataStatus.Specify(DataStatus.Value,
                                             new UserSpecifier());

            model.Noise.Specify(Noise.Value,
                                             new UserSpecifier());

            
            model.NoiseDistance.Specify(NoiseDistance.Value,
                                                 new UserSpecifier());
            model.ReactionForces.Specify(ReactionForces.Value,
                                                 new UserSpecifier());
            model.Notes.Specify(Notes.Value,
                                                 new UserSpecifier());
                      
        }

        // Non-boilerplate properties
        private ProtoProperty<bool, bool> UseDefaultCapacityUncertaintyFactor;
        private ProtoProperty<double, double> CapacityUncertaintyFactor;

        /// <summary>
        /// Calls the base first, then binds the default flag and the factor to the same record key.
        /// Both pass the stored value through unchanged.
        /// </summary>
        protected override void InstantiateCustomFields()
        {
            base.InstantiateCustomFields();

            UseDefaultCapacityUncertaintyFactor =
                new ProtoProperty<bool, bool>(DB, OrificeCalcKey,
                                                 "UseDefaultCapUncertFact",
                                                 x => x);
            CapacityUncertaintyFactor =
                new ProtoProperty<double, double>(DB, OrificeCalcKey,
                                                 "CapUncertFact",
                                                 x => x);
        }

        /// <summary>
        /// Runs the base custom copy before setting the capacity uncertainty factor.
        /// </summary>
        protected override void CopyCustomData(OrificeSizing model)
        {
            base.CopyCustomData(model);

            // Capacity Uncertainty Factor
            if (UseDefaultCapacityUncertaintyFactor.StoredValue)
            {
                // With the default flag set, the factor depends only on the model's runtime type:
                // 0.9 for a KrMethodOrificeSizing, 1.0 for a PsvOrificeSizing, and NaN for any
                // other OrificeSizing, whatever CapUncertFact holds.
                double value = Double.NaN;                

                // KrMethodOrificeSizing is tested first, so it takes precedence if a model matches
                // both checks.
                if (model is KrMethodOrificeSizing)
                {
                    value = 0.9;
                }
                else if (model is PsvOrificeSizing)
                {
                    value = 1.0;
                }

                // The default is marked with a CalculationSpecifier, which keeps it apart from a
                // user-entered factor.
                model.CapacityUncertaintyFactor.Specify(Fraction.FromNumber(value),
                                                        new CalculationSpecifier());
            }
            else
            {
                // Without the default flag, the stored CapUncertFact number is used as is and
                // marked as a user entry. For example, a stored 0.85 becomes
                // Fraction.FromNumber(0.85).
                model.CapacityUncertaintyFactor.Specify(Fraction.FromNumber(CapacityUncertaintyFactor.StoredValue),
                                                        new UserSpecifier());
            }
        }
    }    
}
