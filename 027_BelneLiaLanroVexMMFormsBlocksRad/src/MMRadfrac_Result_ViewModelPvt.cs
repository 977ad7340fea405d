namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public partial class MMRadfrac_Result_ViewModel
    {
    }
}
