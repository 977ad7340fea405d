/*
 * Process actions that react to a changed configuration variable by making the variable's owning
 * model recompute the state that depends on it. The base class fixes the specifier type to
 * AutoUpdate for every subclass. Each concrete updater casts variable.Model to one model type and
 * calls one refresh method on it. Each concrete class has a private constructor and a static
 * accessor that creates one shared instance on the first call and returns that same object on
 * every later call. Callers therefore share one object per updater kind, and that object holds no
 * state of its own.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
    public abstract class ProcessConfigUpdater : ProcessAction
    {
        protected ProcessConfigUpdater()
        {
        }

        public override SpecifierType SpecifierType
        {
            get
            {
                return SpecifierType.AutoUpdate;
            }
        }
    }

    internal class EmergencyTypeUpdater : ProcessConfigUpdater
    {
        private EmergencyTypeUpdater()
        {
        }

        /// <summary>
        /// The conditional cast and the null-conditional call make this a no-op when the variable's
        /// model is not a ReliefDescription.
        /// </summary>
        public override void InputChanged(IProcessVariable variable)
        {
            (variable.Model as ReliefDescription)?.EmergencyTypeUpdated();
        }

        internal static EmergencyTypeUpdater GetSingleton()
        {
            if (_estu == null)
            {
                _estu = new EmergencyTypeUpdater();
            }
            return _estu;
        }

        private static EmergencyTypeUpdater _estu;
    }

    internal class ReliefLoadCalculationTypeUpdater : ProcessConfigUpdater
    {
        private ReliefLoadCalculationTypeUpdater()
        {
        }

        /// <summary>
        /// Refreshes the calculation of every relief load in the description's ReliefLoads
        /// dictionary; with an empty dictionary the loop does nothing.
        /// </summary>
        public override void InputChanged(IProcessVariable variable)
        {
            ReliefDescription changedRelDesc = variable.Model as ReliefDescription;
            foreach (ReliefLoad reliefLoad in changedRelDesc.ReliefLoads.Values)
            {
                reliefLoad.UpdateReliefLoadCalculation();
            }
        }

        internal static ReliefLoadCalculationTypeUpdater GetSingleton()
        {
            if (_rlctu == null)
            {
                _rlctu = new ReliefLoadCalculationTypeUpdater();
            }
            return _rlctu;
        }

        private static ReliefLoadCalculationTypeUpdater _rlctu;
    }

    internal class FireCalculationTypeUpdater : ProcessConfigUpdater
    {
        private FireCalculationTypeUpdater()
        {
        }

        /// <summary>
        /// Asks the Fire model that owns the changed variable to re-evaluate its calculation
        /// method.
        /// </summary>
        public override void InputChanged(IProcessVariable variable)
        {
            (variable.Model as Fire).UpdateFireCalculationMethod();
        }

        internal static FireCalculationTypeUpdater GetSingleton()
        {
            if (_fctu == null)
            {
                _fctu = new FireCalculationTypeUpdater();
            }
            return _fctu;
        }

        private static FireCalculationTypeUpdater _fctu;
    }

    internal class PsvTypeUpdater : ProcessConfigUpdater
    {
        private PsvTypeUpdater()
        {
        }

        /// <summary>
        /// Tells the PressureSafetyValve that owns the variable that its valve type has changed.
        /// </summary>
        public override void InputChanged(IProcessVariable variable)
        {
            (variable.Model as PressureSafetyValve).PsvTypeChanged();
        }

        internal static PsvTypeUpdater GetSingletion()
        {
            if (_psvTypeUpdater == null)
            {
                _psvTypeUpdater = new PsvTypeUpdater();
            }
            return _psvTypeUpdater;
        }

        private static PsvTypeUpdater _psvTypeUpdater;
    }
}
