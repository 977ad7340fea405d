using System.Linq;
using BelneLia.Adb.AdsAccessor;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMControls.Ads.ViewModelProperties
{
    /// <summary>
    /// Index basis of an ADS grid: one index per child of the application database element at
    /// DataPath, each bound to the parameter Name ("#0", "#1"... as child ids).
    /// </summary>
    public class AdsChildCountIndexBasis : CxvChildCountIndexBasis
    {
        public override CxvIndexBasisBaseData CreateData(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
        {
            return new AdsChildCountIndexBasisData(this, dataContainer);
        }
    }

    /// <summary>
    /// Reads the child ids of an <see cref="AdsChildCountIndexBasis"/> from the application database.
    /// </summary>
    public class AdsChildCountIndexBasisData : CxvChildCountIndexBasisData
    {
        public AdsChildCountIndexBasisData(CxvChildCountIndexBasis indexBasis, ICxvViewDataContainer dataContainer)
            : base(indexBasis, dataContainer)
        {
        }

        /// <summary>No element or no database gives no rows.</summary>
        protected override void RefreshChildIds()
        {
            var element = DataContainer.AdbGetElement(IndexBasis.DataPath);
            var top = DataContainer.UnityContainer?.TryResolve<IAdbTopProvider>()?.GetActiveAdbTop();
            if (element == null || !element.success || top == null)
            {
                SetChildIds(null, null);
                return;
            }
            SetChildIds(string.Join("\n", new Accessor(top).Children(element).Select(child => child.attribute)), null);
        }
    }
}
