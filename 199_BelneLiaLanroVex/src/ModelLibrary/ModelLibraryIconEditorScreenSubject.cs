/*
 * A ScreenSubject subclass holding three settable strings: a library display name, a model type
 * name and an icon name.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.ModelLibrary
{
    public class ModelLibraryIconEditorScreenSubject : ScreenSubject
    {
        public string ModelLibraryDisplayName { get; set; }
        public string ModelTypeName { get; set; }
        public string IconName { get; set; }
        /// <summary>
        /// All three properties stay null until a caller sets them.
        /// </summary>
        public ModelLibraryIconEditorScreenSubject()
            : base()
        {
        }
    }
}
