/*
 * Declares a tab-page view model that exposes eleven pairs of read-only selection properties, each
 * pair tying a collection-backed choice to a named parameter. For each property, a static
 * declaration is registered under the property's own name and this class's type, and the instance
 * getter returns the current value by passing that declaration to the base class's GetValue. The
 * first member of each pair reads a collection from a path under "@main.Input" and names its
 * partner's Value as its selected item, so the two members are linked only by that string. The
 * second member of each pair stands for one named parameter. The class keeps no instance state of
 * its own; every value is read through GetValue.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    
    
    /// <summary>
    /// Petrofrac_Connec CONNEC cxsvm View model
    /// </summary>
    public class MMPetrofrac_Connec_Connec_ViewModel : global::BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        
        /// <summary>
        /// Feed heating stages id
        /// </summary>
        public object advcboFEED_STAGE_var1 {
            // The getter neither caches nor converts; it returns whatever GetValue yields for the
            // registered declaration, typed as object, so callers must cast to the type they
            // expect.
            get {
                return this.GetValue(advcboFEED_STAGE_var1_Property);
            }
        }
        
        /// <summary>
        /// Partner of advcboFEED_STAGE_var1, whose SelectedItemBinding is the text
        /// "advcboFEED_STAGE_var2.Value", so the list's selected item is bound to this property's
        /// Value.
        /// </summary>
        public object advcboFEED_STAGE_var2 {
            get {
                return this.GetValue(advcboFEED_STAGE_var2_Property);
            }
        }
        
        /// <summary>
        /// Product coolig stages
        /// </summary>
        public object advcboPROD_STAGE_var1 {
            // Reads the collection declared for the PROD_STAGE path; the matching selection lives
            // in advcboPROD_STAGE_var2.
            get {
                return this.GetValue(advcboPROD_STAGE_var1_Property);
            }
        }
        
        /// <summary>
        /// Target of advcboPROD_STAGE_var1's SelectedItemBinding; backed by the "prodsid"
        /// parameter.
        /// </summary>
        public object advcboPROD_STAGE_var2 {
            get {
                return this.GetValue(advcboPROD_STAGE_var2_Property);
            }
        }
        
        /// <summary>
        /// Feed heating stages id
        /// </summary>
        public object advcboH_FEED_STAGE_var1 {
            // Same pattern as advcboFEED_STAGE_var1, but its declaration reads the "H_"-prefixed
            // path, so the two are separate lists.
            get {
                return this.GetValue(advcboH_FEED_STAGE_var1_Property);
            }
        }
        
        /// <summary>
        /// Selection partner of advcboH_FEED_STAGE_var1, backed by the "hfeedsid" parameter.
        /// </summary>
        public object advcboH_FEED_STAGE_var2 {
            get {
                return this.GetValue(advcboH_FEED_STAGE_var2_Property);
            }
        }
        
        /// <summary>
        /// Product cooling stages id
        /// </summary>
        public object advcboH_PROD_STAGE_var1 {
            get {
                return this.GetValue(advcboH_PROD_STAGE_var1_Property);
            }
        }
        
        /// <summary>
        /// Selection partner of advcboH_PROD_STAGE_var1, backed by the "hprodsid" parameter.
        /// </summary>
        public object advcboH_PROD_STAGE_var2 {
            get {
                return this.GetValue(advcboH_PROD_STAGE_var2_Property);
            }
        }
        
        /// <summary>
        /// From here on the properties carry generic combo names; the data path in each
        /// declaration, not the name, tells which input it reads.
        /// </summary>
        public object MMAdvCombo5_var1 {
            get {
                return this.GetValue(MMAdvCombo5_var1_Property);
            }
        }
        
        public object MMAdvCombo5_var2 {
            get {
                return this.GetValue(MMAdvCombo5_var2_Property);
            }
        }
        
        public object MMAdvCombo6_var1 {
            get {
                return this.GetValue(MMAdvCombo6_var1_Property);
            }
        }
        
        public object MMAdvCombo6_var2 {
            get {
                return this.GetValue(MMAdvCombo6_var2_Property);
            }
        }
        
        /// <summary>
        /// In: Middle section (lower) (method)
        /// </summary>
        public object MMAdvCombo7_var1 {
            get {
                return this.GetValue(MMAdvCombo7_var1_Property);
            }
        }
        
        public object MMAdvCombo7_var2 {
            get {
                return this.GetValue(MMAdvCombo7_var2_Property);
            }
        }
        
        /// <summary>
        /// Draw: Middle section (lower) (method)
        /// </summary>
        public object MMAdvCombo8_var1 {
            get {
                return this.GetValue(MMAdvCombo8_var1_Property);
            }
        }
        
        public object MMAdvCombo8_var2 {
            get {
                return this.GetValue(MMAdvCombo8_var2_Property);
            }
        }
        
        /// <summary>
        /// In: Middle section (higher) (method)
        /// </summary>
        public object MMAdvCombo9_var1 {
            get {
                return this.GetValue(MMAdvCombo9_var1_Property);
            }
        }
        
        public object MMAdvCombo9_var2 {
            get {
                return this.GetValue(MMAdvCombo9_var2_Property);
            }
        }
        
        /// <summary>
        /// Draw: Middle section (higher) (method)
        /// </summary>
        public object MMAdvCombo10_var1 {
            get {
                return this.GetValue(MMAdvCombo10_var1_Property);
            }
        }
        
        public object MMAdvCombo10_var2 {
            get {
                return this.GetValue(MMAdvCombo10_var2_Property);
            }
        }
        
        /// <summary>
        /// Method used for pseudocomponent generation
        /// </summary>
        public object MMAdvCombo11_var1 {
            get {
                return this.GetValue(MMAdvCombo11_var1_Property);
            }
        }
        
        public object MMAdvCombo11_var2 {
            get {
                return this.GetValue(MMAdvCombo11_var2_Property);
            }
        }
        
        /// <summary>
        /// The constructor adds nothing to the base constructor; every property is defined by the
        /// static declarations, which are created once per type rather than once per instance.
        /// </summary>
        public MMPetrofrac_Connec_Connec_ViewModel() {
        }
        
        /// <summary>
        /// Feed heating stages id
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration advcboFEED_STAGE_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register ("advcboFEED_STAGE_var1", typeof(MMPetrofrac_Connec_Connec_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty {
                    // The collection is read from "@main.Input.FEED_STAGE". The string
                    // "advcboFEED_STAGE_var2.Value" must match the name registered for the partner
                    // below; because it is a plain string the compiler cannot check it, so
                    // renaming either member means editing this text as well. EnteredPaths holds a
                    // single name, and no CompletePaths list is set here.
                    DataPath = "@main.Input.FEED_STAGE",
                    SelectedItemBinding = "advcboFEED_STAGE_var2.Value",
                    EnteredPaths = {
                        "UNDMFEEDS"
                    }
                });
        
        /// <summary>
        /// The name passed to Register must equal both the property that reads this declaration and
        /// the text used in the partner's SelectedItemBinding; all three change together.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration advcboFEED_STAGE_var2_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register ("advcboFEED_STAGE_var2", typeof(MMPetrofrac_Connec_Connec_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {
                    // Each parameter property in this class uses a different parameter name, so no
                    // two pairs share a value.
                    Parameter = "feedsid"
                });
        
        /// <summary>
        /// Product coolig stages
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration advcboPROD_STAGE_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register ("advcboPROD_STAGE_var1", typeof(MMPetrofrac_Connec_Connec_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty {
                    // Follows the same shape as the FEED_STAGE declaration: one data path, a
                    // selected-item binding to its own var2 partner, and one entered path, with no
                    // CompletePaths.
                    DataPath = "@main.Input.PROD_STAGE",
                    SelectedItemBinding = "advcboPROD_STAGE_var2.Value",
                    EnteredPaths = {
                        "UNDMPROD"
                    }
                });
        
        /// <summary>
        /// Registered name and property name must stay identical for GetValue and the binding text
        /// to refer to the same declaration.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration advcboPROD_STAGE_var2_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register ("advcboPROD_STAGE_var2", typeof(MMPetrofrac_Connec_Connec_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {
                    Parameter = "prodsid"
                });
        
        /// <summary>
        /// Feed heating stages id
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration advcboH_FEED_STAGE_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register ("advcboH_FEED_STAGE_var1", typeof(MMPetrofrac_Connec_Connec_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty {
                    // The path, binding and entered path differ from the FEED_STAGE declaration
                    // only by an added "H", as in "UNDMHFEEDS" versus "UNDMFEEDS", so edits to one
                    // pair are easily copied into the wrong one; keep each pair's three names
                    // aligned.
                    DataPath = "@main.Input.H_FEED_STAGE",
                    SelectedItemBinding = "advcboH_FEED_STAGE_var2.Value",
                    EnteredPaths = {
                        "UNDMHFEEDS"
                    }
                });
        
        /// <summary>
        /// Backed by "hfeedsid", which is distinct from the "feedsid" used by the non-"H" feed
        /// pair.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration advcboH_FEED_STAGE_var2_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register ("advcboH_FEED_STAGE_var2", typeof(MMPetrofrac_Connec_Connec_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {
                    Parameter = "hfeedsid"
                });
        
        /// <summary>
        /// Product cooling stages id
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration advcboH_PROD_STAGE_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register ("advcboH_PROD_STAGE_var1", typeof(MMPetrofrac_Connec_Connec_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty {
                    // Same shape as advcboPROD_STAGE_var1 with the "H_" path and "UNDMHPROD" as
                    // its single entered path.
                    DataPath = "@main.Input.H_PROD_STAGE",
                    SelectedItemBinding = "advcboH_PROD_STAGE_var2.Value",
                    EnteredPaths = {
                        "UNDMHPROD"
                    }
                });
        
        /// <summary>
        /// The registered name matches the text in advcboH_PROD_STAGE_var1's SelectedItemBinding.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration advcboH_PROD_STAGE_var2_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register ("advcboH_PROD_STAGE_var2", typeof(MMPetrofrac_Connec_Connec_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {
                    Parameter = "hprodsid"
                });
        
        /// <summary>
        /// This is the first declaration that sets CompletePaths as well as EnteredPaths, each with
        /// one entry. Six declarations, Combo5 through Combo10, carry both lists; the first four
        /// declarations and Combo11 carry only EnteredPaths.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMAdvCombo5_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register ("MMAdvCombo5_var1", typeof(MMPetrofrac_Connec_Connec_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty {
                    DataPath = "@main.Input.DM_PA_HI",
                    SelectedItemBinding = "MMAdvCombo5_var2.Value",
                    CompletePaths = {
                        "PACON2"
                    },
                    EnteredPaths = {
                        "UNDMPAHI"
                    }
                });
        
        /// <summary>
        /// Partner of MMAdvCombo5_var1 through the "MMAdvCombo5_var2.Value" binding text.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMAdvCombo5_var2_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register ("MMAdvCombo5_var2", typeof(MMPetrofrac_Connec_Connec_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {
                    Parameter = "dmpahi"
                });
        
        /// <summary>
        /// Continues the "PACON" complete-path series started by Combo5: Combo5 uses "PACON2" and
        /// Combo6 uses "PACON3".
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMAdvCombo6_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register ("MMAdvCombo6_var1", typeof(MMPetrofrac_Connec_Connec_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty {
                    DataPath = "@main.Input.DM_PA_HO",
                    SelectedItemBinding = "MMAdvCombo6_var2.Value",
                    CompletePaths = {
                        "PACON3"
                    },
                    EnteredPaths = {
                        "UNDMPAHO"
                    }
                });
        
        /// <summary>
        /// Backed by "dmpaho", which differs from Combo5's "dmpahi" only in its last letter.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMAdvCombo6_var2_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register ("MMAdvCombo6_var2", typeof(MMPetrofrac_Connec_Connec_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {
                    Parameter = "dmpaho"
                });
        
        /// <summary>
        /// In: Middle section (lower) (method)
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMAdvCombo7_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register ("MMAdvCombo7_var1", typeof(MMPetrofrac_Connec_Connec_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty {
                    // The "STRCON" numbers do not follow declaration order: Combo7 has "STRCON2",
                    // Combo8 "STRCON4", Combo9 "STRCON3" and Combo10 "STRCON5". Match entries by
                    // name, not by position, when editing them.
                    DataPath = "@main.Input.DM_ST_MI",
                    SelectedItemBinding = "MMAdvCombo7_var2.Value",
                    CompletePaths = {
                        "STRCON2"
                    },
                    EnteredPaths = {
                        "UNDMSTMI"
                    }
                });
        
        /// <summary>
        /// Backed by "dmstmi"; the four middle-section pairs use "dmstmi", "dmstmo", "dmsthi" and
        /// "dmstho", which differ only in their last two letters.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMAdvCombo7_var2_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register ("MMAdvCombo7_var2", typeof(MMPetrofrac_Connec_Connec_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {
                    Parameter = "dmstmi"
                });
        
        /// <summary>
        /// Draw: Middle section (lower) (method)
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMAdvCombo8_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register ("MMAdvCombo8_var1", typeof(MMPetrofrac_Connec_Connec_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty {
                    // Reads "@main.Input.DM_ST_MO" and lists "STRCON4" as its complete path, the
                    // out-of-sequence entry among the STRCON numbers.
                    DataPath = "@main.Input.DM_ST_MO",
                    SelectedItemBinding = "MMAdvCombo8_var2.Value",
                    CompletePaths = {
                        "STRCON4"
                    },
                    EnteredPaths = {
                        "UNDMSTMO"
                    }
                });
        
        /// <summary>
        /// Partner of MMAdvCombo8_var1; the binding text "MMAdvCombo8_var2.Value" must keep this
        /// exact registered name.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMAdvCombo8_var2_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register ("MMAdvCombo8_var2", typeof(MMPetrofrac_Connec_Connec_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {
                    Parameter = "dmstmo"
                });
        
        /// <summary>
        /// In: Middle section (higher) (method)
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMAdvCombo9_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register ("MMAdvCombo9_var1", typeof(MMPetrofrac_Connec_Connec_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty {
                    // Reads "@main.Input.DM_ST_HI" and lists "STRCON3", a lower number than the
                    // Combo8 declaration above it uses.
                    DataPath = "@main.Input.DM_ST_HI",
                    SelectedItemBinding = "MMAdvCombo9_var2.Value",
                    CompletePaths = {
                        "STRCON3"
                    },
                    EnteredPaths = {
                        "UNDMSTHI"
                    }
                });
        
        /// <summary>
        /// Backed by "dmsthi", the partner of Combo9's collection.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMAdvCombo9_var2_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register ("MMAdvCombo9_var2", typeof(MMPetrofrac_Connec_Connec_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {
                    Parameter = "dmsthi"
                });
        
        /// <summary>
        /// Draw: Middle section (higher) (method)
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMAdvCombo10_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register ("MMAdvCombo10_var1", typeof(MMPetrofrac_Connec_Connec_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty {
                    // The last declaration with a CompletePaths list; it uses "STRCON5", the
                    // highest number in the series.
                    DataPath = "@main.Input.DM_ST_HO",
                    SelectedItemBinding = "MMAdvCombo10_var2.Value",
                    CompletePaths = {
                        "STRCON5"
                    },
                    EnteredPaths = {
                        "UNDMSTHO"
                    }
                });
        
        /// <summary>
        /// This declaration registers the parameter "dmstho", which differs by one letter from the
        /// "dmstmo" used for the draw of the lower middle section above. The two names are easy
        /// to confuse, so check which list reads each one before changing either.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMAdvCombo10_var2_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register ("MMAdvCombo10_var2", typeof(MMPetrofrac_Connec_Connec_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {
                    Parameter = "dmstho"
                });
        
        /// <summary>
        /// Method used for pseudocomponent generation
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMAdvCombo11_var1_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register ("MMAdvCombo11_var1", typeof(MMPetrofrac_Connec_Connec_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty {
                    // Like the first four declarations, this one sets only EnteredPaths, with the
                    // single entry "UNDMPSEUDO", and reads "@main.Input.OPT_PSEUDO" rather than a
                    // "DM_" path.
                    DataPath = "@main.Input.OPT_PSEUDO",
                    SelectedItemBinding = "MMAdvCombo11_var2.Value",
                    EnteredPaths = {
                        "UNDMPSEUDO"
                    }
                });
        
        /// <summary>
        /// This is the final pair; it is backed by "dmpseudo", and its name must match the binding
        /// text in MMAdvCombo11_var1.
        /// </summary>
        public static readonly global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMAdvCombo11_var2_Property = global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register ("MMAdvCombo11_var2", typeof(MMPetrofrac_Connec_Connec_ViewModel), new global::BelneLia.CydaRa.CxsViewModel.CxvParameterProperty {
                    Parameter = "dmpseudo"
                });
    }
}
