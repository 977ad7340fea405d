/*
 * Declares a tab-page view model that exposes eighteen read-only values, each tied through a
 * static CxvPropertyDeclaration to a DataPath under "@main.Output.". Every field and property pair
 * works the same way: the field is registered once for this type with a CxvVariableProperty
 * carrying the path, and the property getter hands that field to the inherited GetValue. Sixteen
 * values come in T- and S- prefixed pairs with the same path ending, and the last two, S-FIN-CORR
 * and S-FIN-EFF, have no T- partner. Nothing in the class writes a value back, since no property
 * has a setter.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;

#pragma warning disable 660,661



namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    ///
    /// ViewModel for MMHeatx_Detres_Tbther
    ///
    public class MMHeatx_Detres_Tbther_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        ///
        /// Data binding for MMLBUText1_1_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_1_var1", typeof(MMHeatx_Detres_Tbther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.T-WALL-TEMP"
        });
        /// <summary>
        /// With no setter, a binding can only read this value. It is typed object, so nothing here
        /// converts or formats it, and the view receives whatever GetValue returns for the
        /// T-WALL-TEMP declaration.
        /// </summary>
        public object MMLBUText1_1_var1
        {
            get
            {
                // GetValue is inherited. Passing the static field rather than a name string ties
                // the lookup to the declaration registered just above, with this class as owner.
                return this.GetValue(MMLBUText1_1_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText1_3_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_3_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_3_var1", typeof(MMHeatx_Detres_Tbther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.S-WALL-TEMP"
        });
        /// <summary>
        /// This is the S- partner of the path above. The suffixes _1 and _3 do not follow the
        /// plain-name and _2 pattern of later pairs, so use DataPath, not the name, to tell T- from
        /// S-.
        /// </summary>
        public object MMLBUText1_3_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_3_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText5_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText5_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMHeatx_Detres_Tbther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.T-BULK-COEF"
        });
        /// <summary>
        /// This is the first pair that uses the plain name for the T- path and the _2 suffix for
        /// the S- path. Pairs 5, 6, 7, 8 and 12 all follow this pattern.
        /// </summary>
        public object MMLBUText5_var1
        {
            get
            {
                return this.GetValue(MMLBUText5_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText5_2_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText5_2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText5_2_var1", typeof(MMHeatx_Detres_Tbther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.S-BULK-COEF"
        });
        /// <summary>
        /// The first argument to Register is a plain string equal to this property's name. The
        /// compiler does not check that, so renaming the property means editing both by hand to
        /// keep them identical.
        /// </summary>
        public object MMLBUText5_2_var1
        {
            get
            {
                return this.GetValue(MMLBUText5_2_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText6_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText6_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMHeatx_Detres_Tbther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.T-WALL-COEF"
        });
        /// <summary>
        /// Registration happens in static field initializers, so all eighteen declarations run once
        /// per type, in the order written, before any of them is used. Moving a field changes only
        /// that order, not which path a property reads.
        /// </summary>
        public object MMLBUText6_var1
        {
            get
            {
                return this.GetValue(MMLBUText6_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText6_2_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText6_2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText6_2_var1", typeof(MMHeatx_Detres_Tbther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.S-WALL-COEF"
        });
        public object MMLBUText6_2_var1
        {
            get
            {
                // Each getter reads its own declaration field. A copied property block that still
                // passes the old field would show the same path as the property it was copied
                // from.
                return this.GetValue(MMLBUText6_2_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText7_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText7_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMHeatx_Detres_Tbther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.T-THERM-RES"
        });
        /// <summary>
        /// MMLBUText7 reads T-THERM-RES here. The Shther view model reuses the name MMLBUText7 for
        /// a different path.
        /// </summary>
        public object MMLBUText7_var1
        {
            get
            {
                return this.GetValue(MMLBUText7_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText7_2_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText7_2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText7_2_var1", typeof(MMHeatx_Detres_Tbther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.S-THERM-RES"
        });
        public object MMLBUText7_2_var1
        {
            get
            {
                return this.GetValue(MMLBUText7_2_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText8_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText8_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMHeatx_Detres_Tbther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.T-FOUL-RES"
        });
        /// <summary>
        /// T-FOUL-RES and the S-FOUL-RES below are distinct from the MAX-FOUL-RES pair further
        /// down. In this class each path ending is bound at most once per prefix.
        /// </summary>
        public object MMLBUText8_var1
        {
            get
            {
                return this.GetValue(MMLBUText8_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText8_2_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText8_2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText8_2_var1", typeof(MMHeatx_Detres_Tbther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.S-FOUL-RES"
        });
        public object MMLBUText8_2_var1
        {
            get
            {
                return this.GetValue(MMLBUText8_2_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText12_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText12_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText12_var1", typeof(MMHeatx_Detres_Tbther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.T-MAX-FOUL-RES"
        });
        /// <summary>
        /// MMLBUText12 carries the MAX-FOUL-RES pair. The number in a name does not follow the
        /// order of the declarations in this class.
        /// </summary>
        public object MMLBUText12_var1
        {
            get
            {
                return this.GetValue(MMLBUText12_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText12_2_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText12_2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText12_2_var1", typeof(MMHeatx_Detres_Tbther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.S-MAX-FOUL-RES"
        });
        /// <summary>
        /// S-MAX-FOUL-RES completes the last pair that uses the plain-name and _2 pattern.
        /// </summary>
        public object MMLBUText12_2_var1
        {
            get
            {
                return this.GetValue(MMLBUText12_2_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText1_0_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_0_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_0_var1", typeof(MMHeatx_Detres_Tbther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.T-FILM-PERC"
        });
        /// <summary>
        /// The 1_ prefix returns here: 1_0 and 1_13 carry the FILM-PERC pair, and 1_2 and 1_4 carry
        /// FOUL-PERC. The second number in a name therefore does not mark T- or S-.
        /// </summary>
        public object MMLBUText1_0_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_0_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText1_13_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_13_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_13_var1", typeof(MMHeatx_Detres_Tbther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.S-FILM-PERC"
        });
        public object MMLBUText1_13_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_13_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText1_2_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_2_var1", typeof(MMHeatx_Detres_Tbther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.T-FOUL-PERC"
        });
        public object MMLBUText1_2_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_2_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText1_4_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_4_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_4_var1", typeof(MMHeatx_Detres_Tbther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.S-FOUL-PERC"
        });
        public object MMLBUText1_4_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_4_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText10_1_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText10_1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText10_1_var1", typeof(MMHeatx_Detres_Tbther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.S-FIN-CORR"
        });
        /// <summary>
        /// From here on only S- paths are bound. S-FIN-CORR and S-FIN-EFF have no T- counterpart,
        /// and their names take an _1 suffix instead of a bare base name.
        /// </summary>
        public object MMLBUText10_1_var1
        {
            get
            {
                return this.GetValue(MMLBUText10_1_var1_Property);
            }
        }
        
        ///
        /// Data binding for MMLBUText11_1_var1
        ///
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText11_1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText11_1_var1", typeof(MMHeatx_Detres_Tbther_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
        {
            DataPath = "@main.Output.S-FIN-EFF"
        });
        public object MMLBUText11_1_var1
        {
            get
            {
                // This getter passes on whatever GetValue yields, with no check or conversion of
                // its own, so any consumer of this property must handle that value as it comes.
                return this.GetValue(MMLBUText11_1_var1_Property);
            }
        }
    }

}
#pragma warning restore 660,661
