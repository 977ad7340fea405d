#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Design_Spec
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;


    /// <summary>
    /// MMDesignSpe_Input_ViewModel is ViewModel for MMDesignSpe_Input.
    /// </summary>
    public class MMDesignSpe_Input_ViewModel
        :MMTabPageViewModel
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the MMDesignSpe_Input_ViewModel class.
        /// </summary>
        public MMDesignSpe_Input_ViewModel()
        {
        }
        #endregion
        #region Properties
        #region row0
        /// <summary>
        /// Get the row0 Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration row0_Property
            = CxvPropertyDeclaration.Register("row0", typeof(MMDesignSpe_Input_ViewModel),
            new CxvParameterProperty(){Parameter = "row0"});


        /// <summary>
        /// Get the row0 Property Value.
        /// </summary>
        public object row0
        {
            // Value comes from the page parameter "row0" rather than a flowsheet data path, so it
            // reflects whatever the hosting form passed in when the page was opened.
            get { return this.GetValue(row0_Property); }
        }



        #endregion
        #region row1
        /// <summary>
        /// Get the row1 Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration row1_Property
            = CxvPropertyDeclaration.Register("row1", typeof(MMDesignSpe_Input_ViewModel),
            new CxvParameterProperty(){Parameter = "row1"});


        /// <summary>
        /// Get the row1 Property Value.
        /// </summary>
        public object row1
        {
            // Read from the page parameter "row1"; like the other row properties it has no setter,
            // so the page never writes it back.
            get { return this.GetValue(row1_Property); }
        }



        #endregion
        #region row2
        /// <summary>
        /// Get the row2 Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration row2_Property
            = CxvPropertyDeclaration.Register("row2", typeof(MMDesignSpe_Input_ViewModel),
            new CxvParameterProperty(){Parameter = "row2"});


        /// <summary>
        /// Get the row2 Property Value.
        /// </summary>
        public object row2
        {
            // Read from the page parameter "row2"; the value is returned as an untyped object and
            // any conversion is left to the binding that consumes it.
            get { return this.GetValue(row2_Property); }
        }



        #endregion
        #region row3
        /// <summary>
        /// Get the row3 Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration row3_Property
            = CxvPropertyDeclaration.Register("row3", typeof(MMDesignSpe_Input_ViewModel),
            new CxvParameterProperty(){Parameter = "row3"});


        /// <summary>
        /// Get the row3 Property Value.
        /// </summary>
        public object row3
        {
            // Read from the page parameter "row3", supplied by the caller rather than looked up
            // under the main node.
            get { return this.GetValue(row3_Property); }
        }



        #endregion
        #region row4
        /// <summary>
        /// Get the row4 Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration row4_Property
            = CxvPropertyDeclaration.Register("row4", typeof(MMDesignSpe_Input_ViewModel),
            new CxvParameterProperty(){Parameter = "row4"});


        /// <summary>
        /// Get the row4 Property Value.
        /// </summary>
        public object row4
        {
            // Read from the page parameter "row4", supplied by the caller rather than looked up
            // under the main node.
            get { return this.GetValue(row4_Property); }
        }



        #endregion
        #region row5
        /// <summary>
        /// Get the row5 Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration row5_Property
            = CxvPropertyDeclaration.Register("row5", typeof(MMDesignSpe_Input_ViewModel),
            new CxvParameterProperty(){Parameter = "row5"});


        /// <summary>
        /// Get the row5 Property Value.
        /// </summary>
        public object row5
        {
            // Read from the page parameter "row5", supplied by the caller rather than looked up
            // under the main node.
            get { return this.GetValue(row5_Property); }
        }



        #endregion
        #region row6
        /// <summary>
        /// Get the row6 Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration row6_Property
            = CxvPropertyDeclaration.Register("row6", typeof(MMDesignSpe_Input_ViewModel),
            new CxvParameterProperty(){Parameter = "row6"});


        /// <summary>
        /// Get the row6 Property Value.
        /// </summary>
        public object row6
        {
            // Read from the page parameter "row6", supplied by the caller rather than looked up
            // under the main node.
            get { return this.GetValue(row6_Property); }
        }



        #endregion
        #region def1
        /// <summary>
        /// Get the def1 Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration def1_Property
            = CxvPropertyDeclaration.Register("def1", typeof(MMDesignSpe_Input_ViewModel),
            new CxvVariableProperty(){DataPath = "@main.CC Nodes.DEF1"});


        /// <summary>
        /// Get the def1 Property Value.
        /// </summary>
        public object def1
        {
            // Bound to "@main.CC Nodes.DEF1"; tab0_var counts this path toward its completeness,
            // and def3 descends into this same node.
            get { return this.GetValue(def1_Property); }
        }



        #endregion
        #region def2
        /// <summary>
        /// Get the def2 Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration def2_Property
            = CxvPropertyDeclaration.Register("def2", typeof(MMDesignSpe_Input_ViewModel),
            new CxvVariableProperty(){DataPath = "@main.CC Nodes.DEF2"});


        /// <summary>
        /// Get the def2 Property Value.
        /// </summary>
        public object def2
        {
            // Bound to "@main.CC Nodes.DEF2"; together with def1 it decides whether tab0 is shown
            // as complete.
            get { return this.GetValue(def2_Property); }
        }



        #endregion
        #region spec
        /// <summary>
        /// Get the spec Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration spec_Property
            = CxvPropertyDeclaration.Register("spec", typeof(MMDesignSpe_Input_ViewModel),
            new CxvVariableProperty(){DataPath = "@main.CC Nodes.SPEC"});


        /// <summary>
        /// Get the spec Property Value.
        /// </summary>
        public object spec
        {
            // Bound to "@main.CC Nodes.SPEC"; tab1 is complete only when both this and legal are.
            get { return this.GetValue(spec_Property); }
        }



        #endregion
        #region vary
        /// <summary>
        /// Get the vary Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration vary_Property
            = CxvPropertyDeclaration.Register("vary", typeof(MMDesignSpe_Input_ViewModel),
            new CxvVariableProperty(){DataPath = "@main.CC Nodes.VARY1"});


        /// <summary>
        /// Get the vary Property Value.
        /// </summary>
        public object vary
        {
            // The property is named vary but reads the node VARY1, so renaming either side must
            // keep this mapping; tab2 depends on it with legal2.
            get { return this.GetValue(vary_Property); }
        }



        #endregion
        #region execute
        /// <summary>
        /// Get the execute Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration execute_Property
            = CxvPropertyDeclaration.Register("execute", typeof(MMDesignSpe_Input_ViewModel),
            new CxvVariableProperty(){DataPath = "@main.CC Nodes.EXECUT"});


        /// <summary>
        /// Get the execute Property Value.
        /// </summary>
        public object execute
        {
            // Bound to EXECUT; it is the only path that decides whether tab3 is complete.
            get { return this.GetValue(execute_Property); }
        }



        #endregion
        #region decl
        /// <summary>
        /// Get the decl Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration decl_Property
            = CxvPropertyDeclaration.Register("decl", typeof(MMDesignSpe_Input_ViewModel),
            new CxvVariableProperty(){DataPath = "@main.CC Nodes.DECL"});


        /// <summary>
        /// Get the decl Property Value.
        /// </summary>
        public object decl
        {
            // Bound to DECL, the only path that decides whether tab4 is complete.
            get { return this.GetValue(decl_Property); }
        }



        #endregion
        #region dece
        /// <summary>
        /// Get the dece Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration dece_Property
            = CxvPropertyDeclaration.Register("dece", typeof(MMDesignSpe_Input_ViewModel),
            new CxvVariableProperty(){DataPath = "@main.CC Nodes.DECE"});


        /// <summary>
        /// Get the dece Property Value.
        /// </summary>
        public object dece
        {
            // DECE only marks tab4 as entered; it does not affect tab4's completeness.
            get { return this.GetValue(dece_Property); }
        }



        #endregion
        #region fore
        /// <summary>
        /// Get the fore Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration fore_Property
            = CxvPropertyDeclaration.Register("fore", typeof(MMDesignSpe_Input_ViewModel),
            new CxvVariableProperty(){DataPath = "@main.CC Nodes.FORE"});


        /// <summary>
        /// Get the fore Property Value.
        /// </summary>
        public object fore
        {
            // FORE only marks tab3 as entered; leaving it empty does not make tab3 incomplete.
            get { return this.GetValue(fore_Property); }
        }



        #endregion
        #region legal
        /// <summary>
        /// Get the legal Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration legal_Property
            = CxvPropertyDeclaration.Register("legal", typeof(MMDesignSpe_Input_ViewModel),
            new CxvVariableProperty(){DataPath = "@main.CC Nodes.LEGAL"});


        /// <summary>
        /// Get the legal Property Value.
        /// </summary>
        public object legal
        {
            // LEGAL is paired with spec in tab1's completeness check.
            get { return this.GetValue(legal_Property); }
        }



        #endregion
        #region legal2
        /// <summary>
        /// Get the legal2 Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration legal2_Property
            = CxvPropertyDeclaration.Register("legal2", typeof(MMDesignSpe_Input_ViewModel),
            new CxvVariableProperty(){DataPath = "@main.CC Nodes.LEGAL2"});


        /// <summary>
        /// Get the legal2 Property Value.
        /// </summary>
        public object legal2
        {
            // LEGAL2 is paired with vary in tab2's completeness check.
            get { return this.GetValue(legal2_Property); }
        }



        #endregion
        #region varid
        /// <summary>
        /// Get the varid Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration varid_Property
            = CxvPropertyDeclaration.Register("varid", typeof(MMDesignSpe_Input_ViewModel),
            new CxvParameterProperty(){Parameter = "varid"});


        /// <summary>
        /// Get the varid Property Value.
        /// </summary>
        public object varid
        {
            // Comes from the page parameter "varid"; def3 uses it as the last segment of its path,
            // so changing this value changes which child of DEF1 def3 reads.
            get { return this.GetValue(varid_Property); }
        }



        #endregion
        #region def3
        /// <summary>
        /// Get the def3 Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration def3_Property
            = CxvPropertyDeclaration.Register("def3", typeof(MMDesignSpe_Input_ViewModel),
            new CxvVariableProperty(){DataPath = "@main.CC Nodes.DEF1.@varid"});


        /// <summary>
        /// Get the def3 Property Value.
        /// </summary>
        public object def3
        {
            // The path ends in "@varid", which is filled from the varid property, so def3 reads
            // the child of DEF1 selected by that parameter. If varid is not set, this path has no
            // child to resolve.
            get { return this.GetValue(def3_Property); }
        }



        #endregion
        #region entadd
        /// <summary>
        /// Get the entadd Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration entadd_Property
            = CxvPropertyDeclaration.Register("entadd", typeof(MMDesignSpe_Input_ViewModel),
            new CxvVariableProperty(){DataPath = "@main.CC Nodes.ENTADD"});


        /// <summary>
        /// Get the entadd Property Value.
        /// </summary>
        public object entadd
        {
            // ENTADD is one of three paths that mark tab5 as entered; any of them is reported,
            // none is required.
            get { return this.GetValue(entadd_Property); }
        }



        #endregion
        #region sment
        /// <summary>
        /// Get the sment Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration sment_Property
            = CxvPropertyDeclaration.Register("sment", typeof(MMDesignSpe_Input_ViewModel),
            new CxvVariableProperty(){DataPath = "@main.CC Nodes.SMENT"});


        /// <summary>
        /// Get the sment Property Value.
        /// </summary>
        public object sment
        {
            // SMENT only marks tab5 as entered.
            get { return this.GetValue(sment_Property); }
        }



        #endregion
        #region smspec
        /// <summary>
        /// Get the smspec Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration smspec_Property
            = CxvPropertyDeclaration.Register("smspec", typeof(MMDesignSpe_Input_ViewModel),
            new CxvVariableProperty(){DataPath = "@main.CC Nodes.SMSPEC"});


        /// <summary>
        /// Get the smspec Property Value.
        /// </summary>
        public object smspec
        {
            // SMSPEC is the only path that decides whether tab5 is complete.
            get { return this.GetValue(smspec_Property); }
        }



        #endregion
        #region entmod
        /// <summary>
        /// Get the entmod Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration entmod_Property
            = CxvPropertyDeclaration.Register("entmod", typeof(MMDesignSpe_Input_ViewModel),
            new CxvVariableProperty(){DataPath = "@main.CC Nodes.ENTEOMOD"});


        /// <summary>
        /// Get the entmod Property Value.
        /// </summary>
        public object entmod
        {
            // The property is named entmod but reads the node ENTEOMOD; keep that mapping if
            // either name is changed.
            get { return this.GetValue(entmod_Property); }
        }


        #endregion
        #region tab0_var
        /// <summary>
        /// Get the tab0_var Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property
            = CxvPropertyDeclaration.Register("tab0_var", typeof(MMDesignSpe_Input_ViewModel),
            new CxvTabItemProperty(){CompleteDataPaths = { "@def1", "@def2"}});


        /// <summary>
        /// Get the tab0_var Property Value.
        /// </summary>
        public object tab0_var
        {
            // The "@" names refer to this view model's own properties, not raw data paths, so
            // renaming def1 or def2 means updating this list as well.
            get { return this.GetValue(tab0_var_Property); }
        }


        #endregion
        #region tab1_var
        /// <summary>
        /// Get the tab1_var Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property
            = CxvPropertyDeclaration.Register("tab1_var", typeof(MMDesignSpe_Input_ViewModel),
            new CxvTabItemProperty(){CompleteDataPaths = { "@legal", "@spec"}});


        /// <summary>
        /// Get the tab1_var Property Value.
        /// </summary>
        public object tab1_var
        {
            // Complete only when both legal and spec are complete.
            get { return this.GetValue(tab1_var_Property); }
        }


        #endregion
        #region tab2_var
        /// <summary>
        /// Get the tab2_var Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property
            = CxvPropertyDeclaration.Register("tab2_var", typeof(MMDesignSpe_Input_ViewModel),
            new CxvTabItemProperty(){CompleteDataPaths = { "@legal2", "@vary"}});


        /// <summary>
        /// Get the tab2_var Property Value.
        /// </summary>
        public object tab2_var
        {
            // Complete only when both legal2 and vary are complete.
            get { return this.GetValue(tab2_var_Property); }
        }


        #endregion
        #region tab3_var
        /// <summary>
        /// Get the tab3_var Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property
            = CxvPropertyDeclaration.Register("tab3_var", typeof(MMDesignSpe_Input_ViewModel),
            new CxvTabItemProperty(){CompleteDataPaths = { "@execute"}, EnteredDataPaths = { "@fore"}});


        /// <summary>
        /// Get the tab3_var Property Value.
        /// </summary>
        public object tab3_var
        {
            // Completeness comes from execute alone, while fore only sets the entered state, so
            // the tab can be complete without fore.
            get { return this.GetValue(tab3_var_Property); }
        }


        #endregion
        #region tab4_var
        /// <summary>
        /// Get the tab4_var Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property
            = CxvPropertyDeclaration.Register("tab4_var", typeof(MMDesignSpe_Input_ViewModel),
            new CxvTabItemProperty(){CompleteDataPaths = { "@decl"}, EnteredDataPaths = { "@dece"}});


        /// <summary>
        /// Get the tab4_var Property Value.
        /// </summary>
        public object tab4_var
        {
            // Completeness comes from decl alone; dece only sets the entered state.
            get { return this.GetValue(tab4_var_Property); }
        }


        #endregion
        #region tab5_var
        /// <summary>
        /// Get the tab5_var Property Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property
            = CxvPropertyDeclaration.Register("tab5_var", typeof(MMDesignSpe_Input_ViewModel),
            new CxvTabItemProperty(){CompleteDataPaths = { "@smspec"}, EnteredDataPaths = { "@entadd", "@entmod", "@sment"}});


        /// <summary>
        /// Get the tab5_var Property Value.
        /// </summary>
        public object tab5_var
        {
            // Completeness depends on smspec alone; the three optional paths only show that the
            // tab has input.
            get { return this.GetValue(tab5_var_Property); }
        }

        #endregion
        #endregion

        #region Methods
        /// <summary>
        /// Base processing runs first so the page state, including IsInitialUpdate, is current
        /// before the parameters are resolved.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            if (IsInitialUpdate)
            {
                // Runs only on the first update, so the "NotNeedType" parameter is resolved with
                // "NotNull" once and is not applied again on later refreshes.
                ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }

        #endregion
    }
}
