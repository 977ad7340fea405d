namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Advanced.Tabpoly
{
    using System.Windows;
    using System.Windows.Controls;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMAdv_Tabp_Input.xaml
    /// </summary>
  [System.Runtime.InteropServices.ProgIdAttribute("MMAdv_Tabp.MMAdv_Tabp_Input")]
  public partial class MMAdv_Tabp_Input
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="MMAdv_Tabp_Input"/> class.
    /// Constructor for standalone forms
    /// </summary>
    public MMAdv_Tabp_Input()
    {
      // The view model type is assigned before InitializeComponent so the tab template can build
      // its view model while the tab strip is loaded.
      this.ViewModelType = typeof(MMAdv_Tabp_Input_ViewModel);
      // Tabs tab0, tab1 and tab2 pair by name with tab0_var, tab1_var and tab2_var; tabInfo has no
      // declared property and gets no completion state from this view model.
      this.InitializeComponent();
    }
  }
}
