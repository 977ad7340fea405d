namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Advanced.User_Property
{
    using System.Windows;
    using System.Windows.Controls;
    using BelneLia.CydaRa;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMUserProperty_In_Units.xaml
    /// </summary>
  [System.Runtime.InteropServices.ProgIdAttribute("MMUserProperty.MMUserProperty_In_Units")]
  public partial class MMUserProperty_In_Units
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="MMUserProperty_In_Units"/> class.
    /// Constructor for standalone forms
    /// </summary>
    public MMUserProperty_In_Units()
    {
      // ViewModelType must be set before InitializeComponent, since the page resolves its view
      // model from this type while the XAML controls are created and bound by name.
      this.ViewModelType = typeof(MMUserProperty_In_Units_ViewModel);
      // Control names in the XAML (optUnits, cboUnitsType, lbtuUnitsLabel) are matched to the view
      // model's registered property names, so renaming either side breaks the binding.
      this.InitializeComponent();
    }
  }
}
