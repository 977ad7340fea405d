/*
 * Declares the view model for a tab page of eight properties, each bound to one entry under
 * @main.Input: MAIN, OLVAR1, OLVAR2, CMBAL, EMBAL, DESIGN, TXYEST and TERM. Each declaration sets
 * only a DataPath, with no ExposeAs, displayed case, visibility test or read-only flag. Each
 * get-only property returns its value through GetValue on its declaration. The class overrides no
 * update hooks and inherits that behaviour from MMTabPageViewModel.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.TextFormatting;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.WpfControls.Engineering;
    using BelneLia.LanroVex.Localization;

    public class MMRadfrac_Conver_Diagno_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// The registration is keyed by nameof(sldMAIN_var1), so renaming the property keeps the
        /// registered name and the getter in step; the same holds for the seven declarations below.
        /// </summary>
        public static readonly CxvPropertyDeclaration sldMAIN_var1_Property = CxvPropertyDeclaration.Register(nameof(sldMAIN_var1),
            typeof(MMRadfrac_Conver_Diagno_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.MAIN"
            }
        );
        /// <summary>
        /// Has no setter, so code cannot assign MAIN through this property.
        /// </summary>
        public object sldMAIN_var1
        {
            get { return GetValue(sldMAIN_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration sldOLVAR1_var1_Property = CxvPropertyDeclaration.Register(nameof(sldOLVAR1_var1),
            typeof(MMRadfrac_Conver_Diagno_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.OLVAR1"
            }
        );
        public object sldOLVAR1_var1
        {
            get { return GetValue(sldOLVAR1_var1_Property); }
        }
        /// <summary>
        /// Has its own declaration and path, separate from OLVAR1 above, so the two properties
        /// never share a value.
        /// </summary>
        public static readonly CxvPropertyDeclaration sldOLVAR2_var1_Property = CxvPropertyDeclaration.Register(nameof(sldOLVAR2_var1),
            typeof(MMRadfrac_Conver_Diagno_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.OLVAR2"
            }
        );
        public object sldOLVAR2_var1
        {
            get { return GetValue(sldOLVAR2_var1_Property); }
        }
        /// <summary>
        /// Like the other properties here, CMBAL is read with the default exposure, since no
        /// ExposeAs is given.
        /// </summary>
        public static readonly CxvPropertyDeclaration sldCMBAL_var1_Property = CxvPropertyDeclaration.Register(nameof(sldCMBAL_var1),
            typeof(MMRadfrac_Conver_Diagno_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CMBAL"
            }
        );
        public object sldCMBAL_var1
        {
            get { return GetValue(sldCMBAL_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration sldEMBAL_var1_Property = CxvPropertyDeclaration.Register(nameof(sldEMBAL_var1),
            typeof(MMRadfrac_Conver_Diagno_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.EMBAL"
            }
        );
        public object sldEMBAL_var1
        {
            get { return GetValue(sldEMBAL_var1_Property); }
        }
        /// <summary>
        /// DESIGN is bound the same way as the others, with no visibility test, so nothing in this
        /// class hides it.
        /// </summary>
        public static readonly CxvPropertyDeclaration sldDESIGN_var1_Property = CxvPropertyDeclaration.Register(nameof(sldDESIGN_var1),
            typeof(MMRadfrac_Conver_Diagno_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.DESIGN"
            }
        );
        public object sldDESIGN_var1
        {
            get { return GetValue(sldDESIGN_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration sldTXYEST_var1_Property = CxvPropertyDeclaration.Register(nameof(sldTXYEST_var1),
            typeof(MMRadfrac_Conver_Diagno_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.TXYEST"
            }
        );
        public object sldTXYEST_var1
        {
            get { return GetValue(sldTXYEST_var1_Property); }
        }
        /// <summary>
        /// TERM is the last of the eight bindings; adding another follows the same pair of a
        /// registered declaration and a get-only property.
        /// </summary>
        public static readonly CxvPropertyDeclaration sldTERM_var1_Property = CxvPropertyDeclaration.Register(nameof(sldTERM_var1),
            typeof(MMRadfrac_Conver_Diagno_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.TERM"
            }
        );
        public object sldTERM_var1
        {
            get { return GetValue(sldTERM_var1_Property); }
        }
    }
}
