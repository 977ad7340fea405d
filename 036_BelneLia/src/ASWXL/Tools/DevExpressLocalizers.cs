namespace BelneLia.ASWXL.Tools
{
    /// <summary>The grid's UI strings from the add-in's DevExpress resources ("Grid_" + id), else DevExpress's own.</summary>
    public class DevExpress_GridLocalizer : DevExpress.XtraGrid.Localization.GridLocalizer
    {
        public override string GetLocalizedString(int id)
        {
            string text = DevExpressStrings.ResourceManager.GetString("Grid_" + id, DevExpressStrings.Culture);
            return text ?? base.GetLocalizedString(id);
        }
    }

    /// <summary>The editors' UI strings from the add-in's DevExpress resources ("Editor_" + id), else DevExpress's own.</summary>
    public class DevExpress_Localizer : DevExpress.XtraEditors.Controls.Localizer
    {
        public override string GetLocalizedString(int id)
        {
            string text = DevExpressStrings.ResourceManager.GetString("Editor_" + id, DevExpressStrings.Culture);
            return text ?? base.GetLocalizedString(id);
        }
    }
}
