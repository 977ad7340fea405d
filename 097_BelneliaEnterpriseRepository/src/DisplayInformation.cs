/*
 * Holds one immutable display entry, a name and a description keyed by a locale ID and a business
 * process ID, copied from a builder at construction and marked serializable.
 */
using System;
using Belnelia.Enterprise;

namespace Belnelia.Enterprise.Repository
{
    [Serializable]
    public class DisplayInformation : IDisplayInformation
    {
        private readonly int localeID;
        private readonly int businessProcessID;
        private readonly string name;
        private readonly string description;


        public DisplayInformation(IDisplayInformationBuilder builder)
        {
            localeID = (builder.LocaleID);
            businessProcessID = builder.BusinessProcessID;
            name = builder.Name;
            // A null description is stored as an empty string, so Description never returns null;
            // Name is copied as given and may be null.
            description = builder.Description == null ? String.Empty : builder.Description;
        }

        public int BusinessProcessID
        {
            get { return businessProcessID; }
        }
        public string Description
        {
            get { return description; }
        }
        public string Name
        {
            get { return name; }
        }
        public int LocaleID
        {
            get { return localeID; }
        }
    }
}
