using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Controls.Primitives;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary> 	 	 	
    /// DESCRIPTION: 	 	 	
    /// Tab that defines user grid or mesh for the Stratified Model. 	 	 	
    /// 	 	 	
    /// FREQUENCY DEPENDENT INPUTS: 	 	 	 	
    /// NO 	 	 	 	
    /// 	 	 	
    /// MUTUALLY EXCLUSIVE SENTENCES: 	 	 	 	
    /// NO 	 	 	 	
    /// 	 	 	
    /// EVOLUTIONARY TABLE: 	 	 	 	
    /// | Previous | Current | Translator | Default |  	 	 	 	 	
    /// 	 	 	
    /// INFORMATION: 	 	 	 	
    /// For more information on MESSAGE USER CODE and PROCESS USER CODE refer to the KBASE  	 	 	 	
    ///</summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMSetup.MMSetup_Stratt_Subatt")]
    public partial class MMSetup_Stratt_Subatt : MMTabPage
    {
        /// <summary>
        /// This is the main constructor on the form.
        /// </summary>
        public MMSetup_Stratt_Subatt() : base()
        {
            /// Specify the type of the view model class that this view will use.
            ViewModelType = typeof(MMSetup_Stratt_Subatt_ViewModel);

            /// This call is required by the designer.
            InitializeComponent();

        }
    }
}
