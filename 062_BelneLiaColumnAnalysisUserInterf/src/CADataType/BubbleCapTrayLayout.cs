/*
 * Wraps a single BubbleCap, created with the layout and never replaced, and forwards equality and
 * required-data checks to it.
 */
namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    public class BubbleCapTrayLayout
    {
        #region Private Data Member
        private BubbleCap _BubbleCap = new BubbleCap();

        #endregion

        #region Public Properties
        public BubbleCap BubbleCap
        {
            get { return _BubbleCap; }
        }
        
        public override bool Equals(object obj)
        {
            var comp = obj as BubbleCapTrayLayout;
            if (comp == null)
            {
                return false;
            }

            return this.BubbleCap.Equals(comp.BubbleCap);
        }

        /// <summary>
        /// Prefixes the cap's missing-field name, so an empty SkirtHeight yields
        /// "BubbleCapTrayLayout SkirtHeight"; an empty result passes through unchanged.
        /// </summary>
        public string CheckRequiredData()
        {
            string re = this.BubbleCap.CheckRequiredData();
            if (!string.IsNullOrEmpty(re))
            {
                return "BubbleCapTrayLayout " + re;
            }

            return string.Empty;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion
    }
}
