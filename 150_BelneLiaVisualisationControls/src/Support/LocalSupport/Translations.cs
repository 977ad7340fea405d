using System;
using System.Collections.Generic;

namespace BelneLia.Visualisation.Controls.Support.LocalSupport
{
    /// <summary>
    /// Holds the text for a given culture
    /// </summary>
    internal class Translations : Dictionary<string, string>
    {
        /// <summary>
        /// Holds the text for a given culture
        /// </summary>
        internal Translations()
            : base(StringComparer.OrdinalIgnoreCase)
        {
        }
    }

    /// <summary>
    /// Holds the translations for an assembly
    /// </summary>
    internal class AssemblyTranslations
    {
        /// <summary>
        /// Neutral text from the file without a culture; new ids are added here and Save writes it
        /// back.
        /// </summary>
        internal Translations Master { get; private set; }

        /// <summary>
        /// Cached per-culture tables keyed by culture name; a null value means no file was found.
        /// </summary>
        internal Dictionary<string, Translations> Other { get; private set; }

        internal bool IsDirty { get; set; }

        internal AssemblyTranslations(Translations master)
        {
            Master = master;
            // Culture names are matched ignoring case.
            Other = new Dictionary<string, Translations>(StringComparer.OrdinalIgnoreCase);
        }
    }

    internal class Assemblies : System.Collections.Generic.Dictionary<System.Reflection.Assembly, AssemblyTranslations>
    {
    }
}
