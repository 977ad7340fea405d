namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.General
{
    public partial class grdSummary_GridData_ItemTemplate 
    { }

}
