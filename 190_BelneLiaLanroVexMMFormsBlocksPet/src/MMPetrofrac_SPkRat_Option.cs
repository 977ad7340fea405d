/*
 * Defines three WPF tab pages and the view models that feed them values from a shared data tree.
 * Each page's constructor names its view model type and then loads its XAML. The pressure view
 * model exposes five input values read from "@main.Input". The profile view model exposes six
 * output values read from "@main.Output", plus label properties that reach those values through
 * the output properties' own names. It also exposes a grid whose rows are counted from one output
 * node. In every row, each column reads the same row index y from a different output series.
 */
using System.Data;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Interaction logic for MMPetrofrac_SPkRat_Option.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_SPkRat_Option")]

    public partial class MMPetrofrac_SPkRat_Option : MMTabPage
    {
        /// <summary>
        /// Builds the Option page. It points the page at MMPetrofrac_SPkRat_Option_ViewModel by
        /// type instead of creating an instance here.
        /// </summary>
        public MMPetrofrac_SPkRat_Option()
        {
            // ViewModelType is assigned before InitializeComponent so that it is already set while
            // the XAML content is built. All three pages in this file use this order, so keep it
            // when adding a page.
            ViewModelType = typeof(MMPetrofrac_SPkRat_Option_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// View model for the pressure tab. All five values are read-only here: each getter only calls
    /// GetValue with its static declaration, and no setter is declared.
    /// </summary>
    public class MMPetrofrac_SPkRat_Pressu_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration lbtuPR_SPArea_var1_Property = CxvPropertyDeclaration.Register("lbtuPR_SPArea_var1",
 typeof(MMPetrofrac_SPkRat_Pressu_ViewModel), new CxvVariableProperty()
 {
           DataPath = "@main.Input.SPRSPAREA.@id.@id2"
});
        /// <summary>
        /// Typed as object because GetValue returns whatever the declaration resolves from the data
        /// path. Consumers cast or format it themselves.
        /// </summary>
        public object lbtuPR_SPArea_var1
        {
           get
           {
              return this.GetValue(lbtuPR_SPArea_var1_Property);
           }
        }

        public static readonly CxvPropertyDeclaration lbtuPR_Voidfr_var1_Property = CxvPropertyDeclaration.Register("lbtuPR_Voidfr_var1",
 typeof(MMPetrofrac_SPkRat_Pressu_ViewModel), new CxvVariableProperty()
 {
           DataPath = "@main.Input.SPRVOIDFR.@id.@id2"
});
        public object lbtuPR_Voidfr_var1
        {
           get
           {
              return this.GetValue(lbtuPR_Voidfr_var1_Property);
           }
        }

        /// <summary>
        /// The three STICH entries are declared in the order 2, 3, 1. Each reads its own input
        /// node, so declaration order has no effect on which value a property returns.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtPR_STICH2_0_var1_Property = CxvPropertyDeclaration.Register("txtPR_STICH2_0_var1",
 typeof(MMPetrofrac_SPkRat_Pressu_ViewModel), new CxvVariableProperty()
 {
           DataPath = "@main.Input.SPRSTICH2.@id.@id2"
});
        public object txtPR_STICH2_0_var1
        {
           get
           {
              return this.GetValue(txtPR_STICH2_0_var1_Property);
           }
        }

        public static readonly CxvPropertyDeclaration txtPR_STICH3_0_var1_Property = CxvPropertyDeclaration.Register("txtPR_STICH3_0_var1",
 typeof(MMPetrofrac_SPkRat_Pressu_ViewModel), new CxvVariableProperty()
 {
           DataPath = "@main.Input.SPRSTICH3.@id.@id2"
});
        public object txtPR_STICH3_0_var1
        {
           get
           {
              return this.GetValue(txtPR_STICH3_0_var1_Property);
           }
        }

        public static readonly CxvPropertyDeclaration txtPR_STICH1_0_var1_Property = CxvPropertyDeclaration.Register("txtPR_STICH1_0_var1",
 typeof(MMPetrofrac_SPkRat_Pressu_ViewModel), new CxvVariableProperty()
 {
           DataPath = "@main.Input.SPRSTICH1.@id.@id2"
});
        public object txtPR_STICH1_0_var1
        {
           get
           {
              return this.GetValue(txtPR_STICH1_0_var1_Property);
           }
        }

    }

    /// <summary>
    /// Interaction logic for MMPetrofrac_SPkRat_Pressu.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_SPkRat_Pressu")]

    public partial class MMPetrofrac_SPkRat_Pressu : MMTabPage
    {
        /// <summary>
        /// Builds the pressure tab. It sets the view model type first, then loads the XAML, as the
        /// Option page does.
        /// </summary>
        public MMPetrofrac_SPkRat_Pressu()
        {
            ViewModelType = typeof(MMPetrofrac_SPkRat_Pressu_ViewModel);
            InitializeComponent();
        }
    }

    public class MMPetrofrac_SPkRat_Profil_ViewModel : MMTabPageViewModel
    {
        
        public static readonly CxvPropertyDeclaration TOPoutp_Property = CxvPropertyDeclaration.Register("TOPoutp",
 typeof(MMPetrofrac_SPkRat_Profil_ViewModel), new CxvVariableProperty()
 {
           DataPath = "@main.Output.HT_FROM_TOP3.@id.@id2"
});

        public object TOPoutp
        {
           get
           {
              return this.GetValue(TOPoutp_Property);
           }
        }

        public static readonly CxvPropertyDeclaration HETP3outp_Property = CxvPropertyDeclaration.Register("HETP3outp",
 typeof(MMPetrofrac_SPkRat_Profil_ViewModel), new CxvVariableProperty()
 {
           DataPath = "@main.Output.HETP3.@id.@id2"
});

        public object HETP3outp
        {
           get
           {
              return this.GetValue(HETP3outp_Property);
           }
        }

        public static readonly CxvPropertyDeclaration PDROP4outp_Property = CxvPropertyDeclaration.Register("PDROP4outp",
 typeof(MMPetrofrac_SPkRat_Profil_ViewModel), new CxvVariableProperty()
 {
           DataPath = "@main.Output.PDROP4.@id.@id2"
});

        public object PDROP4outp
        {
           get
           {
              return this.GetValue(PDROP4outp_Property);
           }
        }

        public static readonly CxvPropertyDeclaration HToutp_Property = CxvPropertyDeclaration.Register("HToutp",
 typeof(MMPetrofrac_SPkRat_Profil_ViewModel), new CxvVariableProperty()
 {
           DataPath = "@main.Output.AVGDP_HT5.@id.@id2"
});

        public object HToutp
        {
           get
           {
              return this.GetValue(HToutp_Property);
           }
        }

        public static readonly CxvPropertyDeclaration HOLDUP5outp_Property = CxvPropertyDeclaration.Register("HOLDUP5outp",
 typeof(MMPetrofrac_SPkRat_Profil_ViewModel), new CxvVariableProperty()
 {
           DataPath = "@main.Output.HOLDUP5.@id.@id2"
});

        public object HOLDUP5outp
        {
           get
           {
              return this.GetValue(HOLDUP5outp_Property);
           }
        }

        public static readonly CxvPropertyDeclaration LUoutp_Property = CxvPropertyDeclaration.Register("LUoutp",
 typeof(MMPetrofrac_SPkRat_Profil_ViewModel), new CxvVariableProperty()
 {
           DataPath = "@main.Output.LU_PR_S.@id.@id2"
});

        public object LUoutp
        {
           get
           {
              return this.GetValue(LUoutp_Property);
           }
        }

        /// <summary>
        /// The path names the LUoutp property, not an output node. The label therefore follows
        /// whatever LUoutp resolves to, and changing LUoutp's DataPath moves this label with it.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVTIME_4_var1_Property = CxvPropertyDeclaration.Register("lbtuVTIME_4_var1",
 typeof(MMPetrofrac_SPkRat_Profil_ViewModel), new CxvVariableProperty()
 {
           DataPath = "@LUoutp"
});
        public object lbtuVTIME_4_var1
        {
           get
           {
              return this.GetValue(lbtuVTIME_4_var1_Property);
           }
        }

        /// <summary>
        /// This label reads HOLDUP5outp, even though its name resembles lbtuVTIME_4_var1. Go by the
        /// path, not the name, when matching labels to columns.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVTIME_0_var1_Property = CxvPropertyDeclaration.Register("lbtuVTIME_0_var1",
 typeof(MMPetrofrac_SPkRat_Profil_ViewModel), new CxvVariableProperty()
 {
           DataPath = "@HOLDUP5outp"
});
        public object lbtuVTIME_0_var1
        {
           get
           {
              return this.GetValue(lbtuVTIME_0_var1_Property);
           }
        }

        public static readonly CxvPropertyDeclaration lbtuPres_var1_Property = CxvPropertyDeclaration.Register("lbtuPres_var1",
 typeof(MMPetrofrac_SPkRat_Profil_ViewModel), new CxvVariableProperty()
 {
           DataPath = "@PDROP4outp"
});
        public object lbtuPres_var1
        {
           get
           {
              return this.GetValue(lbtuPres_var1_Property);
           }
        }

        public static readonly CxvPropertyDeclaration lbtuHetp_var1_Property = CxvPropertyDeclaration.Register("lbtuHetp_var1",
 typeof(MMPetrofrac_SPkRat_Profil_ViewModel), new CxvVariableProperty()
 {
           DataPath = "@HETP3outp"
});
        public object lbtuHetp_var1
        {
           get
           {
              return this.GetValue(lbtuHetp_var1_Property);
           }
        }

        /// <summary>
        /// lbtuLTIME_var1 is tied to TOPoutp. TOPoutp is also the node the grid counts its rows
        /// from.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLTIME_var1_Property = CxvPropertyDeclaration.Register("lbtuLTIME_var1",
 typeof(MMPetrofrac_SPkRat_Profil_ViewModel), new CxvVariableProperty()
 {
           DataPath = "@TOPoutp"
});
        public object lbtuLTIME_var1
        {
           get
           {
              return this.GetValue(lbtuLTIME_var1_Property);
           }
        }

        public static readonly CxvPropertyDeclaration lbtuHeight_var1_Property = CxvPropertyDeclaration.Register("lbtuHeight_var1",
 typeof(MMPetrofrac_SPkRat_Profil_ViewModel), new CxvVariableProperty()
 {
           DataPath = "@HToutp"
});
        public object lbtuHeight_var1
        {
           get
           {
              return this.GetValue(lbtuHeight_var1_Property);
           }
        }

        #region grdTime_GridData Declaration
        public static readonly CxvPropertyDeclaration grdTime_GridData_Property =
           CxvPropertyDeclaration.Register("grdTime_GridData", typeof(MMPetrofrac_SPkRat_Profil_ViewModel),
              new CxvVectorProperty
              {
                 ItemType = typeof(grdTime_GridData_ItemTemplate),
                 IndexBasis = new CxvChildCountIndexBasis
                 {
                    Name = "y",
                    DataPath = "@TOPoutp",
                    UseChildId = true
                 },
              });

        /// <summary>
        /// Returns the vector value registered above. The XAML grid is expected to bind to it by
        /// this name.
        /// </summary>
        public object grdTime_GridData
        {
           get
           {
              return this.GetValue(grdTime_GridData_Property);
           }
        }
        /// <summary>
        /// One instance exists for each grid row. Every column path appends ".@y" so that all
        /// columns in a row read the same position.
        /// </summary>
        public class grdTime_GridData_ItemTemplate : MMViewModel
        {
        
            /// <summary>
            /// Column for the LUoutp series at this row's y. It matches the lbtuVTIME_4_var1 label,
            /// which also reads LUoutp.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVTIME_6_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_6_var1",
             typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty()
             {
                DataPath = "@LUoutp.@y"
             });
            public object txtVTIME_6_var1
            {
               get
               {
                  return this.GetValue(txtVTIME_6_var1_Property);
               }
   
            }

            public static readonly CxvPropertyDeclaration txtVTIME_3_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_3_var1",
             typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty()
             {
                DataPath = "@HOLDUP5outp.@y"
             });
            public object txtVTIME_3_var1
            {
               get
               {
                  return this.GetValue(txtVTIME_3_var1_Property);
               }
   
            }

            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1",
             typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty()
             {
                DataPath = "@TOPoutp.@y",
                ExposeAs = CxvVariableTypeCode.eVARIABLE_CODE_DESCRIPTION
             });
            public object MMTextBox1_var1
            {
               get
               {
                  return this.GetValue(MMTextBox1_var1_Property);
               }
   
            }

            /// <summary>
            /// Column for the PDROP4 series at this row. It pairs with the lbtuPres_var1 label.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVTIME_2_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_2_var1",
             typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty()
             {
                DataPath = "@PDROP4outp.@y"
             });
            public object txtVTIME_2_var1
            {
               get
               {
                  return this.GetValue(txtVTIME_2_var1_Property);
               }
   
            }

            /// <summary>
            /// Column for the HETP3 series at this row. It pairs with the lbtuHetp_var1 label.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVTIME_1_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_1_var1",
             typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty()
             {
                DataPath = "@HETP3outp.@y"
             });
            public object txtVTIME_1_var1
            {
               get
               {
                  return this.GetValue(txtVTIME_1_var1_Property);
               }
   
            }

            /// <summary>
            /// This is the only column that reads an output node directly, FLOOD_FAC7, instead of
            /// going through a view model property. No top-level property or label in this class
            /// resolves FLOOD_FAC7.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVTIME_0_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_0_var1",
             typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty()
             {
                DataPath = "@main.Output.FLOOD_FAC7.@id.@id2.@y"
             });
            public object txtVTIME_0_var1
            {
               get
               {
                  return this.GetValue(txtVTIME_0_var1_Property);
               }
   
            }

            /// <summary>
            /// Plain-value counterpart of MMTextBox1_var1. The path is the same but no ExposeAs is
            /// set.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtLTIME_var1_Property = CxvPropertyDeclaration.Register("txtLTIME_var1",
             typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty()
             {
                DataPath = "@TOPoutp.@y"
             });
            public object txtLTIME_var1
            {
               get
               {
                  return this.GetValue(txtLTIME_var1_Property);
               }
   
            }

            /// <summary>
            /// Column for the HToutp series at this row. Through HToutp, it ends at the AVGDP_HT5
            /// output node.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVTIME_4_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_4_var1",
             typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty()
             {
                DataPath = "@HToutp.@y"
             });
            public object txtVTIME_4_var1
            {
               get
               {
                  return this.GetValue(txtVTIME_4_var1_Property);
               }
   
            }
            #endregion
        }
    }   

    /// <summary>
    /// Interaction logic for MMPetrofrac_SPkRat_Profil.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_SPkRat_Profil")]

    public partial class MMPetrofrac_SPkRat_Profil : MMTabPage
    {
        /// <summary>
        /// Builds the profile tab. It sets the view model type first and then loads the XAML, in
        /// the same order as the other two pages.
        /// </summary>
        public MMPetrofrac_SPkRat_Profil()
        {
            ViewModelType = typeof(MMPetrofrac_SPkRat_Profil_ViewModel);
            InitializeComponent();
        }
    }
}
