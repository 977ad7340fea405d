namespace BelneLia.Visualisation.Controls.Support.LocalSupport
{
    /// <summary>
    /// Support for local language resources for the Visualisation Controls
    /// </summary>
    public static class VisualisationControlsLocalisation
    {
        /// <summary>
        /// Self by default, so these controls read their own translation files unless told
        /// otherwise.
        /// </summary>
        private static LocalisationBehaviour _behaviour = LocalisationBehaviour.Self;

        /// <summary>
        /// Gets/Sets the handling of localisation events, assumes Self by default.
        /// Applies to the Visualisation Controls localisation only and does not effect other libraries.
        /// </summary>
        public static LocalisationBehaviour Behaviour
        {
            get
            {
                return _behaviour;
            }

            set
            {
                _behaviour = value;
            }
        }

        /// <summary>
        /// A null LocalSupport returns the text unchanged, so callers can work without
        /// localisation.
        /// </summary>
        public static string LocaliseDefault(LocalSupport local, object root, string text)
        {
            if (local == null)
            {
                return text;
            }

            return local.LocaliseDefault(root, text);
        }
    }
}
