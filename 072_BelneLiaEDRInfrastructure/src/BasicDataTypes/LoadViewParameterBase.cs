namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    /// <summary>
    /// This a base class which used to pass in view loader .
    /// </summary>
    public abstract class LoadViewParameterBase
    {
        #region Public Properties

        /// <summary>
        /// The view-parameter subclasses compare this name in their Equals overrides.
        /// </summary>
        public string AppName
        {
            get; set;
        }

        #endregion
    }
}
