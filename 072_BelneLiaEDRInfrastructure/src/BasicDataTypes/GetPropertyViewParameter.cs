/*
 * Identifies a property view request that also carries the form view and whether it is loaded,
 * with value equality over those fields.
 */
namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public class GetPropertyViewParameter : LoadPropertyViewParameter
    {
        public FormView View
        {
            get;
            set;
        }

        public bool IsLoaded
        {
            get; set;
        }

        #region Public Overridden Methods

        public override bool Equals(object obj)
        {
            var propertyView = false;

            if (obj is GetPropertyViewParameter)
            {
                var temp = obj as GetPropertyViewParameter;
                // Equality needs the same AppName, ViewType, StreamNumber, View and IsLoaded;
                // FormNodeName is not compared, and an object of any other type is unequal.
                if (temp.AppName == AppName && temp.ViewType == ViewType && temp.StreamNumber == StreamNumber &&
                    temp.View == View && temp.IsLoaded == IsLoaded)
                    propertyView = true;
            }

            return propertyView;
        }

        public override int GetHashCode()
        {
            // The hash XORs the same fields that Equals compares, leaving out whichever of AppName
            // and View is null, so equal objects hash alike.
            if (AppName == null && View == null)
                return StreamNumber.GetHashCode() ^ ViewType.GetHashCode() ^ IsLoaded.GetHashCode();
            if (View == null)
                return AppName.GetHashCode() ^ StreamNumber.GetHashCode() ^ ViewType.GetHashCode() ^ IsLoaded.GetHashCode();
            if (AppName == null)
                return StreamNumber.GetHashCode() ^ ViewType.GetHashCode() ^ View.GetHashCode() ^ IsLoaded.GetHashCode();
            return AppName.GetHashCode() ^ StreamNumber.GetHashCode() ^ ViewType.GetHashCode() ^ View.GetHashCode() ^ IsLoaded.GetHashCode();
        }
 
        #endregion
    }
}
