/*
 * Three choices for duplicates in a sorted collection: allowed, rejected or ignored.
 */
namespace BelneLia.Visualisation.Controls.Support
{
    public enum SortedCollectionDuplication { Allowed = 0X00, Rejected = 0X01, Ignored = 0X02 }
}
