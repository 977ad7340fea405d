// Stand-in for DevExpress.XtraVerticalGrid: the property grid as the WinForms PropertyGrid.
using System.Windows.Forms;

namespace DevExpress.XtraVerticalGrid
{
    public class PropertyGridControl : PropertyGrid, System.ComponentModel.ISupportInitialize
    {
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public PropertyGridOptionsView OptionsView { get; } = new PropertyGridOptionsView();
        public System.IServiceProvider ServiceProvider { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraVerticalGrid
{
    public class PropertyGridOptionsView { public bool ShowRootCategories { get; set; } = true; }
}

namespace DevExpress.XtraVerticalGrid.Editors
{
    public class PropertyGridEditor { }
}
