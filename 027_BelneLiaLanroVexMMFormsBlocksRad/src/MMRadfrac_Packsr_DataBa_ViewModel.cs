/*
 * Drives a tab page that shows the packing data held on a column block and a matching set of
 * values from a packing database, and lets the user pick which of those values to copy back into
 * the block. The parameters RECORDTYPE, TYPE, id and id2 pick the input variables. Selector
 * properties map them to PS_/PR_ paths keyed by id, or, for PETROFRACS, to SPS/SPR paths keyed by
 * id and then id2. On the first data update, OnUpdateData asks GxPckPrms for values based on the
 * type, vendor, material and dimension shown. It converts the first two values and stores all
 * eight as text in the DB0 to DB7 parameters. The All, None and Selected commands set the Check
 * flags. OK sets the save flag, writes each checked DB value to its variable, resets the flag and
 * closes the form.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Tab-page view model whose properties are resolved through GetValue against registered
    /// declarations. It keeps no state of its own apart from the lazily built commands; all values
    /// live in view parameters and the model's input variables.
    /// </summary>
    public class MMRadfrac_Packsr_DataBa_ViewModel : MMTabPageViewModel
    {
        #region Fields        

        /// <summary>
        /// Backing fields for the five commands, each built on the first read of its property and
        /// reused after that.
        /// </summary>
        private ICommand _MMCmdAll_Command;

        private ICommand _MMCmdNone_Command;

        private ICommand _MMCmdSelected_Command;

        private ICommand _MMCmdOK_Command;

        private ICommand _MMCmdCancel_Command;

        #endregion Fields
        /// <summary>
        /// Sets every Check flag to true; the instance is created on the first get and cached in
        /// its field.
        /// </summary>
        public ICommand MMCmdAll_Command
        {
            get
            {
                if (_MMCmdAll_Command == null)
                {
                    _MMCmdAll_Command = new CxvDelegateCommand<object>(MMCmdAll_CommandExecute);
                }

                return _MMCmdAll_Command;
            }
        }
        /// <summary>
        /// Clears every Check flag; built lazily like the other commands.
        /// </summary>
        public ICommand MMCmdNone_Command
        {
            get
            {
                if (_MMCmdNone_Command == null)
                {
                    _MMCmdNone_Command = new CxvDelegateCommand<object>(MMCmdNone_CommandExecute);
                }

                return _MMCmdNone_Command;
            }
        }
        /// <summary>
        /// Sets each Check flag according to whether its database value is non-empty.
        /// </summary>
        public ICommand MMCmdSelected_Command
        {
            get
            {
                if (_MMCmdSelected_Command == null)
                {
                    _MMCmdSelected_Command = new CxvDelegateCommand<object>(MMCmdSelected_CommandExecute);
                }

                return _MMCmdSelected_Command;
            }
        }
        /// <summary>
        /// Writes the checked database values into the block's input variables and closes the form.
        /// </summary>
        public ICommand MMCmdOK_Command
        {
            get
            {
                if (_MMCmdOK_Command == null)
                {
                    _MMCmdOK_Command = new CxvDelegateCommand<object>(MMCmdOK_CommandExecute);
                }

                return _MMCmdOK_Command;
            }
        }
        /// <summary>
        /// Closes the form without writing any database value, after resetting the save flag.
        /// </summary>
        public ICommand MMCmdCancel_Command
        {
            get
            {
                if (_MMCmdCancel_Command == null)
                {
                    _MMCmdCancel_Command = new CxvDelegateCommand<object>(MMCmdCancel_CommandExecute);
                }

                return _MMCmdCancel_Command;
            }
        }
        /// <summary>
        /// Raw RECORDTYPE parameter, one of the two keys that every selector below tests.
        /// </summary>
        public object BlockType
        {
            get
            {
                return this.GetValue(BlockType_Property);
            }
        }
        public static readonly CxvPropertyDeclaration BlockType_Property = CxvPropertyDeclaration.Register("BlockType", typeof(MMRadfrac_Packsr_DataBa_ViewModel), new CxvParameterProperty { Parameter = "RECORDTYPE" });
        /// <summary>
        /// Raw TYPE parameter; the selectors compare it with PACKSIZING and PACKRATING.
        /// </summary>
        public object StrType
        {
            get
            {
                return this.GetValue(StrType_Property);
            }
        }
        public static readonly CxvPropertyDeclaration StrType_Property = CxvPropertyDeclaration.Register("StrType", typeof(MMRadfrac_Packsr_DataBa_ViewModel), new CxvParameterProperty { Parameter = "TYPE" });

        /// <summary>
        /// True only when RECORDTYPE is RADFRAC and TYPE is PACKRATING. Current6_Data and
        /// Current7_Data test its Value, so those two rows resolve only for that case.
        /// </summary>
        public object IsRadfracPackRating
        {
            get
            {
                return this.GetValue(IsRadfracPackRating_Property);
            }
        }
        public static readonly CxvPropertyDeclaration IsRadfracPackRating_Property = CxvPropertyDeclaration.Register("IsRadfracPackRating", typeof(MMRadfrac_Packsr_DataBa_ViewModel), new CxvLogicalProperty { 
                Operator = CxvLogicalOperator.And,
                Tests = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.Equal, Value = "RADFRAC" },
                    new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKRATING" }
                }
            });

        /// <summary>
        /// Read-only packing type variable from the block input. The selector picks one of four
        /// paths from RECORDTYPE and TYPE; with a TYPE other than the two tested values, none of
        /// the choices applies.
        /// </summary>
        public object TextType_Data
        {
            get
            {
                return this.GetValue(TextType_Data_Property);
            }
        }
        /// <summary>
        /// Choice order is non-PETROFRACS sizing, non-PETROFRACS rating, PETROFRACS sizing,
        /// PETROFRACS rating. Every value-bearing selector below follows the same pattern.
        /// </summary>
        public static readonly CxvPropertyDeclaration TextType_Data_Property = CxvPropertyDeclaration.Register("TextType_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel),
            new CxvPropertySelector
            {
                Choices =
                    {
                        new CxvPropertyChoice {
                            // Both tests must hold. For RECORDTYPE RADFRAC and TYPE PACKSIZING
                            // with id "3", the expanded path is PS_PACKTYPE.3; for PETROFRACS with
                            // id "A" and id2 "B", the third choice gives SPSPACKTYPE.A.B.
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.NotEqual, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKSIZING" }
                            },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.PS_PACKTYPE.@id", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.NotEqual, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKRATING" }                                },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.PR_PACKTYPE.@id", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.Equal, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKSIZING" } },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.SPSPACKTYPE.@id.@id2", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.Equal, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKRATING" } },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.SPRPACKTYPE.@id.@id2", IsReadOnly = true, IsCalculated = false }
                        },
                    }
            });

        /// <summary>
        /// Read-only vendor variable, picked from RECORDTYPE and TYPE with the same four-way rule
        /// as TextType_Data.
        /// </summary>
        public object TextVendor_Data
        {
            get
            {
                return this.GetValue(TextVendor_Data_Property);
            }
        }
        public static readonly CxvPropertyDeclaration TextVendor_Data_Property = CxvPropertyDeclaration.Register("TextVendor_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel),
            new CxvPropertySelector
            {
                Choices =
                    {
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.NotEqual, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKSIZING" }
                            },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.PS_VENDOR.@id", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.NotEqual, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKRATING" }                                },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.PR_VENDOR.@id", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.Equal, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKSIZING" } },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.SPSVENDOR.@id.@id2", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.Equal, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKRATING" } },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.SPRVENDOR.@id.@id2", IsReadOnly = true, IsCalculated = false }
                        },
                    }
            });

        /// <summary>
        /// Read-only material variable, chosen by the same four-way rule. OnUpdateData passes its
        /// value to the database lookup as the third key.
        /// </summary>
        public object TextMaterial_Data
        {
            get
            {
                return this.GetValue(TextMaterial_Data_Property);
            }
        }
        public static readonly CxvPropertyDeclaration TextMaterial_Data_Property = CxvPropertyDeclaration.Register("TextMaterial_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel),
            new CxvPropertySelector
            {
                Choices =
                    {
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.NotEqual, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKSIZING" }
                            },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.PS_PACK_MAT.@id", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.NotEqual, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKRATING" }                                },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.PR_PACK_MAT.@id", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.Equal, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKSIZING" } },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.SPSPACK_MAT.@id.@id2", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.Equal, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKRATING" } },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.SPRPACK_MAT.@id.@id2", IsReadOnly = true, IsCalculated = false }
                        },
                    }
            });

        /// <summary>
        /// Read-only dimension variable, chosen by the same four-way rule; it is the fourth lookup
        /// key.
        /// </summary>
        public object TextDimension_Data
        {
            get
            {
                return this.GetValue(TextDimension_Data_Property);
            }
        }
        public static readonly CxvPropertyDeclaration TextDimension_Data_Property = CxvPropertyDeclaration.Register("TextDimension_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel),
            new CxvPropertySelector
            {
                Choices =
                    {
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.NotEqual, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKSIZING" }
                            },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.PS_PACK_SIZE.@id", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.NotEqual, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKRATING" }                                },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.PR_PACK_SIZE.@id", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.Equal, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKSIZING" } },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.SPSPACK_SIZE.@id.@id2", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.Equal, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKRATING" } },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.SPRPACK_SIZE.@id.@id2", IsReadOnly = true, IsCalculated = false }
                        },
                    }
            });

        /// <summary>
        /// Gets Current0_Data.
        /// </summary>
        public object Current0_Data
        {
            // Value shown in the first current-value row; DB0 is the database value that pairs
            // with it.
            get
            {
                return this.GetValue(Current0_Data_Property);
            }
        }
        /// <summary>
        /// Points at the PACK_FAC variable, the fifth name returned by variableName. OnUpdateData
        /// uses the Units of this row as the first unit string for the lookup, and also takes the
        /// conversion factors for DB0 from that variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration Current0_Data_Property = CxvPropertyDeclaration.Register("Current0_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel),
            new CxvPropertySelector
            {
                Choices =
                    {
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.NotEqual, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKSIZING" }
                            },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.PS_PACK_FAC.@id", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.NotEqual, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKRATING" }                                },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.PR_PACK_FAC.@id", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.Equal, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKSIZING" } },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.SPSPACK_FAC.@id.@id2", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.Equal, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKRATING" } },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.SPRPACK_FAC.@id.@id2", IsReadOnly = true, IsCalculated = false }
                        },
                    }
            });

        /// <summary>
        /// Gets Current1_Data.
        /// </summary>
        public object Current1_Data
        {
            // Value shown in the second current-value row; it pairs with DB1.
            get
            {
                return this.GetValue(Current1_Data_Property);
            }
        }
        /// <summary>
        /// Points at the SPAREA variable, the sixth name in variableName. Its Units give the second
        /// unit string for the lookup and its conversion factors convert DB1.
        /// </summary>
        public static readonly CxvPropertyDeclaration Current1_Data_Property = CxvPropertyDeclaration.Register("Current1_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel),
            new CxvPropertySelector
            {
                Choices =
                    {
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.NotEqual, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKSIZING" }
                            },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.PS_SPAREA.@id", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.NotEqual, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKRATING" }                                },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.PR_SPAREA.@id", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.Equal, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKSIZING" } },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.SPSSPAREA.@id.@id2", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.Equal, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKRATING" } },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.SPRSPAREA.@id.@id2", IsReadOnly = true, IsCalculated = false }
                        },
                    }
            });

        
        /// <summary>
        /// Gets Current2_Data.
        /// </summary>
        public object Current2_Data
        {
            // Value shown in the third current-value row; it pairs with DB2 and Check2.
            get
            {
                return this.GetValue(Current2_Data_Property);
            }
        }
        /// <summary>
        /// Points at the VOIDFR variable. Its database value DB2 is stored without unit conversion.
        /// </summary>
        public static readonly CxvPropertyDeclaration Current2_Data_Property = CxvPropertyDeclaration.Register("Current2_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel),
            new CxvPropertySelector
            {
                Choices =
                    {
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.NotEqual, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKSIZING" }
                            },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.PS_VOIDFR.@id", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.NotEqual, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKRATING" }                                },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.PR_VOIDFR.@id", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.Equal, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKSIZING" } },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.SPSVOIDFR.@id.@id2", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.Equal, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKRATING" } },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.SPRVOIDFR.@id.@id2", IsReadOnly = true, IsCalculated = false }
                        },
                    }
            });
        
        /// <summary>
        /// Gets Current3_Data.
        /// </summary>
        public object Current3_Data
        {
            // First of three rows that Check3 controls together; it pairs with DB3.
            get
            {
                return this.GetValue(Current3_Data_Property);
            }
        }
        /// <summary>
        /// Points at the STICH1 variable. OK writes it only when Check3 is set.
        /// </summary>
        public static readonly CxvPropertyDeclaration Current3_Data_Property = CxvPropertyDeclaration.Register("Current3_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel),
            new CxvPropertySelector
            {
                Choices =
                    {
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.NotEqual, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKSIZING" }
                            },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.PS_STICH1.@id", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.NotEqual, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKRATING" }                                },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.PR_STICH1.@id", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.Equal, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKSIZING" } },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.SPSSTICH1.@id.@id2", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.Equal, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKRATING" } },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.SPRSTICH1.@id.@id2", IsReadOnly = true, IsCalculated = false }
                        },
                    }
            });

        /// <summary>
        /// Gets Current4_Data.
        /// </summary>
        public object Current4_Data
        {
            // Second row under Check3; it pairs with DB4.
            get
            {
                return this.GetValue(Current4_Data_Property);
            }
        }
        /// <summary>
        /// Points at the STICH2 variable, written together with Current3 and Current5 when Check3
        /// is set.
        /// </summary>
        public static readonly CxvPropertyDeclaration Current4_Data_Property = CxvPropertyDeclaration.Register("Current4_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel),
            new CxvPropertySelector
            {
                Choices =
                    {
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.NotEqual, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKSIZING" }
                            },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.PS_STICH2.@id", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.NotEqual, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKRATING" }                                },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.PR_STICH2.@id", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.Equal, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKSIZING" } },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.SPSSTICH2.@id.@id2", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.Equal, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKRATING" } },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.SPRSTICH2.@id.@id2", IsReadOnly = true, IsCalculated = false }
                        },
                    }
            });

        /// <summary>
        /// Gets Current5_Data.
        /// </summary>
        public object Current5_Data
        {
            // Third row under Check3; it pairs with DB5.
            get
            {
                return this.GetValue(Current5_Data_Property);
            }
        }
        /// <summary>
        /// Points at the STICH3 variable. Selected sets Check3 only when DB3, DB4 and DB5 are all
        /// non-empty.
        /// </summary>
        public static readonly CxvPropertyDeclaration Current5_Data_Property = CxvPropertyDeclaration.Register("Current5_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel),
            new CxvPropertySelector
            {
                Choices =
                    {
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.NotEqual, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKSIZING" }
                            },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.PS_STICH3.@id", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.NotEqual, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKRATING" }                                },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.PR_STICH3.@id", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.Equal, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKSIZING" } },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.SPSSTICH3.@id.@id2", IsReadOnly = true, IsCalculated = false }
                        },
                        new CxvPropertyChoice {
                            Operator = CxvLogicalOperator.And,
                            Conditions = { new CxvLogicalTest { Parameter = "RECORDTYPE", Operator = CxvLogicalOperator.Equal, Value = "PETROFRACS" },
                                            new CxvLogicalTest { Parameter = "TYPE", Operator = CxvLogicalOperator.Equal, Value = "PACKRATING" } },
                            Property = new CxvVariableProperty { DataPath = "@main.Input.SPRSTICH3.@id.@id2", IsReadOnly = true, IsCalculated = false }
                        },
                    }
            });

        /// <summary>
        /// Gets Current6_Data.
        /// </summary>
        public object Current6_Data
        {
            // Row that exists only for RADFRAC packing rating; it pairs with DB6 and Check4.
            get
            {
                return this.GetValue(Current6_Data_Property);
            }
        }
        /// <summary>
        /// Single choice keyed on IsRadfracPackRating rather than the raw parameters, so for any
        /// other record or TYPE this row has no source variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration Current6_Data_Property = CxvPropertyDeclaration.Register("Current6_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel),
            new CxvPropertySelector
            {
                Choices =
                    {
                        new CxvPropertyChoice {
                            // Compares the Value member of IsRadfracPackRating with true.
                            PropertyPath = "IsRadfracPackRating.Value",
                            Operator = CxvLogicalOperator.Equal,
                            Value = true,
                            Property = new CxvVariableProperty { DataPath = "@main.Input.PR_BS_CL.@id", IsReadOnly = true, IsCalculated = false }
                        }
                    }
            });
        /// <summary>
        /// Gets Current7_Data.
        /// </summary>
        public object Current7_Data
        {
            // Second RADFRAC-rating-only row; it pairs with DB7 and Check5.
            get
            {
                return this.GetValue(Current7_Data_Property);
            }
        }
        /// <summary>
        /// Points at PR_BS_CV under the same single condition as Current6_Data.
        /// </summary>
        public static readonly CxvPropertyDeclaration Current7_Data_Property = CxvPropertyDeclaration.Register("Current7_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel),
            new CxvPropertySelector
            {
                Choices =
                    {
                        new CxvPropertyChoice {
                            PropertyPath = "IsRadfracPackRating.Value",
                            Operator = CxvLogicalOperator.Equal,
                            Value = true,
                            Property = new CxvVariableProperty { DataPath = "@main.Input.PR_BS_CV.@id", IsReadOnly = true, IsCalculated = false }
                        }
                    }
            });
        /// <summary>
        /// Database value for row 0, stored as text in the DB0 parameter; it is empty when the
        /// lookup gives no usable number.
        /// </summary>
        public object DB0_Data
        {
            get
            {
                return this.GetValue(DB0_Data_Property); ;
            }
        }
        /// <summary>
        /// Read-only parameter; only OnUpdateData fills it, through ResolveUpdateParameter.
        /// </summary>
        public static readonly CxvPropertyDeclaration DB0_Data_Property = CxvPropertyDeclaration.Register("DB0_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel), new CxvParameterProperty { Parameter = "DB0", IsReadOnly = true, IsCalculated = false });
        /// <summary>
        /// Database value for row 1; it is filled from the same lookup after unit conversion.
        /// </summary>
        public object DB1_Data
        {
            get
            {
                return this.GetValue(DB1_Data_Property); ;
            }
        }
        public static readonly CxvPropertyDeclaration DB1_Data_Property = CxvPropertyDeclaration.Register("DB1_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel), new CxvParameterProperty { Parameter = "DB1", IsReadOnly = true, IsCalculated = false });
        /// <summary>
        /// Database value for row 2. DB2 to DB7 are formatted without conversion.
        /// </summary>
        public object DB2_Data
        {
            get
            {
                return this.GetValue(DB2_Data_Property); ;
            }
        }
        public static readonly CxvPropertyDeclaration DB2_Data_Property = CxvPropertyDeclaration.Register("DB2_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel), new CxvParameterProperty { Parameter = "DB2", IsReadOnly = true, IsCalculated = false });
        /// <summary>
        /// Database value for row 3; it is copied only when Check3 is set.
        /// </summary>
        public object DB3_Data
        {
            get
            {
                return this.GetValue(DB3_Data_Property); ;
            }
        }
        public static readonly CxvPropertyDeclaration DB3_Data_Property = CxvPropertyDeclaration.Register("DB3_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel), new CxvParameterProperty { Parameter = "DB3", IsReadOnly = true, IsCalculated = false });
        /// <summary>
        /// Database value for row 4; it is also covered by Check3.
        /// </summary>
        public object DB4_Data
        {
            get
            {
                return this.GetValue(DB4_Data_Property); ;
            }
        }
        public static readonly CxvPropertyDeclaration DB4_Data_Property = CxvPropertyDeclaration.Register("DB4_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel), new CxvParameterProperty { Parameter = "DB4", IsReadOnly = true, IsCalculated = false });
        /// <summary>
        /// Database value for row 5; it is the last value covered by Check3.
        /// </summary>
        public object DB5_Data
        {
            get
            {
                return this.GetValue(DB5_Data_Property); ;
            }
        }
        public static readonly CxvPropertyDeclaration DB5_Data_Property = CxvPropertyDeclaration.Register("DB5_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel), new CxvParameterProperty { Parameter = "DB5", IsReadOnly = true, IsCalculated = false });
        /// <summary>
        /// Database value for row 6; Check4 controls it.
        /// </summary>
        public object DB6_Data
        {
            get
            {
                return this.GetValue(DB6_Data_Property); ;
            }
        }
        public static readonly CxvPropertyDeclaration DB6_Data_Property = CxvPropertyDeclaration.Register("DB6_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel), new CxvParameterProperty { Parameter = "DB6", IsReadOnly = true, IsCalculated = false });
        /// <summary>
        /// Database value for row 7; Check5 controls it.
        /// </summary>
        public object DB7_Data
        {
            get
            {
                return this.GetValue(DB7_Data_Property); ;
            }
        }
        public static readonly CxvPropertyDeclaration DB7_Data_Property = CxvPropertyDeclaration.Register("DB7_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel), new CxvParameterProperty { Parameter = "DB7", IsReadOnly = true, IsCalculated = false });

        /// <summary>
        /// Units text of the first current-value row, wrapped as read-only display data. A new
        /// object is built on every read, so it follows the current units of Current0_Data.
        /// </summary>
        public object Units_0
        {
            get
            {
                // The path reaches into the resolved Current0_Data for its Units member.
                string currentValue = this.ResolveViewPropertyPath("Current0_Data.Units").ValueToString();
                return new CxvManualVariableData
                {
                    Value = currentValue,
                    IsReadOnly = true,
                    IsCalculated = false
                };
            }
        }
        /// <summary>
        /// Units text of the second current-value row, built the same way from Current1_Data.
        /// </summary>
        public object Units_1
        {
            get
            {
                string currentValue = this.ResolveViewPropertyPath("Current1_Data.Units").ValueToString();
                return new CxvManualVariableData
                {
                    Value = currentValue,
                    IsReadOnly = true,
                    IsCalculated = false
                };
            }
        }
        /// <summary>
        /// Save-to-database option. OK turns it into YES or NO on the block's SAVEDB variable.
        /// </summary>
        public object CheckSave_Data
        {
            get
            {
                return this.GetValue(CheckSave_Data_Property); ;
            }
        }
        /// <summary>
        /// Registered as a bool defaulting to false. OK casts it directly to bool, so it must
        /// always hold a bool value.
        /// </summary>
        public static readonly CxvPropertyDeclaration CheckSave_Data_Property = CxvPropertyDeclaration.Register("CheckSave_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel), new CxvParameterProperty { Parameter = "CheckSave", ValueType = typeof(bool), Value = false });
        /// <summary>
        /// Selection flag for row 0. Check0 to Check2 each control one row, Check3 controls rows 3
        /// to 5, and Check4 and Check5 control rows 6 and 7.
        /// </summary>
        public object Check0_Data
        {
            get
            {
                return this.GetValue(Check0_Data_Property); ;
            }
        }
        /// <summary>
        /// Every Check flag starts false, so after opening, OK writes nothing until the user checks
        /// a row or runs All or Selected.
        /// </summary>
        public static readonly CxvPropertyDeclaration Check0_Data_Property = CxvPropertyDeclaration.Register("Check0_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel), new CxvParameterProperty { Parameter = "Check0", ValueType = typeof(bool), Value = false });
        /// <summary>
        /// Selection flag for row 1 (DB1).
        /// </summary>
        public object Check1_Data
        {
            get
            {
                return this.GetValue(Check1_Data_Property); ;
            }
        }
        public static readonly CxvPropertyDeclaration Check1_Data_Property = CxvPropertyDeclaration.Register("Check1_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel), new CxvParameterProperty { Parameter = "Check1", ValueType = typeof(bool), Value = false });
        /// <summary>
        /// Selection flag for row 2 (DB2).
        /// </summary>
        public object Check2_Data
        {
            get
            {
                return this.GetValue(Check2_Data_Property); ;
            }
        }
        public static readonly CxvPropertyDeclaration Check2_Data_Property = CxvPropertyDeclaration.Register("Check2_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel), new CxvParameterProperty { Parameter = "Check2", ValueType = typeof(bool), Value = false });
        /// <summary>
        /// Selection flag for the three rows DB3, DB4 and DB5 together.
        /// </summary>
        public object Check3_Data
        {
            get
            {
                return this.GetValue(Check3_Data_Property); ;
            }
        }
        public static readonly CxvPropertyDeclaration Check3_Data_Property = CxvPropertyDeclaration.Register("Check3_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel), new CxvParameterProperty { Parameter = "Check3", ValueType = typeof(bool), Value = false });
        /// <summary>
        /// Selection flag for DB6, the first RADFRAC rating row.
        /// </summary>
        public object Check4_Data
        {
            get
            {
                return this.GetValue(Check4_Data_Property); ;
            }
        }
        public static readonly CxvPropertyDeclaration Check4_Data_Property = CxvPropertyDeclaration.Register("Check4_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel), new CxvParameterProperty { Parameter = "Check4", ValueType = typeof(bool), Value = false });
        /// <summary>
        /// Selection flag for DB7, the second RADFRAC rating row.
        /// </summary>
        public object Check5_Data
        {
            get
            {
                return this.GetValue(Check5_Data_Property); ;
            }
        }
        public static readonly CxvPropertyDeclaration Check5_Data_Property = CxvPropertyDeclaration.Register("Check5_Data", typeof(MMRadfrac_Packsr_DataBa_ViewModel), new CxvParameterProperty { Parameter = "Check5", ValueType = typeof(bool), Value = false });

        /// <summary>
        /// Fills DB0 to DB7 once per page, on the initial update, so later updates keep the values
        /// the user is choosing from.
        /// </summary>
        protected override void OnUpdateData()
        {
            // The base update runs first, so the selector properties read below are already
            // resolved.
            base.OnUpdateData();
            // On later updates, nothing here runs and the DB parameters stay as they are.
            if (this.IsInitialUpdate)
            {                
                // The same parameters the selectors test; they are read here to build the paths
                // whose conversion factors are needed.
                string recordType= this.ResolveParameter("RECORDTYPE").ValueToString();
                string packType = this.ResolveParameter("TYPE").ValueToString();
                // A leading dot is added here, so the id can be appended straight onto a variable
                // name, for example PS_PACK_FAC plus ".3".
                string id = "." + this.ResolveParameter("id").ValueToString();
                string id2 = "." + this.ResolveParameter("id2").ValueToString();
                // Slot 0 holds the factors for the PACK_FAC variable and slot 1 those for SPAREA.
                // If the name list has fewer than six entries, both stay 0.
                double[] cvtA = new double[2];
                double[] cvtB = new double[2];
                // Holds 10 names, 12 for RADFRAC packing rating, or none when TYPE is neither
                // sizing nor rating; in that last case no factors are read.
                string[] varNames = variableName();
                for (int i = 0; i < varNames.Length; ++i)
                {
                    string dataPath = string.Empty; ;
                    // PETROFRACS variables take two index levels, giving for example
                    // SPSPACK_FAC.A.B; others take one, as in PS_PACK_FAC.3.
                    if (recordType == "PETROFRACS")
                    {
                        dataPath = "@main.Input." + varNames[i] + id + id2;
                    }
                    else
                    {
                        dataPath = "@main.Input." + varNames[i] + id;
                    }
                    // Only the fifth and sixth names (PACK_FAC and SPAREA) need conversion. Index
                    // 4 maps to slot 0 and index 5 to slot 1, matching DB0 and DB1.
                    if (i == 4 || i == 5)
                    {
                        // Each factor is read from the expanded variable path. A and B are later
                        // used as value * A + B.
                        double cvt_A = GetAConvert(this.ExpandDataPath(dataPath));
                        cvtA[i - 4] = cvt_A;
                        double cvt_B = GetBConvert(this.ExpandDataPath(dataPath));
                        cvtB[i - 4] = cvt_B;
                    }
                }

                // The PACKING_DB setting from the simulation options is passed to the lookup as
                // its system-unit argument.
                string sysunit = this.ExpandDataPathAndGet("Top.appModelV8.Setup.Sim-Options.Input.PACKING_DB", "value").ValueToString();
				string sysunit2 = this.ExpandDataPathAndGet("Top.appModelV8.Setup.Sim-Options.Input.PACKING_DB", "uom").ValueToString();
                string strlengthuot = null;
                // The units of the first row become the first unit string for the lookup. It stays
                // null when Current0_Data is not a CxvVariableData.
                CxvVariableData val = Current0_Data as CxvVariableData;
                if (val != null)
                {
                    strlengthuot = val.Units;
                }
                string strdensityuot = null;
                // The same check for the second row gives the second unit string.
                val = Current1_Data as CxvVariableData;
                if (val != null)
                {
                    strdensityuot = val.Units;
                }
                // The four shown text values and the unit strings select the database entry. The
                // returned array must have at least eight elements, because indices 0 to 7 are
                // read below.
                double[] dBVal = this.GxPckPrms(
                    this.ResolveViewPropertyPath("TextType_Data.Value").ToString(),
                    this.ResolveViewPropertyPath("TextVendor_Data.Value").ToString(),
                    this.ResolveViewPropertyPath("TextMaterial_Data.Value").ToString(),
                    this.ResolveViewPropertyPath("TextDimension_Data.Value").ToString(), sysunit,
                    strlengthuot, strdensityuot);

                // Index i of the result fills parameter DBi.
                for (int i = 0; i <= 7; ++i)
                {
                    if (i == 0 || i == 1)
                    {
                        // Only a value strictly between 0 and 9e34 is converted. Zero, negative
                        // values and values at or above 9e34 clear the parameter instead.
                        if (dBVal[i] > 0 && dBVal[i] < 9e34)
                        {
                            // Linear conversion with this row's factors. For example, 2.5 with A =
                            // 10 and B = 0 gives 25, which SetDBVal formats as "25".
                            double cvtval = dBVal[i] * cvtA[i] + cvtB[i];
                            SetDBVal("DB" + i.ToString(System.Globalization.CultureInfo.InvariantCulture), cvtval);
                        }
                        else
                        {
                            string dbname = "DB" + i.ToString(System.Globalization.CultureInfo.InvariantCulture);
                            // An empty string shows the row as having no database value, and
                            // Selected will leave its Check flag unset.
                            this.ResolveUpdateParameter(dbname, string.Empty);
                        }
                        // This skips the plain write below, so DB0 and DB1 are never written
                        // twice.
                        continue;
                    }

                    // DB2 to DB7 are stored as returned. Their only bound is the ±9e34 test inside
                    // SetDBVal.
                    SetDBVal("DB" + i.ToString(System.Globalization.CultureInfo.InvariantCulture), dBVal[i]);
                }

            }

        }

        /// <summary>
        /// Formats one database number and stores it in the named view parameter. Values at or
        /// beyond ±9e34 become an empty string rather than a number.
        /// </summary>
        void SetDBVal(string propertyName, double dbvalue)
        {
            string dbValuetr = null;
            // The bounds are exclusive, so exactly 9e34 or -9e34 is also stored as empty.
            if (dbvalue > -9e34 && dbvalue < 9e34)
            {
                // Invariant culture keeps the decimal point a dot whatever the user's locale, so
                // the text can be written back as-is by OK.
                dbValuetr = dbvalue.ToString(Getdspstr(dbvalue), System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                dbValuetr = string.Empty;
            }
            this.ResolveUpdateParameter(propertyName, dbValuetr);
        }
        /// <summary>
        /// Picks a .NET custom numeric format from the magnitude of the value, so small and very
        /// large numbers use exponent form and mid-range numbers keep about seven significant
        /// digits.
        /// </summary>
        string Getdspstr(double cvtval)
        {
            string str = null;
            // The sign is ignored, so -3.5 is formatted with the same pattern as 3.5, giving
            // "-3.5".
            if (Math.Abs(cvtval) < 0.000001)
            {
                str = "0.#####E-00";
            }
            else if (Math.Abs(cvtval) < 1)
            {
                str = "0.#######";
            }
            else if (Math.Abs(cvtval) < 10)
            {
                str = "##.######";
            }
            else if (Math.Abs(cvtval) < 100)
            {
                str = "###.#####";
            }
            else if (Math.Abs(cvtval) < 1000)
            {
                str = "######.####";
            }
            else if (Math.Abs(cvtval) < 10000)
            {
                str = "#######.###";
            }
            else
            {
                // The remaining case covers magnitudes of 10000 and above. For example, 12345.678
                // gives "1.23457E+04"; at the other end, 0.0000005 uses the first pattern and
                // gives "5E-07".
                str = "0.#####E+00";
            }
            return str;
        }
        /// <summary>
        /// Builds the ordered list of input variable names for the current record and TYPE.
        /// OnUpdateData relies on positions 4 and 5 being PACK_FAC and SPAREA.
        /// </summary>
        string[] variableName()
        {
            List<string> varNameList = new List<string>();

            string recordType = this.ResolveParameter("RECORDTYPE").ValueToString();
            string packType = this.ResolveParameter("TYPE").ValueToString();

            // Any record type other than PETROFRACS uses the PS_/PR_ names with a single id level.
            if (recordType != "PETROFRACS")
            {
                if (packType == "PACKSIZING")
                {
                    varNameList.Add("PS_PACKTYPE");
                    varNameList.Add("PS_VENDOR");
                    varNameList.Add("PS_PACK_MAT");
                    varNameList.Add("PS_PACK_SIZE");
                    varNameList.Add("PS_PACK_FAC");
                    varNameList.Add("PS_SPAREA");
                    varNameList.Add("PS_VOIDFR");
                    varNameList.Add("PS_STICH1");
                    varNameList.Add("PS_STICH2");
                    varNameList.Add("PS_STICH3");
                }
                else if (packType == "PACKRATING")
                {
                    varNameList.Add("PR_PACKTYPE");
                    varNameList.Add("PR_VENDOR");
                    varNameList.Add("PR_PACK_MAT");
                    varNameList.Add("PR_PACK_SIZE");
                    varNameList.Add("PR_PACK_FAC");
                    varNameList.Add("PR_SPAREA");
                    varNameList.Add("PR_VOIDFR");
                    varNameList.Add("PR_STICH1");
                    varNameList.Add("PR_STICH2");
                    varNameList.Add("PR_STICH3");

                    // Only RADFRAC rating adds the two extra names, matching the condition behind
                    // IsRadfracPackRating.
                    if (recordType == "RADFRAC")
                    {
                        varNameList.Add("PR_BS_CL");
                        varNameList.Add("PR_BS_CV");
                    }
                }
            }
            else
            {
                if (packType == "PACKSIZING")
                {
                    varNameList.Add("SPSPACKTYPE");
                    varNameList.Add("SPSVENDOR");
                    varNameList.Add("SPSPACK_MAT");
                    varNameList.Add("SPSPACK_SIZE");
                    varNameList.Add("SPSPACK_FAC");
                    varNameList.Add("SPSSPAREA");
                    varNameList.Add("SPSVOIDFR");
                    varNameList.Add("SPSSTICH1");
                    varNameList.Add("SPSSTICH2");
                    varNameList.Add("SPSSTICH3");
                }
                else if (packType == "PACKRATING")
                {
                    varNameList.Add("SPRPACKTYPE");
                    varNameList.Add("SPRVENDOR");
                    varNameList.Add("SPRPACK_MAT");
                    varNameList.Add("SPRPACK_SIZE");
                    varNameList.Add("SPRPACK_FAC");
                    varNameList.Add("SPRSPAREA");
                    varNameList.Add("SPRVOIDFR");
                    varNameList.Add("SPRSTICH1");
                    varNameList.Add("SPRSTICH2");
                    varNameList.Add("SPRSTICH3");
                }
            }
            // The list is empty when TYPE matches neither branch.
            return varNameList.ToArray();
        }       

        /// <summary>
        /// Handler for the All command; it marks every row for copying.
        /// </summary>
        private void MMCmdAll_CommandExecute(object parameter)
        {
            this.SetAllCheck(true);
        }
        /// <summary>
        /// Writes the same bool into Check0 to Check5, which are all six flags registered above.
        /// </summary>
        private void SetAllCheck(bool isChecked)
        {
            for (int i = 0; i <= 5; ++i)
            {
                this.ResolveUpdateParameter("Check" + i.ToString(CultureInfo.InvariantCulture), isChecked);
            }
        }
        /// <summary>
        /// Handler for the None command; it unmarks every row.
        /// </summary>
        private void MMCmdNone_CommandExecute(object parameter)
        {
            this.SetAllCheck(false);
        }
        /// <summary>
        /// Checks a row exactly when it has a usable database value, so OK then copies only rows
        /// the lookup filled.
        /// </summary>
        private void MMCmdSelected_CommandExecute(object parameter)
        {
            // DB0 to DB2 map one-to-one onto Check0 to Check2. A null parameter and an empty
            // string both leave the flag false.
            for (int i = 0; i <= 2; ++i)
            {
                object ret = this.ResolveParameter("DB" + i.ToString());
                if (ret == null)
                {
                    this.ResolveUpdateParameter("Check" + i.ToString(), false);
                }
                else
                {
                    this.ResolveUpdateParameter("Check" + i.ToString(), !string.IsNullOrEmpty(ret.ToString()));
                }
            }

            // A missing parameter is treated like an empty one, so the combined test below never
            // calls ToString on null.
            var db3 = this.ResolveParameter("DB3") == null ? "" : this.ResolveParameter("DB3").ToString();
            var db4 = this.ResolveParameter("DB4") == null ? "" : this.ResolveParameter("DB4").ToString();
            var db5 = this.ResolveParameter("DB5") == null ? "" : this.ResolveParameter("DB5").ToString();

            // Check3 covers three values together, so it is set only if all of DB3, DB4 and DB5
            // are present.
            this.ResolveUpdateParameter("Check3", !string.IsNullOrEmpty(db3) && !string.IsNullOrEmpty(db4) && !string.IsNullOrEmpty(db5));

            // Check4 and Check5 are shifted by two: Check4 follows DB6 and Check5 follows DB7.
            for (int i = 4; i <= 5; ++i)
            {
                object ret = this.ResolveParameter("DB" + (i + 2).ToString());
                if(ret != null)
                {
                    this.ResolveUpdateParameter("Check" + i.ToString(), !string.IsNullOrEmpty(ret.ToString()));
                }
                else
                {
                    this.ResolveUpdateParameter("Check" + i.ToString(), false);
                }
            }
        }
        /// <summary>
        /// Sets the SAVEDB variable, copies the checked DB values into the data paths of their
        /// Current rows, then restores SAVEDB to DEFAULT and closes the form.
        /// </summary>
        private void MMCmdOK_CommandExecute(object parameter)
        {
            // The YES or NO flag is written before the values, so it is in place while the writes
            // below happen.
            if ((bool)this.ResolveParameter("CheckSave"))
            {
                SetSaveDB("YES");
            }
            else
            {
                SetSaveDB("NO");
            }
            // Rows 0 to 2 each follow their own flag. The target path is read from the row's
            // resolved Current property, so it already matches the record and TYPE.
            for (int i = 0; i <= 2; ++i)
            {
                if ((bool)this.ResolveParameter("Check" + i.ToString()))
                {
                    string dataPath = this.ResolveViewPropertyPath("Current" + i.ToString() + "_Data.DataPath").ValueToString();
                    if (!string.IsNullOrEmpty(dataPath))
                    {
                        this.ExpandDataPathAndSet(dataPath, "value", this.ResolveParameter("DB" + i.ToString()));
                    }
                }
            }
            // Rows 3 to 5 share Check3, so they are written together or not at all.
            for (int i = 3; i <= 5; ++i)
            {
                // A row with no resolved data path is skipped rather than written to an empty
                // path.
                if ((bool)this.ResolveParameter("Check3"))
                {
                    string dataPath = this.ResolveViewPropertyPath("Current" + i.ToString() + "_Data.DataPath").ValueToString();
                    if (!string.IsNullOrEmpty(dataPath))
                    {
                        this.ExpandDataPathAndSet(dataPath, "value", this.ResolveParameter("DB" + i.ToString()));
                    }
                }
            }
            // Rows 6 and 7 follow Check4 and Check5. For any case other than RADFRAC rating, these
            // rows have no matching selector choice.
            for (int i = 6; i <= 7; ++i)
            {
                if ((bool)this.ResolveParameter("Check" + (i - 2).ToString()))
                {
                    string dataPath = this.ResolveViewPropertyPath("Current" + i.ToString() + "_Data.DataPath").ValueToString();
                    if (!string.IsNullOrEmpty(dataPath))
                    {
                        this.ExpandDataPathAndSet(dataPath, "value", this.ResolveParameter("DB" + i.ToString()));
                    }
                }
            }
            // The flag goes back to DEFAULT after all writes, whatever CheckSave was set to.
            SetSaveDB("DEFAULT");
            CloseForm();
        }

        /// <summary>
        /// Handler for Cancel; it writes no database value.
        /// </summary>
        private void MMCmdCancel_CommandExecute(object parameter)
        {
            // SAVEDB is reset the same way as in OK, so both ways of closing leave it at DEFAULT.
            SetSaveDB("DEFAULT");
            CloseForm();
        }
        /// <summary>
        /// Writes the given text to the SAVEDB variable of the current block. It builds the path
        /// the same way variableName and the selectors pick their prefixes.
        /// </summary>
        void SetSaveDB(string savedb)
        {
            // Any TYPE other than PACKSIZING falls through to the rating name below.
            string packType = this.ResolveParameter("TYPE").ToString();
            StringBuilder path = new StringBuilder("@main.Input.");
            // PETROFRACS uses the SPS_/SPR_ names with two index levels. For example, TYPE
            // PACKSIZING with id "A" and id2 "B" gives @main.Input.SPS_SAVEDB.A.B.
            if (this.ResolveParameter("RECORDTYPE").ToString() == "PETROFRACS")
            {
                if (packType == "PACKSIZING")
                {
                    path.Append("SPS_SAVEDB");
                }
                else
                {
                    path.Append("SPR_SAVEDB");
                }
                // Unlike OnUpdateData, the dots are added here, and the raw id and id2 values are
                // appended.
                path.Append(".").Append(this.ResolveParameter("id").ToString()).Append(".").Append(this.ResolveParameter("id2"));
            }
            else
            {
                if (packType == "PACKSIZING")
                {
                    path.Append("PS_SAVEDB");
                }
                else
                {
                    path.Append("PR_SAVEDB");
                }
                // For example, a non-PETROFRACS record with TYPE PACKRATING and id "3" gives
                // @main.Input.PR_SAVEDB.3.
                path.Append(".").Append(this.ResolveParameter("id").ToString());
            }
            // The text is written to the variable's value attribute: YES, NO or DEFAULT.
            this.ExpandDataPathAndSet(path.ToString(), "value", savedb);
        }


        #region Constructors

        /// <summary>
        /// No setup is done here; the properties resolve through the registered declarations and
        /// the parameters the page supplies.
        /// </summary>
        public MMRadfrac_Packsr_DataBa_ViewModel()
        {
        }

        #endregion Constructors
    }
}
