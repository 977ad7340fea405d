/*
 * Runs a tab page that lists the children of the @main.Input.ZINTYPE data node as rows in the
 * reaction grid, one row per child id. It offers commands to add, edit, delete and toggle
 * generation of reactions, and to open the rate parameter form. The nested item template builds
 * each row's reaction type, reactants and products text from the ZINTYPE, CID1, CID2, SITE_ID and
 * R_SEG data for that row's "Reac" parameter. The view writes the grid selection into
 * SelectedRowIndexes, and the delete, edit and parameter commands read it to choose rows or the
 * CURRXN value. On each data update, every reaction's INCRX flag decides whether its zero-based
 * row index is in GrayedOutRowIds.
 */
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Zieglernatta
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Input;

    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.Localization.Properties;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;

    using Microsoft.Practices.Composite.Events;

    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel.Converters;

    /// <summary>   A mm zieglerna react react view model. </summary>
    public class MMZieglerna_React_React_ViewModel : MMTabPageViewModel
    {
        /// <summary>   The command gen rxn command. </summary>
        private ICommand _cmdGenRxn_Command;

        /// <summary>   Gets the cmd gen rxn command. </summary>
        /// <value> The cmd gen rxn command. </value>
        public ICommand cmdGenRxn_Command
        {
            get
            {
                // The command is built on the first read and cached in the field, so every later
                // read returns the same instance; the other command properties follow the same
                // pattern.
                if (_cmdGenRxn_Command == null)
                    _cmdGenRxn_Command = new CxvDelegateCommand<object>(cmdGenRxn_CommandExecute);
                return _cmdGenRxn_Command;
            }
        }
        /// <summary>   The command delete command. </summary>
        private ICommand _cmdDelete_Command;
        /// <summary>   Gets the cmd delete command. </summary>
        /// <value> The cmd delete command. </value>
        public ICommand cmdDelete_Command
        {
            get
            {
                if (_cmdDelete_Command == null)
                    _cmdDelete_Command = new CxvDelegateCommand<object>(cmdDelete_CommandExecute);
                return _cmdDelete_Command;
            }
        }
        /// <summary>   The cmd add command. </summary>
        private ICommand _cmdRxnAdd_Command;
        /// <summary>   Gets the cmd rxn add command. </summary>
        /// <value> The cmd rxn add command. </value>
        public ICommand cmdRxnAdd_Command
        {
            get
            {
                if (_cmdRxnAdd_Command == null)
                    _cmdRxnAdd_Command = new CxvDelegateCommand<object>(cmdRxnAdd_CommandExecute);
                return _cmdRxnAdd_Command;
            }
        }
        /// <summary>   The cmd parameter command. </summary>
        private ICommand _cmdParam_Command;
        /// <summary>   Gets the cmd parameter command. </summary>
        /// <value> The cmd parameter command. </value>
        public ICommand cmdParam_Command
        {
            get
            {
                if (_cmdParam_Command == null)
                    _cmdParam_Command = new CxvDelegateCommand<object>(cmdParam_CommandExecute);
                return _cmdParam_Command;
            }
        }

        /// <summary>   The grid row double click command. </summary>
        private ICommand _gridRowDblClick_Command;
        /// <summary>   Gets the grid row double click command. </summary>
        /// <value> The grid row double click command. </value>
        public ICommand gridRowDblClick_Command
        {
            get
            {
                // Forwards to the edit handler but uses the single-argument constructor, unlike
                // cmdRxnEdit_Command, which also passes the cmdRxnEditCanExecute path.
                if (_gridRowDblClick_Command == null)
                    _gridRowDblClick_Command = new CxvDelegateCommand<object>((p) => this.cmdRxnEdit_CommandExecute(p));
                return _gridRowDblClick_Command;
            }
        }
        /// <summary>   Executes the command generate reaction command. </summary>
        /// <param name="parameter">    The parameter. </param>
        private void cmdGenRxn_CommandExecute(object parameter)
        {
            // Both reads are nullable; if either comes back null, the lifted comparisons below are
            // false and no prompt is shown.
            int? scheme = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input.SCHANGE", "value"));
            // child_count of ZINTYPE is the number of reactions currently defined.
            int? reactCount = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input.ZINTYPE", "child_count"));
            
            const int SINGLE_SITE = 1;
            // Confirmation is asked only when reactions already exist and the scheme is single
            // site, e.g. reactCount 3 and scheme 1 prompts, while reactCount 0 or scheme 2 skips
            // straight to the toggle.
            if (reactCount > 0 && scheme == SINGLE_SITE)
            {
                ShowMessageBoxEventArgs messageArgs = new ShowMessageBoxEventArgs
                {
                    Message = Resources.MMZieglerna_MSGBox_Message,
                    Title = Resources.MsgBox_Title_Confirm,
                    MsgBoxButton = System.Windows.MessageBoxButton.OKCancel,
                    MsgBoxImage = System.Windows.MessageBoxImage.Question,
                };
                // The dialog result is read back from the same messageArgs instance after the call
                // returns.
                ShowMessageBox(messageArgs);
                
                // Only Cancel aborts; OK or any other result goes on to flip the flag.
                if (messageArgs.DialogResult == System.Windows.MessageBoxResult.Cancel)
                    return;
            }
            String scheme1 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.GENRXN", "value"));
            // Only an exact "NO" turns generation on; any other value, including null or "YES", is
            // written back as "NO".
            if (scheme1 == "NO")
            {
                // reaction generation command mark on
                this.ExpandDataPathAndSet("@main.Input.GENRXN", "value", "0", "YES");
            }
            else
            {
                // reaction generation command mark off
                this.ExpandDataPathAndSet("@main.Input.GENRXN", "value", "0", "NO");
            }
        }
        /// <summary>   Executes the command delete command operation. </summary>
        /// <param name="parameter">    The parameter. </param>
        private void cmdDelete_CommandExecute(object parameter)
        {
            // A non-null parameter is a 1-based row number, e.g. 3 becomes the zero-based index
            // string "2"; if the conversion returns null, the .Value access throws.
            if (parameter != null)
            {
                // If parameter is provided delete one row. 
                var rowIndexString = new List<string> { (CxsConverter.ValueToInt32(parameter).Value - 1).ToString(System.Globalization.CultureInfo.InvariantCulture) };
                // Deletes the single child at that zero-based index; the selection is ignored on
                // this path.
                DeleteChildrenByRowIndex("@main.Input.ZINTYPE", rowIndexString, false, "reaction");
            }
            else if (_selectedRowIndexes != null && _selectedRowIndexes.Count > 0)
            {
                // Cast the selected indexes into a enumerator of 1 based indexes and pass it to delete. 
                var selectedRows = from index in _selectedRowIndexes
                                    let rowValue = this.grdReacList_GridData as IList
                                    select new
                                    {
                                        // Each selected grid index is paired with the item
                                        // template at that position in grdReacList_GridData, and
                                        // the pairs are sorted by grid index. The query is
                                        // deferred, so it is enumerated again by each of the two
                                        // projections below.
                                        index = index,
                                        itemTemplate = rowValue[index] as grdReacList_GridData_ItemTemplate
                                    } into tmpObj
                                    orderby tmpObj.index
                                    select tmpObj;

                // Converts each row's 1-based row number from txtRowNo_RowNo to a zero-based
                // index, e.g. 4 becomes 3; a null row number falls back to 0.
                var selectedIndexes = selectedRows.Select(e => (CxsConverter.ValueToInt32(e.itemTemplate.ResolveViewPropertyPath("txtRowNo_RowNo.Value")) - 1) ?? 0);
                // The same rows, kept 1-based and formatted with the current culture, are passed
                // as the ids of the children being removed.
                var activeIds = selectedRows.OrderBy(e => e.index).Select(e => CxsConverter.ValueToInt32(e.itemTemplate.ResolveViewPropertyPath("txtRowNo_RowNo.Value")).GetValueOrDefault().ToString(CultureInfo.CurrentCulture));
                // Both sequences come from the same sorted selection, so the indexes and ids line
                // up position by position.
                DeleteChildren("@main.Input.ZINTYPE", selectedIndexes, activeIds, false);

            }
        }
        /// <summary>   Executes the command add command operation. </summary>
        /// <param name="parameter">    The parameter. </param>
        private void cmdRxnAdd_CommandExecute(Object parameter)
        {  
            // The current child count is the position of the new reaction, e.g. with 2 reactions
            // the new one is added at index 2 and addressed as "#2".
            int? index = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input.ZINTYPE", "child_count"));
            // Default used when child_count cannot be read; the else branch below sets the index
            // to 0 to match.
            string reactionParam = "#0";

            if (index.HasValue)
                reactionParam = "#" + index.Value;
            else
                index = 0;
            
            // The child is added before the form opens, so the "#n" value passed to the form
            // already names an existing reaction.
            this.AddChild("@main.Input.ZINTYPE", index.Value);

            // The add form works on the reaction node with the @INDEX placeholder; the help and
            // flag values are passed through as they stand.
            DisplayFormEventArgs data = new DisplayFormEventArgs()
            {
                FormProgId = "MMZieglerna.MMZieglerna_React_Add",
                LegacyFlags = 0,
                HelpId = 86,
                HelpFile = "polyfrms.hlp",
                ShowPrompts = false,
                ShortName = Resources.ShortName_Add_Reaction,
                CompleteDataPaths = new string[] { "@main.CC Nodes.REAC1.@INDEX" }
            };
            // The same "#n" string is passed as both CURRXN and INDEX.
            data.Parameters.Add("CURRXN", reactionParam);
            data.Parameters.Add("INDEX", reactionParam);

            this.DisplayForm(data);
        }
        /// <summary>   The command rxn edit command. </summary>
        private ICommand _cmdRxnEdit_Command;
        /// <summary>   Gets the cmd rxn edit command. </summary>
        /// <value> The cmd rxn edit command. </value>
        public ICommand cmdRxnEdit_Command
        {
            get
            {
                if (_cmdRxnEdit_Command == null)
                    _cmdRxnEdit_Command = new CxvDelegateCommand<object>(cmdRxnEdit_CommandExecute, this, cmdRxnEditCanExecuteProperty.Name + ".Value");
                return _cmdRxnEdit_Command;
            }
        }
        /// <summary>   Gets the command rxn edit command can execute. </summary>
        /// <value> The cmd rxn edit command can execute. </value>
        public CxvLogicalPropertyData cmdRxnEditCanExecute
        {
            get
            {
                // The as cast yields null if the stored value is of another type.
                return this.GetValue(cmdRxnEditCanExecuteProperty) as CxvLogicalPropertyData;
            }
        }
        /// <summary>   The command rxn edit can execute property. </summary>
        public static CxvPropertyDeclaration cmdRxnEditCanExecuteProperty =
            CxvPropertyDeclaration.Register(
            "cmdRxnEditCanExecute",
            typeof(MMZieglerna_React_React_ViewModel),             // Owner Type 
            new CxvLogicalProperty
            {
                Operator = CxvLogicalOperator.And, 
                Tests = 
                {
                    new CxvLogicalTest
                    {
                        // The single test under And requires child_count greater than 0, so edit
                        // is disabled while the reaction list is empty.
                        DataPath = "@main.Input.ZINTYPE",
                        DataAttribute = "child_count",
                        Operator = CxvLogicalOperator.GreaterThan, 
                        Value = "0"
                    }
                }
            });
        /// <summary>   Executes the command rxn edit command operation. </summary>
        /// <param name="parameter">    The parameter. </param>
        private void cmdRxnEdit_CommandExecute(object parameter)
        {
            // Same reaction path as the add form, but opened with the edit form id and its own
            // help id.
            DisplayFormEventArgs data = new DisplayFormEventArgs()
            {
                FormProgId = "MMZieglerna.MMZieglerna_React_Edit",
                CompleteDataPaths = new string[] { "@main.CC Nodes.REAC1.@INDEX" },
                HelpId = 87,
                HelpFile = "polyfrms.hlp",
                ShortName = Resources.ShortName_Edit_Reaction,
                ShowPrompts = false,
                LegacyFlags = 0,
            };
            
            // With no selection, the first reaction "#0" is edited.
            string reactionParam = "#0";
            if (_selectedRowIndexes != null && _selectedRowIndexes.Count > 0)
            {
                var rowValue = this.grdReacList_GridData as IList;
                // Only the first selected index is used, even if several rows are selected.
                var itemIndex = _selectedRowIndexes[0];
                var itemTemplate = rowValue[itemIndex] as grdReacList_GridData_ItemTemplate;
                // The row's "Reac" parameter identifies the reaction; if the parameter is not a
                // string, the as cast leaves null.
                reactionParam = itemTemplate.ResolveParameter("Reac") as string;
            }
            data.Parameters.Add("CURRXN", reactionParam);
            data.Parameters.Add("INDEX", reactionParam);
            // Unlike add, no child is created here; the form opens on the existing reaction.
            this.DisplayForm(data);
        }

        /// <summary>   The command parameter command. </summary>
        /// <param name="parameter">    The parameter. </param>
        private void cmdParam_CommandExecute(object parameter)
        {
            // The parameter form completes data under "ZNRAT" and, unlike the add and edit forms,
            // is resizable.
            DisplayFormEventArgs data = new DisplayFormEventArgs()
            {
                FormProgId = "MMZieglerna.MMZieglerna_Param",
                HelpId = 88,
                HelpFile = "polyfrms.hlp",
                ShowPrompts = false,
                ShortName = Resources.ShortName_Rate_Constant_Parameters,
                LegacyFlags = 4,
                CompleteDataPaths = new string[] { "ZNRAT" },
                ResizeMode = System.Windows.ResizeMode.CanResize
            };

            // Selection handling matches the edit command: the first selected row's "Reac"
            // parameter, or "#0" when nothing is selected.
            string reactionParam = "#0";
            if (_selectedRowIndexes != null && _selectedRowIndexes.Count > 0)
            {
                var rowValue = this.grdReacList_GridData as IList;
                var itemIndex = _selectedRowIndexes[0];
                var itemTemplate = rowValue[itemIndex] as grdReacList_GridData_ItemTemplate;
                reactionParam = itemTemplate.ResolveParameter("Reac") as string;
            }
            data.Parameters.Add("CURRXN", reactionParam);
            // Only CURRXN is passed here; there is no INDEX entry.
            this.DisplayForm(data);
        }

        /// <summary>A row of the reaction list grid.</summary>
        public class grdReacList_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>   Watch for the reaction type text. </summary>
            private readonly CxvPropertyWatch watch1 = new CxvPropertyWatch();
            /// <summary>   Watch for the products text. </summary>
            private readonly CxvPropertyWatch watch2 = new CxvPropertyWatch();
            /// <summary>   Watch for the reactants text. </summary>
            private readonly CxvPropertyWatch watch3 = new CxvPropertyWatch();
            /// <summary>Identifier for the txt row no row no property.</summary>
            public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property =
            CxvPropertyDeclaration.Register(
                "txtRowNo_RowNo",
                typeof(grdReacList_GridData_ItemTemplate),
                new CxvParameterProperty
                {
                    Parameter = "Reac",
                    IsReadOnly = true,
                    Converter = typeof(CxvIndexToRowConverter)
                });

            /// <summary>Gets the txt row no row no.</summary>
            public object txtRowNo_RowNo { get { return this.GetValue(txtRowNo_RowNo_Property); } }

            /// <summary>Gets the reactants text.</summary>
            public string ReactantsText
            {
                get
                {
                    // Stays null if the scheme type matches no case below, so unknown reaction
                    // types show an empty reactants cell.
                    string reactants = null;
                    // Unhooking first keeps repeated reads from stacking handlers on the watch.
                    this.watch3.PropertyDependencyChanged -= this.watch3_PropertyDependencyChanged;
                    this.watch3.Clear();
                    // Passing watch3 to each read records that data path as a dependency; @Reac is
                    // expanded with this row's "Reac" parameter.
                    var schemeType = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.ZINTYPE.@Reac", "value", null, this.watch3));
                    // ZINTYPE, CID1 and CID2 are watched here, so a change to any of them refreshes
                    // the reactants and products.
                    var cationIndex = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.CID1.@Reac", "value", null, this.watch3));
                    // CID2 is used as the second reactant in most cases below.
                    var monomerIndex = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.CID2.@Reac", "value", null, this.watch3));
                    // A fixed en-US culture makes the casing independent of the user's culture;
                    // false ignores user overrides.
                    var cultureInfo = new CultureInfo("en-US", false);
                    var textInfo = cultureInfo.TextInfo;
                    // Each case builds the text for one reaction type, e.g. ACT-COCAT with CID1
                    // "CAT1" and CID2 "COCAT1" gives "Cps[Cat1] + Cocat1".
                    switch (schemeType)
                    {
                        case "CAT-ACTIVATE":
                            // ToLower comes first because TextInfo.ToTitleCase leaves words that
                            // are entirely upper case unchanged, so "CAT1" would otherwise stay
                            // "CAT1".
                            reactants = textInfo.ToTitleCase(cationIndex.ToLower());
                            break;
                        case "ACT-SPON":
                            reactants = "Cps[" + textInfo.ToTitleCase(cationIndex.ToLower()) + "]";
                            break;
                        case "ACT-COCAT":
                            reactants = "Cps[" + textInfo.ToTitleCase(cationIndex.ToLower()) + "] + " + textInfo.ToTitleCase(monomerIndex.ToLower());
                            break;
                        case "ACT-EDONOR":
                            reactants = "Cps[" + textInfo.ToTitleCase(cationIndex.ToLower()) + "] + " + textInfo.ToTitleCase(monomerIndex.ToLower());
                            break;
                        case "ACT-H2":
                            reactants = "Cps[" + textInfo.ToTitleCase(cationIndex.ToLower()) + "] + " + textInfo.ToTitleCase(monomerIndex.ToLower());
                            break;
                        case "ACT-MON":
                            reactants = "Cps[" + textInfo.ToTitleCase(cationIndex.ToLower()) + "] + " + textInfo.ToTitleCase(monomerIndex.ToLower());
                            break;
                        case "CHAIN-INI":
                            reactants = "Po";
                            break;
                        case "PROPAGATION":
                            // In this case the ids are inserted exactly as stored, with no casing
                            // change.
                            reactants = "Pn[" + cationIndex + "] + " + monomerIndex;
                            break;
                        case "CHAT-H2":
                            reactants = "Pn[" + textInfo.ToTitleCase(cationIndex.ToLower()) + "] + " + textInfo.ToTitleCase(monomerIndex.ToLower());
                            break;
                        case "CHAT-AGENT":
                            reactants = "Pn[" + textInfo.ToTitleCase(cationIndex.ToLower()) + "] + " + textInfo.ToTitleCase(monomerIndex.ToLower());
                            break;
                        case "CHAT-COCAT":
                            reactants = "Pn[" + textInfo.ToTitleCase(cationIndex.ToLower()) + "] + " + textInfo.ToTitleCase(monomerIndex.ToLower());
                            break;
                        case "CHAT-EDONOR":
                            reactants = "Pn[" + textInfo.ToTitleCase(cationIndex.ToLower()) + "] + " + textInfo.ToTitleCase(monomerIndex.ToLower());
                            break;
                        case "CHAT-SOL":
                            reactants = "Pn[" + textInfo.ToTitleCase(cationIndex.ToLower()) + "] + " + textInfo.ToTitleCase(monomerIndex.ToLower());
                            break;
                        case "CHAT-SPON":
                            reactants = "Pn[" + textInfo.ToTitleCase(cationIndex.ToLower()) + "]";
                            break;
                        case "CHAT-MON":
                            reactants = "Pn[" + textInfo.ToTitleCase(cationIndex.ToLower()) + "] + " + textInfo.ToTitleCase(monomerIndex.ToLower());
                            break;
                        case "DEACT-COCAT":
                        case "DEACT-EDONOR":
                        case "DEACT-POISON":
                        case "DEACT-H2":
                            // The four deactivation types share one text built from CID1 alone.
                            reactants = "Po/Pn + " + textInfo.ToTitleCase(cationIndex.ToLower());
                            break;
                        case "DEACT-SPON":
                            reactants = "Po/Pn";
                            break;
                        case "COCAT-POISON":
                            reactants = textInfo.ToTitleCase(cationIndex.ToLower()) + " + " + textInfo.ToTitleCase(monomerIndex.ToLower());
                            break;
                        case "FSINH-H2":
                            reactants = "Po + " + textInfo.ToTitleCase(cationIndex.ToLower());
                            break;
                        case "FSINH-POISON":
                            reactants = "Po + " + textInfo.ToTitleCase(cationIndex.ToLower());
                            break;
                        case "RSINH-H2":
                            // These two cases use no data values, so the text is fixed whatever
                            // CID1 and CID2 hold.
                            reactants = "Cis ";
                            break;
                        case "RSINH-POISON":
                            reactants = "Cis";
                            break;
                        case "ATACT-PROP":
                            reactants = "Pn[" + textInfo.ToTitleCase(cationIndex.ToLower()) + "] + " + textInfo.ToTitleCase(monomerIndex.ToLower());
                            break;
                        case "TDB-POLY":
                            reactants = "Pn[" + textInfo.ToTitleCase(cationIndex.ToLower()) + "] + Dm[" + textInfo.ToTitleCase(monomerIndex.ToLower()) + "]";
                            break;
                    }
                    // The handler is attached only if at least one dependency was recorded during
                    // this read.
                    if (!this.watch3.IsEmpty)
                    {
                        this.watch3.PropertyDependencyChanged += this.watch3_PropertyDependencyChanged;
                    }
                    // The same getter runs again when watch3 or watch2 raises a change, which
                    // re-records the dependencies.
                    return reactants;
                }
            }

            /// <summary>Gets the products text.</summary>
            public string ProductsText
            {
                get
                {
                    // Stays null if the scheme type matches no case, or if a chain search below
                    // finds no match.
                    var products = (string)null;
                    // Unhooking first keeps repeated reads from stacking handlers on the watch.
                    this.watch2.PropertyDependencyChanged -= this.watch2_PropertyDependencyChanged;
                    this.watch2.Clear();
                    // These three reads pass no watch, so watch2 records only the R_SEG child ids
                    // read below.
                    var schemeType = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.ZINTYPE.@Reac", "value"));
                    var ind1 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.CID1.@Reac", "value"));
                    var ind2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.CID2.@Reac", "value"));
                    // The child ids of R_SEG, each holding a value that the cases below compare
                    // against CID1 and CID2.
                    var chainID = CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet("@main.Input.R_SEG", "child_ids", null, this.watch2));
                    var cultureInfo = new CultureInfo("en-US", false);
                    var textInfo = cultureInfo.TextInfo;
                    // Cases with fixed text ignore the data values; only CHAIN-INI, PROPAGATION,
                    // CHAT-MON and ATACT-PROP search the R_SEG children.
                    switch (schemeType)
                    {
                        case "CAT-ACTIVATE":
                            products = textInfo.ToTitleCase(ind2.ToLower());
                            break;
                        case "ACT-SPON":
                            products = " Po";
                            break;
                        case "ACT-COCAT":
                            products = " Po";
                            break;
                        case "ACT-EDONOR":
                            products = " Po";
                            break;
                        case "ACT-H2":
                            products = " Po";
                            break;
                        case "ACT-MON":
                            products = " Po + " + textInfo.ToTitleCase(ind2.ToLower());
                            break;
                        case "CHAIN-INI":
                            // With no R_SEG children, CID1 is shown directly, e.g. CID1 "CAT1"
                            // gives "P1[Cat1]".
                            if (chainID.Length == 0)
                                products = "P1[" + textInfo.ToTitleCase(ind1.ToLower()) + "]";
                            else
                            {
                                // Remains empty if no child id equals CID1, which yields "P1[]".
                                var chainLength = "";
                                foreach (var chainSta in chainID)
                                {
                                    // The loop does not stop on a match, so if several ids match,
                                    // the last one's value is used.
                                    if (chainSta.Equals(ind1))
                                    {
                                        chainLength = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.R_SEG." + chainSta, "value"));
                                    }
                                }
                                // For example, children "A" and "B" with CID1 "B" and R_SEG.B
                                // holding "X" give "P1[X]".
                                products = "P1[" + textInfo.ToTitleCase(chainLength.ToLower()) + "]";
                            }
                            break;
                        case "PROPAGATION":
                            // With no R_SEG children, the products cell shows an empty string
                            // rather than null.
                            if (chainID.Length == 0)
                                products = "";
                            else
                            {
                                // Each child is checked in order: an id equal to CID1 ends the
                                // search with CID2 in the brackets; a value equal to CID1 looks up
                                // the child whose id equals CID2 and shows that child's value.
                                foreach (var chainSta in chainID)
                                {
                                    // Read for every child visited, whether or not its id matches.
                                    var chainLength1 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.R_SEG." + chainSta, "value"));
                                    // For example, with CID1 "A" and child "A" present, CID2 "M1"
                                    // gives "Pn+1[M1]" and the loop stops.
                                    if (chainSta.Equals(ind1))
                                    {
                                        products = "Pn+1[" + textInfo.ToTitleCase(ind2.ToLower()) + "]";
                                        break;
                                    }
                                    else if (chainLength1.Equals(ind1))
                                    {
                                        // Reached when the child's value, not its id, equals CID1.
                                        // For example, child A holding "X" and child B holding
                                        // "Y", with CID1 "X" and CID2 "B", give "Pn+1[Y]".
                                        foreach (string chainStaEnd in chainID)
                                        {
                                            if (chainStaEnd.Equals(ind2))
                                            {
                                                var chainStaLength = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.R_SEG." + chainStaEnd, "value"));
                                                // The outer loop continues after this assignment, so
                                                // a later child can still overwrite products.
                                                products = "Pn+1[" + textInfo.ToTitleCase(chainStaLength.ToLower()) + "]";
                                            }
                                        }
                                    }
                                }
                            }
                            // If no child matches either test, products stays null for this case.
                            break;
                        case "CHAT-H2":
                            products = " Dn + Po";
                            break;
                        case "CHAT-AGENT":
                            products = " Dn + Po";
                            break;
                        case "CHAT-COCAT":
                            products = " Dn + Po";
                            break;
                        case "CHAT-EDONOR":
                            products = " Dn + Po";
                            break;
                        case "CHAT-SOL":
                            products = " Dn + Po";
                            break;
                        case "CHAT-SPON":
                            products = " Dn + Po";
                            break;
                        case "CHAT-MON":
                            // Starts with the fixed part; the search below may append a "+
                            // P1[...]" part, e.g. " Dn + P1[Y]".
                            products = " Dn ";
                            // With no R_SEG children, the text stays " Dn ".
                            if (chainID.Length == 0)
                                break;
                            else
                            {
                                foreach (var chainSta in chainID)
                                {
                                    var chainLength1 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.R_SEG." + chainSta, "value"));
                                    // The search follows the same rules as PROPAGATION but appends
                                    // instead of replacing, so several children whose value equals
                                    // CID1 can each add a part.
                                    if (chainSta.Equals(ind1))
                                    {
                                        products += "+ P1[" + textInfo.ToTitleCase(ind2.ToLower()) + "]";
                                        break;
                                    }
                                    else if (chainLength1.Equals(ind1))
                                    {
                                        // This inner loop stops at the first child id equal to
                                        // CID2, unlike the PROPAGATION one.
                                        foreach (var chainStaEnd in chainID)
                                        {
                                            if (chainStaEnd.Equals(ind2))
                                            {
                                                var chainStaLength = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.R_SEG." + chainStaEnd, "value"));
                                                products += "+ P1[" + textInfo.ToTitleCase(chainStaLength.ToLower()) + "]";
                                                // Ends only the inner search; the outer loop goes on
                                                // with the next child.
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case "DEACT-COCAT":
                        case "DEACT-EDONOR":
                        case "DEACT-POISON":
                        case "DEACT-H2":
                            // All deactivation types, including DEACT-SPON below, produce the same
                            // products text.
                            products = " Cds[+ Dn]";
                            break;
                        case "DEACT-SPON":
                            products = " Cds[+ Dn]";
                            break;
                        case "COCAT-POISON":
                            products = " By-products ";
                            break;
                        case "FSINH-H2":
                            products = " Cis ";
                            break;
                        case "FSINH-POISON":
                            products = " Cis ";
                            break;
                        case "RSINH-H2":
                            products = " Po + " + textInfo.ToTitleCase(ind1.ToLower());
                            break;
                        case "RSINH-POISON":
                            products = " Po + " + textInfo.ToTitleCase(ind1.ToLower());
                            break;
                        case "ATACT-PROP":
                            // Same search as PROPAGATION, except that the inner loop stops at the
                            // first child id equal to CID2.
                            if (chainID.Length == 0)
                                products = "";
                            else
                            {
                                foreach (var chainSta in chainID)
                                {
                                    // Read for every child visited, as in PROPAGATION.
                                    var chainLength1 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.R_SEG." + chainSta, "value"));
                                    if (chainSta.Equals(ind1))
                                    {
                                        products = "Pn+1[" + textInfo.ToTitleCase(ind2.ToLower()) + "]";
                                        break;
                                    }
                                    else if (chainLength1.Equals(ind1))
                                    {
                                        // Reached when the child's value equals CID1; the child
                                        // whose id equals CID2 supplies the bracket text.
                                        foreach (var chainStaEnd in chainID)
                                        {
                                            if (chainStaEnd.Equals(ind2))
                                            {
                                                var chainStaLength = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.R_SEG." + chainStaEnd, "value"));
                                                products = "Pn+1[" + textInfo.ToTitleCase(chainStaLength.ToLower()) + "]";
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            // With no match, products stays null for this case.
                            break;
                        case "TDB-POLY":
                            // Uses CID1 here, while the reactants text for TDB-POLY uses both CID1
                            // and CID2.
                            products = " Pn+m[" + textInfo.ToTitleCase(ind1.ToLower()) + "]";
                            break;
                    }
                    if (!this.watch2.IsEmpty)
                    {
                        this.watch2.PropertyDependencyChanged += this.watch2_PropertyDependencyChanged;
                    }
                    return products;
                }
            }

            /// <summary>Gets the reaction type text.</summary>
            public string ReactionTypeText
            {
                get
                {
                    // Unhooking first keeps repeated reads from stacking handlers on the watch.
                    this.watch1.PropertyDependencyChanged -= this.watch1_PropertyDependencyChanged;
                    this.watch1.Clear();
                    var cultureInfo = new CultureInfo("en-US", false);
                    var textInfo = cultureInfo.TextInfo;
                    // The site id is shown in parentheses as stored, without a casing change.
                    var site = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SITE_ID.@Reac", "value", null, this.watch1));
                    // The row's "Reac" parameter is either "#n" or a child id; the cast throws if
                    // the parameter is not a string.
                    var reactIndex = (string)this.ResolveParameter("Reac");
                    // "#n" values are zero-based positions and are shown 1-based, e.g. "#0"
                    // becomes "1"; other ids are kept as they are.
                    if (reactIndex.StartsWith("#"))
                    {
                        reactIndex = (int.Parse(reactIndex.Substring(1)) + 1).ToString();
                    }
                    // The row label ends with ") ", e.g. "1) ".
                    reactIndex = reactIndex + @") ";
                    // Both SITE_ID and ZINTYPE are recorded in watch1, so a change to either
                    // refreshes this text.
                    var schemeType = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.ZINTYPE.@Reac", "value", null, this.watch1));
                    // The handler is attached only if at least one dependency was recorded.
                    if (!this.watch1.IsEmpty)
                    {
                        this.watch1.PropertyDependencyChanged += this.watch1_PropertyDependencyChanged;
                    }
                    // For example, "#0" with ZINTYPE "PROPAGATION" and site "1" gives "1)
                    // Propagation (1)".
                    return reactIndex + textInfo.ToTitleCase(schemeType.ToLower()) + " (" + site + ")";
                }
            }

            /// <summary>Gets the chk active var 1.</summary>
            public object chkActive_var1 { get { return this.GetValue(chkActive_var1_Property); } }

            /// <summary>Handles a change of the data watched for the reaction type text.</summary>
            private void watch1_PropertyDependencyChanged(object sender, EventArgs e)
            {
                // Notifies txtDisReac_ReacType, whose getter wraps ReactionTypeText, so the
                // binding reads the text again and re-registers watch1.
                this.OnPropertyChanged("txtDisReac_ReacType");
            }

            /// <summary>Handles a change of the data watched for the products text.</summary>
            private void watch2_PropertyDependencyChanged(object sender, EventArgs e)
            {
                // Both cells are notified because their getters wrap ReactantsText and
                // ProductsText, and reading either one rebuilds its own watch.
                this.OnPropertyChanged("Reactants_var");
                this.OnPropertyChanged("Products_var");
            }

            /// <summary>Handles a change of the data watched for the reactants text.</summary>
            private void watch3_PropertyDependencyChanged(object sender, EventArgs e)
            {
                // ReactantsText records ZINTYPE, CID1 and CID2, and ProductsText records only
                // R_SEG, so this handler is what refreshes products when those inputs change.
                this.OnPropertyChanged("Reactants_var");
                this.OnPropertyChanged("Products_var");
            }

            /// <summary>Identifier for the chk active var 1 property.</summary>
            public static CxvPropertyDeclaration chkActive_var1_Property =
            CxvPropertyDeclaration.Register(
                "chkActive_var1",
                typeof(grdReacList_GridData_ItemTemplate),
                new CxvBooleanProperty
                {
                    DataPath = "@main.Input.INCRX.@Reac",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = true
                });

            /// <summary>Gets the txt dis reac reac type.</summary>
            public object txtDisReac_ReacType
            {
                // A new read-only wrapper is built on every read, so each binding read recomputes
                // the text from the data.
                get { return new CxvManualVariableData { IsReadOnly = true, Value = this.ReactionTypeText }; }
            }

            /// <summary> Gets the reactants.</summary>
            public object Reactants_var
            {
                // Recomputes ReactantsText, which also re-registers watch3.
                get { return new CxvManualVariableData { IsReadOnly = true, Value = this.ReactantsText }; }
            }

            /// <summary>Gets the products.</summary>
            public object Products_var
            {
                // Recomputes ProductsText, which also re-registers watch2.
                get { return new CxvManualVariableData { IsReadOnly = true, Value = this.ProductsText }; }
            }

            /// <summary>Identifier for the arrow var property.</summary>
            public static readonly CxvPropertyDeclaration Arrow_var_Property =
            CxvPropertyDeclaration.Register(
                "Arrow_var",
                typeof(grdReacList_GridData_ItemTemplate),
                new CxvParameterProperty
                {
                    IsReadOnly = true,
                    Parameter = "ArrowText",
                });
            /// <summary>Gets the  arrow text.</summary>
            public object Arrow_var { get { return this.GetValue(Arrow_var_Property); } }

            /// <summary>Gets the arrow text.</summary>
            public string ArrowText
            {
                get
                {
                    // The arrow shown between reactants and products is constant.
                    return "->";
                }
            }
        }
        /// <summary>   Gets the grid react list grid data. </summary>
        /// <value> The grid react list grid data. </value>
        public object grdReacList_GridData { get { return this.GetValue(MMZieglerna_React_React_ViewModel.grdReacList_GridData_Property); } }

        /// <summary>Identifier for the grid react list grid data property.</summary>
        public static readonly CxvPropertyDeclaration grdReacList_GridData_Property =
        CxvPropertyDeclaration.Register(
            "grdReacList_GridData",
            typeof(MMZieglerna_React_React_ViewModel),
            new CxvVectorProperty()
            {
                ItemType = typeof(grdReacList_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis 
                { 
                    Name = "Reac", 
                    DataPath = "@main.Input.ZINTYPE",
                    UseChildId = true,
                    ProxyRow = false
                }
            });
        /// <summary>  Identifier for the selected row indexes. </summary>
        private ObservableCollection<int> _selectedRowIndexes;

        /// <summary>   Gets or sets the selected row indexes. </summary>
        /// <value> The selected row indexes. </value>
        public ObservableCollection<int> SelectedRowIndexes
        {
            get
            {
                // Null until the view assigns a collection; the commands check for null before
                // using it.
                return _selectedRowIndexes;
            }

            set
            {
                // Only the reference is replaced; no change notification is raised here, so the
                // commands read whatever collection is current when they run.
                if (!ReferenceEquals(value, _selectedRowIndexes))
                {
                    _selectedRowIndexes = value;
                }
            }
        }
        /// <summary>   The gray out row ids. </summary>
        private ObservableCollection<int> _GrayedOutRowIds = new ObservableCollection<int>();

        /// <summary>   Gets or sets the gray out row identifiers. </summary>
        /// <value> The gray out row identifiers. </value>
        public ObservableCollection<int> GrayedOutRowIds
        {
            get
            {
                return _GrayedOutRowIds;
            }
            set
            {
                // Replaces the collection without notification; HiddenReacts works on whichever
                // collection is current.
                _GrayedOutRowIds = value;
            }
        }
        /// <summary>   Executes the update data operation. </summary>
        protected override void OnUpdateData()
        {
            // The child ids of ZINTYPE, in the order that assigns each reaction its zero-based row
            // position.
            var ids = CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet("@main.Input.ZINTYPE", "child_ids"));
            int reacIndex = 0;
            // With no ids, GrayedOutRowIds is left as it was.
            if (ids != null)
            {
                foreach (var id in ids)
                {
                    // Each id is paired with its position, e.g. ids "A" and "B" are checked as
                    // rows 0 and 1.
                    HiddenReacts(id, reacIndex);
                    reacIndex++;
                }
            }
            // The base update runs after GrayedOutRowIds has been brought up to date for every
            // reaction.
            base.OnUpdateData();
        }

        /// <summary>   Hidden reacts. </summary>
        /// <param name="rownum">       The rownum. </param>
        /// <param name="rowIndex">     Zero-based index of the row. </param>
        private void HiddenReacts(string rownum, int rowIndex)
        {
            // INCRX for this reaction is the same flag that each row's chkActive_var1 checkbox
            // binds to, with "YES" as checked and "NO" as unchecked.
            string toggle = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.INCRX." + rownum, "value"));
            // "YES" un-grays the row; Remove does nothing if the index is absent.
            if (toggle == "YES")
            {
                // Values other than "YES" and "NO", including null, leave the row's grayed state
                // unchanged.
                GrayedOutRowIds.Remove(rowIndex);
            }
            else if (toggle == "NO" && !GrayedOutRowIds.Contains(rowIndex))
            {
                // The Contains check keeps each index at most once, so repeated updates add no
                // duplicates; e.g. ids "A" and "B" with INCRX.B "NO" gray row 1.
                GrayedOutRowIds.Add(rowIndex);
            }
        }
    }
}
