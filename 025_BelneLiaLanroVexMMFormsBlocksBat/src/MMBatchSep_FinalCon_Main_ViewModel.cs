/*
 * Backs a batch separation tab page that sets, for three parts of the column (reflux drum, trays
 * or packing, pot), what happens to their contents and which values are written to the input data.
 * For each part there is a multimap choice that writes a text code (PLACE, RECEIVER or RECYCLE) to
 * an input path, and a plain variable bound straight to another input path. All six declarations
 * are registered once in the static constructor before any instance exists. The getters only read
 * through the inherited GetValue, keyed by those declarations. Enabled state for most entries
 * comes from boolean tests on paths under "CC Nodes".
 */
using System.Xml.Serialization;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    public class MMBatchSep_FinalCon_Main_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// There is no setter on this class, so any change to the mapped input goes through the
        /// registered declaration rather than through this property.
        /// </summary>
        public object cboRefluxDrum_MultiMap
        {
            get
            {
                return GetValue(cboRefluxDrum_MultiMap_Property);
            }
        }

        /// <summary>
        /// Paired with the reflux drum multimap but bound directly to DRUMFINALREC; its enabled
        /// state follows DRUMFIN1, while the multimap follows DRUMFIN2, so the two can be enabled
        /// independently.
        /// </summary>
        public object cboRefluxDrumRec_var
        {
            get
            {
                return GetValue(cboRefluxDrumRec_var_Property);
            }
        }

        /// <summary>
        /// Trays or packing counterpart of the reflux drum multimap, writing to INTERNFINCON.
        /// </summary>
        public object cboTrayPack_MultiMap
        {
            get
            {
                return GetValue(cboTrayPack_MultiMap_Property);
            }
        }

        /// <summary>
        /// Bound directly to INTERNFINREC and enabled by INTERNFIN1, separately from the multimap's
        /// INTERNFIN2 test.
        /// </summary>
        public object cboTrayPackRec_var
        {
            get
            {
                return GetValue(cboTrayPackRec_var_Property);
            }
        }

        /// <summary>
        /// Pot counterpart of the other two multimaps, writing to POTFINALCOND.
        /// </summary>
        public object cboPot_MultiMap
        {
            get
            {
                return GetValue(cboPot_MultiMap_Property);
            }
        }

        /// <summary>
        /// Bound directly to POTFINALREC and enabled by the single POTFIN test.
        /// </summary>
        public object cboPotRec_var
        {
            get
            {
                return GetValue(cboPotRec_var_Property);
            }
        }


        /// <summary>
        /// Assigned only in the static constructor; readonly keeps each getter reading through the
        /// same declaration for the life of the process.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboRefluxDrum_MultiMap_Property;

        public static readonly CxvPropertyDeclaration cboRefluxDrumRec_var_Property;

        public static readonly CxvPropertyDeclaration cboTrayPack_MultiMap_Property;

        public static readonly CxvPropertyDeclaration cboTrayPackRec_var_Property;

        public static readonly CxvPropertyDeclaration cboPot_MultiMap_Property;

        public static readonly CxvPropertyDeclaration cboPotRec_var_Property;

        /// <summary>
        /// Nothing to set up per instance, because all property definitions live in the static
        /// declarations.
        /// </summary>
        public MMBatchSep_FinalCon_Main_ViewModel()
        {
        }
      
        /// <summary>
        /// Runs once, before the type is first used; the name string given to each Register call
        /// matches the property whose getter reads that declaration.
        /// </summary>
        static MMBatchSep_FinalCon_Main_ViewModel()
        {
            // One local variable mapped to DRUMFINALCON and three options, each writing one code
            // to it. For example, choosing "Dump to distillate receiver" (option id
            // cboRefluxDrum_MultiMapOption_2) sets cboRefluxDrum_var, and so DRUMFINALCON, to
            // RECEIVER.
            cboRefluxDrum_MultiMap_Property = CxvPropertyDeclaration.Register("cboRefluxDrum_MultiMap", typeof(MMBatchSep_FinalCon_Main_ViewModel), new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                        // This local name is the key that every CxvMultiMapValue.Variable below
                        // refers to, so the two strings must match exactly or the option writes to
                        // no declared variable.
                        Name = "cboRefluxDrum_var",
                        DataPath = "@main.Input.DRUMFINALCON"
                    }
                },
               Options =
               {
                   new CxvMultiMapOption
                   {
                      // The option's own Value is an identifier for the choice and is separate
                      // from the code written to the data path further down.
                      Display = "Leave in place",
                      DisplayResourceKey = "MMBatchSep_FinalCon_Main_RDrumContents_LeaveInPlace",
                      Value = "cboRefluxDrum_MultiMapOption_1",
                      Values =
                      {
                          new CxvMultiMapValue
                          {
                              // Code written to DRUMFINALCON when "Leave in place" is chosen.
                              Variable = "cboRefluxDrum_var",
                              Value = "PLACE",
                          }
                      }
                  },
                  new CxvMultiMapOption
                  {
                      Display = "Dump to distillate receiver",
                      DisplayResourceKey = "MMBatchSep_FinalCon_Main_RDrumContents_DumptoDistillateRxr",
                      Value = "cboRefluxDrum_MultiMapOption_2",
                      Values =
                      {
                          new CxvMultiMapValue
                          {
                              // Code written to DRUMFINALCON when "Dump to distillate receiver" is
                              // chosen.
                              Variable = "cboRefluxDrum_var",
                              Value = "RECEIVER",
                          }
                      }
                  },
                  new CxvMultiMapOption
                  {
                      Display = "Leave in place & recycle",
                      DisplayResourceKey = "MMBatchSep_FinalCon_Main_RDrumContents_Recycle",
                      Value = "cboRefluxDrum_MultiMapOption_3",
                      Values =
                      {
                          new CxvMultiMapValue
                          {
                              // Code written when "Leave in place & recycle" is chosen; the whole
                              // combo is enabled only while the DRUMFIN2 test holds.
                              Variable = "cboRefluxDrum_var",
                              Value = "RECYCLE",
                          }
                      }
                  }
               },
               IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.DRUMFIN2",
                }
            });

            // A plain variable property with no option list, so the control edits the value at
            // DRUMFINALREC directly.
            cboRefluxDrumRec_var_Property = CxvPropertyDeclaration.Register("cboRefluxDrumRec_var", typeof(MMBatchSep_FinalCon_Main_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.DRUMFINALREC",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.DRUMFIN1",
                }
            });
            // Same three options and codes as the reflux drum, mapped to INTERNFINCON; the third
            // option reuses the reflux drum's Recycle resource key for its text.
            cboTrayPack_MultiMap_Property = CxvPropertyDeclaration.Register("cboTrayPack_MultiMap", typeof(MMBatchSep_FinalCon_Main_ViewModel), new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                        // Local key for the options below; it must match their Variable strings.
                        Name = "cboTrayPack_var",
                        DataPath = "@main.Input.INTERNFINCON"
                    }
                },
               Options =
               {
                   new CxvMultiMapOption
                   {
                      // Option ids here carry the cboTrayPack prefix, so they stay distinct from
                      // the reflux drum ids even though the codes are the same.
                      Display = "Leave in place",
                      DisplayResourceKey = "MMBatchSep_FinalCon_Main_TrayPack_LeaveInPlace",
                      Value = "cboTrayPack_MultiMapOption_1",
                      Values =
                      {
                          new CxvMultiMapValue
                          {
                              // The same PLACE code the reflux drum uses, so code values are
                              // shared across all three parts.
                              Variable = "cboTrayPack_var",
                              Value = "PLACE",
                          }
                      }
                  },
                  new CxvMultiMapOption
                  {
                      Display = "Dump to distillate receiver",
                      DisplayResourceKey = "MMBatchSep_FinalCon_Main_TrayPack_DumptoDistillateRxr",
                      Value = "cboTrayPack_MultiMapOption_2",
                      Values =
                      {
                          new CxvMultiMapValue
                          {
                              // Writes RECEIVER to INTERNFINCON.
                              Variable = "cboTrayPack_var",
                              Value = "RECEIVER",
                          }
                      }
                  },
                  new CxvMultiMapOption
                  {
                      Display = "Leave in place & recycle",
                      DisplayResourceKey = "MMBatchSep_FinalCon_Main_RDrumContents_Recycle",
                      Value = "cboTrayPack_MultiMapOption_3",
                      Values =
                      {
                          new CxvMultiMapValue
                          {
                              // Writes RECYCLE to INTERNFINCON; the combo as a whole is gated by
                              // INTERNFIN2.
                              Variable = "cboTrayPack_var",
                              Value = "RECYCLE",
                          }
                      }
                  }
               },
              IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.INTERNFIN2",
                }
            });

            // Direct binding to INTERNFINREC, gated by INTERNFIN1.
            cboTrayPackRec_var_Property = CxvPropertyDeclaration.Register("cboTrayPackRec_var", typeof(MMBatchSep_FinalCon_Main_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.INTERNFINREC",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.INTERNFIN1",
                }
            });
            // Same option set mapped to POTFINALCOND; unlike the other two multimaps it declares
            // no IsEnabledCondition, and its third option also uses the reflux drum's Recycle
            // resource key.
            cboPot_MultiMap_Property = CxvPropertyDeclaration.Register("cboPot_MultiMap", typeof(MMBatchSep_FinalCon_Main_ViewModel), new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                        // Local key matched by the Variable strings of the three pot options.
                        Name = "cboPot_var",
                        DataPath = "@main.Input.POTFINALCOND"
                    }
                },
               Options =
               {
                   new CxvMultiMapOption
                   {
                      // Option ids use the cboPot prefix to stay distinct from the other two
                      // parts.
                      Display = "Leave in place",
                      DisplayResourceKey = "MMBatchSep_FinalCon_Main_PotContents_LeaveInPlace",
                      Value = "cboPot_MultiMapOption_1",
                      Values =
                      {
                          new CxvMultiMapValue
                          {
                              // Writes PLACE to POTFINALCOND.
                              Variable = "cboPot_var",
                              Value = "PLACE",
                          }
                      }
                  },
                  new CxvMultiMapOption
                  {
                      Display = "Dump to distillate receiver",
                      DisplayResourceKey = "MMBatchSep_FinalCon_Main_PotContents_DumptoDistillateRxr",
                      Value = "cboPot_MultiMapOption_2",
                      Values =
                      {
                          new CxvMultiMapValue
                          {
                              // Writes RECEIVER to POTFINALCOND.
                              Variable = "cboPot_var",
                              Value = "RECEIVER",
                          }
                      }
                  },
                  new CxvMultiMapOption
                  {
                      Display = "Leave in place & recycle",
                      DisplayResourceKey = "MMBatchSep_FinalCon_Main_RDrumContents_Recycle",
                      Value = "cboPot_MultiMapOption_3",
                      Values =
                      {
                          new CxvMultiMapValue
                          {
                              // Writes RECYCLE to POTFINALCOND.
                              Variable = "cboPot_var",
                              Value = "RECYCLE",
                          }
                      }
                  }
               },
            });

            // Direct binding to POTFINALREC, gated by a single POTFIN test rather than the
            // numbered pair the other parts use.
            cboPotRec_var_Property = CxvPropertyDeclaration.Register("cboPotRec_var", typeof(MMBatchSep_FinalCon_Main_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.POTFINALREC",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.POTFIN",
                }
            });
         }
    }
}
