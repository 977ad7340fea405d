/*
 * Four typed lists, for goods issue items, goods receipt items and the details of each, each wrap
 * the ArrayList that CollectionBase keeps in InnerList. Each list adds only a typed indexer and
 * Add. Count, Clear, RemoveAt and enumeration come from CollectionBase, and the lists share no
 * state.
 */
namespace Belnelia.EnterpriseConnect.BPD.GdsMvmt
{
    /// <summary>
    /// Collection class for GoodsIssue Item
    /// </summary>
    public class GoodsIssueItemCollection : System.Collections.CollectionBase
    {

        public GoodsIssueItem this[int idx]
        {
            get
            {
                // The cast throws InvalidCastException if another type was stored through
                // CollectionBase's IList interface. An index outside 0 to Count-1 throws
                // ArgumentOutOfRangeException.
                return (GoodsIssueItem)this.InnerList[idx];
            }
            set
            {
                this.InnerList[idx] = (GoodsIssueItem)value;
            }
        }

        public int Add(GoodsIssueItem value)
        {
            // Returns the zero-based position of the new item, so the first Add gives 0 and the
            // second gives 1. Null is accepted and stored.
            return (this.InnerList.Add((GoodsIssueItem)value));
        }


    }

    /// <summary>
    /// Collection class for GoodsIssueItemDetails
    /// </summary>
    public class GoodsIssueItemDetailsCollection : System.Collections.CollectionBase
    {

        public GoodsIssueItemDetails this[int idx]
        {
            get
            {
                return (GoodsIssueItemDetails)this.InnerList[idx];
            }
            set
            {
                this.InnerList[idx] = (GoodsIssueItemDetails)value;
            }
        }

        public int Add(GoodsIssueItemDetails value)
        {
            // Returns the new position and stores null as given, as the issue item list does.
            return (this.InnerList.Add((GoodsIssueItemDetails)value));
        }


    }

    /// <summary>
    /// Collection class for Goods Receipt Item
    /// </summary>
    public class GoodsReceiptItemCollection : System.Collections.CollectionBase
    {

        public GoodsReceiptItem this[int idx]
        {
            get
            {
                return (GoodsReceiptItem)this.InnerList[idx];
            }
            set
            {
                // Setting replaces the element in place, so Count stays the same.
                this.InnerList[idx] = (GoodsReceiptItem)value;
            }
        }

        public int Add(GoodsReceiptItem value)
        {
            return (this.InnerList.Add((GoodsReceiptItem)value));
        }


    }

    /// <summary>
    /// Collection class for GoodsReceiptItemDetails
    /// </summary>
    public class GoodsReceiptItemDetailsCollection : System.Collections.CollectionBase
    {

        public GoodsReceiptItemDetails this[int idx]
        {
            get
            {
                return (GoodsReceiptItemDetails)this.InnerList[idx];
            }
            set
            {
                this.InnerList[idx] = (GoodsReceiptItemDetails)value;
            }
        }

        public int Add(GoodsReceiptItemDetails value)
        {
            // Appends at the end and keeps insertion order. A duplicate is stored as a separate
            // entry.
            return (this.InnerList.Add((GoodsReceiptItemDetails)value));
        }


    }



}
