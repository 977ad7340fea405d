/*
 * Migrates a KR-method orifice sizing record from the PSV database into a KrMethodOrificeSizing
 * model. A wrapped ProtoOrificeSizing, built on the same record key, reads and copies the shared
 * orifice fields. This class adds the length-to-diameter ratio and its user flag. When the stored
 * ratio is missing or was not entered by a user, a default is chosen from the selected diameter
 * and marked as calculated.
 */
#region using directives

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
    public class ProtoKrMethodOrificeSizing : ProtoModel<KrMethodOrificeSizing>
    {
        /// <summary>
        /// The wrapper and the inner ProtoOrificeSizing read from the same record key, so the
        /// shared fields and the KR-specific fields come from one database record.
        /// </summary>
        internal ProtoKrMethodOrificeSizing(PSVDatabaseMgr db, PSVDBKey orificeCalcKey) :
            base(db)
        {
            ProtoOrificeSizing = new ProtoOrificeSizing(db, orificeCalcKey);
            OrificeCalcKey = orificeCalcKey;
        }

        public PSVDBKey OrificeCalcKey { get; private set; }
        public ProtoOrificeSizing ProtoOrificeSizing { get; private set; }

        /// <summary>
        /// Shared fields are instantiated and copied by the wrapped ProtoOrificeSizing rather than
        /// being declared in this class.
        /// </summary>
        protected override void InstantiateBoilerplateFields()
        {
            ProtoOrificeSizing.InstantiateFields();
        }

        protected override void CopyBoilerplateData(KrMethodOrificeSizing model)
        {
            base.CopyBoilerplateData(model);
            ProtoOrificeSizing.CopyData(model);
        }

        // Non-boilerplate properties
        internal ProtoProperty<double, double> LoverD { get; private set; }
        internal ProtoProperty<bool, bool> UserLoverD { get; private set; }

        protected override void InstantiateCustomFields()
        {
            base.InstantiateCustomFields();

            LoverD = new ProtoProperty<double, double>(DB, OrificeCalcKey,
                                                 "RDLOverD",
                                                 value => value);
            UserLoverD = new ProtoProperty<bool, bool>(DB, OrificeCalcKey,
                                                 "LOverDByUser",
                                                 value => value);
        }

        protected override void CopyCustomData(KrMethodOrificeSizing model)
        {
            base.CopyCustomData(model);
            double value = LoverD.StoredValue;
            bool user = UserLoverD.StoredValue;
            
            // Set the LoverD value if it's not there or the user has not specified
            // it.
            if (double.IsNaN(value) || !user)
            {
                // Without a valid selected diameter no default is picked, so the stored value and
                // flag pass through unchanged, even when the value is NaN.
                if (model.SelectedDiameter.IsValid)
                {
                    // Diameters above 5.08 cm get 8.0 and smaller ones get 15.0. For example, 10
                    // cm gives 8.0 and 2.54 cm gives 15.0.
                    if (MyMath.ValueExceeds(model.SelectedDiameter.ValueIn(Units.cm), 5.08,
                        1e-9, 1e-9))
                    {
                        value = 8.0;
                    }
                    else
                    {
                        value = 15.0;
                    }

                    // A default is not a user entry, so clearing the flag makes the specifier
                    // below a CalculationSpecifier.
                    user = false;
                }
            }

            IVariableSpecifier spec = (user ? (IVariableSpecifier)new UserSpecifier() :
                                              new CalculationSpecifier());

            model.LOverD.Specify(Fraction.FromNumber(value),
                                 spec);
        }
    } 
}
