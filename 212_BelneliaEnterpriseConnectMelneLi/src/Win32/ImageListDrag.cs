using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.Win32
{
    /// <summary>
    /// Item indices on either side of the insertion marker; -1 is the edge of the list.
    /// </summary>
    public struct CustomLine
    {
        public int above;
        public int below;
    }

    /// <summary>
    /// Side of the target item the insertion marker is drawn on.
    /// </summary>
    public enum LinePos
    {
        above,
        below
    }

    /// <summary>
    /// Shows an image of the dragged item beside the cursor with the common controls drag image
    /// list. Where the common controls are not there, the drag goes on without the image.
    /// </summary>
    public class ImageListDrag
    {
        [DllImport("comctl32.dll")]
        private static extern bool ImageList_BeginDrag(IntPtr himlTrack, int iTrack, int dxHotspot, int dyHotspot);
        [DllImport("comctl32.dll")]
        private static extern void ImageList_EndDrag();
        [DllImport("comctl32.dll")]
        private static extern bool ImageList_DragEnter(IntPtr hwndLock, int x, int y);
        [DllImport("comctl32.dll")]
        private static extern bool ImageList_DragLeave(IntPtr hwndLock);
        [DllImport("comctl32.dll")]
        private static extern bool ImageList_DragMove(int x, int y);
        [DllImport("comctl32.dll")]
        private static extern bool ImageList_DragShowNolock(bool fShow);

        private ImageList mImageList = new ImageList();
        private bool mHideImage;
        private bool mDragging;

        public ImageList Imagelist
        {
            get { return mImageList; }
        }

        /// <summary>
        /// While set, DragDrop hides the image instead of moving it.
        /// </summary>
        public bool HideImage
        {
            get { return mHideImage; }
            set { mHideImage = value; }
        }

        public void StartDrag(int index, int dxHotspot, int dyHotspot)
        {
            try
            {
                mDragging = ImageList_BeginDrag(mImageList.Handle, index, dxHotspot, dyHotspot)
                    && ImageList_DragEnter(IntPtr.Zero, Cursor.Position.X, Cursor.Position.Y);
            }
            catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
            {
                mDragging = false;
            }
        }

        /// <summary>
        /// Moves the image to the cursor, or hides it while HideImage is set.
        /// </summary>
        public void DragDrop()
        {
            if (!mDragging)
                return;
            ImageList_DragShowNolock(!mHideImage);
            if (!mHideImage)
                ImageList_DragMove(Cursor.Position.X, Cursor.Position.Y);
        }

        public void CompleteDrag()
        {
            if (!mDragging)
                return;
            ImageList_DragLeave(IntPtr.Zero);
            ImageList_EndDrag();
            mDragging = false;
        }
    }
}
