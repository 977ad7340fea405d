namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    /// <summary>
    /// This class used to pass in view loader which represents the form and the view should be loaded.
    /// </summary>
    public class LoadViewParameter : LoadViewParameterBase
    {
        #region Public Properties

        /// <summary>
        /// Names the form, the view key and the form node to load for this app.
        /// </summary>
        public string FormName
        {
            get; set;
        }

        public string ViewKey
        {
            get; set;
        }

        public string FormNodeKey
        {
            get; set;
        }

        #endregion
    }
}
