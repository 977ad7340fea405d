/*
 * Exposes the launcher's four name-to-enum dictionaries for categories, content types, processes
 * and manifest component types as instance properties. Each getter returns EnumsHelper's static
 * property on every access and keeps no state of its own.
 */
using BelneLia.Exchange.Launcher;
using System.Collections.Generic;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.HistoryListView
{
    public class EnumHelper
    {
        /// <summary>
        /// Supers gives the category dictionary.
        /// </summary>
        public Dictionary<string, Categiries> Supers
        {
            get
            {
                return EnumsHelper.AllCategories;
            }
        }

        public Dictionary<string, Contenttypes> ContentTypes
        {
            get
            {
                return EnumsHelper.AllContenttypes;
            }
        }
        public Dictionary<string, ProcessBelneLia> Process
        {
            get
            {
                return EnumsHelper.AllProcesses;
            }
        }

        public Dictionary<string, ManifestComponentsType> ComponentTypes
        {
            get
            {
                return EnumsHelper.AllManifestComponentsTypes;
            }
        }
    }
}
