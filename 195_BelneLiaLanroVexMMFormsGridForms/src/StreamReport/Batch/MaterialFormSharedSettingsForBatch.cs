using System;
using System.Linq;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Batch
{
    /// <summary>
    /// The general settings for all material forms.
    /// </summary>
    public class MaterialFormSharedSettingsForBatch
    {
        /// <summary>
        /// Total stream or only substreams.
        /// </summary>
        public bool TotalStream { get; private set; }

        /// <summary>
        /// Substreams or not.
        /// </summary>
        public bool Substreams { get; private set; }

        /// <summary>
        /// Mole flows or not.
        /// </summary>
        public bool MoleFlows { get; private set; }

        /// <summary>
        /// Mass flows or not.
        /// </summary>
        public bool MassFlows { get; private set; }

        /// <summary>
        /// Components with flow or not.
        /// </summary>
        public bool HideComponentsWithZeroFlow { get; private set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="totalStream">GUI : Total Stream</param>
        /// <param name="substreams">GUI : Substreams</param>
        /// <param name="moleFlows">GUI : Mole Flows</param>
        /// <param name="massFlows">GUI : Mass Flows</param>
        /// <param name="hideComponentsWithZeroFlow">GUI : HideComponentsWithZeroFlow</param>
        public MaterialFormSharedSettingsForBatch(bool totalStream, bool substreams, bool moleFlows, bool massFlows, bool hideComponentsWithZeroFlow)
        {
            this.TotalStream = totalStream;
            this.Substreams = substreams;
            this.MoleFlows = moleFlows;
            this.MassFlows = massFlows;
            this.HideComponentsWithZeroFlow = hideComponentsWithZeroFlow;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="other">Other MaterialFormSharedSettingsForBatch instance.</param>
        public MaterialFormSharedSettingsForBatch(MaterialFormSharedSettingsForBatch other)
        {
            // Unlike CopyValuesFrom, the copy constructor rejects null, because there is no prior
            // state to fall back on.
            if (other == null)
            {
                throw new ArgumentNullException("other");
            }

            this.TotalStream = other.TotalStream;
            this.Substreams = other.Substreams;
            this.MoleFlows = other.MoleFlows;
            this.MassFlows = other.MassFlows;
            this.HideComponentsWithZeroFlow = other.HideComponentsWithZeroFlow;
        }

        /// <summary>
        /// Copies the values from another instance.
        /// </summary>
        /// <param name="other">Other MaterialFormSharedSettingsForBatch instance.</param>
        public void CopyValuesFrom(MaterialFormSharedSettingsForBatch other)
        {
            // A null source is ignored and leaves every current value unchanged, so callers may
            // pass an optional settings object without checking it.
            if (other != null)
            {
                this.TotalStream = other.TotalStream;
                this.Substreams = other.Substreams;
                this.MoleFlows = other.MoleFlows;
                this.MassFlows = other.MassFlows;
                this.HideComponentsWithZeroFlow = other.HideComponentsWithZeroFlow;
            }
        }

        /// <summary>
        /// Is the other MaterialFormSharedSettingsForBatch equal to this one?
        /// </summary>
        /// <param name="other">Other MaterialFormSharedSettingsForBatch instance.</param>
        /// <returns></returns>
        public bool IsTheSame(MaterialFormSharedSettingsForBatch other)
        {
            // Throws on null rather than returning false, so a missing settings object is never
            // treated as simply different.
            if (other == null)
            {
                throw new ArgumentNullException("other");
            }

            // Every flag must be compared here; a flag added to the class but left out of this
            // check would make a changed setting look unchanged.
            return this.TotalStream == other.TotalStream
                && this.Substreams == other.Substreams
                && this.MoleFlows == other.MoleFlows
                && this.MassFlows == other.MassFlows
                && this.HideComponentsWithZeroFlow == other.HideComponentsWithZeroFlow;
        }

        /// <summary>
        /// Checks to see if the given property has to do with calculation such that
        /// the reports should be refreshed.
        /// </summary>
        /// <param name="propertyName">The given property.</param>
        /// <returns>True if is concerned property.</returns>
        public static bool IsConcernedProperty(string propertyName)
        {
            // Null, empty or whitespace-only names are never concerned properties.
            if (!string.IsNullOrWhiteSpace(propertyName))
            {
                string name = propertyName;
                // Only the part after the last dot is compared, so a path such as
                // "Settings.MassFlows" matches as "MassFlows".
                var lastIndex = propertyName.LastIndexOf('.');
                // A trailing dot, as in "Settings.", leaves the whole string for comparison, since
                // there is nothing after the dot to take.
                if (lastIndex >= 0 && lastIndex < name.Length - 1)
                {
                    name = name.Substring(lastIndex + 1, name.Length - lastIndex - 1);
                }

                // The names must stay in step with the five properties above, and the comparison
                // ignores case.
                if (string.Equals(name, "TotalStream", StringComparison.InvariantCultureIgnoreCase)
                    || string.Equals(name, "Substreams", StringComparison.InvariantCultureIgnoreCase)
                    || string.Equals(name, "MoleFlows", StringComparison.InvariantCultureIgnoreCase)
                    || string.Equals(name, "MassFlows", StringComparison.InvariantCultureIgnoreCase)
                    || string.Equals(name, "HideComponentsWithZeroFlow", StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }
    }

    /// <summary>
    /// The event arguments for the event the shared settings changed.
    /// </summary>
    public class MaterialFormSharedBatchSettingsChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public MaterialFormSharedBatchSettingsChangedEventArgs()
        {
        }
    }
    /// <summary>
    /// The event that the shared settings changed.
    /// </summary>
    public class MaterialFormSharedBatchSettingChangedEvent : BelneLia.Visualisation.CommonShell.RoutedCompositePresentationEvent<MaterialFormSharedBatchSettingsChangedEventArgs>
    {
        /// <summary>
        /// Initializes a new instance of the MaterialFormSharedBatchSettingChangedEvent class.
        /// </summary>
        public MaterialFormSharedBatchSettingChangedEvent()
        {

        }
    }
}
