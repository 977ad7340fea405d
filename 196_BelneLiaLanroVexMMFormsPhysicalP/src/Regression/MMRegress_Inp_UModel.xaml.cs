/*
 * Defines a tab page and its view model, which exposes one multi-map property that ties a
 * two-choice equation form selector to the input node FORM. The page only names its view model
 * type and loads its markup; it attaches no handlers.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
    public class MMRegress_Inp_UModel_ViewModel : MMControls.MMTabPageViewModel
    {
        #region Properties

        public static readonly CxvPropertyDeclaration ogrEquationForm_MultiMap_Property = CxvPropertyDeclaration.Register("ogrEquationForm_MultiMap", typeof(MMRegress_Inp_UModel_ViewModel), new CxvMultiMapProperty
        {
            Variables = {
                new CxvMultiMapVariable { Name = "ogrEquationForm_var1", DataPath = "@main.Input.FORM" }
            },
            Options = {
                new CxvMultiMapOption { Display = "Normal", DisplayResourceKey = "MMRegress_Inp_UModel_ViewModel__CxvMultiMapOption_Display_Normal", Value = "ogrEquationForm_MultiMapOption_1",
                    Values = {
                        new CxvMultiMapValue { Variable = "ogrEquationForm_var1", Value = "NORMAL" }
                    }
                },
                new CxvMultiMapOption { Display = "Logarithm", DisplayResourceKey = "MMRegress_Inp_UModel_ViewModel__CxvMultiMapOption_Display_Logarithm", Value = "ogrEquationForm_MultiMapOption_2",
                    Values = {
                        new CxvMultiMapValue { Variable = "ogrEquationForm_var1", Value = "LOG" }
                    }
                }
            }
        });
        /// <summary>
        /// This is read-only: the getter returns the value stored for the declaration, and this
        /// class defines no setter.
        /// </summary>
        public object ogrEquationForm_MultiMap { get { return this.GetValue(ogrEquationForm_MultiMap_Property); } }
        #endregion
    }
    [ProgId("MMRegress.MMRegress_Inp_UModel")]
    public partial class MMRegress_Inp_UModel : MMControls.MMTabPage
    {
        public MMRegress_Inp_UModel() : base()
        {
            InitializeViewModel();
            // This call is required by the designer.
            InitializeComponent();
        }

        private void InitializeViewModel()
        {
            ViewModelType = typeof(MMRegress_Inp_UModel_ViewModel);
        }
    }
}
