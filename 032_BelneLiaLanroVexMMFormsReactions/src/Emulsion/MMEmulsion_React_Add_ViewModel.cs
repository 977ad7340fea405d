/*
 * Backs a form that adds one reaction row. cmdNew appends a child under @main.Input.EMRTYPE and
 * points the CURRXN parameter at it as "#n", so the combo-box variables, whose data paths end in
 * @CURRXN, edit that row. When the reaction-type value changes, OnSubPropertyDataChanged enables
 * the inputs and calls PolyRedoLabels. That method sets the component labels, builds a text scheme
 * and picks the data source the two component combos read. CheckDuplicate compares the current row
 * with every other row. New and Close drop the current row when it duplicates another; Cancel
 * always drops it. State is shared through the CURRXN, CidDataSource and label parameters and the
 * option lists of the static multi-map declarations.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Emulsion
{
    /// <summary>Represents the MMEmulsion_React_Add form view model</summary>
    public class MMEmulsion_React_Add_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Backing fields for the three commands. Each getter creates its command on first read and
        /// caches it, so every later binding receives the same instance.
        /// </summary>
        private ICommand _cmdNew_Command;
        private ICommand _cmdAClose_Command;
        private ICommand _cmdACancel_Command;

        /// <summary>
        /// Runs cmdNew_CommandExecute, which may drop a duplicate row and then appends a fresh row
        /// for editing.
        /// </summary>
        public ICommand cmdNew_Command
        {
            get
            {
                if (_cmdNew_Command == null)
                {
                    _cmdNew_Command = new CxvDelegateCommand<object>(cmdNew_CommandExecute);
                }
                return _cmdNew_Command;
            }
        }

        /// <summary>
        /// Runs cmdAClose_CommandExecute, which keeps the current row unless it duplicates another
        /// row, then closes the form.
        /// </summary>
        public ICommand cmdAClose_Command
        {
            get
            {
                if (_cmdAClose_Command == null)
                {
                    _cmdAClose_Command = new CxvDelegateCommand<object>(cmdAClose_CommandExecute);
                }
                return _cmdAClose_Command;
            }
        }

        /// <summary>
        /// Runs cmdACancel_CommandExecute, which always removes the row named by CURRXN before
        /// closing.
        /// </summary>
        public ICommand cmdACancel_Command
        {
            get
            {
                if (_cmdACancel_Command == null)
                {
                    _cmdACancel_Command = new CxvDelegateCommand<object>(cmdACancel_CommandExecute);
                }
                return _cmdACancel_Command;
            }
        }

        /// <summary>
        /// Exposes the CURRXN parameter, the "#n" id of the row this form edits. cmdNew rewrites it
        /// after adding a child.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraAdd_var2_Property = CxvPropertyDeclaration.Register(nameof(fraAdd_var2), typeof(MMEmulsion_React_Add_ViewModel), new CxvParameterProperty { Parameter = "CURRXN" });
        public object fraAdd_var2
        {
            get
            {
                return this.GetValue(fraAdd_var2_Property);
            }
        }
        public static readonly CxvPropertyDeclaration cboAddCid2_var1_Property = CxvPropertyDeclaration.Register(nameof(cboAddCid2_var1), typeof(MMEmulsion_React_Add_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Selection, DataPath = "@main.Input.CID2.@CURRXN" });
        public object cboAddCid2_var1
        {
            get
            {
                return this.GetValue(cboAddCid2_var1_Property);
            }
        }
        /// <summary>
        /// Reaction-type selection for the current row. A change to its Value sub-property is what
        /// OnSubPropertyDataChanged reacts to, and that drives the labels, scheme and enabled
        /// states.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboAddRx_var1_Property = CxvPropertyDeclaration.Register(nameof(cboAddRx_var1), typeof(MMEmulsion_React_Add_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Selection, DataPath = "@main.Input.EMRTYPE.@CURRXN" });
        public object cboAddRx_var1
        {
            get
            {
                return this.GetValue(cboAddRx_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration cboAddCid1_var1_Property = CxvPropertyDeclaration.Register(nameof(cboAddCid1_var1), typeof(MMEmulsion_React_Add_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Selection, DataPath = "@main.Input.CID1.@CURRXN" });
        public object cboAddCid1_var1
        {
            get
            {
                return this.GetValue(cboAddCid1_var1_Property);
            }
        }
        /// <summary>
        /// Phase selection for the current row. CheckDuplicate reads it through EMPHASE.@CURRXN as
        /// one of the four values compared.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboAddPh_var1_Property = CxvPropertyDeclaration.Register(nameof(cboAddPh_var1), typeof(MMEmulsion_React_Add_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Selection, DataPath = "@main.Input.EMPHASE.@CURRXN" });
        public object cboAddPh_var1
        {
            get
            {
                return this.GetValue(cboAddPh_var1_Property);
            }
        }
        /// <summary>
        /// Enabled flags start false as bool defaults and stay so until a non-empty reaction type
        /// arrives in OnSubPropertyDataChanged. Every set raises PropertyChanged, even when the
        /// value is unchanged.
        /// </summary>
        private bool _cboAddCid2_Enabled;
        public bool cboAddCid2_Enabled
        {
            get
            {
                return _cboAddCid2_Enabled;
            }
            set
            {
                _cboAddCid2_Enabled = value;
                OnPropertyChanged(nameof(this.cboAddCid2_Enabled));
            }
        }
        private bool _cboAddCid1_Enabled;
        public bool cboAddCid1_Enabled
        {
            get
            {
                return _cboAddCid1_Enabled;
            }
            set
            {
                _cboAddCid1_Enabled = value;
                OnPropertyChanged(nameof(this.cboAddCid1_Enabled));
            }
        }
        private bool _cboAddPh_Enabled;
        public bool cboAddPh_Enabled
        {
            get
            {
                return _cboAddPh_Enabled;
            }
            set
            {
                _cboAddPh_Enabled = value;
                OnPropertyChanged(nameof(this.cboAddPh_Enabled));
            }
        }
        /// <summary>
        /// Set by PolyRedoLabels from whether a reaction type is present. Forced back to false
        /// after cmdNew adds a row, until a type is chosen for that row.
        /// </summary>
        private bool _cmdNew_Enabled;
        public bool cmdNew_Enabled
        {
            get
            {
                return _cmdNew_Enabled;
            }
            set
            {
                _cmdNew_Enabled = value;
                OnPropertyChanged(nameof(this.cmdNew_Enabled));
            }
        }
        private bool _cmdAClose_Enabled;
        public bool cmdAClose_Enabled
        {
            get
            {
                return _cmdAClose_Enabled;
            }
            set
            {
                _cmdAClose_Enabled = value;
                OnPropertyChanged(nameof(this.cmdAClose_Enabled));
            }
        }
        /// <summary>
        /// Typed object because PolyRedoLabels stores either a plain scheme string or a bold
        /// MMLabel prompt when no reaction type is set.
        /// </summary>
        private object _lblSchema_var1;
        public object lblSchema_var1
        {
            get
            {
                return _lblSchema_var1;
            }
            set
            {
                _lblSchema_var1 = value;
                OnPropertyChanged(nameof(this.lblSchema_var1));
            }
        }
        /// <summary>
        /// Local read-only parameters holding the caption texts for the two component combos. Only
        /// ResolveUpdateParameter calls in cmdNew and PolyRedoLabels write them.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblAddCid1_var1_Property = CxvPropertyDeclaration.Register(nameof(lblAddCid1_var1), typeof(MMEmulsion_React_Add_ViewModel), new CxvParameterProperty { Parameter = "lblAddCid1", IsLocal = true, IsReadOnly = true });
        public object lblAddCid1_var1
        {
            get
            {
                return this.GetValue(lblAddCid1_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration lblAddCid2_var1_Property = CxvPropertyDeclaration.Register(nameof(lblAddCid2_var1), typeof(MMEmulsion_React_Add_ViewModel), new CxvParameterProperty { Parameter = "lblAddCid2", IsLocal = true, IsReadOnly = true });
        public object lblAddCid2_var1
        {
            get
            {
                return this.GetValue(lblAddCid2_var1_Property);
            }
        }
        /// <summary>
        /// Holds "0" or "1". PolyRedoLabels resets it to "0" for every reaction type and sets "1"
        /// only for REDUCTION. Cid1DataSource and Cid2DataSource read it to pick their source.
        /// </summary>
        public static readonly CxvPropertyDeclaration CidDataSource_var1_Property = CxvPropertyDeclaration.Register(nameof(CidDataSource_var1), typeof(MMEmulsion_React_Add_ViewModel), new CxvParameterProperty { Parameter = "CidDataSource" });
        public object CidDataSource_var1
        {
            get
            {
                return this.GetValue(CidDataSource_var1_Property);
            }
        }

        /// <summary>
        /// Companion to CidDataSource: "Value" in the default case and "SelectedItem" when the
        /// multi-map source is in use. The view presumably binds through whichever member is named.
        /// </summary>
        public static readonly CxvPropertyDeclaration CidDataSource_VariableMember_Property = CxvPropertyDeclaration.Register(nameof(CidDataSource_VariableMember), typeof(MMEmulsion_React_Add_ViewModel), new CxvParameterProperty { Parameter = "CidDataSourceVariableMember" });
        public object CidDataSource_VariableMember
        {
            get
            {
                return this.GetValue(CidDataSource_VariableMember_Property);
            }
        }
        /// <summary>
        /// Computed on each read from the CidDataSource parameter. For "1" it returns the multi-map
        /// variable cboAddCid1_var2, and for any other string the Selection variable
        /// cboAddCid1_var1. It raises no notification itself; PolyRedoLabels raises it after
        /// changing the parameter.
        /// </summary>
        public object Cid1DataSource
        {
            get
            {
                if ((CxsConverter.ValueToString(base.ResolveParameter("CidDataSource")) == "1"))
                {
                    return cboAddCid1_var2;
                }
                else
                {
                    return cboAddCid1_var1;
                }
            }
        }

        /// <summary>
        /// Same choice as Cid1DataSource for the second component: cboAddCid2_var2 when
        /// CidDataSource is "1", otherwise cboAddCid2_var1.
        /// </summary>
        public object Cid2DataSource
        {
            get
            {
                if ((CxsConverter.ValueToString(base.ResolveParameter("CidDataSource")) == "1"))
                {
                    return cboAddCid2_var2;
                }                
                else
                {
                    return cboAddCid2_var1;
                }
            }
        }

        /// <summary>
        /// Multi-map views over the same CID2 and CID1 paths as the _var1 variables. Their option
        /// lists start with only the declared variable mapping. PolyRedoLabels fills them with a
        /// single option in the REDUCTION case.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboAddCid2_var2_Property = CxvPropertyDeclaration.Register(nameof(cboAddCid2_var2), typeof(MMEmulsion_React_Add_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboAddCid2", DataPath = "@main.Input.CID2.@CURRXN" } } });
        public object cboAddCid2_var2
        {
            get
            {
                return this.GetValue(cboAddCid2_var2_Property);
            }
        }
        public static readonly CxvPropertyDeclaration cboAddCid1_var2_Property = CxvPropertyDeclaration.Register(nameof(cboAddCid1_var2), typeof(MMEmulsion_React_Add_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboAddCid1", DataPath = "@main.Input.CID1.@CURRXN" } } });
        public object cboAddCid1_var2
        {
            get
            {
                return this.GetValue(cboAddCid1_var2_Property);
            }
        }

        /// <summary>
        /// Gives the form a fresh row to edit. If the row now being edited matches another row, it
        /// is removed first; CheckDuplicate has already shown the warning. A new child is then
        /// appended and made current.
        /// </summary>
        private void cmdNew_CommandExecute(object parameter)
        {
            if (CheckDuplicate())
            {
                DeleteNewChild();
            }
            // The new row's index equals the current child count. With three rows, NewRow is 3,
            // CURRXN becomes "#3" and the child is added at position 3. If the count cannot be
            // read, the index falls back to 0 and CURRXN stays "#0".
            int? NewRow = CxsConverter.ValueToInt32(base.ExpandDataPathAndGet("@main.Input.EMRTYPE", "child_count"));
            string NewCurrxn = string.Format("#{0}", 0);
            if (NewRow.HasValue)
            {
                NewCurrxn = string.Format("#{0}", NewRow.Value);
            }
            else
            {
                NewRow = 0;
            }
            // The child is added before CURRXN is changed, so paths ending in @CURRXN point at a
            // row that already exists once the parameter updates.
            base.AddChild("@main.Input.EMRTYPE", NewRow.Value);
            base.ResolveUpdateParameter("CURRXN", NewCurrxn);
            // A new row has no reaction type yet, so the labels revert to the generic component
            // captions.
            base.ResolveUpdateParameter("lblAddCid1", Resources.MMEmulsion_React_Add_ViewModel__AddCid1_Component1);
            base.ResolveUpdateParameter("lblAddCid2", Resources.MMEmulsion_React_Add_ViewModel__AddCid2_Component2);
            // New and Close stay disabled until a reaction type is picked.
            // OnSubPropertyDataChanged re-enables Close, and PolyRedoLabels re-enables New.
            this.cmdNew_Enabled = false;
            this.cmdAClose_Enabled = false;
        }
        /// <summary>
        /// Removes the current row only when CheckDuplicate finds a match, so a unique row is kept
        /// when the form closes.
        /// </summary>
        private void cmdAClose_CommandExecute(object parameter)
        {
            if (CheckDuplicate())
            {
                DeleteNewChild();
            }
            this.CloseForm();
        }
        /// <summary>
        /// Discards the row being edited whether or not it holds data.
        /// </summary>
        private void cmdACancel_CommandExecute(object parameter)
        {
            DeleteNewChild();
            this.CloseForm();
        }

        /// <summary>
        /// Rebuilds the form around the current row's reaction type. It sets both component
        /// captions, decides whether the second combo stays enabled, chooses the component data
        /// source and sets lblSchema_var1. It also enables New only when a type is set.
        /// </summary>
        private void PolyRedoLabels()
        {
            bool FlagLabelRedo = false;
            // Reads the reaction type of the row named by CURRXN. This is the same value
            // cboAddRx_var1 edits.
            string ReactionType = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.EMRTYPE.@CURRXN", "value"));
            string Scheme = string.Empty;
            // Left as blanks unless a known case matches. The arrow text is then swapped in while
            // the scheme is assembled.
            string OneArrow = "   ";
            string ProductLine1 = string.Empty;
            string ProductLine2 = string.Empty;
            string ExplaLine1 = string.Empty;
            string ExplaLine2 = string.Empty;
            // Every call first returns both component combos to the Selection variables. Only
            // REDUCTION switches them back to the multi-map source below, so leaving REDUCTION
            // restores the default source.
            base.ResolveUpdateParameter("CidDataSourceVariableMember", "Value");
            base.ResolveUpdateParameter("CidDataSource", "0");
            // Each known type fills two product lines, two explanation lines and both captions,
            // and sets FlagLabelRedo. Types that set an empty second caption also disable the
            // second combo. Nothing here sets it back to true; OnSubPropertyDataChanged does that
            // just before calling this method.
            switch (ReactionType)
            {
                case "INIT-DEC":
                    ProductLine1 = " I            ";
                    ProductLine2 = " n.R*      ";
                    ExplaLine1 = " Initiator  ";
                    ExplaLine2 = " Radicals  ";
                    base.ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Initiator);
                    // The second combo is disabled right after, so an empty caption goes with a
                    // combo the user cannot change.
                    base.ResolveUpdateParameter("lblAddCid2", "");
                    FlagLabelRedo = true;
                    this.cboAddCid2_Enabled = false;
                    break;
                case "INIT-CAT":
                    ProductLine1 = " I         +     C          ";
                    ProductLine2 = " n.R*      +    C       ";
                    ExplaLine1 = " Initiator     Catalyst  ";
                    ExplaLine2 = " Radicals      Catalyst";
                    base.ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Initiator);
                    base.ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Catalyst);
                    FlagLabelRedo = true;
                    break;
                case "INIT-SP":
                    ProductLine1 = " M       +        C             ";
                    ProductLine2 = " P1        ";
                    ExplaLine1 = " Monomer     Coinitiator";
                    ExplaLine2 = " Active segment";
                    base.ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Monomer);
                    base.ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Coinitiator);
                    FlagLabelRedo = true;
                    break;
                case "INIT-ACT":
                    ProductLine1 = " I         +     Ac          ";
                    ProductLine2 = " n.R*      +   X         ";
                    ExplaLine1 = " Initiator     Activator  ";
                    ExplaLine2 = " Radicals     By-product";
                    base.ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Initiator);
                    base.ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Activator);
                    FlagLabelRedo = true;
                    break;
                case "CHAIN-INI":
                    ProductLine1 = " M        +        R*      ";
                    ProductLine2 = " P1        ";
                    ExplaLine1 = " Monomer      Radical";
                    ExplaLine2 = " Active segment";
                    base.ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Monomer);
                    base.ResolveUpdateParameter("lblAddCid2", "");
                    FlagLabelRedo = true;
                    this.cboAddCid2_Enabled = false;
                    break;
                case "PROPAGATION":
                    ProductLine1 = " Pn              +          M                       ";
                    ProductLine2 = " Pn+1              ";
                    ExplaLine1 = " Active segment      Adding monomer";
                    ExplaLine2 = " New active segment";
                    base.ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Active_Segment);
                    base.ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Adding_Monomer);
                    FlagLabelRedo = true;
                    break;
                case "CHAT-MON":
                    ProductLine1 = " Pn             +          M                         ";
                    ProductLine2 = " Dn             +       P1";
                    ExplaLine1 = " Active segment     Transfer monomer";
                    ExplaLine2 = " Dead chain         Active segment";
                    base.ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Active_Segment);
                    base.ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Transfer_Monomer);
                    FlagLabelRedo = true;
                    break;
                case "CHAT-POL":
                    ProductLine1 = " Pn             +          Dm                ";
                    ProductLine2 = " Dn             +          Pm";
                    ExplaLine1 = " Active segment     Dead chain     ";
                    ExplaLine2 = " Dead chain            Active segment";
                    base.ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Active_Segment);
                    base.ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Dead_Segment);
                    FlagLabelRedo = true;
                    break;
                case "CHAT-AGENT":
                    ProductLine1 = " Pn              +          A                    ";
                    ProductLine2 = " Dn         +       R*";
                    ExplaLine1 = " Active segment      Transfer agent";
                    ExplaLine2 = "  Dead chain     Radical";
                    base.ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Active_Segment);
                    base.ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Transfer_Agent);
                    FlagLabelRedo = true;
                    break;
                case "CHAT-SOL":
                    ProductLine1 = " Pn              +          S        ";
                    ProductLine2 = " Dn         +       R*";
                    ExplaLine1 = " Active segment      Solvent";
                    ExplaLine2 = " Dead chain     Radical";
                    base.ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Active_Segment);
                    base.ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Transfer_Agent);
                    FlagLabelRedo = true;
                    break;
                case "B-SCISSION":
                    ProductLine1 = " Pn               ";
                    ProductLine2 = "       Dn         +       R*";
                    ExplaLine1 = " Active segment  ";
                    ExplaLine2 = " Dead chain     Radical";
                    base.ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Active_Segment);
                    base.ResolveUpdateParameter("lblAddCid2", "");
                    FlagLabelRedo = true;
                    this.cboAddCid2_Enabled = false;
                    break;
                case "TERM-DIS":
                    ProductLine1 = " Pn             +          Pm                  ";
                    ProductLine2 = " Dn          +       Dm";
                    ExplaLine1 = " Active segment     Active segment";
                    ExplaLine2 = " Dead chain      Dead chain";
                    base.ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Active_Segment);
                    base.ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Active_Segment);
                    FlagLabelRedo = true;
                    break;
                case "TERM-COMB":
                    ProductLine1 = " Pn             +          Pm                  ";
                    ProductLine2 = " Dn+m      ";
                    ExplaLine1 = " Active segment     Active segment";
                    ExplaLine2 = " Dead chain";
                    base.ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Active_Segment);
                    base.ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Active_Segment);
                    FlagLabelRedo = true;
                    break;
                case "INHIBITION":
                    ProductLine1 = " Pn             +          X         ";
                    ProductLine2 = "   Dn        ";
                    ExplaLine1 = " Active segment     Inhibitor ";
                    ExplaLine2 = " Dead chain";
                    base.ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Active_Segment);
                    base.ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Inhibitor);
                    FlagLabelRedo = true;
                    break;
                case "SC-BRANCH":
                    ProductLine1 = " Pn             ";
                    ProductLine2 = "       Pn                ";
                    ExplaLine1 = " Active segment ";
                    ExplaLine2 = " New active segment";
                    base.ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Active_Segment);
                    base.ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Active_Segment);
                    FlagLabelRedo = true;
                    break;
                case "OXIDATION":
                    ProductLine1 = " I         +     Ion(re)     ";
                    ProductLine2 = "    nR*       +    A(ox)         +      Y";
                    ExplaLine1 = " Initiator     Ion(reduced)";
                    ExplaLine2 = " Radicals      Ion(oxidized)     by-products";
                    base.ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Initiator);
                    base.ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Ferrous_Salt);
                    FlagLabelRedo = true;
                    break;
                // Besides the captions, this case limits each component combo to one choice taken
                // from the input data, and switches both combos to the multi-map source.
                case "REDUCTION":
                    ProductLine1 = " Re       +      Ion(ox)       ";
                    ProductLine2 = "  Ion(re)      +      Y";
                    ExplaLine1 = " Reductant   Ion(oxidized)";
                    ExplaLine2 = " Ion(reduced)     by-products";
                    base.ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Reductant);
                    base.ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Ferrous_Salt);
                    FlagLabelRedo = true;

                    // Reads the single values stored at @main.Input.REDUCTANT and
                    // @main.Input.REDOX_AGENT. They become the only options offered for component
                    // 1 and component 2.
                    String reductant = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.REDUCTANT", "value"));
                    String oxidizingAgent = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.REDOX_AGENT", "value"));

                    // Clears the option list held by the static declaration's metadata and adds
                    // one option. For a reductant "X", the option displays "X", has resource key
                    // suffix "X" and value "cbo_MultiMapOption_X", and maps variable cboAddCid1 to
                    // "X".
                    CxvMultiMapProperty cxv1 = cboAddCid1_var2_Property.Metadata as CxvMultiMapProperty;
                    cxv1.Options.Clear();
                    CxvMultiMapOptionCollection result1 = cxv1.Options as CxvMultiMapOptionCollection;
                    CxvMultiMapOption model1 = new CxvMultiMapOption { Display = reductant, DisplayResourceKey = "MMEmulsion_React_Add_ViewModel__CxvMultiMapOption_Display_" + reductant, Value = "cbo_MultiMapOption_" + reductant };
                    model1.Values.Add(new CxvMultiMapValue
                    {
                        Variable = "cboAddCid1",
                        Value = reductant
                    });
                    result1.Add(model1);
                    
                    // Same single-option rebuild for the second component, mapping variable
                    // cboAddCid2 to the oxidizing-agent value read above.
                    CxvMultiMapProperty cxv2 = cboAddCid2_var2_Property.Metadata as CxvMultiMapProperty;
                    cxv2.Options.Clear();
                    CxvMultiMapOptionCollection result2 = cxv2.Options as CxvMultiMapOptionCollection;
                    CxvMultiMapOption model2 = new CxvMultiMapOption { Display = oxidizingAgent, DisplayResourceKey = "MMEmulsion_React_Add_ViewModel__CxvMultiMapOption_Display_" + oxidizingAgent, Value = "cbo_MultiMapOption_" + oxidizingAgent };
                    model2.Values.Add(new CxvMultiMapValue
                    {
                        Variable = "cboAddCid2",
                        Value = oxidizingAgent
                    });
                    result2.Add(model2);

                    // Both parameters change together so that Cid1DataSource and Cid2DataSource
                    // return the _var2 variables, read through SelectedItem rather than Value.
                    base.ResolveUpdateParameter("CidDataSource", "1");
                    base.ResolveUpdateParameter("CidDataSourceVariableMember", "SelectedItem");
                    break;
                // An empty or unrecognized type gets the generic captions. FlagLabelRedo stays
                // false, so the scheme text is empty.
                default:
                    base.ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Compnent_1);
                    base.ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Compnent_2);
                    break;
            }
            // Both computed sources depend on CidDataSource, which was just rewritten. Notifying
            // here makes bound combos re-read the chosen variable.
            OnPropertyChanged(nameof(this.Cid1DataSource));
            OnPropertyChanged(nameof(this.Cid2DataSource));

            // Assembled as ProductLine1, three spaces, " ->", two spaces, ProductLine2, then a
            // CRLF and the two explanation lines joined by eight spaces, giving two text lines.
            if (FlagLabelRedo)
            {
                OneArrow = " ->";
                Scheme = ProductLine1 + "   " + OneArrow + "  " + ProductLine2 + "\r\n" + ExplaLine1 + "        " + ExplaLine2;
            }
            else
            {
                Scheme = "";
            }
            // An empty type shows a bold prompt label in place of a scheme. A non-empty but
            // unknown type falls to the else branch and shows the empty Scheme string.
            if (String.IsNullOrEmpty(ReactionType))
            {
                MMLabel result = new MMLabel();
                result.Content = Resources.MMEmulsion_React_Add_ViewModel__Label_Content_Select_Reaction_Type;
                result.FontWeight = System.Windows.FontWeights.Bold;
                this.lblSchema_var1 = result;
            }
            else
            {
                this.lblSchema_var1 = Scheme;
            }
            // New becomes available once the current row has a non-empty type.
            this.cmdNew_Enabled = (ReactionType != "");
        }
        /// <summary>
        /// Returns true at the first other row whose type, phase, component 1 and component 2 all
        /// equal the current row's, compared as strings. A message box with an OK button is shown
        /// before returning. The row named by CURRXN is skipped by id. It returns false when no ids
        /// can be read or nothing matches.
        /// </summary>
        private bool CheckDuplicate()
        {
            string ReactionForm = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.EMRTYPE.@CURRXN", "value"));
            string Phase = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.EMPHASE.@CURRXN", "value"));
            string Component1 = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.CID1.@CURRXN", "value"));
            string Component2 = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.CID2.@CURRXN", "value"));
            string MainElementPath = "@main.Input.EMRTYPE";

            var CurrentRxnID = CxsConverter.ValueToString(base.ResolveParameter("CURRXN"));
            // Row ids come from the child_ids of the EMRTYPE element and are then used as path
            // segments under EMPHASE, CID1 and CID2. This relies on those elements sharing the
            // same child ids.
            var ReactionRxnIDs = CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet(MainElementPath, "child_ids"));
            if (ReactionRxnIDs != null)
            {
                var RxnIDsList = new List<string>(ReactionRxnIDs);
                for (int ii = 0; ii < RxnIDsList.Count; ii++)
                {
                    if (CurrentRxnID != RxnIDsList[ii])
                    {
                        var type = CxsConverter.ValueToString(this.ExpandDataPathAndGet(MainElementPath + "." + RxnIDsList[ii], "value"));
                        var phase = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.EMPHASE." + RxnIDsList[ii], "value"));
                        var compo1 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.CID1." + RxnIDsList[ii], "value"));
                        var compo2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.CID2." + RxnIDsList[ii], "value"));

                        if (ReactionForm == type && Phase == phase && Component1 == compo1 && Component2 == compo2)
                        {
                            ShowMessageBoxEventArgs args = new ShowMessageBoxEventArgs
                            {
                                Message = Resources.MsgBox_Message50,
                                Title = Resources.MsgBox_Caption_Add_Reaction,
                                MsgBoxButton = System.Windows.MessageBoxButton.OK                                
                            };
                            base.ShowMessageBox(args);
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Finds the CURRXN id among the EMRTYPE child ids and deletes the child at that index.
        /// Nothing is deleted when the id list cannot be read or holds no match.
        /// </summary>
        private void DeleteNewChild()
        {
            var ChildPath = "@main.Input.EMRTYPE";
            var RxnID = CxsConverter.ValueToString(base.ResolveParameter("CURRXN"));
            var ReactionRxnIDs = CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet(ChildPath, "child_ids"));
            if (ReactionRxnIDs != null)
            {
                var RxnIDsList = new List<string>(ReactionRxnIDs);
                for (int ii = 0; ii < RxnIDsList.Count; ii++)
                {
                    if (RxnID == RxnIDsList[ii])
                    {
                        base.DeleteChild(ChildPath, ii);
                    }
                }
            }
        }
        /// <summary>
        /// No setup is needed here. Property wiring comes from the static declarations, and the
        /// commands are built lazily.
        /// </summary>
        public MMEmulsion_React_Add_ViewModel()  
        {
        }

        /// <summary>
        /// Reacts only to the Value sub-property of the reaction-type variable. For every other
        /// change it just passes through to the base implementation, which is also called after the
        /// handling here.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if ((pd.Name == "cboAddRx_var1") && (subPropertyName == "Value"))
            {
                // A non-empty type unlocks the inputs and Close. An empty type leaves the flags as
                // they were, but PolyRedoLabels still runs, so clearing the type restores the
                // generic captions and the prompt.
                if (!String.IsNullOrEmpty(CxsConverter.ValueToString(this.ResolveViewPropertyPath("cboAddRx_var1.Value"))))
                {
                   // These flags are set before PolyRedoLabels runs, so that method can turn the
                   // second combo off again for types that use a single component.
                   this.cboAddCid1_Enabled = true;
                   this.cboAddCid2_Enabled = true;
                   this.cboAddPh_Enabled = true;
                   this.cmdAClose_Enabled = true;
                }
                PolyRedoLabels();
            }
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
    }
}
