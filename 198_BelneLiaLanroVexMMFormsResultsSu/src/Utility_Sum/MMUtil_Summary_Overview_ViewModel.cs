/*
 * Exposes twelve Utility-Sum output values to a tab page view model by registering one declaration
 * per control name, each mapping that name to a data path under @main.Utility-Sum.Output. Every
 * output path is registered exactly twice, once under an MMLBUText name and once under an
 * MMTextBox name, so two controls read the same path through separate properties. Each declaration
 * lives in a static field, and a read-only instance property of the same name fetches its value by
 * passing that field to GetValue. No property has a setter, so this class offers no way to write
 * values back.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Results_Summary.Utility_Sum
{
    public class MMUtil_Summary_Overview_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The string passed to Register equals the name of the matching getter below, and this
        /// holds for all 24 declarations. This one is paired by path with MMTextBox8_var1. Numbers
        /// in paired names do not line up, so find a twin by its DataPath, not by its number.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMUtil_Summary_Overview_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.TOT_HEAT_DUTY"
        });
        /// <summary>
        /// This shares TOT_HEAT_DUTY with MMLBUText9_var1. If one path is changed without the
        /// other, the two controls will read different outputs.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(MMUtil_Summary_Overview_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.TOT_HEAT_DUTY"
        });
        /// <summary>
        /// TOT_COOL_DUTY is registered a second time further down as MMLBUText1_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property = CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(MMUtil_Summary_Overview_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.TOT_COOL_DUTY"
        });
        /// <summary>
        /// NET_DUTY is paired here with MMLBUText2_var1. The same path is also registered as var2
        /// in MMUtil_Summary_ViewModel.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property = CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(MMUtil_Summary_Overview_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.NET_DUTY"
        });
        /// <summary>
        /// MMTextBox2 through MMTextBox7 take the six cost paths in this order: TOT_HEAT_COST,
        /// TOT_COOL_COST, NET_COST, FEEDSTR_COST, PRODSTR_COST and NETSTR_COST. Their MMLBUText
        /// twins later follow in the same order.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMUtil_Summary_Overview_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.TOT_HEAT_COST"
        });
        public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMUtil_Summary_Overview_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.TOT_COOL_COST"
        });
        public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMUtil_Summary_Overview_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.NET_COST"
        });
        public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMUtil_Summary_Overview_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.FEEDSTR_COST"
        });
        public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMUtil_Summary_Overview_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.PRODSTR_COST"
        });
        /// <summary>
        /// NETSTR_COST is also registered as var3 in MMUtil_Summary_ViewModel.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMUtil_Summary_Overview_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.NETSTR_COST"
        });
        /// <summary>
        /// The MMLBUText block from here through MMLBUText10_var1 repeats, in the same order, the
        /// eight paths running from MMTextBox9_var1 to MMTextBox7_var1 above. For example,
        /// MMLBUText1 matches MMTextBox9 and MMLBUText3 matches MMTextBox2.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMUtil_Summary_Overview_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.TOT_COOL_DUTY"
        });
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMUtil_Summary_Overview_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.NET_DUTY"
        });
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMUtil_Summary_Overview_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.TOT_HEAT_COST"
        });
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMUtil_Summary_Overview_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.TOT_COOL_COST"
        });
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMUtil_Summary_Overview_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.NET_COST"
        });
        /// <summary>
        /// Numbering runs backwards here: MMLBUText12, 11 and 10 map to FEEDSTR_COST, PRODSTR_COST
        /// and NETSTR_COST respectively.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property = CxvPropertyDeclaration.Register("MMLBUText12_var1", typeof(MMUtil_Summary_Overview_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.FEEDSTR_COST"
        });
        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(MMUtil_Summary_Overview_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.PRODSTR_COST"
        });
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMUtil_Summary_Overview_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.NETSTR_COST"
        });
        /// <summary>
        /// From here on, each pair is declared side by side with matching numbers: 13 for
        /// ELECPOWER, 14 for ELECCOST and 15 for TOTUTCOST.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property = CxvPropertyDeclaration.Register("MMLBUText13_var1", typeof(MMUtil_Summary_Overview_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.ELECPOWER"
        });
        public static readonly CxvPropertyDeclaration MMTextBox13_var1_Property = CxvPropertyDeclaration.Register("MMTextBox13_var1", typeof(MMUtil_Summary_Overview_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.ELECPOWER"
        });
        public static readonly CxvPropertyDeclaration MMLBUText14_var1_Property = CxvPropertyDeclaration.Register("MMLBUText14_var1", typeof(MMUtil_Summary_Overview_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.ELECCOST"
        });
        public static readonly CxvPropertyDeclaration MMTextBox14_var1_Property = CxvPropertyDeclaration.Register("MMTextBox14_var1", typeof(MMUtil_Summary_Overview_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.ELECCOST"
        });
        public static readonly CxvPropertyDeclaration MMLBUText15_var1_Property = CxvPropertyDeclaration.Register("MMLBUText15_var1", typeof(MMUtil_Summary_Overview_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.TOTUTCOST"
        });
        public static readonly CxvPropertyDeclaration MMTextBox15_var1_Property = CxvPropertyDeclaration.Register("MMTextBox15_var1", typeof(MMUtil_Summary_Overview_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Utility-Sum.Output.TOTUTCOST"
        });
        /// <summary>
        /// The getters follow the declaration order above. Each one returns whatever GetValue
        /// yields for its declaration, typed as object, so no conversion or formatting happens in
        /// this class.
        /// </summary>
        public object MMLBUText9_var1
        {
            get { return GetValue(MMLBUText9_var1_Property); }
        }
        public object MMTextBox8_var1
        {
            get { return GetValue(MMTextBox8_var1_Property); }
        }
        public object MMTextBox9_var1
        {
            get { return GetValue(MMTextBox9_var1_Property); }
        }
        public object MMTextBox10_var1
        {
            get { return GetValue(MMTextBox10_var1_Property); }
        }
        public object MMTextBox2_var1
        {
            get { return GetValue(MMTextBox2_var1_Property); }
        }
        public object MMTextBox3_var1
        {
            get { return GetValue(MMTextBox3_var1_Property); }
        }
        public object MMTextBox4_var1
        {
            get { return GetValue(MMTextBox4_var1_Property); }
        }
        public object MMTextBox5_var1
        {
            get { return GetValue(MMTextBox5_var1_Property); }
        }
        public object MMTextBox6_var1
        {
            get { return GetValue(MMTextBox6_var1_Property); }
        }
        public object MMTextBox7_var1
        {
            get { return GetValue(MMTextBox7_var1_Property); }
        }
        /// <summary>
        /// These getters belong to the MMLBUText twins. Each reads the same path as its MMTextBox
        /// partner; for example, MMLBUText1_var1 and MMTextBox9_var1 both read TOT_COOL_DUTY.
        /// </summary>
        public object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }
        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }
        public object MMLBUText3_var1
        {
            get { return GetValue(MMLBUText3_var1_Property); }
        }
        public object MMLBUText5_var1
        {
            get { return GetValue(MMLBUText5_var1_Property); }
        }
        public object MMLBUText6_var1
        {
            get { return GetValue(MMLBUText6_var1_Property); }
        }
        public object MMLBUText12_var1
        {
            get { return GetValue(MMLBUText12_var1_Property); }
        }
        public object MMLBUText11_var1
        {
            get { return GetValue(MMLBUText11_var1_Property); }
        }
        public object MMLBUText10_var1
        {
            get { return GetValue(MMLBUText10_var1_Property); }
        }
        /// <summary>
        /// The last three pairs come in twin order, LBUText before TextBox, reading ELECPOWER,
        /// ELECCOST and TOTUTCOST.
        /// </summary>
        public object MMLBUText13_var1
        {
            get { return GetValue(MMLBUText13_var1_Property); }
        }
        public object MMTextBox13_var1
        {
            get { return GetValue(MMTextBox13_var1_Property); }
        }
        public object MMLBUText14_var1
        {
            get { return GetValue(MMLBUText14_var1_Property); }
        }
        public object MMTextBox14_var1
        {
            get { return GetValue(MMTextBox14_var1_Property); }
        }
        public object MMLBUText15_var1
        {
            get { return GetValue(MMLBUText15_var1_Property); }
        }
        public object MMTextBox15_var1
        {
            get { return GetValue(MMTextBox15_var1_Property); }
        }
    }
}
