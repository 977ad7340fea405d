// Stand-in for Infragistics.Windows.DataPresenter.Cell's own editor settings: EditorType and EditAsType set on one
// cell override its field's settings.
using System;

namespace Infragistics.Windows.DataPresenter
{
    public partial class Cell
    {
        private Type _editorType;
        private Type _editAsType;

        /// <summary>The type the cell's value is edited as; null takes the field's.</summary>
        public Type EditAsType
        {
            get { return _editAsType ?? Field.Settings.EditAsType; }
            set { _editAsType = value; }
        }
    }
}
