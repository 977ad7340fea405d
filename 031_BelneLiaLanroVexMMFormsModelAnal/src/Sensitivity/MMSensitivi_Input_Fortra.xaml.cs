/*
 * Tab page bound to a view model with a single read-only property, frtFortran_var1, which reads
 * @main.Input.FORTRAN_EXEC and exposes it as a string. The constructor names that view model type
 * before loading the markup.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Sensitivity
{
    public class MMSensitivi_Input_Fortra_ViewModel : MMTabPageViewModel
    {
        public object frtFortran_var1
        {
            get { return GetValue( frtFortran_var1_Property ); }
        }
        #region Property: frtFortran_var1

        public static readonly CxvPropertyDeclaration frtFortran_var1_Property =
            CxvPropertyDeclaration.Register( "frtFortran_var1", typeof( MMSensitivi_Input_Fortra_ViewModel ),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.FORTRAN_EXEC",
                    ExposeAs = CxvVariableTypeCode.String,
                } );

        #endregion Property: frtFortran_var1
    }
	[ProgId("MMSensitivity.MMSensitivi_Input_Fortra")]
	public partial class MMSensitivi_Input_Fortra : MMTabPage
	{
		public MMSensitivi_Input_Fortra()
		{
            ViewModelType = typeof(MMSensitivi_Input_Fortra_ViewModel);
            InitializeComponent();
		}
	}
}
