/*
 * Records one pending display-name change to be applied later, once its locale and business
 * process identifiers can be turned into IDs. It holds an array action, a delete policy, the two
 * identifiers, and a name and description. The same object serves as builder and result:
 * CreateDisplayMetaData returns this instance, not a copy, so setter changes made afterward are
 * visible through the result.
 */
namespace Belnelia.Enterprise.Repository
{
    public class DisplayMetaData : IDisplayNameMetaDataBuilder, IDisplayNameMetaData
    {
        private readonly ArrayAction arrayAction;
        private readonly DisplayNameDeletePolicy deletePolicy;
        private string name;
        private string description;
        private IIdentifier businessProcessIdentifier;
        private IIdentifier localeIdentifier;

        /// <summary>
        /// Action and delete policy are fixed here; the name, description and identifiers start
        /// null and are set through properties.
        /// </summary>
        public DisplayMetaData(ArrayAction arrayAction, DisplayNameDeletePolicy deletePolicy)
        {
            this.arrayAction = arrayAction;
            this.deletePolicy = deletePolicy;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public ArrayAction ArrayAction
        {
            get { return arrayAction; }
        }

        public DisplayNameDeletePolicy DeletePolicy
        {
            get { return deletePolicy; }
        }

        public IIdentifier BusinessProcessIdentifier
        {
            get { return businessProcessIdentifier; }
            set { businessProcessIdentifier = value; }
        }

        public IIdentifier LocaleIdentifier
        {
            get { return localeIdentifier; }
            set { localeIdentifier = value; }
        }

        public IDisplayNameMetaData CreateDisplayMetaData()
        {
            return this;
        }
    }
}
