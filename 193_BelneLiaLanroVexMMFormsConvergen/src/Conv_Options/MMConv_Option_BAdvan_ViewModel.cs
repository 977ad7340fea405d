using BelneLia.LanroVex.Localization;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Input;

using System.Windows;

namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Options
{
    public class MMConv_Option_BAdvan_ViewModel : MMTabPageViewModel
    {
        ICommand _cmdClose_Command = null;

        /// <summary>
        /// Built on first read and kept in _cmdClose_Command, so every binding that reads this
        /// property gets the same command instance.
        /// </summary>
        public ICommand cmdClose_Command
        {
            get
            {
                if (null == _cmdClose_Command)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }

                return _cmdClose_Command;
            }
        }

        #region cmdClose_Command

        /// <summary>
        /// The parameter is ignored, so any value, including null, closes the form.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            this.CloseForm();
        }
        #endregion

        /// <summary>
        /// Maps one choice onto a single input variable, OPT_B_TTOL. Each of the three options
        /// writes exactly one string to it: NO, TEAR-TOL or TOL-RATIO. The option Value names are
        /// this page's own keys for the choices and are separate from the strings written to the
        /// input.
        /// </summary>
        public static readonly CxvPropertyDeclaration opgOptNttol_MultiMap_Property =
            CxvPropertyDeclaration.Register(
                "opgOptNttol_MultiMap",
                typeof(MMConv_Option_BAdvan_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable()
                        {
                            // Each option's Values entry refers to the variable by this Name, so
                            // renaming it means changing the three Variable entries below as well.
                            Name = "opgOptNttol_var1",
                            DataPath = "@main.Input.OPT_B_TTOL"
                        }       //opgOptNttol_var1
                    },
                    Options =
                    {
                        new CxvMultiMapOption()
                        {
                            // DisplayResourceKey is a fixed string, independent of Display.
                            // Rewording Display leaves the key unchanged, and the key stops
                            // partway through the sentence, so it is not built from the text.
                            Display = "Do not initialize by converging tears first",
                            DisplayResourceKey = "MMConv_Option_BAdvan_ViewModel__CxvMultiMapOption_Display_Do_not_initialize_by_converging_tears_firs",
                            Value = "opgOptNttol_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Values are plain strings stored as written, with no
                                    // conversion on this side.
                                    Variable = "opgOptNttol_var1",
                                    Value ="NO"
                                }       //opgOptNttol_var1 = "NO"
                            }
                        },        //MultiMapOption(opgOptNttol_MultiMapOption_1)
                        new CxvMultiMapOption()
                        {
                            Display = "Initialize by converging tears to specified tolerance",
                            DisplayResourceKey = "MMConv_Option_BAdvan_ViewModel__CxvMultiMapOption_Display_Initialize_by_converging_tears_to_specifie",
                            Value = "opgOptNttol_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "opgOptNttol_var1",
                                    Value = "TEAR-TOL"
                                }       //opgOptNttol_var1 = "TEAR-TOL"
                            }
                        },        //MultiMapOption(opgOptNttol_MultiMapOption_2)
                        new CxvMultiMapOption()
                        {
                            Display = "Initialize by converging tears to tolerance relative to tear tolerance",
                            DisplayResourceKey = "MMConv_Option_BAdvan_ViewModel__CxvMultiMapOption_Display_Initialize_by_converging_tears_to_toleranc",
                            Value = "opgOptNttol_MultiMapOption_3",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "opgOptNttol_var1",
                                    Value ="TOL-RATIO"
                                }       //opgOptNttol_var1 = "TOL-RATIO"
                            }
                        },        //MultiMapOption(opgOptNttol_MultiMapOption_3)
                    }       //CxvMultiMapProperty
                }       //- RegisterMultiMap
            );
        /// <summary>
        /// Enabled state and value come from different paths. The test at CC Nodes.BTT1 decides
        /// whether the field is editable, while the value always comes from BR_TTOL.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuBrTTol_display_Property =
            CxvPropertyDeclaration.Register(
                "lbtuBrTTol_display",
                typeof(MMConv_Option_BAdvan_ViewModel),
                new CxvVariableProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.BTT1"
                    },       //IsEnabledCondition
                    DataPath = "@main.Input.BR_TTOL"//lbtuBrTTol_display_DataPath
                }       //- RegisterVariable
            );
        /// <summary>
        /// Uses its own test, BTT2, rather than BTT1, so the two tolerance fields can be enabled
        /// independently of each other.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuBrTratio_display_Property =
            CxvPropertyDeclaration.Register(
                "lbtuBrTratio_display",
                typeof(MMConv_Option_BAdvan_ViewModel),
                new CxvVariableProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.BTT2"
                    },       //IsEnabledCondition
                    DataPath = "@main.Input.BR_TRATIO"//lbtuBrTratio_display_DataPath
                }       //- RegisterVariable
            );
        /// <summary>
        /// Unlike the two tolerance fields, this one has no IsEnabledCondition. The iteration limit
        /// and the two bounds below have no enable test in this view model.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnBTmaxit_var1_Property =
            CxvPropertyDeclaration.Register(
                "spnBTmaxit_var1",
                typeof(MMConv_Option_BAdvan_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.BR_TMAXIT"//spnBTmaxit_var1_DataPath
                }       //- RegisterVariable
            );
        /// <summary>
        /// The lower and upper acceleration bounds are stored in two separate variables, BR_QMIN
        /// and BR_QMAX. Nothing in this view model relates one to the other.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuBrQmin_display_Property =
            CxvPropertyDeclaration.Register(
                "lbtuBrQmin_display",
                typeof(MMConv_Option_BAdvan_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.BR_QMIN"//lbtuBrQmin_display_DataPath
                }       //- RegisterVariable
            );
        public static readonly CxvPropertyDeclaration lbtuBrQmax_display_Property =
            CxvPropertyDeclaration.Register(
                "lbtuBrQmax_display",
                typeof(MMConv_Option_BAdvan_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.BR_QMAX"//lbtuBrQmax_display_DataPath
                }       //- RegisterVariable
            );

        #region Constructors and Destructor

        ///-------------------------------------------------------------------------------------------------
        /// <summary>
        /// Constructor for default instances.
        /// </summary>
        ///-------------------------------------------------------------------------------------------------

        public MMConv_Option_BAdvan_ViewModel()
        {
        }
        #endregion Constructors and Destructor

        #region Public Properties

        ///-------------------------------------------------------------------------------------------------
        /// <summary>
        /// Gets the value for the MultiMap property.
        /// </summary>
        /// <value>
        /// The object retrieved by the MultiMap program.
        /// </value>
        /// <remarks>
        /// <para><B>Multimap Name</B></para>
        /// <para>opgOptNttol_MultiMap</para>
        /// <para><B>Options</B></para>
        /// <list type="bullet">
        /// <item><term><B>Display</B></term>
        /// <description>Do not initialize by converging tears first</description></item>
        /// <item><term><B>Sample Values</B></term>
        /// <description>NO</description></item>
        /// <item><term><B>Display</B></term>
        /// <description>Initialize by converging tears to specified tolerance</description></item>
        /// <item><term><B>Sample Values</B></term>
        /// <description>TEAR-TOL</description></item>
        /// <item><term><B>Display</B></term>
        /// <description>Initialize by converging tears to tolerance relative to tear tolerance</description></item>
        /// <item><term><B>Sample Values</B></term>
        /// <description>TOL-RATIO</description></item>
        /// </list>
        /// <para><B>Examples</B></para>
        /// <para>Property usage:</para>
        /// <code>
        /// <![CDATA[object value = ViewModelDefaultInstance.opgOptNttol_MultiMap;]]>
        /// </code>
        /// </remarks>
        ///-------------------------------------------------------------------------------------------------
        public object opgOptNttol_MultiMap
        {
            // Read-only: each property here only reads its registered declaration through GetValue
            // and declares no setter.
            get { return GetValue( opgOptNttol_MultiMap_Property ); }
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>
        /// Gets the value for the lbtuBrTTol_display property.
        /// </summary>
        /// <value>
        /// The object retrieved by the lbtuBrTTol_display expression.
        /// </value>
        /// <remarks>
        /// lbtuBrTTol_display Examples
        /// <para>Property usage:</para>
        /// <code>
        /// <![CDATA[object value = ViewModelDefaultInstance.lbtuBrTTol_display;]]>
        /// </code>
        /// </remarks>
        ///-------------------------------------------------------------------------------------------------
        public object lbtuBrTTol_display
        {
            get { return GetValue( lbtuBrTTol_display_Property ); }
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>
        /// Gets the value for the lbtuBrTratio_display property.
        /// </summary>
        /// <value>
        /// The object retrieved by the lbtuBrTratio_display expression.
        /// </value>
        /// <remarks>
        /// lbtuBrTratio_display Examples
        /// <para>Property usage:</para>
        /// <code>
        /// <![CDATA[object value = ViewModelDefaultInstance.lbtuBrTratio_display;]]>
        /// </code>
        /// </remarks>
        ///-------------------------------------------------------------------------------------------------
        public object lbtuBrTratio_display
        {
            get { return GetValue( lbtuBrTratio_display_Property ); }
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>
        /// Gets the value for the spnBTmaxit_var1 property.
        /// </summary>
        /// <value>
        /// The object retrieved by the spnBTmaxit_var1 expression.
        /// </value>
        /// <remarks>
        /// spnBTmaxit_var1 Examples
        /// <para>Property usage:</para>
        /// <code>
        /// <![CDATA[object value = ViewModelDefaultInstance.spnBTmaxit_var1;]]>
        /// </code>
        /// </remarks>
        ///-------------------------------------------------------------------------------------------------
        public object spnBTmaxit_var1
        {
            get { return GetValue( spnBTmaxit_var1_Property ); }
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>
        /// Gets the value for the lbtuBrQmin_display property.
        /// </summary>
        /// <value>
        /// The object retrieved by the lbtuBrQmin_display expression.
        /// </value>
        /// <remarks>
        /// lbtuBrQmin_display Examples
        /// <para>Property usage:</para>
        /// <code>
        /// <![CDATA[object value = ViewModelDefaultInstance.lbtuBrQmin_display;]]>
        /// </code>
        /// </remarks>
        ///-------------------------------------------------------------------------------------------------
        public object lbtuBrQmin_display
        {
            get { return GetValue( lbtuBrQmin_display_Property ); }
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>
        /// Gets the value for the lbtuBrQmax_display property.
        /// </summary>
        /// <value>
        /// The object retrieved by the lbtuBrQmax_display expression.
        /// </value>
        /// <remarks>
        /// lbtuBrQmax_display Examples
        /// <para>Property usage:</para>
        /// <code>
        /// <![CDATA[object value = ViewModelDefaultInstance.lbtuBrQmax_display;]]>
        /// </code>
        /// </remarks>
        ///-------------------------------------------------------------------------------------------------
        public object lbtuBrQmax_display
        {
            get { return GetValue( lbtuBrQmax_display_Property ); }
        }


        #endregion Public Properties
    }

}
