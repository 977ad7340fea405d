/*
 * Pushes a changed input variable's value into the single-phase line rating exit velocity limit of
 * the DefaultValueDefiner that owns the variable, through one shared updater instance.
 */
using System;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
    internal class ExitVelocityUpdater : ProcessConfigUpdater
    {
        #region Constructors
        private ExitVelocityUpdater() { }
        #endregion

        #region Singleton
        internal static ExitVelocityUpdater GetSingleton()
        {
            return _exitVelocityUpdater.Value;
        }


        /// <summary>
        /// Lazy&lt;T&gt; builds the single instance on the first GetSingleton call and hands back
        /// that same object on every later call.
        /// </summary>
        private static Lazy<ExitVelocityUpdater> _exitVelocityUpdater = new Lazy<ExitVelocityUpdater>(() => new ExitVelocityUpdater());
        #endregion

        #region ProcessConfigUpdater members
        public override void InputChanged(Infrastructure.IProcessVariable variable)
        {
            var parent = variable.Model as DefaultValueDefiner;

            if (parent != null)
            {
                parent.SinglePhaseLineRating_ExitVelocityLimit.TrySpecifyFrom(variable);
                
            }
            else
            {
                // A variable owned by any model other than a DefaultValueDefiner is rejected here
                // instead of being ignored.
                throw new InvalidOperationException();
            }
        }
        #endregion
    }
}
