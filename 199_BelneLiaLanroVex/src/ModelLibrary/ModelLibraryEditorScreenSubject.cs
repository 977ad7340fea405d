/*
 * Carries the display name, location, in-use flag and built-in flag of one model library on a
 * ScreenSubject, as plain settable properties with no logic of their own.
 */
namespace BelneLia.LanroVex.ModelLibrary
{
    using BelneLia.LanroVex.Localization;
    using BelneLia.Visualisation.CommonShell;

    public class ModelLibraryEditorScreenSubject : ScreenSubject
    {
        public string ModelLibraryDisplayName
        {
            get; set;
        }

        public string ModelLibraryLocation
        {
            get; set;
        }

        public bool ModelLibraryIsInUse
        {
            get; set;
        }

        public bool ModelLibraryIsBuiltIn
        {
            get; set;
        }
    }
}
