using System.Collections.Generic;
using System.Xml.Serialization;

namespace BelneLia.ABE.SafetyPlugin
{
    /// <summary>
    /// The 'Documents' tag represents the documents associated with the object.
    /// </summary>
    [XmlRoot(ElementName = "XMLMessage")]
    public class DocumentsResponse:XmlMessage
    {
        public Documents Documents { get; set; }
    }

    /// <summary>
    /// The 'Documents' is a list of 'Datasheet'
    /// </summary>
    public class Documents
    {
        [XmlElement("Datasheet")]
        public List<Datasheet> Datasheet { get; set; } = new List<Datasheet>();

        /// <summary>
        /// It's the pagination information.
        /// </summary>
        [XmlAttribute]
        public int CurrentPage { get; set; } =0;

    }

    /// <summary>
    /// The datasheet within the context of a specified case. The same datasheet is represented by
    /// multiple different <see cref="Datasheet"></see> objects based on the case. The status for each
    /// differs as well.
    /// </summary>
    public partial class Datasheet
    { 
        /// <summary>
        /// Indicates is the datasheet is checked out by this session, checked out by another session or not checked out.
        /// </summary>
        [XmlAttribute]
        public DatasheetStatus Status { get; set; }

        [XmlAttribute]
        public string Name { get; set; } 

        /// <summary>
        /// The title of the datasheet
        /// </summary>
        [XmlAttribute]
        public string Title { get; set; }

        /// <summary>
        /// The id of the associated datasheet's record in the data base
        /// </summary>
        [XmlAttribute]
        public int DocumentId { get; set; } = 0;

        [XmlAttribute]
        public int ObjectId { get; set; }

        /// <summary>
        /// The case name in which the datasheet was found.
        /// </summary>
        [XmlAttribute]
        public string Case { get; set; }

        /// <summary>
        /// 1 for scoped document, 0 for unscoped
        /// </summary>
        [XmlAttribute]
        public int Scoped { get; set; } = 0;

        /// <summary>
        /// For scoped documents, the AdsObject Oid, this field is left empty for unscoped documents
        /// </summary>
        [XmlAttribute]
        public string TemplateId { get; set; }

        /// <summary>
        /// The datasheet's type.
        /// </summary>
        [XmlAttribute]
        public int Type { get; set; } = 0;

        /// <summary>
        /// This is the datasheet category name. This value should be compared to the name shown
        /// in the "Equipment Analysis Browser" for the datasheet.
        /// </summary>
        [XmlAttribute]
        public string DatasheetCategory { get; set; }


        /// <summary>
        /// Defines a two datasheets are equal, for the purposes
        /// of the Datasheets viewmodel.
        /// </summary>
        public class DatasheetComparer : IEqualityComparer<Datasheet>
        {
            /// <summary>
            /// Compares two datasheets
            /// </summary>
            /// <param name="x"></param>
            /// <param name="y"></param>
            /// <returns></returns>
            public bool Equals(Datasheet x, Datasheet y)
            {
                // A null on either side is never equal, not even null against null.
                if (x == null || y == null)
                {
                    return false;
                }

                // don't bother to check the title.
                if (x.Status != y.Status)
                {
                    return false;
                }

                if (x.DocumentId != y.DocumentId)
                {
                    return false;
                }

                if (x.ObjectId != y.ObjectId)
                {
                    return false;
                }

                if (x.Scoped != y.Scoped)
                {
                    return false;
                }

                if (x.Type != y.Type)
                {
                    return false;
                }


                // Ordinal string comparison; a null and an empty TemplateId are not equal.
                if (x.TemplateId != y.TemplateId)
                {
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Moves the partial hash left six bits so each field lands in a different bit range
            /// before the next XOR; the high bits of earlier fields are dropped.
            /// </summary>
            private int _Shift(int value)
            {
                return value << 6;
            }
            /// <summary>
            /// Hashes exactly the fields that Equals compares, so equal datasheets always get the
            /// same hash.
            /// </summary>
            public int GetHashCode(Datasheet obj)
            {
                if (obj == null)
                {
                    throw new System.ArgumentNullException("obj");
                }
                // A null TemplateId hashes as 0, which keeps it in line with Equals treating two
                // null TemplateIds as equal.
                int shift1 = obj.TemplateId != null ? obj.TemplateId.GetHashCode() : 0;
                int shift2 = obj.Type.GetHashCode();
                int shift3 = obj.Scoped.GetHashCode();
                int shift4 = obj.ObjectId.GetHashCode();
                int shift5 = obj.DocumentId.GetHashCode();
               
                // The enum is boxed and hashed as an object.
                int shift6 = ((object)obj.Status).GetHashCode();

                // Nested as ((((t<<6 ^ type)<<6 ^ scoped)<<6 ^ objectId)<<6 ^ documentId)<<6 ^
                // status. For example, with all other fields zero and Type 1, the result is 1<<24.
                return shift6 ^ _Shift(shift5 ^ _Shift(shift4 ^ _Shift(shift3 ^ _Shift(shift2 ^ _Shift(shift1)))));
            }
        }

        public class DatasheetSortByTitle : IComparer<Datasheet>
        {
            /// <summary>
            /// Compares datasheets for sorting purposes. Datasheets with an object id of -1 follow
            /// the others; within each group datasheets are sorted by title.
            /// </summary>
            /// <param name="x"></param>
            /// <param name="y"></param>
            /// <returns></returns>
            public int Compare(Datasheet x, Datasheet y)
            {
                // Null datasheets are rejected, so a list containing nulls cannot be sorted with
                // this comparer.
                if (x == null)
                {
                    throw new System.ArgumentNullException("x");
                }

                if (y == null)
                {
                    throw new System.ArgumentNullException("y");

                }
                // An ObjectId of -1 sorts after every other id. Two items that both have -1, or
                // both lack it, fall through to the title comparison.
                if (x.ObjectId == -1 && y.ObjectId != -1)
                {
                    return 1;
                }

                if (y.ObjectId == -1 && x.ObjectId != -1)
                {
                    return -1;
                }


                // Culture-sensitive comparison, so the order can change with the thread's current
                // culture; null titles sort first.
                return System.StringComparer.CurrentCulture.Compare(x.Title, y.Title);
            }
        }
        /// <summary>
        /// Used to sort datasheets by title.
        /// </summary>
        public static DatasheetSortByTitle DatasheetSorter = new DatasheetSortByTitle();
    }
}
