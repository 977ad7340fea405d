/*
 * Builds a tab page whose fields each read and write one entry in a shared data tree, chosen by a
 * correlation id. A combo box lists the entries under @main.Input.TGC_CHARLENG and passes its
 * selection through SelectedItemBinding into the tgc_id parameter. Every variable and group-box
 * path then ends in @tgc_id, so all 17 text values and 3 enable conditions are read at whichever
 * id is selected. The page class only names this view model type before loading its XAML content,
 * and the content binds to the read-only properties below by name.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Holds one static declaration per bound control plus a matching getter. Adding a control
    /// means registering a declaration with a unique name string and adding a getter that passes
    /// that declaration to GetValue.
    /// </summary>
    public class MMRadfrac_RatCor_TrayCor_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMRadfrac_RatCor_TrayCor_ViewModel), new CxvParameterProperty() { Parameter = "tgc_id" });
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMRadfrac_RatCor_TrayCor_ViewModel), new CxvAdvCollectionProperty() { DataPath = "@main.Input.TGC_CHARLENG", SelectedItemBinding = "MMAdvCombo1_var2.Value", CreateNewPrompt = "Correlation ID:", CreateNewPromptResourceKey = "MMRadfrac_RatCor_TrayCor_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Correlation_ID_", CompletePaths = { "TSPECGC" } });
        public static readonly CxvPropertyDeclaration MMFrame3_state_Property = CxvPropertyDeclaration.Register("MMFrame3_state", typeof(MMRadfrac_RatCor_TrayCor_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TGCMUSED.@tgc_id" } });
        /// <summary>
        /// Each CxvVariableProperty from here on maps one text box to a single Input value for the
        /// selected id. The declared name, the DataPath and the getter must stay paired one to one.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMRadfrac_RatCor_TrayCor_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TGC_LORIPOW.@tgc_id" });
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMRadfrac_RatCor_TrayCor_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TGC_LFRLPOW.@tgc_id" });
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMRadfrac_RatCor_TrayCor_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TGC_LSCLPOW.@tgc_id" });
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMRadfrac_RatCor_TrayCor_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TGC_LRELPOW.@tgc_id" });
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMRadfrac_RatCor_TrayCor_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TGC_LREVPOW.@tgc_id" });
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMRadfrac_RatCor_TrayCor_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TGC_LCONST.@tgc_id" });
        /// <summary>
        /// Uses the same TGCMUSED flag as MMFrame3_state, so these two group boxes are always
        /// enabled or disabled together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMRadfrac_RatCor_TrayCor_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TGCMUSED.@tgc_id" } });
        /// <summary>
        /// Declarations start again at 12 and count down. The number in the name follows no order
        /// in the data paths, so match fields by DataPath, not by number.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property = CxvPropertyDeclaration.Register("MMLBUText12_var1", typeof(MMRadfrac_RatCor_TrayCor_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TGC_VCONST.@tgc_id" });
        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(MMRadfrac_RatCor_TrayCor_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TGC_VREVPOW.@tgc_id" });
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMRadfrac_RatCor_TrayCor_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TGC_VRELPOW.@tgc_id" });
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMRadfrac_RatCor_TrayCor_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TGC_VSCVPOW.@tgc_id" });
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMRadfrac_RatCor_TrayCor_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TGC_VORIPOW.@tgc_id" });
        /// <summary>
        /// The only group box tied to TGCIUSED rather than TGCMUSED. It can be enabled while the
        /// other two are disabled, and the reverse.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame4_state_Property = CxvPropertyDeclaration.Register("MMFrame4_state", typeof(MMRadfrac_RatCor_TrayCor_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TGCIUSED.@tgc_id" } });
        /// <summary>
        /// This run of six paths all begin with TGC_IF, which sets them apart from the TGC_L and
        /// TGC_V paths above.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText18_var1_Property = CxvPropertyDeclaration.Register("MMLBUText18_var1", typeof(MMRadfrac_RatCor_TrayCor_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TGC_IFCONST.@tgc_id" });
        public static readonly CxvPropertyDeclaration MMLBUText17_var1_Property = CxvPropertyDeclaration.Register("MMLBUText17_var1", typeof(MMRadfrac_RatCor_TrayCor_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TGC_IFREVPOW.@tgc_id" });
        public static readonly CxvPropertyDeclaration MMLBUText16_var1_Property = CxvPropertyDeclaration.Register("MMLBUText16_var1", typeof(MMRadfrac_RatCor_TrayCor_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TGC_IFRELPOW.@tgc_id" });
        public static readonly CxvPropertyDeclaration MMLBUText15_var1_Property = CxvPropertyDeclaration.Register("MMLBUText15_var1", typeof(MMRadfrac_RatCor_TrayCor_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TGC_IFWELPOW.@tgc_id" });
        public static readonly CxvPropertyDeclaration MMLBUText14_var1_Property = CxvPropertyDeclaration.Register("MMLBUText14_var1", typeof(MMRadfrac_RatCor_TrayCor_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TGC_IFFRLPOW.@tgc_id" });
        public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property = CxvPropertyDeclaration.Register("MMLBUText13_var1", typeof(MMRadfrac_RatCor_TrayCor_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TGC_IFORIPOW.@tgc_id" });





        /// <summary>
        /// Read-only view of the combo's selected id. It has no setter; the selection is written
        /// through the SelectedItemBinding path named in MMAdvCombo1_var1_Property.
        /// </summary>
        public Object MMAdvCombo1_var2
        {
            get { return GetValue(MMAdvCombo1_var2_Property); }
        }

        /// <summary>
        /// Returns the collection value that feeds the combo's item list.
        /// </summary>
        public Object MMAdvCombo1_var1
        {
            get { return GetValue(MMAdvCombo1_var1_Property); }
        }


        /// <summary>
        /// Returns the group-box state that holds the result of the TGCMUSED test for the current
        /// id.
        /// </summary>
        public Object MMFrame3_state
        {
            get { return GetValue(MMFrame3_state_Property); }
        }


        /// <summary>
        /// Each getter from here on calls GetValue with its own declaration, so a mismatched
        /// declaration would quietly show another field's data.
        /// </summary>
        public Object MMLBUText6_var1
        {
            get { return GetValue(MMLBUText6_var1_Property); }
        }

        public Object MMLBUText5_var1
        {
            get { return GetValue(MMLBUText5_var1_Property); }
        }

        public Object MMLBUText4_var1
        {
            get { return GetValue(MMLBUText4_var1_Property); }
        }

        public Object MMLBUText3_var1
        {
            get { return GetValue(MMLBUText3_var1_Property); }
        }

        public Object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }

        public Object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }


        /// <summary>
        /// Returns the state of the second group box tied to TGCMUSED, the same test as
        /// MMFrame3_state.
        /// </summary>
        public Object MMFrame2_state
        {
            get { return GetValue(MMFrame2_state_Property); }
        }


        public Object MMLBUText12_var1
        {
            get { return GetValue(MMLBUText12_var1_Property); }
        }

        public Object MMLBUText11_var1
        {
            get { return GetValue(MMLBUText11_var1_Property); }
        }

        public Object MMLBUText10_var1
        {
            get { return GetValue(MMLBUText10_var1_Property); }
        }

        public Object MMLBUText9_var1
        {
            get { return GetValue(MMLBUText9_var1_Property); }
        }

        public Object MMLBUText8_var1
        {
            get { return GetValue(MMLBUText8_var1_Property); }
        }


        /// <summary>
        /// Returns the group-box state built from the TGCIUSED test.
        /// </summary>
        public Object MMFrame4_state
        {
            get { return GetValue(MMFrame4_state_Property); }
        }


        public Object MMLBUText18_var1
        {
            get { return GetValue(MMLBUText18_var1_Property); }
        }

        public Object MMLBUText17_var1
        {
            get { return GetValue(MMLBUText17_var1_Property); }
        }

        public Object MMLBUText16_var1
        {
            get { return GetValue(MMLBUText16_var1_Property); }
        }

        public Object MMLBUText15_var1
        {
            get { return GetValue(MMLBUText15_var1_Property); }
        }

        public Object MMLBUText14_var1
        {
            get { return GetValue(MMLBUText14_var1_Property); }
        }

        /// <summary>
        /// Last getter, backed by the TGC_IFORIPOW path. There is no MMLBUText7 anywhere in the
        /// class.
        /// </summary>
        public Object MMLBUText13_var1
        {
            get { return GetValue(MMLBUText13_var1_Property); }
        }


        }



    [ProgId("MMRadfrac.MMRadfrac_RatCor_TrayCor")]
    public partial class MMRadfrac_RatCor_TrayCor : MMTabPage
    {
        /// <summary>
        /// Created from XAML; the ProgId attribute also exposes the class under that COM name.
        /// </summary>
        public MMRadfrac_RatCor_TrayCor()
        {
            // Names the view model type before InitializeComponent, so it is already set when the
            // XAML content is built.
            ViewModelType = typeof(MMRadfrac_RatCor_TrayCor_ViewModel);
            // Loads the XAML content, whose bindings refer to the getter names above.
            InitializeComponent();
          }
    }
}
