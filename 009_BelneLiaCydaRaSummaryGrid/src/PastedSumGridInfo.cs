/*
 * Holds one grid entry's name, flowsheet, display name and property list, all set only at
 * construction except the list's contents. ID returns an explicitly set value if there is one, and
 * otherwise builds it from Name and Flowsheet on every read without storing it.
 */
using System.Collections.Generic;

namespace BelneLia.CydaRa.SummaryGrid
{

    public class PastedSumGridInfo
    {
        public string Name { get; private set; }
        public string Flowsheet { get; private set; }
        public string DisplayName { get; private set; }
        private string _id = string.Empty;
        public string ID
        {
            get
            {
                // Setting ID to null or empty brings back the built form: Name "A" with Flowsheet
                // "F1" gives "A@F1", while Flowsheet "*" or empty gives just "A".
                if (string.IsNullOrEmpty(_id))
                {
                    var id = Name;
                    if (!string.IsNullOrEmpty(Flowsheet) && Flowsheet != "*")
                    {
                        id += "@";
                        id += Flowsheet;
                    }
                    return id;
                }
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        public List<SummaryGridProperty> lstProps { get; private set; }

        /// <summary>
        /// Name, Flowsheet and DisplayName stay null here, so ID reads as null until it is set.
        /// </summary>
        public PastedSumGridInfo() { lstProps = new List<SummaryGridProperty>(); }
        public PastedSumGridInfo(string name, string flowsheet, string displayName)
        {
            Name = name;
            Flowsheet = flowsheet;
            DisplayName = displayName;
            lstProps = new List<SummaryGridProperty>();
        }
    }

}
