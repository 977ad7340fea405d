using System.Linq;
using Infragistics.Windows.Editors;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Browse the provided editor to make GraphicsCaseManagementTool be able to query infomration from the editor.
    /// </summary>
    public class AesXamValueEditBrowse
    {
        /// <summary>
        /// The editor is stored as given; Value throws if it is null.
        /// </summary>
        public AesXamValueEditBrowse(AesXamValueEdit editor)
        {
            Editor = editor;
        }
        /// <summary>
        /// Provided editor.
        /// </summary>
        public AesXamValueEdit Editor { get; private set; }
        /// <summary>
        /// Get or Set the value of the editor.
        /// </summary>
        public object Value
        {
            get
            {
                // The cast binds to ValueEditor.Value, so a member named Value that
                // AesXamValueEdit declares with new is not used.
                return ((ValueEditor)Editor).Value;
            }
            set
            {
                ((ValueEditor)Editor).Value = value;
            }
        }
    }
}
