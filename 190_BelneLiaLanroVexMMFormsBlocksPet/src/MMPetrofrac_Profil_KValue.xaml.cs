/*
 * Defines a tab page that uses MMPetrofrac_Profil_KValue_ViewModel, along with two view models
 * that lay output data out as nested grids. In both view models, a grid's rows run over the
 * children of a root path, indexed by y. Each row holds a vector of cells over that row's own
 * children, indexed by x, and each cell shows x next to the value at root.y.x. The Keydsp view
 * model always reads from @main.Output.KEYCOL. In the K-value view model the root, koutp, is
 * picked by a selector. The selector looks at whether @main.Output.K1 has children and at which
 * item each of two combo boxes has selected.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac;
/// <summary>
/// Interaction logic for MMPetrofrac_Profil_KValue.xaml
/// </summary>
[ProgId("MMPetrofrac.MMPetrofrac_Profil_KValue")]
public partial class MMPetrofrac_Profil_KValue : MMTabPage
{

    public MMPetrofrac_Profil_KValue()
    {
        // The view model type is set before InitializeComponent, so the XAML loads with it already
        // known.
        this.ViewModelType = typeof(MMPetrofrac_Profil_KValue_ViewModel);
        InitializeComponent();
    }
}

/// <summary>
/// Every property here is declared statically with CxvPropertyDeclaration.Register and read back
/// through GetValue. Nested grid templates resolve their paths relative to keyoutp and the y and x
/// indices.
/// </summary>
public class MMPetrofrac_Profil_Keydsp_ViewModel : MMTabPageViewModel
{
    public static readonly CxvPropertyDeclaration grdX5_GridData_Property = CxvPropertyDeclaration.Register(nameof(grdX5_GridData), typeof(MMPetrofrac_Profil_Keydsp_ViewModel), new CxvVectorProperty()
    {
        ItemType = typeof(MMPetrofrac_Profil_Keydsp_ViewModel.grdX5_GridData_ItemTemplate),
        IndexBasis = new CxvChildCountIndexBasis()
        {
            Name = "y", DataPath = "@keyoutp", UseChildId = true
        }
    });
    /// <summary>
    /// This is the root that every grid path below starts from, so repointing it moves the whole
    /// grid.
    /// </summary>
    public static readonly CxvPropertyDeclaration keyoutp_Property = CxvPropertyDeclaration.Register(nameof(keyoutp), typeof(MMPetrofrac_Profil_Keydsp_ViewModel), new CxvVariableProperty()
    {
        DataPath = "@main.Output.KEYCOL"
    });

    public object grdX5_GridData
    {
        get { return this.GetValue(grdX5_GridData_Property); }
    }

    public object keyoutp
    {
        get { return this.GetValue(keyoutp_Property); }
    }

    public class grdX5_GridData_ItemTemplate : MMViewModel
    {
        public static readonly CxvPropertyDeclaration txtX5_2_var1_Property = CxvPropertyDeclaration.Register(nameof(txtX5_2_var1), typeof(MMPetrofrac_Profil_Keydsp_ViewModel.grdX5_GridData_ItemTemplate), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.Quote, DataPath = "@keyoutp.@y", DisplayedCase = CxsDisplayedCase.Upper
        });
        public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(nameof(inner), typeof(MMPetrofrac_Profil_Keydsp_ViewModel.grdX5_GridData_ItemTemplate), new CxvVectorProperty()
        {
            ItemType = typeof(MMPetrofrac_Profil_Keydsp_ViewModel.grdX5_GridData_ItemTemplate_inner_ItemTemplate_1),
            IndexBasis = new CxvChildCountIndexBasis()
            {
                Name = "x", DataPath = "@keyoutp.@y", UseChildId = true
            }
        });

        public object txtX5_2_var1
        {
            get { return this.GetValue(txtX5_2_var1_Property); }
        }

        public object inner
        {
            get { return this.GetValue(inner_Property); }
        }
    }

    public class grdX5_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
    {
        public static readonly CxvPropertyDeclaration txtX5_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtX5_0_var1), typeof(MMPetrofrac_Profil_Keydsp_ViewModel.grdX5_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty()
        {
            Parameter = "x"
        });
        public static readonly CxvPropertyDeclaration txtX5_1_var1_Property = CxvPropertyDeclaration.Register(nameof(txtX5_1_var1), typeof(MMPetrofrac_Profil_Keydsp_ViewModel.grdX5_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
        {
            DataPath = "@keyoutp.@y.@x"
        });

        public object txtX5_0_var1
        {
            get { return this.GetValue(txtX5_0_var1_Property); }
        }

        public object txtX5_1_var1
        {
            get { return this.GetValue(txtX5_1_var1_Property); }
        }
    }

    /// <summary>
    /// This is the cell template used by the row's inner vector. It pairs the column index with the
    /// value it addresses.
    /// </summary>
    public class grdX5_GridData_ItemTemplate_inner_ItemTemplate_1 : MMViewModel
    {
        /// <summary>
        /// This shows the x parameter itself, which is the child id of the cell within its row.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtX5_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtX5_0_var1), typeof(MMPetrofrac_Profil_Keydsp_ViewModel.grdX5_GridData_ItemTemplate_inner_ItemTemplate_1), new CxvParameterProperty()
        {
            Parameter = "x"
        });
        public static readonly CxvPropertyDeclaration txtX5_1_var1_Property = CxvPropertyDeclaration.Register(nameof(txtX5_1_var1), typeof(MMPetrofrac_Profil_Keydsp_ViewModel.grdX5_GridData_ItemTemplate_inner_ItemTemplate_1), new CxvVariableProperty()
        {
            DataPath = "@keyoutp.@y.@x"
        });

        public object txtX5_0_var1
        {
            get { return this.GetValue(txtX5_0_var1_Property); }
        }

        public object txtX5_1_var1
        {
            get { return this.GetValue(txtX5_1_var1_Property); }
        }
    }
}

public class MMPetrofrac_Profil_KValue_ViewModel : MMTabPageViewModel
{
    /// <summary>
    /// There is one row per child of koutp, so when the selector changes koutp, the row set follows
    /// the newly chosen output.
    /// </summary>
    public static readonly CxvPropertyDeclaration grdVapLiq_GridData_Property = CxvPropertyDeclaration.Register(nameof(grdVapLiq_GridData), typeof(MMPetrofrac_Profil_KValue_ViewModel), new CxvVectorProperty()
    {
        ItemType = typeof(MMPetrofrac_Profil_KValue_ViewModel.grdVapLiq_GridData_ItemTemplate),
        IndexBasis = new CxvChildCountIndexBasis()
        {
            Name = "y", DataPath = "@koutp", UseChildId = true
        }
    });
    /// <summary>
    /// This holds the first combo's selection. It is bound to parameter "_3kvalue", and
    /// advcbo1_AdvCollection writes to it through SelectedItemBinding "advcbo1_var1.Value".
    /// </summary>
    public static readonly CxvPropertyDeclaration advcbo1_var1_Property = CxvPropertyDeclaration.Register(nameof(advcbo1_var1), typeof(MMPetrofrac_Profil_KValue_ViewModel), new CxvParameterProperty()
    {
        Parameter = "_3kvalue"
    });
    /// <summary>
    /// This holds the second combo's selection, stored in parameter "_2kvalue".
    /// </summary>
    public static readonly CxvPropertyDeclaration advcbo2_var1_Property = CxvPropertyDeclaration.Register(nameof(advcbo2_var1), typeof(MMPetrofrac_Profil_KValue_ViewModel), new CxvParameterProperty()
    {
        Parameter = "_2kvalue"
    });
    /// <summary>
    /// These are the three fixed entries of the first combo. Their Display texts are the same
    /// strings that koutp's first three choices compare advcbo1_var1.Value against, so keep the two
    /// in step when editing either.
    /// </summary>
    public static readonly CxvPropertyDeclaration advcbo1_AdvCollection_Property = CxvPropertyDeclaration.Register(nameof(advcbo1_AdvCollection), typeof(MMPetrofrac_Profil_KValue_ViewModel), new CxvAdvCollectionProperty()
    {
        UseItemsCollection = true, Items = { new CxvAdvCollectionItem()
        {
            // The resource key is built by concatenation. For example, this entry's key is
            // MMPetrofrac_Profil_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Organic.
            Display = "Vapor-Organic", DisplayResourceKey = nameof(MMPetrofrac_Profil_KValue_ViewModel) + "__" + nameof(CxvAdvCollectionItem) + "_" + "Display" + "_" + "Vapor_Organic"
        }, new CxvAdvCollectionItem()
        {
            Display = "Vapor-Free water", DisplayResourceKey = nameof(MMPetrofrac_Profil_KValue_ViewModel) + "__" + nameof(CxvAdvCollectionItem) + "_" + "Display" + "_" + "Vapor_Free_water"
        }, new CxvAdvCollectionItem()
        {
            Display = "Organic-Free water", DisplayResourceKey = nameof(MMPetrofrac_Profil_KValue_ViewModel) + "__" + nameof(CxvAdvCollectionItem) + "_" + "Display" + "_" + "Organic_Free_water"
        } }, SelectedItemBinding = "advcbo1_var1.Value", CreateNewPrompt = "View:", CreateNewPromptResourceKey = nameof(MMPetrofrac_Profil_KValue_ViewModel) + "__" + nameof(CxvAdvCollectionProperty) + "_" + "CreateNewPrompt" + "_" + "View_", IsCalculated = true
    });
    /// <summary>
    /// The second combo has a single entry, "Vapor-Liquid", which matches the string tested by
    /// koutp's last choice. Its prompt key ends in View__1, which keeps it distinct from the first
    /// combo's View_ key.
    /// </summary>
    public static readonly CxvPropertyDeclaration advcbo2_AdvCollection_Property = CxvPropertyDeclaration.Register(nameof(advcbo2_AdvCollection), typeof(MMPetrofrac_Profil_KValue_ViewModel), new CxvAdvCollectionProperty()
    {
        UseItemsCollection = true, Items = { new CxvAdvCollectionItem()
        {
            Display = "Vapor-Liquid", DisplayResourceKey = nameof(MMPetrofrac_Profil_KValue_ViewModel) + "__" + nameof(CxvAdvCollectionItem) + "_" + "Display" + "_" + "Vapor_Liquid"
        } }, SelectedItemBinding = "advcbo2_var1.Value", CreateNewPrompt = "View:", CreateNewPromptResourceKey = nameof(MMPetrofrac_Profil_KValue_ViewModel) + "__" + nameof(CxvAdvCollectionProperty) + "_" + "CreateNewPrompt" + "_" + "View__1", IsCalculated = true
    });
    public static CxvPropertyDeclaration KADV3_Property = CxvPropertyDeclaration.Register(nameof(KADV3), typeof(MMPetrofrac_Profil_KValue_ViewModel), new CxvLogicalProperty()
    {
        DataPath = "@main.Output.K1", DataAttribute = "has_children", Operator = CxvLogicalOperator.Equals, Value = 1
    });
    /// <summary>
    /// This is true exactly when KADV3.Value equals false, so it acts as the inverse of KADV3. The
    /// result is that only one of the two combo groups can satisfy koutp's choices at a time.
    /// </summary>
    public static CxvPropertyDeclaration KADV2_Property = CxvPropertyDeclaration.Register(nameof(KADV2), typeof(MMPetrofrac_Profil_KValue_ViewModel), new CxvLogicalProperty()
    {
        PropertyPath = nameof(KADV3) + ".Value", Operator = CxvLogicalOperator.Equals, Value = false
    });
    public static readonly CxvPropertyDeclaration koutp_Property = CxvPropertyDeclaration.Register(nameof(koutp), typeof(MMPetrofrac_Profil_KValue_ViewModel), new CxvPropertySelector()
    {
        Choices = { new CxvPropertyChoice()
        {
            // The first test names only KADV3.Value with no comparison value. The And operator
            // means both tests must hold.
            Conditions = { new CxvLogicalTest()
            {
                PropertyPath = "KADV3.Value"
            }, new CxvLogicalTest()
            {
                PropertyPath = "advcbo1_var1.Value", Value = "Vapor-Organic"
            } }, Operator = CxvLogicalOperator.And, Property = new CxvVariableProperty()
            {
                DataPath = "@main.Output.K1"
            }
        }, new CxvPropertyChoice()
        {
            Conditions = { new CxvLogicalTest()
            {
                PropertyPath = "KADV3.Value"
            }, new CxvLogicalTest()
            {
                PropertyPath = "advcbo1_var1.Value", Value = "Vapor-Free water"
            } }, Operator = CxvLogicalOperator.And, Property = new CxvVariableProperty()
            {
                DataPath = "@main.Output.K3"
            }
        }, new CxvPropertyChoice()
        {
            Conditions = { new CxvLogicalTest()
            {
                PropertyPath = "KADV3.Value"
            }, new CxvLogicalTest()
            {
                PropertyPath = "advcbo1_var1.Value", Value = "Organic-Free water"
            } }, Operator = CxvLogicalOperator.And, Property = new CxvVariableProperty()
            {
                DataPath = "@main.Output.KLL2"
            }
        }, new CxvPropertyChoice()
        {
            Conditions = { new CxvLogicalTest()
            {
                // This branch depends on KADV2, so it can only apply when K1 has no children. The
                // first three branches apply only when it does.
                PropertyPath = "KADV2.Value"
            }, new CxvLogicalTest()
            {
                PropertyPath = "advcbo2_var1.Value", Value = "Vapor-Liquid"
            } }, Operator = CxvLogicalOperator.And, Property = new CxvVariableProperty()
            {
                DataPath = "@main.Output.B_K3"
            }
        } }
    });

    public object grdVapLiq_GridData
    {
        get { return this.GetValue(grdVapLiq_GridData_Property); }
    }

    public object advcbo1_var1
    {
        get { return this.GetValue(advcbo1_var1_Property); }
    }

    public object advcbo2_var1
    {
        get { return this.GetValue(advcbo2_var1_Property); }
    }

    public object advcbo1_AdvCollection
    {
        get { return this.GetValue(advcbo1_AdvCollection_Property); }
    }

    public object advcbo2_AdvCollection
    {
        get { return this.GetValue(advcbo2_AdvCollection_Property); }
    }

    public object KADV3
    {
        get { return this.GetValue(KADV3_Property); }
    }

    public object KADV2
    {
        get { return this.GetValue(KADV2_Property); }
    }

    public object koutp
    {
        get { return this.GetValue(koutp_Property); }
    }

    public class grdVapLiq_GridData_ItemTemplate : MMViewModel
    {
        public static readonly CxvPropertyDeclaration txtBK2_var1_Property = CxvPropertyDeclaration.Register(nameof(txtBK2_var1), typeof(MMPetrofrac_Profil_KValue_ViewModel.grdVapLiq_GridData_ItemTemplate), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.Quote, DataPath = "@koutp.@y"
        });
        public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(nameof(inner), typeof(MMPetrofrac_Profil_KValue_ViewModel.grdVapLiq_GridData_ItemTemplate), new CxvVectorProperty()
        {
            ItemType = typeof(MMPetrofrac_Profil_KValue_ViewModel.grdVapLiq_GridData_ItemTemplate_inner_ItemTemplate_1),
            IndexBasis = new CxvChildCountIndexBasis()
            {
                Name = "x", DataPath = "@koutp.@y", UseChildId = true
            }
        });

        public object txtBK2_var1
        {
            get { return this.GetValue(txtBK2_var1_Property); }
        }

        public object inner
        {
            get { return this.GetValue(inner_Property); }
        }
    }

    public class grdVapLiq_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
    {
        public static readonly CxvPropertyDeclaration txtBK_var1_Property = CxvPropertyDeclaration.Register(nameof(txtBK_var1), typeof(MMPetrofrac_Profil_KValue_ViewModel.grdVapLiq_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty()
        {
            Parameter = "x"
        });
        public static readonly CxvPropertyDeclaration txtBK1_var1_Property = CxvPropertyDeclaration.Register(nameof(txtBK1_var1), typeof(MMPetrofrac_Profil_KValue_ViewModel.grdVapLiq_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
        {
            DataPath = "@koutp.@y.@x"
        });

        public object txtBK_var1
        {
            get { return this.GetValue(txtBK_var1_Property); }
        }

        public object txtBK1_var1
        {
            get { return this.GetValue(txtBK1_var1_Property); }
        }
    }

    /// <summary>
    /// Each cell pairs its x index with the value at that position under the current row.
    /// </summary>
    public class grdVapLiq_GridData_ItemTemplate_inner_ItemTemplate_1 : MMViewModel
    {
        public static readonly CxvPropertyDeclaration txtBK_var1_Property = CxvPropertyDeclaration.Register(nameof(txtBK_var1), typeof(MMPetrofrac_Profil_KValue_ViewModel.grdVapLiq_GridData_ItemTemplate_inner_ItemTemplate_1), new CxvParameterProperty()
        {
            Parameter = "x"
        });
        public static readonly CxvPropertyDeclaration txtBK1_var1_Property = CxvPropertyDeclaration.Register(nameof(txtBK1_var1), typeof(MMPetrofrac_Profil_KValue_ViewModel.grdVapLiq_GridData_ItemTemplate_inner_ItemTemplate_1), new CxvVariableProperty()
        {
            DataPath = "@koutp.@y.@x"
        });

        public object txtBK_var1
        {
            get { return this.GetValue(txtBK_var1_Property); }
        }

        public object txtBK1_var1
        {
            get { return this.GetValue(txtBK1_var1_Property); }
        }
    }
}
