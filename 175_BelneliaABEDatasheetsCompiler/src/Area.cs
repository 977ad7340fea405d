/*
 * Defines integer rectangles and the geometric tests that place a drawn object relative to a
 * repeat area. Each RepeatArea test first decides whether the area is wider than tall, and that
 * choice selects which test can succeed. bUnderRepeatArea can succeed only for wide areas and
 * bRightRepeatArea only for the others, and the line rules of bInRepeatArea split the same way.
 * Objects arrive as FieldArea boxes, so a text reduced to a zero-height box is treated as a
 * horizontal segment.
 */
using System.Xml.Serialization;

namespace Belnelia.ABE.Datasheets.Compiler
{
    public struct RightBottom
    {
        public RightBottom(int right, int bottom) { Right = right; Bottom = bottom; }

        public int Right;
        public int Bottom;


        public override bool Equals(object obj)
        {
            RightBottom p = (RightBottom)obj;
            {
                if (this.Right != p.Right)
                    return false;
                if (this.Bottom != p.Bottom)
                    return false;
                return true;
            }
        }

        public override int GetHashCode()
        {
            // Right goes into the upper 16 bits and Bottom is ORed in, so Right 3 and Bottom 5
            // give 0x30005. A Bottom above 65535 or below zero overlaps the Right bits, so such
            // points may share a hash.
            return ((this.Right << 16) | this.Bottom).GetHashCode();
        }
    }

    public struct TopLeft
    {
        public TopLeft(int left, int top) { Left = left; Top = top; }
        public int Left;
        public int Top;
    }

    /// <summary>
    /// a class that stands for a rectangle
    /// </summary>
    public class RepeatArea
    {
        public TopLeft TopLeft;
        public RightBottom RightBottom;

        public RepeatArea() { }
        public RepeatArea(TopLeft tl, RightBottom rb)
        {
            this.TopLeft = tl;
            this.RightBottom = rb;
        }
        /// <summary>
        /// check if the dificient object(filed/text/line) in repeat area
        /// </summary>
        public bool bInRepeatArea(FieldArea obj)
        {
            bool bInRepeatArea = false;
            // Full containment, with every edge of obj on or inside this area.
            if (this.TopLeft.Top <= obj.TopLeft.Top && this.TopLeft.Left <= obj.TopLeft.Left &&
                this.RightBottom.Right >= obj.RightBottom.Right && this.RightBottom.Bottom >= obj.RightBottom.Bottom)
            { //在repeat范围里
                bInRepeatArea = true;
            }
            // iw holds the vertical extent and ih the horizontal one, so IsInRightrepeat is true
            // only when the area is wider than tall; a square is not.
            int iw = this.RightBottom.Bottom - this.TopLeft.Top;
            int ih = this.RightBottom.Right - this.TopLeft.Left;
            bool IsInRightrepeat = (ih > iw) ? true : false;//属于右repeat
            // These line rules only ever set true. Example: a wide area (0,0)-(100,20) and a
            // segment at y=10 from x=150 to 300 fails containment but passes here, since a
            // segment's horizontal span is never checked.
            if (IsInRightrepeat && obj.TopLeft.Top == obj.RightBottom.Bottom &&
                this.RightBottom.Bottom >= obj.RightBottom.Bottom && this.TopLeft.Top < obj.TopLeft.Top)
            {//在repeat范围里的线段，横线，且上端线的坐标在repeat范围里
                bInRepeatArea = true;
            }
            else if(!IsInRightrepeat && obj.TopLeft.Left == obj.RightBottom.Right &&
                this.RightBottom.Right >= obj.RightBottom.Right && this.TopLeft.Left < obj.TopLeft.Left)
            {//在repeat范围里的线段，竖线，且左端线的坐标在repeat范围里

                bInRepeatArea = true;

            }
            return bInRepeatArea;
        }


        /// <summary>
        /// Check if generate the new field, if true new field must add to the list; 
        /// </summary>
        public bool bUnderRepeatArea(FieldArea obj)
        {
            bool bSetUnderRepeat = false;//下repeat区
            // Only wide areas can return true, and only for an obj lying within the area's
            // horizontal span.
            int iw = this.RightBottom.Bottom - this.TopLeft.Top;
            int ih = this.RightBottom.Right - this.TopLeft.Left;
            bool IsInRightrepeat = (ih > iw) ? true : false;//属于下repeat
            if (IsInRightrepeat && obj.TopLeft.Left>= this.TopLeft.Left && obj.RightBottom.Right <= this.RightBottom.Right)
            {//在右repeat的右侧(包含)
                if (obj.TopLeft.Top == obj.RightBottom.Bottom && this.RightBottom.Bottom < obj.TopLeft.Top)
                {//这种情况是：obj如果是一条竖线
                    bSetUnderRepeat = true;
                }
                else if (obj.TopLeft.Top - this.RightBottom.Bottom > -2)
                {//在右repeat的下边或内部，如果obj是一条横线的话那么无论如何要展示出来，这种情况是：obj如果是一条长方形的边
                    // Accepts a top from one unit above the area bottom downward: with bottom 20,
                    // top 19 gives -1 and passes, while top 18 gives -2 and fails.
                    bSetUnderRepeat = true;
                }
            }

            return bSetUnderRepeat;
        }


        public bool bRightRepeatArea(FieldArea obj)
        {
            bool bInRepeatArea = false;
            int iw = this.RightBottom.Bottom - this.TopLeft.Top;
            int ih = this.RightBottom.Right - this.TopLeft.Left;
            bool IsInRightrepeat = (ih > iw) ? true : false;//属于下repeat
            // Mirrors bUnderRepeatArea for areas that are not wide, testing the vertical span and
            // the distance from the right edge instead.
            if (!IsInRightrepeat && obj.TopLeft.Top >= this.TopLeft.Top && obj.RightBottom.Bottom <= this.RightBottom.Bottom)
            {//在右repeat的下边(包含)
                if (obj.TopLeft.Left== obj.RightBottom.Right && this.RightBottom.Right < obj.TopLeft.Left)
                {
                    bInRepeatArea = true;
                }
                else if (obj.TopLeft.Left - this.RightBottom.Right > -2)
                {
                    //放在右repeat的右侧或内部，如果obj是一条横线的话那么无论如何要展示出来，这种情况是：obj如果是一条长方形的边
                    bInRepeatArea = true;
                }
            }

            return bInRepeatArea;
        }

        public int Width
        {
            get
            {
                return this.RightBottom.Right - this.TopLeft.Left;
            }
        }

        public int Height
        {
            get
            {
                return this.RightBottom.Bottom - this.TopLeft.Top;
            }
        }
    }

    /// <summary>
    /// 字符串或连续字符串
    /// </summary>
    public struct FieldArea
    {
        public FieldArea(TopLeft tl, RightBottom rb)
        {
            this.TopLeft = tl;
            this.RightBottom = rb;
        }
        public TopLeft TopLeft;
        public RightBottom RightBottom;

    }
}
