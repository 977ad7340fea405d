/*
 * Defines a view model derived from MMTabPageViewModel whose public surface is a long run of
 * read-only, object-typed properties. Each one is backed by a static CxvPropertyDeclaration that
 * MMRegisterProperty creates from a string matching the property's own name. Every getter only
 * returns GetValue for its declaration, so the values are read through GetValue rather than held
 * in fields of this class, and nothing here assigns them. The constructor builds five
 * CxvPropertyWatch instances and subscribes a handler to each PropertyDependencyChanged event.
 * _watch_SelFunVal and _watch_SelFun share one handler, and _watch_BreFunVal and _watch_BreFun
 * share another. Four static maps turn uppercase function codes into display strings.
 */
using System;
using System.Collections.Generic;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crusher
{
    public partial class MMCrusher_Input_Specif_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Initializes a new instance of the MMCrusher_Input_Specif_ViewModel class.
        /// </summary> 
        public MMCrusher_Input_Specif_ViewModel()
        {
            // Each watch is created and then given its handler on the following line, so the
            // subscription is in place before the constructor returns and before any caller can
            // hold the instance. A watch created without its += line would raise
            // PropertyDependencyChanged with nobody listening. The constructor only creates and
            // wires the watches; nothing here tells any of them which properties to follow.
            this._watch_SelFunVal = new CxvPropertyWatch();
            // The selection-function value watch refreshes the selection function's display name.
            this._watch_SelFunVal.PropertyDependencyChanged += new EventHandler(this._watch_SelFun_PropertyDependencyChanged);
            // Built in the same two steps as _watch_SelFunVal but wired to
            // _watch_BreFun_PropertyDependencyChanged, so a change reported by this watch runs the
            // breakage-side handler and never the selection-side one.
            this._watch_BreFunVal = new CxvPropertyWatch();
            // The breakage-function value watch refreshes the breakage function's display name.
            this._watch_BreFunVal.PropertyDependencyChanged += new EventHandler(this._watch_BreFun_PropertyDependencyChanged);
            // _watch_SelFun is wired to the same handler already attached to _watch_SelFunVal, so
            // a change reported by either watch enters one method. If both watches report for a
            // single edit, that method runs twice, and any change made to it affects both watches
            // at once.
            this._watch_SelFun = new CxvPropertyWatch();
            this._watch_SelFun.PropertyDependencyChanged += new EventHandler(this._watch_SelFun_PropertyDependencyChanged);
            // Mirrors the pairing above: _watch_BreFun shares
            // _watch_BreFun_PropertyDependencyChanged with _watch_BreFunVal, so the two
            // breakage-side watches converge on one handler just as the two selection-side watches
            // do.
            this._watch_BreFun = new CxvPropertyWatch();
            this._watch_BreFun.PropertyDependencyChanged += new EventHandler(this._watch_BreFun_PropertyDependencyChanged);
            // varOptDependencies is the only one of the five watches whose handler is not shared
            // with another watch. The delegate created here refers to this instance, so as long as
            // the watch object is reachable it keeps this view model reachable too. All five
            // watches are instance fields, so two view models never share a watch or its
            // subscriptions.
            this.varOptDependencies = new CxvPropertyWatch();
            this.varOptDependencies.PropertyDependencyChanged += new EventHandler(this.varOptDependencies_PropertyDependencyChangedHandler);
        }


        /// <summary>
        /// Every property below follows this pattern: a public static readonly
        /// CxvPropertyDeclaration with a _Property suffix, made by
        /// MMRegisterProperty&lt;MMCrusher_Input_Specif_ViewModel&gt; from a string equal to the
        /// property name. Because the declarations are static, each is created once for the type,
        /// in textual order during type initialization and before any constructor runs, and all
        /// instances share it. Only the value that GetValue returns is per instance. When renaming,
        /// change the literal, the field and the property together, because every trio in this
        /// class keeps those names identical.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup2_MultiMapOption_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMOptionGroup2_MultiMapOption");
        /// <summary>
        /// The wrapper has only a getter and is typed object, so callers receive whatever GetValue
        /// holds and must cast it themselves. This class declares no setter through which a value
        /// can be stored under this name.
        /// </summary>
        public object MMOptionGroup2_MultiMapOption
        {
            get { return GetValue(MMOptionGroup2_MultiMapOption_Property); }
        }


        /// <summary>
        /// Same declaration-and-getter pattern. The _state suffix is only part of the registered
        /// string; nothing in this class gives the value a type beyond the object that GetValue
        /// returns.
        /// </summary>
        public static readonly CxvPropertyDeclaration SpecGroupbox_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("SpecGroupbox_state");
        public object SpecGroupbox_state
        {
            get { return GetValue(SpecGroupbox_state_Property); }
        }



        /// <summary>
        /// The _lis and _sel entries are registered as two declarations with different strings, so
        /// each keeps its own value. Reading one getter never reads or changes the other.
        /// </summary>
        public static readonly CxvPropertyDeclaration _menSubstr_sattsub_lis_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("_menSubstr_sattsub_lis");
        public object _menSubstr_sattsub_lis
        {
            get { return GetValue(_menSubstr_sattsub_lis_Property); }
        }



        /// <summary>
        /// Linked to _menSubstr_sattsub_lis by name only. Since the two declarations are
        /// independent, nothing in them requires the selection to be an element of the list.
        /// </summary>
        public static readonly CxvPropertyDeclaration _menSubstr_sattsub_sel_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("_menSubstr_sattsub_sel");
        public object _menSubstr_sattsub_sel
        {
            get { return GetValue(_menSubstr_sattsub_sel_Property); }
        }


        /// <summary>
        /// Registered apart from MMOptDistOrTabuAll_MultiMapOption, whose literal differs only by
        /// the word All. Keeping each literal exactly as written is what keeps the two entries
        /// distinct.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptDistOrTabu_MultiMapOption_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMOptDistOrTabu_MultiMapOption");
        public object MMOptDistOrTabu_MultiMapOption
        {
            get { return GetValue(MMOptDistOrTabu_MultiMapOption_Property); }
        }


        /// <summary>
        /// The All variant. It is the first of several parallel pairs in this class, such as
        /// txtDistID and txtAllDistID, fraFracSub_state and fraFracAll_state, lbtuTotalSub_var1 and
        /// lbtuTotalAll_var1, and the cboSpecOpt and cboSpecOptAll groups. In each pair, both sides
        /// have their own declaration and their own value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptDistOrTabuAll_MultiMapOption_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMOptDistOrTabuAll_MultiMapOption");
        public object MMOptDistOrTabuAll_MultiMapOption
        {
            get { return GetValue(MMOptDistOrTabuAll_MultiMapOption_Property); }
        }


        /// <summary>
        /// The next four declarations share one shape: MMLBUTextBypass and MMLBUTextOvBypass, each
        /// with a Fun variant, and all four end in _var1. The Ov prefix and the Fun infix are the
        /// only differences between their registered strings.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUTextBypass_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUTextBypass_var1");
        public object MMLBUTextBypass_var1
        {
            get { return GetValue(MMLBUTextBypass_var1_Property); }
        }


        /// <summary>
        /// Fun variant of MMLBUTextBypass_var1. It has a separate declaration, so its value is
        /// independent of the plain entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUTextBypassFun_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUTextBypassFun_var1");
        public object MMLBUTextBypassFun_var1
        {
            get { return GetValue(MMLBUTextBypassFun_var1_Property); }
        }


        /// <summary>
        /// Ov counterpart of MMLBUTextBypass_var1. It is a separate declaration with a separate
        /// value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUTextOvBypass_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUTextOvBypass_var1");
        public object MMLBUTextOvBypass_var1
        {
            get { return GetValue(MMLBUTextOvBypass_var1_Property); }
        }


        /// <summary>
        /// Ov counterpart of MMLBUTextBypassFun_var1. It completes the set of four Bypass entries.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUTextOvBypassFun_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUTextOvBypassFun_var1");
        public object MMLBUTextOvBypassFun_var1
        {
            get { return GetValue(MMLBUTextOvBypassFun_var1_Property); }
        }


        /// <summary>
        /// The _MultiMap suffix recurs on many declarations here, including the combo boxes, the
        /// ogr entries and Distr. It is only part of the registered string, and the getter returns
        /// the value as object like every other property in this class.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBoxInterpolate_MultiMap_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMComboBoxInterpolate_MultiMap");
        public object MMComboBoxInterpolate_MultiMap
        {
            get { return GetValue(MMComboBoxInterpolate_MultiMap_Property); }
        }


        /// <summary>
        /// Five declarations use the _MultiMapOption suffix: MMOptionGroup2, the two
        /// MMOptDistOrTabu entries and the Sub and Ov PSDmesh entries. That suffix is spelled
        /// differently from the plain _MultiMap suffix, so the two never name the same entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptSubPSDmesh_MultiMapOption_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMOptSubPSDmesh_MultiMapOption");
        public object MMOptSubPSDmesh_MultiMapOption
        {
            get { return GetValue(MMOptSubPSDmesh_MultiMapOption_Property); }
        }


        /// <summary>
        /// psdSubBox_var1 has its Ov-side counterpart in psdOvBox_var1, declared a few entries
        /// further on.
        /// </summary>
        public static readonly CxvPropertyDeclaration psdSubBox_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("psdSubBox_var1");
        public object psdSubBox_var1
        {
            get { return GetValue(psdSubBox_var1_Property); }
        }


        /// <summary>
        /// Unlike lbtuOvLocalmeshUnit_var1 and lbtuOvPreUnits_var1, this name carries no Sub or Ov
        /// marker. It registers exactly the string lbtuUnits_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuUnits_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("lbtuUnits_var1");
        public object lbtuUnits_var1
        {
            get { return GetValue(lbtuUnits_var1_Property); }
        }


        /// <summary>
        /// The Ov group that starts here has four entries: MMOptOvPSDmesh_MultiMapOption,
        /// lbtuOvLocalmeshUnit_var1, psdOvBox_var1 and lbtuOvPreUnits_var1, each with its own
        /// declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptOvPSDmesh_MultiMapOption_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMOptOvPSDmesh_MultiMapOption");
        public object MMOptOvPSDmesh_MultiMapOption
        {
            get { return GetValue(MMOptOvPSDmesh_MultiMapOption_Property); }
        }


        public static readonly CxvPropertyDeclaration lbtuOvLocalmeshUnit_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("lbtuOvLocalmeshUnit_var1");
        public object lbtuOvLocalmeshUnit_var1
        {
            get { return GetValue(lbtuOvLocalmeshUnit_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration psdOvBox_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("psdOvBox_var1");
        public object psdOvBox_var1
        {
            get { return GetValue(psdOvBox_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration lbtuOvPreUnits_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("lbtuOvPreUnits_var1");
        public object lbtuOvPreUnits_var1
        {
            get { return GetValue(lbtuOvPreUnits_var1_Property); }
        }


        /// <summary>
        /// dummyid_list and dummyid_selection follow the same list-and-selection pairing as
        /// _menSubstr_sattsub_lis and _sel. The two values are separate entries, and neither getter
        /// constrains the other.
        /// </summary>
        public static readonly CxvPropertyDeclaration dummyid_list_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("dummyid_list");
        public object dummyid_list
        {
            get { return GetValue(dummyid_list_Property); }
        }


        public static readonly CxvPropertyDeclaration dummyid_selection_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("dummyid_selection");
        public object dummyid_selection
        {
            get { return GetValue(dummyid_selection_Property); }
        }


        /// <summary>
        /// One of three similar names, with fraPSD_state1 and fraPSD_state. The trailing digit is
        /// part of the registered string, so the three are independent values, and dropping or
        /// changing a digit points at a different entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraPSD_state2_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("fraPSD_state2");
        public object fraPSD_state2
        {
            get { return GetValue(fraPSD_state2_Property); }
        }


        /// <summary>
        /// Parallels txtDistID_var1, declared later. Here the word All sits in the middle of the
        /// name, while in cboSpecOptAll it sits at the end, so each literal has to be matched
        /// exactly rather than by a naming rule.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtAllDistID_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("txtAllDistID_var1");
        public object txtAllDistID_var1
        {
            get { return GetValue(txtAllDistID_var1_Property); }
        }


        /// <summary>
        /// Parallels _menSubstr_distsub_sel. Both end in _sel, like _menSubstr_sattsub_sel, and
        /// each is its own entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration _menSubstr_distall_sel_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("_menSubstr_distall_sel");
        public object _menSubstr_distall_sel
        {
            get { return GetValue(_menSubstr_distall_sel_Property); }
        }


        /// <summary>
        /// The cboSpecOptAll group has five declarations: var1, var2, MultiMap, AdvCollection1 and
        /// AdvCollection2. The cboSpecOpt group further down uses the same five suffixes in reverse
        /// order, and declaration order only sets the sequence of static initialization. The static
        /// map _cboSpecOptAll_var1_displayMaps carries this property's name.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOptAll_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("cboSpecOptAll_var1");
        public object cboSpecOptAll_var1
        {
            get { return GetValue(cboSpecOptAll_var1_Property); }
        }


        /// <summary>
        /// Second of the two var entries for cboSpecOptAll. It is registered separately, so its
        /// value does not follow var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOptAll_var2_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("cboSpecOptAll_var2");
        public object cboSpecOptAll_var2
        {
            get { return GetValue(cboSpecOptAll_var2_Property); }
        }


        /// <summary>
        /// The _MultiMap entry of the cboSpecOptAll group, independent of cboSpecOpt_MultiMap.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOptAll_MultiMap_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("cboSpecOptAll_MultiMap");
        public object cboSpecOptAll_MultiMap
        {
            get { return GetValue(cboSpecOptAll_MultiMap_Property); }
        }


        /// <summary>
        /// AdvCollection1 and AdvCollection2 are two separate entries whose registered strings
        /// differ only by the final digit.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOptAll_AdvCollection1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("cboSpecOptAll_AdvCollection1");
        public object cboSpecOptAll_AdvCollection1
        {
            get { return GetValue(cboSpecOptAll_AdvCollection1_Property); }
        }


        /// <summary>
        /// Last of the five cboSpecOptAll declarations.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOptAll_AdvCollection2_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("cboSpecOptAll_AdvCollection2");
        public object cboSpecOptAll_AdvCollection2
        {
            get { return GetValue(cboSpecOptAll_AdvCollection2_Property); }
        }


        /// <summary>
        /// The numbers in MMComboBox names are identifiers, not indexes. This class declares
        /// MMComboBox1, 3, 4, 5, 6, 11, 16 and 17, and nothing here iterates over them by number.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox11_MultiMap_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMComboBox11_MultiMap");
        public object MMComboBox11_MultiMap
        {
            get { return GetValue(MMComboBox11_MultiMap_Property); }
        }


        /// <summary>
        /// All-side counterpart of fraFracSub_state. Both use the _state suffix and hold
        /// independent values.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraFracAll_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("fraFracAll_state");
        public object fraFracAll_state
        {
            get { return GetValue(fraFracAll_state_Property); }
        }


        /// <summary>
        /// One of six _GridData entries, together with MMScrollArea1, grdOvLocalmesh,
        /// grdSubAttrOvlTab, grdSubLocalmesh and grdSubAttr. Grid content arrives through GetValue
        /// as object, so the reader must know and cast the element type.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMScrollArea2_GridData");
        public object MMScrollArea2_GridData
        {
            get { return GetValue(MMScrollArea2_GridData_Property); }
        }


        /// <summary>
        /// All-side counterpart of lbtuTotalSub_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTotalAll_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("lbtuTotalAll_var1");
        public object lbtuTotalAll_var1
        {
            get { return GetValue(lbtuTotalAll_var1_Property); }
        }


        /// <summary>
        /// The OverallDist entries run from 11 to 18, eight in all, and each has a _var1 and a
        /// _label_display declaration. The SubDist entries later run from 1 to 8 with the same two
        /// suffixes, so both sets have eight numbered positions. For example, OverallDist13 and
        /// SubDist3 are each the third of their set.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText_OverallDist11_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_OverallDist11_var1");
        public object MMLBUText_OverallDist11_var1
        {
            get { return GetValue(MMLBUText_OverallDist11_var1_Property); }
        }


        /// <summary>
        /// The _label_display suffix is spelled differently from the _label_state suffix used by
        /// the MMLBUText1 to 60 entries. The two are different registered strings and cannot stand
        /// in for each other.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText_OverallDist11_label_display_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_OverallDist11_label_display");
        public object MMLBUText_OverallDist11_label_display
        {
            get { return GetValue(MMLBUText_OverallDist11_label_display_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText_OverallDist12_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_OverallDist12_var1");
        public object MMLBUText_OverallDist12_var1
        {
            get { return GetValue(MMLBUText_OverallDist12_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText_OverallDist12_label_display_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_OverallDist12_label_display");
        public object MMLBUText_OverallDist12_label_display
        {
            get { return GetValue(MMLBUText_OverallDist12_label_display_Property); }
        }


        /// <summary>
        /// Third OverallDist pair, with the same _var1 and _label_display shape as the others.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText_OverallDist13_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_OverallDist13_var1");
        public object MMLBUText_OverallDist13_var1
        {
            get { return GetValue(MMLBUText_OverallDist13_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText_OverallDist13_label_display_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_OverallDist13_label_display");
        public object MMLBUText_OverallDist13_label_display
        {
            get { return GetValue(MMLBUText_OverallDist13_label_display_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText_OverallDist14_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_OverallDist14_var1");
        public object MMLBUText_OverallDist14_var1
        {
            get { return GetValue(MMLBUText_OverallDist14_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText_OverallDist14_label_display_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_OverallDist14_label_display");
        public object MMLBUText_OverallDist14_label_display
        {
            get { return GetValue(MMLBUText_OverallDist14_label_display_Property); }
        }


        /// <summary>
        /// Fifth of the eight OverallDist pairs.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText_OverallDist15_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_OverallDist15_var1");
        public object MMLBUText_OverallDist15_var1
        {
            get { return GetValue(MMLBUText_OverallDist15_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText_OverallDist15_label_display_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_OverallDist15_label_display");
        public object MMLBUText_OverallDist15_label_display
        {
            get { return GetValue(MMLBUText_OverallDist15_label_display_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText_OverallDist16_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_OverallDist16_var1");
        public object MMLBUText_OverallDist16_var1
        {
            get { return GetValue(MMLBUText_OverallDist16_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText_OverallDist16_label_display_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_OverallDist16_label_display");
        public object MMLBUText_OverallDist16_label_display
        {
            get { return GetValue(MMLBUText_OverallDist16_label_display_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText_OverallDist17_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_OverallDist17_var1");
        public object MMLBUText_OverallDist17_var1
        {
            get { return GetValue(MMLBUText_OverallDist17_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText_OverallDist17_label_display_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_OverallDist17_label_display");
        public object MMLBUText_OverallDist17_label_display
        {
            get { return GetValue(MMLBUText_OverallDist17_label_display_Property); }
        }


        /// <summary>
        /// The last OverallDist pair, number 18; its _label_display partner follows.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText_OverallDist18_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_OverallDist18_var1");
        public object MMLBUText_OverallDist18_var1
        {
            get { return GetValue(MMLBUText_OverallDist18_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText_OverallDist18_label_display_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_OverallDist18_label_display");
        public object MMLBUText_OverallDist18_label_display
        {
            get { return GetValue(MMLBUText_OverallDist18_label_display_Property); }
        }


        /// <summary>
        /// The Ov-side local-mesh entries are MMOvLocalmesh_state and grdOvLocalmesh_GridData,
        /// followed by fraOvltab_state and grdSubAttrOvlTab_GridData. The Sub side later has
        /// MMSubLocalmesh_state, lbtuSubLocalmeshUnit_var1, grdSubLocalmesh_GridData, fraPSD_state
        /// and grdSubAttr_GridData.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOvLocalmesh_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMOvLocalmesh_state");
        public object MMOvLocalmesh_state
        {
            get { return GetValue(MMOvLocalmesh_state_Property); }
        }


        /// <summary>
        /// Grid entry for the Ov local mesh, returned as object like the other five _GridData
        /// entries.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdOvLocalmesh_GridData_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("grdOvLocalmesh_GridData");
        public object grdOvLocalmesh_GridData
        {
            get { return GetValue(grdOvLocalmesh_GridData_Property); }
        }


        public static readonly CxvPropertyDeclaration fraOvltab_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("fraOvltab_state");
        public object fraOvltab_state
        {
            get { return GetValue(fraOvltab_state_Property); }
        }


        /// <summary>
        /// This name contains both Sub and Ovl and is registered exactly as written; it is distinct
        /// from grdSubAttr_GridData.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdSubAttrOvlTab_GridData_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("grdSubAttrOvlTab_GridData");
        public object grdSubAttrOvlTab_GridData
        {
            get { return GetValue(grdSubAttrOvlTab_GridData_Property); }
        }


        /// <summary>
        /// fraPSD_state1 is independent of fraPSD_state and fraPSD_state2 despite the shared stem.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraPSD_state1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("fraPSD_state1");
        public object fraPSD_state1
        {
            get { return GetValue(fraPSD_state1_Property); }
        }


        /// <summary>
        /// Sub-side counterpart of txtAllDistID_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtDistID_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("txtDistID_var1");
        public object txtDistID_var1
        {
            get { return GetValue(txtDistID_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration _menSubstr_distsub_sel_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("_menSubstr_distsub_sel");
        public object _menSubstr_distsub_sel
        {
            get { return GetValue(_menSubstr_distsub_sel_Property); }
        }


        /// <summary>
        /// The cboSpecOpt group is declared as AdvCollection1, AdvCollection2, MultiMap, var2 and
        /// then var1, which reverses the cboSpecOptAll order. Because each declaration stands
        /// alone, the order affects only the sequence of static initialization.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOpt_AdvCollection1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("cboSpecOpt_AdvCollection1");
        public object cboSpecOpt_AdvCollection1
        {
            get { return GetValue(cboSpecOpt_AdvCollection1_Property); }
        }


        public static readonly CxvPropertyDeclaration cboSpecOpt_AdvCollection2_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("cboSpecOpt_AdvCollection2");
        public object cboSpecOpt_AdvCollection2
        {
            get { return GetValue(cboSpecOpt_AdvCollection2_Property); }
        }


        public static readonly CxvPropertyDeclaration cboSpecOpt_MultiMap_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("cboSpecOpt_MultiMap");
        public object cboSpecOpt_MultiMap
        {
            get { return GetValue(cboSpecOpt_MultiMap_Property); }
        }


        public static readonly CxvPropertyDeclaration cboSpecOpt_var2_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("cboSpecOpt_var2");
        public object cboSpecOpt_var2
        {
            get { return GetValue(cboSpecOpt_var2_Property); }
        }


        /// <summary>
        /// The static map _cboSpecOpt_var1_displayMaps carries this property's name.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOpt_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("cboSpecOpt_var1");
        public object cboSpecOpt_var1
        {
            get { return GetValue(cboSpecOpt_var1_Property); }
        }


        /// <summary>
        /// MMComboBoxSubDist_MultiMap sits at the head of the Sub-side distribution entries, before
        /// fraFracSub_state and MMScrollArea1_GridData.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBoxSubDist_MultiMap_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMComboBoxSubDist_MultiMap");
        public object MMComboBoxSubDist_MultiMap
        {
            get { return GetValue(MMComboBoxSubDist_MultiMap_Property); }
        }


        /// <summary>
        /// Sub-side counterpart of fraFracAll_state.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraFracSub_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("fraFracSub_state");
        public object fraFracSub_state
        {
            get { return GetValue(fraFracSub_state_Property); }
        }


        /// <summary>
        /// Numbered 1 although it is declared after MMScrollArea2_GridData. The digit is part of
        /// the name and does not reflect order.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMScrollArea1_GridData");
        public object MMScrollArea1_GridData
        {
            get { return GetValue(MMScrollArea1_GridData_Property); }
        }


        /// <summary>
        /// Sub-side counterpart of lbtuTotalAll_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTotalSub_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("lbtuTotalSub_var1");
        public object lbtuTotalSub_var1
        {
            get { return GetValue(lbtuTotalSub_var1_Property); }
        }


        /// <summary>
        /// The first of eight SubDist pairs, each made of _var1 and _label_display, matching the
        /// eight OverallDist pairs in shape.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText_SubDist1_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_SubDist1_var1");
        public object MMLBUText_SubDist1_var1
        {
            get { return GetValue(MMLBUText_SubDist1_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText_SubDist1_label_display_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_SubDist1_label_display");
        public object MMLBUText_SubDist1_label_display
        {
            get { return GetValue(MMLBUText_SubDist1_label_display_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText_SubDist2_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_SubDist2_var1");
        public object MMLBUText_SubDist2_var1
        {
            get { return GetValue(MMLBUText_SubDist2_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText_SubDist2_label_display_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_SubDist2_label_display");
        public object MMLBUText_SubDist2_label_display
        {
            get { return GetValue(MMLBUText_SubDist2_label_display_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText_SubDist3_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_SubDist3_var1");
        public object MMLBUText_SubDist3_var1
        {
            get { return GetValue(MMLBUText_SubDist3_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText_SubDist3_label_display_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_SubDist3_label_display");
        public object MMLBUText_SubDist3_label_display
        {
            get { return GetValue(MMLBUText_SubDist3_label_display_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText_SubDist4_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_SubDist4_var1");
        public object MMLBUText_SubDist4_var1
        {
            get { return GetValue(MMLBUText_SubDist4_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText_SubDist4_label_display_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_SubDist4_label_display");
        public object MMLBUText_SubDist4_label_display
        {
            get { return GetValue(MMLBUText_SubDist4_label_display_Property); }
        }


        /// <summary>
        /// Fifth SubDist pair.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText_SubDist5_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_SubDist5_var1");
        public object MMLBUText_SubDist5_var1
        {
            get { return GetValue(MMLBUText_SubDist5_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText_SubDist5_label_display_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_SubDist5_label_display");
        public object MMLBUText_SubDist5_label_display
        {
            get { return GetValue(MMLBUText_SubDist5_label_display_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText_SubDist6_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_SubDist6_var1");
        public object MMLBUText_SubDist6_var1
        {
            get { return GetValue(MMLBUText_SubDist6_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText_SubDist6_label_display_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_SubDist6_label_display");
        public object MMLBUText_SubDist6_label_display
        {
            get { return GetValue(MMLBUText_SubDist6_label_display_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText_SubDist7_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_SubDist7_var1");
        public object MMLBUText_SubDist7_var1
        {
            get { return GetValue(MMLBUText_SubDist7_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText_SubDist7_label_display_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_SubDist7_label_display");
        public object MMLBUText_SubDist7_label_display
        {
            get { return GetValue(MMLBUText_SubDist7_label_display_Property); }
        }


        /// <summary>
        /// The last SubDist pair, number 8.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText_SubDist8_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_SubDist8_var1");
        public object MMLBUText_SubDist8_var1
        {
            get { return GetValue(MMLBUText_SubDist8_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText_SubDist8_label_display_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText_SubDist8_label_display");
        public object MMLBUText_SubDist8_label_display
        {
            get { return GetValue(MMLBUText_SubDist8_label_display_Property); }
        }


        /// <summary>
        /// The Sub-side local-mesh group starts here. Unlike the Ov side, it includes a unit entry,
        /// lbtuSubLocalmeshUnit_var1, between the state and the grid.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSubLocalmesh_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMSubLocalmesh_state");
        public object MMSubLocalmesh_state
        {
            get { return GetValue(MMSubLocalmesh_state_Property); }
        }


        public static readonly CxvPropertyDeclaration lbtuSubLocalmeshUnit_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("lbtuSubLocalmeshUnit_var1");
        public object lbtuSubLocalmeshUnit_var1
        {
            get { return GetValue(lbtuSubLocalmeshUnit_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration grdSubLocalmesh_GridData_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("grdSubLocalmesh_GridData");
        public object grdSubLocalmesh_GridData
        {
            get { return GetValue(grdSubLocalmesh_GridData_Property); }
        }


        /// <summary>
        /// fraPSD_state carries no digit and is the third of the fraPSD_state entries, each
        /// registered under its own string.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraPSD_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("fraPSD_state");
        public object fraPSD_state
        {
            get { return GetValue(fraPSD_state_Property); }
        }


        public static readonly CxvPropertyDeclaration grdSubAttr_GridData_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("grdSubAttr_GridData");
        public object grdSubAttr_GridData
        {
            get { return GetValue(grdSubAttr_GridData_Property); }
        }


        /// <summary>
        /// The ogr prefix is shared by ogrMethod, ogrMaxPower and ogrRotorRotational, and all three
        /// end in _MultiMap.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrMethod_MultiMap_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("ogrMethod_MultiMap");
        public object ogrMethod_MultiMap
        {
            get { return GetValue(ogrMethod_MultiMap_Property); }
        }


        /// <summary>
        /// The MMComboBox entries do not share one suffix set. MMComboBox1, 5 and 6 use _MultiMap,
        /// MMComboBox3 and 4 use _var1, and only MMComboBox6 also has a _label_state. Check each
        /// name before adding a sibling entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMComboBox1_MultiMap");
        public object MMComboBox1_MultiMap
        {
            get { return GetValue(MMComboBox1_MultiMap_Property); }
        }


        public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMComboBox3_var1");
        public object MMComboBox3_var1
        {
            get { return GetValue(MMComboBox3_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMComboBox4_var1");
        public object MMComboBox4_var1
        {
            get { return GetValue(MMComboBox4_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMComboBox5_MultiMap");
        public object MMComboBox5_MultiMap
        {
            get { return GetValue(MMComboBox5_MultiMap_Property); }
        }


        public static readonly CxvPropertyDeclaration MMComboBox6_MultiMap_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMComboBox6_MultiMap");
        public object MMComboBox6_MultiMap
        {
            get { return GetValue(MMComboBox6_MultiMap_Property); }
        }


        /// <summary>
        /// Uses the same _label_state suffix as the paired MMLBUText entries.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox6_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMComboBox6_label_state");
        public object MMComboBox6_label_state
        {
            get { return GetValue(MMComboBox6_label_state_Property); }
        }


        /// <summary>
        /// Every MMLBUText entry has _var1, but only some also have _label_state: 1, 2, 3, 5, 11 to
        /// 16, 19 to 25, 27, 28, 31 to 33, 38, 39, 42, 43 and 60. The entries 4, 6 to 10, 17, 18,
        /// 29, 30, 34 to 37, 40 and 41 have _var1 alone, which gives 43 numbers in all. A
        /// _label_state read for a _var1-only number has no declaration to use.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText1_var1");
        public object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText1_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText1_label_state");
        public object MMLBUText1_label_state
        {
            get { return GetValue(MMLBUText1_label_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText2_var1");
        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText2_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText2_label_state");
        public object MMLBUText2_label_state
        {
            get { return GetValue(MMLBUText2_label_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText3_var1");
        public object MMLBUText3_var1
        {
            get { return GetValue(MMLBUText3_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText3_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText3_label_state");
        public object MMLBUText3_label_state
        {
            get { return GetValue(MMLBUText3_label_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText4_var1");
        public object MMLBUText4_var1
        {
            get { return GetValue(MMLBUText4_var1_Property); }
        }


        /// <summary>
        /// chkFatigueEffect_var1 sits between MMLBUText4 and MMLBUText5, so declarations here are
        /// not grouped by number and should be found by name.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkFatigueEffect_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("chkFatigueEffect_var1");
        public object chkFatigueEffect_var1
        {
            get { return GetValue(chkFatigueEffect_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText5_var1");
        public object MMLBUText5_var1
        {
            get { return GetValue(MMLBUText5_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText5_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText5_label_state");
        public object MMLBUText5_label_state
        {
            get { return GetValue(MMLBUText5_label_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText6_var1");
        public object MMLBUText6_var1
        {
            get { return GetValue(MMLBUText6_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText7_var1");
        public object MMLBUText7_var1
        {
            get { return GetValue(MMLBUText7_var1_Property); }
        }


        /// <summary>
        /// Second of the three ogr entries.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrMaxPower_MultiMap_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("ogrMaxPower_MultiMap");
        public object ogrMaxPower_MultiMap
        {
            get { return GetValue(ogrMaxPower_MultiMap_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText8_var1");
        public object MMLBUText8_var1
        {
            get { return GetValue(MMLBUText8_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText9_var1");
        public object MMLBUText9_var1
        {
            get { return GetValue(MMLBUText9_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText10_var1");
        public object MMLBUText10_var1
        {
            get { return GetValue(MMLBUText10_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText11_var1");
        public object MMLBUText11_var1
        {
            get { return GetValue(MMLBUText11_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText11_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText11_label_state");
        public object MMLBUText11_label_state
        {
            get { return GetValue(MMLBUText11_label_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText12_var1");
        public object MMLBUText12_var1
        {
            get { return GetValue(MMLBUText12_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText12_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText12_label_state");
        public object MMLBUText12_label_state
        {
            get { return GetValue(MMLBUText12_label_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText13_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText13_var1");
        public object MMLBUText13_var1
        {
            get { return GetValue(MMLBUText13_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText13_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText13_label_state");
        public object MMLBUText13_label_state
        {
            get { return GetValue(MMLBUText13_label_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText14_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText14_var1");
        public object MMLBUText14_var1
        {
            get { return GetValue(MMLBUText14_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText14_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText14_label_state");
        public object MMLBUText14_label_state
        {
            get { return GetValue(MMLBUText14_label_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText15_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText15_var1");
        public object MMLBUText15_var1
        {
            get { return GetValue(MMLBUText15_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText15_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText15_label_state");
        public object MMLBUText15_label_state
        {
            get { return GetValue(MMLBUText15_label_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText16_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText16_var1");
        public object MMLBUText16_var1
        {
            get { return GetValue(MMLBUText16_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText16_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText16_label_state");
        public object MMLBUText16_label_state
        {
            get { return GetValue(MMLBUText16_label_state_Property); }
        }


        /// <summary>
        /// Shares the chk prefix with chkFatigueEffect_var1. Both use _var1 and neither has a
        /// _label_state.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkImpactVelDistr_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("chkImpactVelDistr_var1");
        public object chkImpactVelDistr_var1
        {
            get { return GetValue(chkImpactVelDistr_var1_Property); }
        }


        /// <summary>
        /// The third ogr entry, also ending in _MultiMap.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrRotorRotational_MultiMap_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("ogrRotorRotational_MultiMap");
        public object ogrRotorRotational_MultiMap
        {
            get { return GetValue(ogrRotorRotational_MultiMap_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText17_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText17_var1");
        public object MMLBUText17_var1
        {
            get { return GetValue(MMLBUText17_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText18_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText18_var1");
        public object MMLBUText18_var1
        {
            get { return GetValue(MMLBUText18_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText19_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText19_var1");
        public object MMLBUText19_var1
        {
            get { return GetValue(MMLBUText19_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText19_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText19_label_state");
        public object MMLBUText19_label_state
        {
            get { return GetValue(MMLBUText19_label_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText20_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText20_var1");
        public object MMLBUText20_var1
        {
            get { return GetValue(MMLBUText20_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText20_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText20_label_state");
        public object MMLBUText20_label_state
        {
            get { return GetValue(MMLBUText20_label_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText21_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText21_var1");
        public object MMLBUText21_var1
        {
            get { return GetValue(MMLBUText21_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText21_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText21_label_state");
        public object MMLBUText21_label_state
        {
            get { return GetValue(MMLBUText21_label_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText22_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText22_var1");
        public object MMLBUText22_var1
        {
            get { return GetValue(MMLBUText22_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText22_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText22_label_state");
        public object MMLBUText22_label_state
        {
            get { return GetValue(MMLBUText22_label_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText23_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText23_var1");
        public object MMLBUText23_var1
        {
            get { return GetValue(MMLBUText23_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText23_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText23_label_state");
        public object MMLBUText23_label_state
        {
            get { return GetValue(MMLBUText23_label_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText24_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText24_var1");
        public object MMLBUText24_var1
        {
            get { return GetValue(MMLBUText24_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText24_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText24_label_state");
        public object MMLBUText24_label_state
        {
            get { return GetValue(MMLBUText24_label_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText25_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText25_var1");
        public object MMLBUText25_var1
        {
            get { return GetValue(MMLBUText25_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText25_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText25_label_state");
        public object MMLBUText25_label_state
        {
            get { return GetValue(MMLBUText25_label_state_Property); }
        }


        /// <summary>
        /// spnNstress_var1 and spnNstress_label_state use the same two suffixes as the paired
        /// MMLBUText entries. In declaration order they sit between MMLBUText25 and MMLBUText27.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNstress_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("spnNstress_var1");
        public object spnNstress_var1
        {
            get { return GetValue(spnNstress_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration spnNstress_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("spnNstress_label_state");
        public object spnNstress_label_state
        {
            get { return GetValue(spnNstress_label_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText27_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText27_var1");
        public object MMLBUText27_var1
        {
            get { return GetValue(MMLBUText27_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText27_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText27_label_state");
        public object MMLBUText27_label_state
        {
            get { return GetValue(MMLBUText27_label_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText28_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText28_var1");
        public object MMLBUText28_var1
        {
            get { return GetValue(MMLBUText28_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText28_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText28_label_state");
        public object MMLBUText28_label_state
        {
            get { return GetValue(MMLBUText28_label_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText29_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText29_var1");
        public object MMLBUText29_var1
        {
            get { return GetValue(MMLBUText29_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText30_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText30_var1");
        public object MMLBUText30_var1
        {
            get { return GetValue(MMLBUText30_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText31_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText31_var1");
        public object MMLBUText31_var1
        {
            get { return GetValue(MMLBUText31_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText31_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText31_label_state");
        public object MMLBUText31_label_state
        {
            get { return GetValue(MMLBUText31_label_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText32_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText32_var1");
        public object MMLBUText32_var1
        {
            get { return GetValue(MMLBUText32_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText32_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText32_label_state");
        public object MMLBUText32_label_state
        {
            get { return GetValue(MMLBUText32_label_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText33_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText33_var1");
        public object MMLBUText33_var1
        {
            get { return GetValue(MMLBUText33_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText33_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText33_label_state");
        public object MMLBUText33_label_state
        {
            get { return GetValue(MMLBUText33_label_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText34_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText34_var1");
        public object MMLBUText34_var1
        {
            get { return GetValue(MMLBUText34_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText35_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText35_var1");
        public object MMLBUText35_var1
        {
            get { return GetValue(MMLBUText35_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText36_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText36_var1");
        public object MMLBUText36_var1
        {
            get { return GetValue(MMLBUText36_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText37_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText37_var1");
        public object MMLBUText37_var1
        {
            get { return GetValue(MMLBUText37_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText38_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText38_var1");
        public object MMLBUText38_var1
        {
            get { return GetValue(MMLBUText38_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText38_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText38_label_state");
        public object MMLBUText38_label_state
        {
            get { return GetValue(MMLBUText38_label_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText39_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText39_var1");
        public object MMLBUText39_var1
        {
            get { return GetValue(MMLBUText39_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText39_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText39_label_state");
        public object MMLBUText39_label_state
        {
            get { return GetValue(MMLBUText39_label_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText40_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText40_var1");
        public object MMLBUText40_var1
        {
            get { return GetValue(MMLBUText40_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText41_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText41_var1");
        public object MMLBUText41_var1
        {
            get { return GetValue(MMLBUText41_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText42_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText42_var1");
        public object MMLBUText42_var1
        {
            get { return GetValue(MMLBUText42_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText42_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText42_label_state");
        public object MMLBUText42_label_state
        {
            get { return GetValue(MMLBUText42_label_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText43_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText43_var1");
        public object MMLBUText43_var1
        {
            get { return GetValue(MMLBUText43_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText43_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText43_label_state");
        public object MMLBUText43_label_state
        {
            get { return GetValue(MMLBUText43_label_state_Property); }
        }


        /// <summary>
        /// MMLBUText60 is the only MMLBUText number above 43, and it has both _var1 and
        /// _label_state.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText60_var1_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText60_var1");
        public object MMLBUText60_var1
        {
            get { return GetValue(MMLBUText60_var1_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText60_label_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMLBUText60_label_state");
        public object MMLBUText60_label_state
        {
            get { return GetValue(MMLBUText60_label_state_Property); }
        }


        /// <summary>
        /// Distr_MultiMap has no prefix shared with any other declaration in this class.
        /// </summary>
        public static readonly CxvPropertyDeclaration Distr_MultiMap_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("Distr_MultiMap");
        public object Distr_MultiMap
        {
            get { return GetValue(Distr_MultiMap_Property); }
        }


        /// <summary>
        /// The MMFrame entries here are declared in the order 1, 2, 3, 12, 9, 11, 100, and MMFrame6
        /// comes after the static maps. The numbers are names rather than order or indexes, and
        /// each _state value is independent.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMFrame1_state");
        public object MMFrame1_state
        {
            get { return GetValue(MMFrame1_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMFrame2_state");
        public object MMFrame2_state
        {
            get { return GetValue(MMFrame2_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMFrame3_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMFrame3_state");
        public object MMFrame3_state
        {
            get { return GetValue(MMFrame3_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMFrame12_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMFrame12_state");
        public object MMFrame12_state
        {
            get { return GetValue(MMFrame12_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMFrame9_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMFrame9_state");
        public object MMFrame9_state
        {
            get { return GetValue(MMFrame9_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMFrame11_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMFrame11_state");
        public object MMFrame11_state
        {
            get { return GetValue(MMFrame11_state_Property); }
        }


        public static readonly CxvPropertyDeclaration MMFrame100_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMFrame100_state");
        public object MMFrame100_state
        {
            get { return GetValue(MMFrame100_state_Property); }
        }


        /// <summary>
        /// The last _MultiMap entry before the watch fields and the static maps.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboValidPh_MultiMap_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("cboValidPh_MultiMap");
        public object cboValidPh_MultiMap
        {
            get { return GetValue(cboValidPh_MultiMap_Property); }
        }


        /// <summary>
        /// Assigned in the constructor and kept for the life of the instance, which keeps its
        /// handler subscription with it.
        /// </summary>
        private CxvPropertyWatch _watch_SelFunVal;
        /// <summary>
        /// Maps each of nine uppercase codes to one of six category strings, so the mapping is
        /// many-to-one. BAIL and HOFFMAN both give Arithmetic+smallest, and MERSALSYVUORI,
        /// PRASADROSIN and ROSINRAMMLER all give Geometric+smallest, so a display string cannot be
        /// mapped back to a single code. The default string comparer is case-sensitive, so Bail
        /// finds no entry. The indexer throws KeyNotFoundException for an absent key, while
        /// TryGetValue returns false. Static readonly stops reassignment of the field but not
        /// changes to the dictionary's contents, which all instances share.
        /// </summary>
        static private readonly Dictionary<string, string> _selfunvalueDisplayMaps = new Dictionary<string, string>
        {
            { @"BAIL", @"Arithmetic+smallest" },
            { @"HOFFMAN", @"Arithmetic+smallest" },
            { @"CUBICROOT", @"Cube root" },
            { @"GAUDIN", @"Geometric" },
            { @"MERSALSYVUORI", @"Geometric+smallest" },
            { @"PRASADROSIN", @"Geometric+smallest" },
            { @"ROSINRAMMLER", @"Geometric+smallest" },
            { @"MISK", @"Harmonic" },
            { @"GAUDINSCHUMAN", @"Power function" },
        };


        /// <summary>
        /// The breakage-side counterpart of _watch_SelFunVal, also assigned once in the
        /// constructor.
        /// </summary>
        private CxvPropertyWatch _watch_BreFunVal;
        /// <summary>
        /// Holds the same nine keys and values as _selfunvalueDisplayMaps, entry for entry. It is a
        /// separate Dictionary instance, so an edit to one leaves the other unchanged, and keeping
        /// them equal means editing both.
        /// </summary>
        static private readonly Dictionary<string, string> _breakfunvalueDisplayMaps = new Dictionary<string, string>
        {
            { @"BAIL", @"Arithmetic+smallest" },
            { @"HOFFMAN", @"Arithmetic+smallest" },
            { @"CUBICROOT", @"Cube root" },
            { @"GAUDIN", @"Geometric" },
            { @"MERSALSYVUORI", @"Geometric+smallest" },
            { @"PRASADROSIN", @"Geometric+smallest" },
            { @"ROSINRAMMLER", @"Geometric+smallest" },
            { @"MISK", @"Harmonic" },
            { @"GAUDINSCHUMAN", @"Power function" },
        };


        /// <summary>
        /// _watch_SelFun shares its handler with _watch_SelFunVal, as the constructor wires them.
        /// </summary>
        private CxvPropertyWatch _watch_SelFun;
        /// <summary>
        /// _watch_BreFun shares its handler with _watch_BreFunVal.
        /// </summary>
        private CxvPropertyWatch _watch_BreFun;
        /// <summary>
        /// The same nine codes map here to nine distinct strings, so this map is one-to-one and
        /// reversible. The same code gives different text than in the category maps: GAUDIN yields
        /// Rosin-Rammler-Bennett here but Geometric there, and ROSINRAMMLER yields Rosin-Rammler
        /// function. A duplicate key in this initializer would make Add throw during type
        /// initialization, and the resulting TypeInitializationException would also block every
        /// static declaration in the class.
        /// </summary>
        static private readonly Dictionary<string, string> _cboSpecOptAll_var1_displayMaps = new Dictionary<string, string>
        {
            { @"BAIL", @"Bail function" },
            { @"HOFFMAN", @"Hoffmann function" },
            { @"CUBICROOT", @"Cubic root function" },
            { @"GAUDIN", @"Rosin-Rammler-Bennett" },
            { @"MERSALSYVUORI", @"Mersalsyvuori function" },
            { @"PRASADROSIN", @"Prasad-Rosin function" },
            { @"ROSINRAMMLER", @"Rosin-Rammler function" },
            { @"MISK", @"Misk function" },
            { @"GAUDINSCHUMAN", @"Gaudin-Schuhmann function" },
        };

        /// <summary>
        /// Holds the same content as _cboSpecOptAll_var1_displayMaps but is a distinct instance, so
        /// each must be edited separately to keep them equal.
        /// </summary>
        static private readonly Dictionary<string, string> _cboSpecOpt_var1_displayMaps = new Dictionary<string, string>
        {
            { @"BAIL", @"Bail function" },
            { @"HOFFMAN", @"Hoffmann function" },
            { @"CUBICROOT", @"Cubic root function" },
            { @"GAUDIN", @"Rosin-Rammler-Bennett" },
            { @"MERSALSYVUORI", @"Mersalsyvuori function" },
            { @"PRASADROSIN", @"Prasad-Rosin function" },
            { @"ROSINRAMMLER", @"Rosin-Rammler function" },
            { @"MISK", @"Misk function" },
            { @"GAUDINSCHUMAN", @"Gaudin-Schuhmann function" },
        };


        /// <summary>
        /// MMFrame6 is declared apart from the other MMFrame entries but follows the same pattern.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame6_state_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMFrame6_state");
        public object MMFrame6_state
        {
            get { return GetValue(MMFrame6_state_Property); }
        }


        /// <summary>
        /// Written on one line, but it behaves the same as the multi-line declarations: a static
        /// declaration and a get-only wrapper over GetValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbMilldiam_display_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("lbMilldiam_display");
        public object lbMilldiam_display { get { return GetValue(lbMilldiam_display_Property); } }


        /// <summary>
        /// MMComboBox16 and MMComboBox17 both use _MultiMap.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox16_MultiMap_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMComboBox16_MultiMap");
        public object MMComboBox16_MultiMap
        {
            get { return GetValue(MMComboBox16_MultiMap_Property); }
        }


        public static readonly CxvPropertyDeclaration MMComboBox17_MultiMap_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("MMComboBox17_MultiMap");
        public object MMComboBox17_MultiMap
        {
            get { return GetValue(MMComboBox17_MultiMap_Property); }
        }


        /// <summary>
        /// Six one-line pairs follow: PWDiam, PWD63, PWGGSN, PWD50, PWRRSBN and PWEDER, each with a
        /// _LabelDisplay and a _Display entry. These suffixes are spelled differently from
        /// label_display and display elsewhere, so each literal must be kept exactly as written.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtu_PWDiam_LabelDisplay_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("lbtu_PWDiam_LabelDisplay");        public object lbtu_PWDiam_LabelDisplay { get { return GetValue(lbtu_PWDiam_LabelDisplay_Property); } }

        public static readonly CxvPropertyDeclaration lbtu_PWDiam_Display_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("lbtu_PWDiam_Display");        public object lbtu_PWDiam_Display { get { return GetValue(lbtu_PWDiam_Display_Property); } }

        public static readonly CxvPropertyDeclaration lbtu_PWD63_LabelDisplay_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("lbtu_PWD63_LabelDisplay");        public object lbtu_PWD63_LabelDisplay { get { return GetValue(lbtu_PWD63_LabelDisplay_Property); } }

        public static readonly CxvPropertyDeclaration lbtu_PWD63_Display_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("lbtu_PWD63_Display");        public object lbtu_PWD63_Display { get { return GetValue(lbtu_PWD63_Display_Property); } }

        /// <summary>
        /// The third of the six lbtu_PW pairs, with the same LabelDisplay and Display shape.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtu_PWGGSN_LabelDisplay_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("lbtu_PWGGSN_LabelDisplay");        public object lbtu_PWGGSN_LabelDisplay { get { return GetValue(lbtu_PWGGSN_LabelDisplay_Property); } }

        public static readonly CxvPropertyDeclaration lbtu_PWGGSN_Display_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("lbtu_PWGGSN_Display");        public object lbtu_PWGGSN_Display { get { return GetValue(lbtu_PWGGSN_Display_Property); } }

        public static readonly CxvPropertyDeclaration lbtu_PWD50_LabelDisplay_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("lbtu_PWD50_LabelDisplay");        public object lbtu_PWD50_LabelDisplay { get { return GetValue(lbtu_PWD50_LabelDisplay_Property); } }

        public static readonly CxvPropertyDeclaration lbtu_PWD50_Display_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("lbtu_PWD50_Display");        public object lbtu_PWD50_Display { get { return GetValue(lbtu_PWD50_Display_Property); } }

        public static readonly CxvPropertyDeclaration lbtu_PWRRSBN_LabelDisplay_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("lbtu_PWRRSBN_LabelDisplay");        public object lbtu_PWRRSBN_LabelDisplay { get { return GetValue(lbtu_PWRRSBN_LabelDisplay_Property); } }

        public static readonly CxvPropertyDeclaration lbtu_PWRRSBN_Display_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("lbtu_PWRRSBN_Display");        public object lbtu_PWRRSBN_Display { get { return GetValue(lbtu_PWRRSBN_Display_Property); } }

        /// <summary>
        /// The last of the six lbtu_PW pairs.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtu_PWEDER_LabelDisplay_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("lbtu_PWEDER_LabelDisplay");        public object lbtu_PWEDER_LabelDisplay { get { return GetValue(lbtu_PWEDER_LabelDisplay_Property); } }

        public static readonly CxvPropertyDeclaration lbtu_PWEDER_Display_Property = MMRegisterProperty<MMCrusher_Input_Specif_ViewModel>("lbtu_PWEDER_Display");        public object lbtu_PWEDER_Display { get { return GetValue(lbtu_PWEDER_Display_Property); } }

        /// <summary>
        /// The fifth watch, assigned in the constructor and subscribed to
        /// varOptDependencies_PropertyDependencyChangedHandler.
        /// </summary>
        private CxvPropertyWatch varOptDependencies;
        /// <summary>
        /// This EventHandler field's name differs by a leading underscore from the
        /// varOptDependencies_PropertyDependencyChangedHandler method. The constructor subscribes
        /// that method directly and neither reads nor writes this field.
        /// </summary>
        private EventHandler _varOptDependencies_PropertyDependencyChangedHandler;

    }
}
