
/*
 * Describes a request to load a property view of a given stream and view type, equal to another
 * when application, view type and stream match.
 */
namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public class LoadPropertyViewParameter : LoadViewParameterBase
    {
        #region Public Properties

        public int StreamNumber
        {
            get; set;
        }

        public PropertyViewTypes ViewType
        {
            get; set;
        }

        public string FormNodeName
        {
            get; set;
        }

        #endregion
    
        #region Public Overridden Methods

        public override bool Equals(object obj)
        {
            var propertyView = false;

            if (obj is LoadPropertyViewParameter)
            {
                var temp = obj as LoadPropertyViewParameter;
                // FormNodeName is left out, so two requests that differ only in it count as the
                // same.
                if (temp.AppName == AppName && temp.ViewType == ViewType && temp.StreamNumber == StreamNumber)
                    propertyView = true;
            }

            return propertyView;
        }

        public override int GetHashCode()
        {
            // A null AppName is skipped rather than hashed, matching Equals, where two null names
            // are equal.
            if(AppName == null)
                return StreamNumber.GetHashCode() ^ ViewType.GetHashCode();
            
            return AppName.GetHashCode() ^ StreamNumber.GetHashCode() ^ ViewType.GetHashCode();
        }

        #endregion
    }
}
