namespace BelneLia.ASWXL
{
    using DevExpress.XtraTreeList;

    /// <summary>
    /// The tree list of the variable browser. Its state images come in pairs, one pair per ImageOffset:
    /// the image for success and the image for failure, in the ImageOrder asked for.
    /// </summary>
    public class ASWTreeList : TreeList
    {
        public enum ImageOffset
        {
            Home = 0,
            FolderClosed = 1,
            FolderOpen = 2,
            NewDoc = 3,
        }

        public enum ImageOrder
        {
            eSuccessFirst = 0,
            eFailureFirst = 1,
        }

        public ASWTreeList()
        {
        }

        public static int GetImageIndex(ImageOffset offset)
        {
            return GetImageIndex(offset, ImageOrder.eSuccessFirst);
        }

        public static int GetImageIndex(ImageOffset offset, ImageOrder order)
        {
            return (int)offset * 2 + (int)order;
        }
    }
}
