/*
 * Keeps an observable list of strings filled from the entries of an IATVList fetched for the VType
 * of the DataInfo given at construction, refilled on each Refresh call.
 */
using System.Collections.ObjectModel;

using ATVInterfacesVB;

using BelneLia.EDR.Infrastructure.CommonTools;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    public class ObservableATVCollection : ObservableCollection<string>
    {
        #region Private Members

        DataInfo _info;

        #endregion

        #region Constructor

        public ObservableATVCollection(DataInfo info)
        {
            _info = info;
        }

        #endregion

        #region Public Methods

        public void Refresh()
        {
            // Clearing first makes each Refresh replace the earlier items rather than append to
            // them.
            Clear();

            int intVType;
            int.TryParse(_info.Data.VType, out intVType);
            IATVList list = EDRControlHelper.GetList(_info.Data.App.ATVService as IATVService, _info.Data.App, _info.Data.VType, _info.Data.App.Language);
            for (int i = 0; i < list.Count; i++)
            {
                this.Add(list.get_Items(i).Item);
            }
        }

        #endregion
    }
}
