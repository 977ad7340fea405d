namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Specifications
{
    /// <summary>
    /// Interaction logic for MMProp_Spec_Input_Global.xaml
    /// </summary>
    public partial class MMProp_Spec_Input_Global
    {
    }
}
