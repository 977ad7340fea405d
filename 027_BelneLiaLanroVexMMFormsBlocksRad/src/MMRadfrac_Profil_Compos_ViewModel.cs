/*
 * Declares the properties a tab binds to as static registrations; each instance getter only reads
 * a value through GetValue, and no values are computed in code here. Two selection lists feed the
 * parameter-backed properties Views_Selected and Basis_Selected, and the compoutp selector picks
 * one of eight output data paths from that pair. A two-level grid walks the children of @compoutp
 * as rows named y, and the children of each row as cells named x. ADV3 checks whether
 * @main.Output.X4 has children, and ADV2 holds when ADV3.Value equals the string False; together
 * they decide whether the view list offers four entries or two.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Instances hold no state of their own: every public property returns GetValue on one of the
    /// static declarations, so a change in behaviour means changing a declaration, not a getter.
    /// </summary>
    public class MMRadfrac_Profil_Compos_ViewModel : MMTabPageViewModel
    {
        public class grdX5_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtX5_2_var1_Property = CxvPropertyDeclaration.Register("txtX5_2_var1", typeof(MMRadfrac_Profil_Compos_ViewModel.grdX5_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.VectorProperty,
                DataPath = "@compoutp.@y"
            });

            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMRadfrac_Profil_Compos_ViewModel.grdX5_GridData_ItemTemplate), new CxvVectorProperty
            {
                ItemType = typeof(MMRadfrac_Profil_Compos_ViewModel.grdX5_GridData_ItemTemplate_inner_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    DataPath = "@compoutp.@y",
                    UseChildId = true,
                    Name = "x"
                }
            });

            public object txtX5_2_var1
            {
                get
                {
                    return this.GetValue(txtX5_2_var1_Property);
                }
            }

            public object inner
            {
                get
                {
                    return this.GetValue(inner_Property);
                }
            }
        }

        /// <summary>
        /// Cell template inside each row; it sees y from the enclosing row and x from its own
        /// index, and its data path below needs both to resolve to a single value.
        /// </summary>
        public class grdX5_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            public object txtX5_0_var1
            {
                get
                {
                    return this.GetValue(txtX5_0_var1_Property);
                }
            }

            public object txtX5_1_var1
            {
                get
                {
                    return this.GetValue(txtX5_1_var1_Property);
                }
            }

            /// <summary>
            /// Exposes the index value x itself, which the inner basis draws from child ids since
            /// UseChildId is set there.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtX5_0_var1_Property = CxvPropertyDeclaration.Register("txtX5_0_var1", typeof(MMRadfrac_Profil_Compos_ViewModel.grdX5_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty
            {
                Parameter = "x"
            });

            public static readonly CxvPropertyDeclaration txtX5_1_var1_Property = CxvPropertyDeclaration.Register("txtX5_1_var1", typeof(MMRadfrac_Profil_Compos_ViewModel.grdX5_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@compoutp.@y.@x"
            });
        }

        /// <summary>
        /// Stores the selection of advcbo2_AdvCollection under parameter _2comp; the advcbo2_var1
        /// getter reads it back.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo2_var1_Property = CxvPropertyDeclaration.Register("advcbo2_var1", typeof(MMRadfrac_Profil_Compos_ViewModel), new CxvParameterProperty
        {
            Parameter = "_2comp"
        });

        public static readonly CxvPropertyDeclaration grdX5_GridData_Property = CxvPropertyDeclaration.Register("grdX5_GridData", typeof(MMRadfrac_Profil_Compos_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(MMRadfrac_Profil_Compos_ViewModel.grdX5_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                DataPath = "@compoutp",
                UseChildId = true,
                Name = "y"
            }
        });

        /// <summary>
        /// Parameter-backed value under _3comp, read through the advcbo1_var1 getter.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo1_var1_Property = CxvPropertyDeclaration.Register("advcbo1_var1", typeof(MMRadfrac_Profil_Compos_ViewModel), new CxvParameterProperty
        {
            Parameter = "_3comp"
        });

        public static CxvPropertyDeclaration ADV3_Property = CxvPropertyDeclaration.Register("ADV3", typeof(MMRadfrac_Profil_Compos_ViewModel), new CxvLogicalProperty
        {
            DataPath = "@main.Output.X4",
            DataAttribute = "has_children",
            Operator = CxvLogicalOperator.Equal,
            Value = 1
        });

        /// <summary>
        /// Refers to ADV3 by the path string ADV3.Value rather than by field. It holds when that
        /// value compares equal to the string False, and it selects the two-entry view list in
        /// advcbo1_AdvCollection.
        /// </summary>
        public static CxvPropertyDeclaration ADV2_Property = CxvPropertyDeclaration.Register("ADV2", typeof(MMRadfrac_Profil_Compos_ViewModel), new CxvLogicalProperty
        {
            PropertyPath = "ADV3.Value",
            Operator = CxvLogicalOperator.Equal,
            Value = "False"
        });

        /// <summary>
        /// Current view name, stored under parameter 3comp; both view lists bind their selection
        /// here, and compoutp's conditions read it.
        /// </summary>
        public static CxvPropertyDeclaration Views_Selected_Property = CxvPropertyDeclaration.Register("Views_Selected", typeof(MMRadfrac_Profil_Compos_ViewModel), new CxvParameterProperty
        {
            Parameter = "3comp"
        });

        /// <summary>
        /// Chooses which item list the view combo gets, based on ADV3 and ADV2. For example, if X4
        /// has children, ADV3 is true and the list is Liquid, Vapor, 1st liquid, 2nd liquid; when
        /// ADV2 holds instead, only Liquid and Vapor are offered. Both alternatives write the same
        /// Views_Selected.Value.
        /// </summary>
        public static CxvPropertyDeclaration advcbo1_AdvCollection_Property = CxvPropertyDeclaration.Register("advcbo1_AdvCollection", typeof(MMRadfrac_Profil_Compos_ViewModel), new CxvPropertySelector
        {
            Choices = 
            {
                new CxvPropertyChoice
                {
                    PropertyPath = "ADV3.Value",
                    Operator = CxvLogicalOperator.Equal,
                    Value = true,
                    Property = new CxvAdvCollectionProperty
                    {
                        UseItemsCollection = true,
                        Items = 
                        {
                            new CxvAdvCollectionItem
                            {
                                // Keep these Display strings in step with the Views_Selected tests
                                // in compoutp, which compare against the same literal texts; a
                                // renamed entry would match none of the eight choices.
                                Display = "Liquid",
                                DisplayResourceKey = "MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid"
                            },
                            new CxvAdvCollectionItem
                            {
                                Display = "Vapor",
                                DisplayResourceKey = "MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor"
                            },
                            new CxvAdvCollectionItem
                            {
                                Display = "1st liquid",
                                DisplayResourceKey = "MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_1st_liquid"
                            },
                            new CxvAdvCollectionItem
                            {
                                Display = "2nd liquid",
                                DisplayResourceKey = "MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_2nd_liquid"
                            }
                        },
                        SelectedItemBinding = "Views_Selected.Value",
                        IsCalculated = true
                    }
                },
                new CxvPropertyChoice
                {
                    PropertyPath = "ADV2.Value",
                    Operator = CxvLogicalOperator.Equal,
                    Value = true,
                    Property = new CxvAdvCollectionProperty
                    {
                        UseItemsCollection = true,
                        Items = 
                        {
                            new CxvAdvCollectionItem
                            {
                                // Reduced list for the ADV2 case, reusing the resource keys of the
                                // first two entries above and leaving out the two liquid-phase
                                // split entries.
                                Display = "Liquid",
                                DisplayResourceKey = "MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid"
                            },
                            new CxvAdvCollectionItem
                            {
                                Display = "Vapor",
                                DisplayResourceKey = "MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor"
                            }
                        },
                        SelectedItemBinding = "Views_Selected.Value",
                        IsCalculated = true
                    }
                }
            }
        });

        /// <summary>
        /// A separate Vapor/Liquid list, bound to advcbo2_var1 rather than Views_Selected, so its
        /// choice plays no part in compoutp's conditions. Its items come in the opposite order to
        /// advcbo1's, and it carries a View: prompt with its own resource key.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo2_AdvCollection_Property = CxvPropertyDeclaration.Register("advcbo2_AdvCollection", typeof(MMRadfrac_Profil_Compos_ViewModel), new CxvAdvCollectionProperty
        {
            UseItemsCollection = true,
            Items = 
            {
                new CxvAdvCollectionItem
                {
                    Display = "Vapor",
                    DisplayResourceKey = "MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor"
                },
                new CxvAdvCollectionItem
                {
                    Display = "Liquid",
                    DisplayResourceKey = "MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid"
                }
            },
            SelectedItemBinding = "advcbo2_var1.Value",
            CreateNewPrompt = "View:",
            CreateNewPromptResourceKey = "MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
            IsCalculated = true
        });

        /// <summary>
        /// Current basis, stored under parameter bcomp and written by advcboBasis_AdvCollection;
        /// compoutp tests it for Mole or Mass.
        /// </summary>
        public static CxvPropertyDeclaration Basis_Selected_Property = CxvPropertyDeclaration.Register("Basis_Selected", typeof(MMRadfrac_Profil_Compos_ViewModel), new CxvParameterProperty
        {
            Parameter = "bcomp"
        });

        /// <summary>
        /// Fixed two-item basis list. Its Display texts Mass and Mole are the same literals that
        /// compoutp compares Basis_Selected against, so they must change together.
        /// </summary>
        public static CxvPropertyDeclaration advcboBasis_AdvCollection_Property = CxvPropertyDeclaration.Register("advcboBasis_AdvCollection", typeof(MMRadfrac_Profil_Compos_ViewModel), new CxvAdvCollectionProperty
        {
            UseItemsCollection = true,
            Items = 
            {
                new CxvAdvCollectionItem
                {
                    Display = "Mass",
                    DisplayResourceKey = "MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Mass"
                },
                new CxvAdvCollectionItem
                {
                    Display = "Mole",
                    DisplayResourceKey = "MMRadfrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Mole"
                }
            },
            SelectedItemBinding = "Basis_Selected.Value",
            IsCalculated = true
        });

        public static CxvPropertyDeclaration compoutp_Property = CxvPropertyDeclaration.Register("compoutp", typeof(MMRadfrac_Profil_Compos_ViewModel), new CxvPropertySelector
        {
            Choices = 
            {
                new CxvPropertyChoice
                {
                    Conditions = 
                    {
                        new CxvLogicalTest
                        {
                            PropertyPath = "Views_Selected.Value",
                            Value = "Vapor"
                        },
                        new CxvLogicalTest
                        {
                            PropertyPath = "Basis_Selected.Value",
                            Value = "Mole"
                        }
                    },
                    Operator = CxvLogicalOperator.And,
                    Property = new CxvVariableProperty
                    {
                        DataPath = "@main.Output.Y"
                    }
                },
                new CxvPropertyChoice
                {
                    Conditions = 
                    {
                        new CxvLogicalTest
                        {
                            PropertyPath = "Views_Selected.Value",
                            Value = "Vapor"
                        },
                        new CxvLogicalTest
                        {
                            PropertyPath = "Basis_Selected.Value",
                            Value = "Mass"
                        }
                    },
                    Operator = CxvLogicalOperator.And,
                    Property = new CxvVariableProperty
                    {
                        DataPath = "@main.Output.Y_MS"
                    }
                },
                new CxvPropertyChoice
                {
                    Conditions = 
                    {
                        new CxvLogicalTest
                        {
                            PropertyPath = "Views_Selected.Value",
                            Value = "Liquid"
                        },
                        new CxvLogicalTest
                        {
                            PropertyPath = "Basis_Selected.Value",
                            Value = "Mole"
                        }
                    },
                    Operator = CxvLogicalOperator.And,
                    Property = new CxvVariableProperty
                    {
                        DataPath = "@main.Output.X"
                    }
                },
                new CxvPropertyChoice
                {
                    Conditions = 
                    {
                        new CxvLogicalTest
                        {
                            PropertyPath = "Views_Selected.Value",
                            Value = "Liquid"
                        },
                        new CxvLogicalTest
                        {
                            PropertyPath = "Basis_Selected.Value",
                            Value = "Mass"
                        }
                    },
                    Operator = CxvLogicalOperator.And,
                    Property = new CxvVariableProperty
                    {
                        DataPath = "@main.Output.X_MS"
                    }
                },
                new CxvPropertyChoice
                {
                    Conditions = 
                    {
                        new CxvLogicalTest
                        {
                            // The 1st liquid view reads X4 on a mole basis and X1_MS on a mass
                            // basis, while the 2nd liquid choices below use X5 and X2_MS. X4 is
                            // also the node that ADV3 inspects.
                            PropertyPath = "Views_Selected.Value",
                            Value = "1st liquid"
                        },
                        new CxvLogicalTest
                        {
                            PropertyPath = "Basis_Selected.Value",
                            Value = "Mole"
                        }
                    },
                    Operator = CxvLogicalOperator.And,
                    Property = new CxvVariableProperty
                    {
                        DataPath = "@main.Output.X4"
                    }
                },
                new CxvPropertyChoice
                {
                    Conditions = 
                    {
                        new CxvLogicalTest
                        {
                            PropertyPath = "Views_Selected.Value",
                            Value = "1st liquid"
                        },
                        new CxvLogicalTest
                        {
                            PropertyPath = "Basis_Selected.Value",
                            Value = "Mass"
                        }
                    },
                    Operator = CxvLogicalOperator.And,
                    Property = new CxvVariableProperty
                    {
                        DataPath = "@main.Output.X1_MS"
                    }
                },
                new CxvPropertyChoice
                {
                    Conditions = 
                    {
                        new CxvLogicalTest
                        {
                            PropertyPath = "Views_Selected.Value",
                            Value = "2nd liquid"
                        },
                        new CxvLogicalTest
                        {
                            PropertyPath = "Basis_Selected.Value",
                            Value = "Mole"
                        }
                    },
                    Operator = CxvLogicalOperator.And,
                    Property = new CxvVariableProperty
                    {
                        DataPath = "@main.Output.X5"
                    }
                },
                new CxvPropertyChoice
                {
                    Conditions = 
                    {
                        new CxvLogicalTest
                        {
                            PropertyPath = "Views_Selected.Value",
                            Value = "2nd liquid"
                        },
                        new CxvLogicalTest
                        {
                            PropertyPath = "Basis_Selected.Value",
                            Value = "Mass"
                        }
                    },
                    Operator = CxvLogicalOperator.And,
                    Property = new CxvVariableProperty
                    {
                        DataPath = "@main.Output.X2_MS"
                    }
                }
            }
        });

        public object advcbo2_var1
        {
            get
            {
                return this.GetValue(advcbo2_var1_Property);
            }
        }

        /// <summary>
        /// Returns the row vector declared by grdX5_GridData_Property, whose items are
        /// grdX5_GridData_ItemTemplate instances.
        /// </summary>
        public object grdX5_GridData
        {
            get
            {
                return this.GetValue(grdX5_GridData_Property);
            }
        }

        public object advcbo1_var1
        {
            get
            {
                return this.GetValue(advcbo1_var1_Property);
            }
        }

        /// <summary>
        /// ADV2 and advcbo1_AdvCollection reach this value through the path ADV3.Value rather than
        /// through this getter.
        /// </summary>
        public object ADV3
        {
            get
            {
                return this.GetValue(ADV3_Property);
            }
        }

        public object ADV2
        {
            get
            {
                return this.GetValue(ADV2_Property);
            }
        }

        /// <summary>
        /// Both view lists and every compoutp condition refer to this value through
        /// Views_Selected.Value.
        /// </summary>
        public object Views_Selected
        {
            get
            {
                return this.GetValue(Views_Selected_Property);
            }
        }

        public object advcbo1_AdvCollection
        {
            get
            {
                return this.GetValue(advcbo1_AdvCollection_Property);
            }
        }

        public object advcbo2_AdvCollection
        {
            get
            {
                return this.GetValue(advcbo2_AdvCollection_Property);
            }
        }

        public object Basis_Selected
        {
            get
            {
                return this.GetValue(Basis_Selected_Property);
            }
        }

        public object advcboBasis_AdvCollection
        {
            get
            {
                return this.GetValue(advcboBasis_AdvCollection_Property);
            }
        }

        public object compoutp
        {
            get
            {
                return this.GetValue(compoutp_Property);
            }
        }
    }
}
