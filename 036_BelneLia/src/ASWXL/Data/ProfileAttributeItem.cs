/*
 * Attribute item that also records the id of the profile it belongs to.
 */
namespace BelneLia.ASWXL.Data
{
    public class ProfileAttributeItem : BaseAttributeItem
    {
        private int _profileId;

        public ProfileAttributeItem()
        {
        }

        public int ProfileID { get { return _profileId; } set { _profileId = value; } }
    }
}
