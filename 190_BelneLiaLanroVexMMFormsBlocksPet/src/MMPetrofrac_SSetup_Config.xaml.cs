using System;
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    /// <summary>
    ///   Interaction logic for MMPetrofrac_SSetup_Config.xaml
    /// </summary>
    /// <remarks>
    ///   <para>LanroVex ModelManager XAML Summary (based on XAML schema 2025/01A):</para>
    ///   <list type="table">
    ///     <listheader>
    ///       <term>Object Name</term>
    ///       <description>Type</description>
    ///       <description>CxsViewModel Property Path</description>
    ///     </listheader>
    ///     <item>
    ///       <term>spnEquil_label</term>
    ///       <description>MMLabel</description>
    ///       <description>layoutLabels;spnEquil_label</description>
    /// 	  </item>
    ///     <item>
    ///       <term>spnEquil</term>
    ///       <description>MMSpinBox</description>
    ///       <description>spnEquil_var1</description>
    /// 	  </item>
    ///     <item>
    ///       <term>cboSet_label</term>
    ///       <description>MMLabel</description>
    ///       <description>layoutLabels;cboSet_label</description>
    /// 	  </item>
    ///     <item>
    ///       <term>cboSet</term>
    ///       <description>MMComboEdit</description>
    ///       <description>cboSet_PRODUCT</description>
    /// 	  </item>
    ///     <item>
    ///       <term>spnLDRAW_label</term>
    ///       <description>MMLabel</description>
    ///       <description>layoutLabels;spnLDRAW_label</description>
    /// 	  </item>
    ///     <item>
    ///       <term>spnLDRAW</term>
    ///       <description>MMSpinBox</description>
    ///       <description>spnLDRAW_var1</description>
    /// 	  </item>
    ///     <item>
    ///       <term>spnVRETURN_label</term>
    ///       <description>MMLabel</description>
    ///       <description>layoutLabels;spnVRETURN_label</description>
    /// 	  </item>
    ///     <item>
    ///       <term>spnVRETURN</term>
    ///       <description>MMSpinBox</description>
    ///       <description>spnVRETURN_var1</description>
    /// 	  </item>
    ///     <item>
    ///       <term>orgStripping</term>
    ///       <description>MMOptionGroup</description>
    ///       <description>orgStripping_MultiMap</description>
    /// 	  </item>
    ///     <item>
    ///       <term>orgStripping_opt0</term>
    ///       <description>MMOptionButton</description>
    ///       <description>orgStripping_MultiMap</description>
    /// 	  </item>
    ///     <item>
    ///       <term>cboSteam</term>
    ///       <description>MMComboEdit</description>
    ///       <description>cboSteam_var1</description>
    /// 	  </item>
    ///     <item>
    ///       <term>orgStripping_opt1</term>
    ///       <description>MMOptionButton</description>
    ///       <description>orgStripping_MultiMap</description>
    /// 	  </item>
    ///     <item>
    ///       <term>MMLBUText2</term>
    ///       <description>MMVariableEdit</description>
    ///       <description>MMLBUText2_var1</description>
    /// 	  </item>
    ///     <item>
    ///       <term>MMComboBox2_label</term>
    ///       <description>MMLabel</description>
    ///       <description>layoutLabels;MMComboBox2_label</description>
    /// 	  </item>
    ///     <item>
    ///       <term>lbtuSteam1_label</term>
    ///       <description>MMLabel</description>
    ///       <description>layoutLabels;lbtuSteam1_label</description>
    /// 	  </item>
    ///     <item>
    ///       <term>MMComboBox2</term>
    ///       <description>MMComboEdit</description>
    ///       <description>MMComboBox2_var1</description>
    /// 	  </item>
    ///     <item>
    ///       <term>lbtuSteam1</term>
    ///       <description>MMVariableEdit</description>
    ///       <description>lbtuSteam1_var1</description>
    /// 	  </item>
    ///     <item>
    ///       <term>spcStripper_combo</term>
    ///       <description>MMComboEdit</description>
    ///       <description>spcStripper;Option</description>
    /// 	  </item>
    ///     <item>
    ///       <term>spcStripper</term>
    ///       <description>MMVariableEdit</description>
    ///       <description>spcStripper</description>
    /// 	  </item>
    ///     <item>
    ///       <term>cboInlet_label</term>
    ///       <description>MMLabel</description>
    ///       <description>layoutLabels;cboInlet_label</description>
    /// 	  </item>
    ///     <item>
    ///       <term>cboInlet</term>
    ///       <description>MMComboEdit</description>
    ///       <description>cboInlet_var1</description>
    /// 	  </item>
    ///     <item>
    ///       <term>cboOutlet_label</term>
    ///       <description>MMLabel</description>
    ///       <description>layoutLabels;cboOutlet_label</description>
    /// 	  </item>
    ///     <item>
    ///       <term>cboOutlet</term>
    ///       <description>MMComboEdit</description>
    ///       <description>cboOutlet_var1</description>
    /// 	  </item>
    ///   </list>
    /// </remarks>
    [ProgId("MMPetrofrac.MMPetrofrac_SSetup_Config")]
    public partial class MMPetrofrac_SSetup_Config : MMControls.MMTabPage {
        /// <summary>
        ///   Constructor.
        /// </summary>
        public MMPetrofrac_SSetup_Config() { 
            // ViewModelType is set before InitializeComponent so the view-model type is already
            // known when the XAML bindings are created.
            ViewModelType = typeof(MMPetrofrac_SSetup_Config_ViewModel);
            // InitializeComponent loads the XAML layout, including the data paths and enable and
            // visibility conditions declared there.
            InitializeComponent(); 
        }

    }
}
