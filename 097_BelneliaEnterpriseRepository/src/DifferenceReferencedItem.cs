namespace Belnelia.Enterprise.Repository {
    using System.Collections.Generic;
    using System;

    /// <summary>
    /// Implementation of the reference differences allow for a list of identifiers.
    /// The intent is to have a successful compare between two items the first time through, and then
    /// after find from elsewhere (primary work area), always format the string of identifiers.
    /// </summary>
    public class DifferenceReferencedItem : IDifferenceReferencedItem {

        // formatting string to display the compare items
        private string formatString;

        // the identifiers of bad items the user see, or gets reported in XML
        private List<IIdentifier> identifiers = new List<IIdentifier>();

        // the items that are available for use in formatting call, these may be null if not found or identifiers found
        private List<IRepositoryItem> referencedItems = new List<IRepositoryItem>();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="formatString">The primary formatting string for display, which likely contains {x} bind points.</param>
        public DifferenceReferencedItem(string formatString) {
            this.formatString = formatString;
        }

        /// <summary>
        /// The format string holding the place markers for identifiers of the 
        /// referenced items.
        /// </summary>
        public string FormatString {
            get { return formatString; }
        }

        /// <summary>
        /// Generates the format'ed string of the referenced items identifier using
        /// the referencedFormatString if it's provided, otherwise the name of the item,
        /// provided it was found.  A <code>null</code> will be returned if neither
        /// can be generated.
        /// </summary>
        public string GenerateFormatedString() {
            // by default there may be some exceptions thrown here - just ignore them, a null string 
            // will be returned indicating we did not generate the formatted string successfully.
            try {
                int i = 0;
                // Slots are indexed by position, so identifiers and referencedItems must be kept
                // in the same order for names to line up.
                String[] substrings = new string[referencedItems.Count];
                foreach (IRepositoryItem item in referencedItems) {
                    if(item != null) {
                        // A found item shows its Name; an unfound one falls back to its
                        // identifier's string form, and with no identifier the slot stays null.
                        substrings[i] = item.Name;
                    }
                    else {
                        // give it the identifier
                        if (identifiers.Count > i) {

                            IIdentifier id = identifiers[i];
                            
                            if (id != null) {
                                substrings[i] = ""+id;
                            }
                        }
                    }
                    i++;
                }
                // Too few substrings for the format's placeholders throws FormatException, which
                // is caught below and turns into a null result.
                if(formatString != null && formatString.Length > 0)
                    return string.Format(formatString, substrings); // let the provided string format it
                else if(referencedItems != null && referencedItems.Count > 0) {
                    // look at the items in the list and return the name of the repository item in the 
                    // first position
                    string repw = "";
                    string componentName = "";
                    if(referencedItems[0] != null) { 
                        // Without a format string the result is the first item's name plus its
                        // type name, e.g. "Pump(Valve:Fluids)" when categorized, or "Pump(Valve"
                        // when not.
                        componentName = String.Format("({0}", referencedItems[0].GetType().Name);

                        if(referencedItems[0].IsCategorized) {
                            Belnelia.Enterprise.ICategory icategory = referencedItems[0].ItemCategory;

                            if(icategory != null) {
                                repw = String.Format(":{0})", icategory.CategoryName);
                            }
                            else {
                                repw = ")";
                            }
                        }
                        return string.Format("{0}{1}{2}", referencedItems[0].Name, componentName, repw);
                    }
                    else {
                        // With the first item not found, this returns its identifier text, or null
                        // if there was none.
                        return substrings[0];
                    }
                } 
            } catch(Exception) {
                // just return null - do nothing.
            }
            // Also reached when there are no referenced items, such as before lookup has run.
            return null;
        }

        /// <summary>
        /// Loads the Referenced items into the referencedItems List, if they are found.
        /// </summary>
        /// <param name="queryProcessor">The queryProcessor to use for the lookup.</param>
        public void LookupReferencedItems(IQueryProcessor queryProcessor) {
            // Each lookup rebuilds the list, adding one entry per identifier, including nulls for
            // items not found.
            referencedItems.Clear();
            foreach (IIdentifier identifier in identifiers) {
                // Each identifier must also be an IQuery, and Find must return an IRepositoryItem
                // or null, or the casts throw and stop the lookup part way.
                referencedItems.Add((IRepositoryItem)queryProcessor.Find((IQuery)identifier));
            }
        }

        /// <summary>
        /// Adds the identifier to the referenced items Identifier collection.
        /// </summary>
        /// <param name="identifier">The domain specific identifier for the referenced item.</param>
        public void AddIdentifier(IIdentifier identifier) {
            identifiers.Add(identifier);
        }

        /// <summary>
        /// The Referenced Item Identifers, which provide a way of reporting and looking up
        /// the referenced items.
        /// </summary>
        public IIdentifier[] ReferencedItemIdentifiers {
            // Both properties return copies, so callers cannot change the internal lists.
            get { return identifiers.ToArray(); }
        }

        /// <summary>
        /// The referenced items - this value is valid after calling <see cref="LookupReferencedItems"/>.
        /// </summary>
        public IRepositoryItem[] ReferencedItems {
            get { return referencedItems.ToArray(); }
        }
    }
}
