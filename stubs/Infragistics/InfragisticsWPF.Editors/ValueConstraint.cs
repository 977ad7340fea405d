// Stand-in for Infragistics.Windows.Editors.ValueConstraint: limits an editor's value (here its text length).
namespace Infragistics.Windows.Editors
{
    public partial class ValueConstraint
    {
        /// <summary>The most characters the text may have; 0 means no limit.</summary>
        public int MaxLength { get; set; }

        /// <summary>True when the text keeps within the constraint.</summary>
        public bool IsValid(string text)
        {
            return MaxLength <= 0 || text == null || text.Length <= MaxLength;
        }
    }
}
