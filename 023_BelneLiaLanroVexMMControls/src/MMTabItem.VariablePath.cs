using System.Windows.Controls;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMControls
{
    public partial class MMTabItem
    {
        private string _variablePath;

        /// <summary>
        /// Gets or sets the view model property that holds this tab's declaration (such as
        /// "tab0_var"); a tab added in code binds its DataContext to it, as XAML tabs do with
        /// DataContext="{Binding tab0_var}".
        /// </summary>
        public string VariablePath
        {
            get { return _variablePath; }
            set
            {
                _variablePath = value;
                if (string.IsNullOrEmpty(value))
                {
                    BindingOperations.ClearBinding(this, DataContextProperty);
                }
                else
                {
                    SetBinding(DataContextProperty, new Binding(value));
                }
            }
        }
    }
}
