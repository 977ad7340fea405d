/*
 * Supplies a DevExpress TreeList and a parent node as the context for converting nodes.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace BelneLia.ASWXL
{
    public interface ITreeListNodeConvertContext
    {
        TreeList Tree { get ; }
        TreeListNode Parent { get ; }
    }
}
