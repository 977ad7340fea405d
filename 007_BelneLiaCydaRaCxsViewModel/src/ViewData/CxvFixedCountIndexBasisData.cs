/*
 * Supplies the entry count and the per-position substitution value for an index basis with a fixed
 * number of entries. The count is copied from the basis once, at construction, and is 0 when there
 * is no basis. Each substitution is the index offset by StartIndex, as a "#"-prefixed string when
 * UseGradeIndex is set. Without a basis, the raw index is returned.
 */
using BelneLia.CydaRa.CxsViewModel.Internal;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    public class CxvFixedCountIndexBasisData : CxvIndexBasisBaseData
    {
        private int _fixedCount;
        private CxvFixedCountIndexBasis _indexBasis;

        public CxvFixedCountIndexBasisData(CxvFixedCountIndexBasis indexBasis)
        {
            _indexBasis = indexBasis;
            _fixedCount = (indexBasis == null) ? 0 : indexBasis.FixedCount;
        }

        public override object GetIndexSubstitution(int index, CxvPropertyWatch dependencies)
        {
            if (_indexBasis != null)
            {
                // The numbers are added before the "#" is put in front. With StartIndex 1 and
                // index 2, the result is "#3".
                if (_indexBasis.UseGradeIndex)
                {
                    return "#" + (_indexBasis.StartIndex + index);
                }
                else
                {
                    return _indexBasis.StartIndex + index;
                }
            }
            return index;
        }

        public override int Count => _fixedCount;
    }
}
