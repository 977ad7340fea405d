/*
 * Reports a child count of zero when the is_proxy value read at the expanded data path converts to
 * true, and otherwise defers to the base count, caching the outcome once a path is found.
 */
using System.Windows.Controls;
using BelneLia.LanroVex.MMForms;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa;


namespace BelneLia.LanroVex.MMForms.Components.Attr_Comps
{
    public class CompAttrChildCountIndexBasisData : CxvChildCountIndexBasisData
    {
        /// <summary>
        /// Null until a non-null path has been checked, then holds whether is_proxy was true.
        /// </summary>
        private bool? _isSecondProxy;
        public CompAttrChildCountIndexBasisData(CxvChildCountIndexBasis indexBasis, ICxvViewDataContainer dataContainer)
            : base(indexBasis, dataContainer)
        {
        }
        public override int Count
        {
            get
            {
                if (!_isSecondProxy.HasValue)
                {
                    var path = base.DataContainer.ExpandDataPath(IndexBasis.DataPath);

                    // A null path leaves the field null, so the lookup repeats on the next read.
                    if (path != null)
                    {
                        var bo = this.DataContainer.ResolvedCxsProvider.BatchGet(path, "is_proxy");
                        // A value that converts to null counts as false.
                        var val = CxsConverter.ValueToBoolean(bo) ?? false;
                        if (val == true)
                        {
                            _isSecondProxy = true;
                            SetChildIds(null, null);

                            return 0;
                        }
                        _isSecondProxy = false;
                    }
                }
                if (_isSecondProxy == true)
                {
                    return 0;
                }

                return base.Count;
            }
        }
    }
}
