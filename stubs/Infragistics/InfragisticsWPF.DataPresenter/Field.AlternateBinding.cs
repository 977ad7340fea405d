// Stand-in for Infragistics.Windows.DataPresenter.Field's binding choice (the record's own value or an alternate
// binding), its editability and its cell presenter style, the last two kept in the field's settings.
using System.Windows;
using System.Windows.Data;

namespace Infragistics.Windows.DataPresenter
{
    public enum BindingType { UseNodeValue, AlternateBinding }

    public partial class Field
    {
        public BindingType BindingType { get; set; }

        public BindingBase AlternateBinding { get; set; }

        public bool? AllowEdit { get { return Settings.AllowEdit; } set { Settings.AllowEdit = value; } }

        public Style CellValuePresenterStyle { get { return Settings.CellValuePresenterStyle; } set { Settings.CellValuePresenterStyle = value; } }
    }
}
