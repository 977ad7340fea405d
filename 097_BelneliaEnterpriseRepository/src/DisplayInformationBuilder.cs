/*
 * Mutable staging object for a display entry: callers set the locale ID, business process ID, name
 * and description, then Create copies those current values into a new DisplayInformation, and
 * Clear lets the builder be reused.
 */
using Belnelia.Enterprise;


namespace Belnelia.Enterprise.Repository
{
    public class DisplayInformationBuilder : IDisplayInformationBuilder
    {
        private int localeID;
        private int businessProcessID;
        private string name;
        private string description;


        public DisplayInformationBuilder()
        {
            localeID = 0;
            businessProcessID = 0;
            name = null;
            description = null;
        }

        /// <summary>
        /// Resets to the same defaults the constructor sets: zero IDs and null strings.
        /// </summary>
        public void Clear()
        {
            localeID = 0;
            businessProcessID = 0;
            name = null;
            description = null;
        }


        /// <summary>
        /// Each call yields a separate object whose fields are copied now, so later setter changes
        /// do not alter entries already created.
        /// </summary>
        public IDisplayInformation Create()
        {
            return new DisplayInformation(this); 
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        public int BusinessProcessID
        {
            get { return businessProcessID; }
            set { businessProcessID = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public int LocaleID
        {
            get { return localeID; }
            set { localeID = value; }
        }
    }
}
