namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
    /// <summary>
    /// Interaction logic for MMRegress_Inp.xaml
    /// </summary>
    public partial class MMRegress_Inp
    {
    }
}
