/*
 * Backs a result summary tab with two parts: a view model of read-only values and the WPF tab page
 * that uses it. The view model registers one CxvVariableProperty declaration per shown value. Each
 * declaration names a DataPath under "@main.Output", such as HOTIN, COLDOUT, HX_DUTY or
 * CALC_MODEL. Each value is exposed through a getter that hands its declaration to the inherited
 * GetValue. The tab page links the two by setting ViewModelType to the view model type in its
 * constructor, then loading its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// Holds twenty-two read-only properties, each paired with a static field of the same name plus
    /// the _Property suffix. The class declares no instance fields, so every value comes back
    /// through GetValue.
    /// </summary>
    public class MMHeatx_result_summar_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        #region CLR properties mapping

        /// <summary>
        /// The TextBox getters read single entries: 3 reads COLDIN, 2 reads HOTOUT and 1 reads
        /// HOTIN, as the declarations below show. Further down, MMTextBox4_var1 reads COLDOUT and
        /// MMTextBox5_var1 reads CALC_MODEL.
        /// </summary>
        public object MMTextBox3_var1
        {
            get { return this.GetValue(MMTextBox3_var1_Property); }
        }

        public object MMTextBox2_var1
        {
            get { return this.GetValue(MMTextBox2_var1_Property); }
        }

        public object MMTextBox1_var1
        {
            get { return this.GetValue(MMTextBox1_var1_Property); }
        }

        /// <summary>
        /// MMLBUText1_0 to MMLBUText1_12 form one numbered run. Indexes 0 to 2 read HOTINT, HOTINP
        /// and HOTINVF, and 3 reads HX_DUTY. Indexes 4 to 6 read HOT_TEMP, HOT_PRES and HOT_VFRAC.
        /// Indexes 7 to 9 read COLDINT, COLDINP and COLDINVF, and 10 to 12 read COLD_TEMP,
        /// COLD_PRES and COLD_FRAC.
        /// </summary>
        public object MMLBUText1_0_var1
        {
            get { return this.GetValue(MMLBUText1_0_var1_Property); }
        }

        public object MMLBUText1_1_var1
        {
            get { return this.GetValue(MMLBUText1_1_var1_Property); }
        }

        public object MMLBUText1_2_var1
        {
            get { return this.GetValue(MMLBUText1_2_var1_Property); }
        }

        public object MMLBUText1_3_var1
        {
            get { return this.GetValue(MMLBUText1_3_var1_Property); }
        }

        public object MMLBUText1_4_var1
        {
            get { return this.GetValue(MMLBUText1_4_var1_Property); }
        }

        public object MMLBUText1_5_var1
        {
            get { return this.GetValue(MMLBUText1_5_var1_Property); }
        }

        public object MMLBUText1_6_var1
        {
            get { return this.GetValue(MMLBUText1_6_var1_Property); }
        }

        public object MMLBUText1_7_var1
        {
            get { return this.GetValue(MMLBUText1_7_var1_Property); }
        }

        public object MMLBUText1_8_var1
        {
            get { return this.GetValue(MMLBUText1_8_var1_Property); }
        }

        public object MMLBUText1_9_var1
        {
            get { return this.GetValue(MMLBUText1_9_var1_Property); }
        }

        public object MMLBUText1_10_var1
        {
            get { return this.GetValue(MMLBUText1_10_var1_Property); }
        }

        public object MMLBUText1_11_var1
        {
            get { return this.GetValue(MMLBUText1_11_var1_Property); }
        }

        public object MMLBUText1_12_var1
        {
            get { return this.GetValue(MMLBUText1_12_var1_Property); }
        }

        /// <summary>
        /// These two TextBox properties are listed after the numbered run but follow the same
        /// getter pattern as the first three.
        /// </summary>
        public object MMTextBox4_var1
        {
            get { return this.GetValue(MMTextBox4_var1_Property); }
        }

        public object MMTextBox5_var1
        {
            get { return this.GetValue(MMTextBox5_var1_Property); }
        }

        /// <summary>
        /// The 15_x pair reads HIN_L1FRAC and HOUT_L1FRAC, and the 14_x pair reads CIN_L1FRAC and
        /// COUT_L1FRAC. The numbers inside these names are only part of the identifier; no code
        /// here indexes by them.
        /// </summary>
        public object MMLBUText15_2_var1
        {
            get { return this.GetValue(MMLBUText15_2_var1_Property); }
        }

        public object MMLBUText15_6_var1
        {
            get { return this.GetValue(MMLBUText15_6_var1_Property); }
        }

        public object MMLBUText14_2_var1
        {
            get { return this.GetValue(MMLBUText14_2_var1_Property); }
        }

        public object MMLBUText14_6_var1
        {
            get { return this.GetValue(MMLBUText14_6_var1_Property); }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Empty, and the page below never creates an instance in the code shown; it only names
        /// this type through ViewModelType.
        /// </summary>
        public MMHeatx_result_summar_ViewModel ()
        {
        }

        #endregion

        #region Property declarations

        /// <summary>
        /// Static readonly fields with initializers are assigned before any static field of the
        /// type is first read. A getter can therefore never see its declaration unassigned,
        /// whatever order the fields are written in.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMHeatx_result_summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.COLDIN"
            });

        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMHeatx_result_summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.HOTOUT"
            });

        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMHeatx_result_summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.HOTIN"
            });

        /// <summary>
        /// From here to MMLBUText1_12, the registered names follow the run numbering, while the
        /// DataPath strings carry the entry names.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_0_var1", typeof(MMHeatx_result_summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.HOTINT"
            });

        public static readonly CxvPropertyDeclaration MMLBUText1_1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_1_var1", typeof(MMHeatx_result_summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.HOTINP"
            });

        public static readonly CxvPropertyDeclaration MMLBUText1_2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_2_var1", typeof(MMHeatx_result_summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.HOTINVF"
            });

        public static readonly CxvPropertyDeclaration MMLBUText1_3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_3_var1", typeof(MMHeatx_result_summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.HX_DUTY"
            });

        public static readonly CxvPropertyDeclaration MMLBUText1_4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_4_var1", typeof(MMHeatx_result_summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.HOT_TEMP"
            });

        public static readonly CxvPropertyDeclaration MMLBUText1_5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_5_var1", typeof(MMHeatx_result_summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.HOT_PRES"
            });

        public static readonly CxvPropertyDeclaration MMLBUText1_6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_6_var1", typeof(MMHeatx_result_summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.HOT_VFRAC"
            });

        public static readonly CxvPropertyDeclaration MMLBUText1_7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_7_var1", typeof(MMHeatx_result_summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.COLDINT"
            });

        public static readonly CxvPropertyDeclaration MMLBUText1_8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_8_var1", typeof(MMHeatx_result_summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.COLDINP"
            });

        public static readonly CxvPropertyDeclaration MMLBUText1_9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_9_var1", typeof(MMHeatx_result_summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.COLDINVF"
            });

        public static readonly CxvPropertyDeclaration MMLBUText1_10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_10_var1", typeof(MMHeatx_result_summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.COLD_TEMP"
            });

        public static readonly CxvPropertyDeclaration MMLBUText1_11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_11_var1", typeof(MMHeatx_result_summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.COLD_PRES"
            });

        public static readonly CxvPropertyDeclaration MMLBUText1_12_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_12_var1", typeof(MMHeatx_result_summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.COLD_FRAC"
            });

        /// <summary>
        /// Declared after the numbered run, yet read through its own getter like every other entry;
        /// declaration order here has no effect on lookup.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMHeatx_result_summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.COLDOUT"
            });

        public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMHeatx_result_summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.CALC_MODEL"
            });

        /// <summary>
        /// The four L1FRAC declarations close the list and follow the same shape: a registered name
        /// matching the CLR property, this type, and one DataPath.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText15_2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText15_2_var1", typeof(MMHeatx_result_summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.HIN_L1FRAC"
            });

        public static readonly CxvPropertyDeclaration MMLBUText15_6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText15_6_var1", typeof(MMHeatx_result_summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.HOUT_L1FRAC"
            });

        public static readonly CxvPropertyDeclaration MMLBUText14_2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText14_2_var1", typeof(MMHeatx_result_summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.CIN_L1FRAC"
            });

        public static readonly CxvPropertyDeclaration MMLBUText14_6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText14_6_var1", typeof(MMHeatx_result_summar_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.COUT_L1FRAC"
            });

        #endregion
    }

    /// <summary>
    /// Interaction logic for MMHeatx_result_summar.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMHeatx.MMHeatx_result_summar")]
    public partial class MMHeatx_result_summar : BelneLia.LanroVex.MMControls.MMTabPage
    {
        #region Constructors

        /// <summary>
        /// ViewModelType is assigned before InitializeComponent runs, so anything triggered while
        /// the XAML content is built already sees the summary view model type. The ProgId attribute
        /// on the class gives it the COM name MMHeatx.MMHeatx_result_summar.
        /// </summary>
        public MMHeatx_result_summar ()
        {
            // Initialize the view model type.
            ViewModelType = typeof(MMHeatx_result_summar_ViewModel);
                        
            // InitializeComponent is generated by WPF from the XAML file paired with this partial
            // class. It builds the page's declared content.
            this.InitializeComponent();
	    }

        #endregion

    }
}
