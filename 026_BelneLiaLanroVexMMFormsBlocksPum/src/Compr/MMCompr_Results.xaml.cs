/*
 * Defines a tab view model whose get-only properties each read a value through a registered
 * declaration, and the tab template that uses it. Seven variable declarations each bind a name to
 * a path under @main.Output. Two tab-item declarations list, by those registered names with an @
 * prefix, which variables each tab may reach. The template's constructor sets the view-model type
 * and then builds its XAML content.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Xml.Serialization;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
    /// <summary>
    /// Every property in this view model is get-only and typed object, so callers receive untyped
    /// values and cannot assign them through these wrappers.
    /// </summary>
    public class MMCompr_Results_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration var1_Property = CxvPropertyDeclaration.Register(
                "var1",
                typeof(MMCompr_Results_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.ABVSRG"
                });

        public static readonly CxvPropertyDeclaration var2_Property = CxvPropertyDeclaration.Register(
        "var2",
        typeof(MMCompr_Results_ViewModel),
        new CxvVariableProperty()
        {
            DataPath = "@main.Output.BELSWL"
        });

        public static readonly CxvPropertyDeclaration var3_Property = CxvPropertyDeclaration.Register(
       "var3",
       typeof(MMCompr_Results_ViewModel),
       new CxvVariableProperty()
       {
           DataPath = "@main.Output.SH_SPEED"
       });


        public static readonly CxvPropertyDeclaration var4_Property = CxvPropertyDeclaration.Register(
        "var4",
        typeof(MMCompr_Results_ViewModel),
        new CxvVariableProperty()
        {
            DataPath = "@main.Output.SP_SPEED"
        });


        public static readonly CxvPropertyDeclaration var5_Property = CxvPropertyDeclaration.Register(
        "var5",
        typeof(MMCompr_Results_ViewModel),
        new CxvVariableProperty()
        {
            DataPath = "@main.Output.HEAD_CAL"
        });


        public static readonly CxvPropertyDeclaration var6_Property = CxvPropertyDeclaration.Register(
        "var6",
        typeof(MMCompr_Results_ViewModel),
        new CxvVariableProperty()
        {
            DataPath = "@main.Output.FEED_VFLOW" 
        });

        /// <summary>
        /// utl_usage is registered like the six numbered variables but appears in neither tab
        /// declaration's AccessibleDataPaths list.
        /// </summary>
        public static readonly CxvPropertyDeclaration utl_usage_Property = CxvPropertyDeclaration.Register(
                "utl_usage",
                typeof(MMCompr_Results_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Output.UTL_USAGE"
                });

        /// <summary>
        /// Lists var5 and var6 by their registered names, so renaming either declaration's string
        /// means updating this list to keep them in step.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
        "tab2_var",
        typeof(MMCompr_Results_ViewModel),
        new CxvTabItemProperty()
        {
            AccessibleDataPaths = { "@var5", "@var6" }
        });


        /// <summary>
        /// Covers var1 to var4. Together with the tab2 list, var1 to var6 are split between the two
        /// tabs with no overlap.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
        "tab3_var",
        typeof(MMCompr_Results_ViewModel),
        new CxvTabItemProperty()
        {
            AccessibleDataPaths = { "@var1", "@var2", "@var3", "@var4" }
        });

        /// <summary>
        /// Each wrapper passes its own static declaration to GetValue, so adding a variable takes
        /// both a Register call and a matching property.
        /// </summary>
        public object var1
        {
            get { return GetValue(var1_Property); }
        }

        public object var2
        {
            get { return GetValue(var2_Property); }
        }

        public object var3
        {
            get { return GetValue(var3_Property); }
        }

        public object var4
        {
            get { return GetValue(var4_Property); }
        }
        public object var5
        {
            get { return GetValue(var5_Property); }
        }

        public object var6
        {
            get { return GetValue(var6_Property); }
        }

        public object utl_usage
        {
            get { return GetValue(utl_usage_Property); }
        }

        /// <summary>
        /// Tab-item declarations are read through GetValue the same way as the variable
        /// declarations and come back as plain objects.
        /// </summary>
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }

        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }
    }

    [ProgId("MMCompr.MMCompr_Results")]
    public partial class MMCompr_Results : MMTabTemplate
    {
        public MMCompr_Results() : base()
        {
            // ViewModelType is assigned before InitializeComponent, so the type is already set
            // when the XAML content is created.
            ViewModelType = typeof(MMCompr_Results_ViewModel);

            InitializeComponent();
        }
    }
}
