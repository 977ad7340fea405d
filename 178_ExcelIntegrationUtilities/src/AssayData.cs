/*
 * Holds one assay number for a given property, cut and crude. All four are public settable
 * properties, filled together by the constructor and changeable afterward.
 */
namespace ExcelIntegrationUtilities
{
    public class AssayData
    {
        #region Public Interface

        /// <summary>
        /// PIMS Property
        /// </summary>
        public string Prop { get; set; }

        /// <summary>
        /// Material Cut
        /// </summary>
        public string Cut { get; set; }

        /// <summary>
        /// Crude
        /// </summary>
        public string Crude { get; set; }

        /// <summary>
        /// Value
        /// </summary>
        public double Value { get; set; }

        #endregion

        #region Public Interface

        public AssayData(string prop, string cut, string crude, double value)
        {
            Prop = prop;
            Cut = cut;
            Crude = crude;
            Value = value;
        }
    }

    #endregion
}
