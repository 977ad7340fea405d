/*
 * Declares a tab page that names MMUser_Blocko_Prop_ViewModel as its view model type, then calls
 * InitializeComponent.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.User.User
{
  [ProgId("MMUser.MMUser_Blocko_Prop")]
  public partial class MMUser_Blocko_Prop : MMTabPage
  {
    public MMUser_Blocko_Prop()
    {
      this.ViewModelType = typeof (MMUser_Blocko_Prop_ViewModel);
      this.InitializeComponent();
    }
  }
}
