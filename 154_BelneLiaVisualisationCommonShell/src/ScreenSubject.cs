namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// Implemented by those screen components that support
    /// the idea of a screen subject.
    /// </summary>
    /// <remarks>
    /// The screen subject information is used to determine
    /// whether a given screen can satisfy the requirements
    /// for a particular shell or screen command.  For example,
    /// if you wish to show a screen to edit a device, 
    /// the shell will first determine there is a screen of
    /// the desired screen factory key, and then call back on the screen's
    /// SatisfiesScreenRequirements method to determine whether
    /// the device subject satisfies the requirements
    /// (for example, that the device subject be for a specific
    /// device template).
    /// </remarks>
    public class ScreenSubject
    {
        #region NavigationGroupKey property

        /// <summary>
        /// Gets or sets the key of the navigation group.
        /// </summary>
        public string NavigationGroupKey { get; set; }

        /// <summary>
        /// Whether the <see cref="NavigationGroupKey"/> property should be serialized.
        /// </summary>
        /// <returns>`True` if the property should be serialized, `false` otherwise.</returns>
        public bool ShouldSerializeNavigationGroupKey()
        {
            // Null and empty keys are both omitted, so either one reloads as null.
            return !string.IsNullOrEmpty(NavigationGroupKey);
        }

        #endregion NavigationGroupKey property

        #region SatisfiesScreenRequirements method

        /// <summary>
        /// Returns true if this screen subject satisfies the
        /// requirements of the specified screen subject.
        /// </summary>
        /// <param name="screenSubject">The screen subject being evaluated for suitability.</param>
        /// <returns>True if this screen subject satisfies the specified screen subject, false otherwise.</returns>
        public virtual bool SatisfiesScreenRequirements(ScreenSubject screenSubject)
        {
            // Unless a subclass overrides Equals or this method, this is reference equality. Two
            // distinct subjects holding the same data then do not match, and a null argument
            // returns false. Override this to compare by value, such as by device template.
            return Equals(screenSubject);
        }

        #endregion SatisfiesScreenRequirements method
    }
}
