/*
 * Code-behind for a tab page; the constructor names MMRadfrac_NQResu_Compsi_ViewModel as the
 * page's view-model type and then loads the XAML-defined layout through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	/// <summary>
	///     MMRadfrac_NQResu_Compsi
	/// </summary>
	[ProgId(@"MMRadfrac.MMRadfrac_NQResu_Compsi")]
	public partial class MMRadfrac_NQResu_Compsi : MMTabPage
	{
		#region Constructors

		/// <summary>
		///     Creates an instance of MMRadfrac_NQResu_Compsi
		/// </summary>
		public MMRadfrac_NQResu_Compsi()
		{
			ViewModelType = typeof(MMRadfrac_NQResu_Compsi_ViewModel);
            this.InitializeComponent();
		}
		#endregion Constructors
	}
}
