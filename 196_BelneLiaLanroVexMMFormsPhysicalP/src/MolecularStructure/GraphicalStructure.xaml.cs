/*
 * Displays a molecule structure as an image, lets the user draw or edit it in an external molecule
 * editor, and writes atom counts and bonds derived from it into the view model. Setting
 * ParentViewModel loads the structure text, either from compressed chunks saved under the
 * MOLSTRUCT path or, failing that, from the matching component's molecule data. Every change of
 * MoleStructText re-renders the image and re-checks whether bond calculation is allowed, which
 * raises CanExecuteChanged on CalculateBondsCommand. Saving splits the compressed text into
 * 80-character child values. All drawing, checking and compression go through MoleDrawProxy, and
 * every step is skipped when it cannot be resolved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.Visualisation.Controls.Support.Commands;
using Microsoft.Practices.Composite;
using Microsoft.Practices.Composite.Events;
using Microsoft.Win32;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.MolecularStructure
{
    public partial class GraphicalStructure
    {
        /// <summary>
        /// Data path whose ordered children each hold one compressed chunk of the structure text in
        /// their value attribute.
        /// </summary>
        private const String MoleStructLinesVariablePath = "@main.Input.MOLSTRUCT";

        public MMViewModel ParentViewModel
        {
            get { return (MMViewModel)GetValue(ParentViewModelProperty); }
            set { SetValue(ParentViewModelProperty, value); }
        }
        public static readonly DependencyProperty ParentViewModelProperty = DependencyProperty.Register("ParentViewModel", typeof(MMViewModel), typeof(GraphicalStructure), new FrameworkPropertyMetadata(OnParentViewModelPropertyChanged));

        /// <summary>
        /// Passed to CreateBitmapForMolefileInSpecialSize together with ImageHeight. Neither
        /// property has a change callback, so a new size only takes effect the next time
        /// RefreshImage runs.
        /// </summary>
        public double ImageWidth
        {
            get { return (double)GetValue(ImageWidthProperty); }
            set { SetValue(ImageWidthProperty, value); }
        }
        public static readonly DependencyProperty ImageWidthProperty = DependencyProperty.Register("ImageWidth", typeof(double), typeof(GraphicalStructure), new FrameworkPropertyMetadata(200.0));

        public double ImageHeight
        {
            get { return (double)GetValue(ImageHeightProperty); }
            set { SetValue(ImageHeightProperty, value); }
        }
        public static readonly DependencyProperty ImageHeightProperty = DependencyProperty.Register("ImageHeight", typeof(double), typeof(GraphicalStructure), new FrameworkPropertyMetadata(150.0));


        /// <summary>
        /// Null when there is no proxy, when there is no structure text, or when the text splits
        /// into no lines.
        /// </summary>
        public ImageSource MoleculeImageSource
        {
            get { return (ImageSource)GetValue(MoleculeImageSourceProperty); }
            private set { SetValue(MoleculeImageSourcePropertyKey, value); }
        }
        private static readonly DependencyPropertyKey MoleculeImageSourcePropertyKey = DependencyProperty.RegisterReadOnly("MoleculeImageSource", typeof(ImageSource), typeof(GraphicalStructure), new FrameworkPropertyMetadata());
        public static readonly DependencyProperty MoleculeImageSourceProperty = MoleculeImageSourcePropertyKey.DependencyProperty;


        /// <summary>
        /// Holds the decompressed structure text. Any change runs OnMoleStructTextPropertyChanged,
        /// which refreshes the image and the bond-calculation flag.
        /// </summary>
        public String MoleStructText
        {
            get { return (String)GetValue(MoleStructTextProperty); }
            private set { SetValue(MoleStructTextPropertyKey, value); }
        }
        private static readonly DependencyPropertyKey MoleStructTextPropertyKey = DependencyProperty.RegisterReadOnly("MoleStructText", typeof(string), typeof(GraphicalStructure), new FrameworkPropertyMetadata(OnMoleStructTextPropertyChanged));
        public static readonly DependencyProperty MoleStructTextProperty = MoleStructTextPropertyKey.DependencyProperty;


        private ICommand _drawImportEditCommand = null;
        public ICommand DrawImportEditCommand
        {
            // Created on first access and reused afterwards, so bindings always see the same
            // command instance.
            get { return _drawImportEditCommand ?? (_drawImportEditCommand = new RelayActionCommand<object>(DrawImportEditCommand_Execute, DrawImportEditCommand_CanExecute)); }
        }
        private void DrawImportEditCommand_Execute(object parameter)
        {
            if (MoleDrawProxy != null)
            {
                String newPname = null;
                // The current text is split into lines and sent to the editor. The editor returns
                // the new lines, a result code and a save flag, and nothing happens unless save is
                // true.
                var newMoleStructLines = MoleDrawProxy.OpenMolecularEditor(ToStringArray(this.MoleStructText), false, ref newPname, out int result, out bool save);
                if (save)
                {
                    // Any non-negative result stores the new structure. Codes 1, 2 and 3 first
                    // show a warning, but the text is still saved. A negative result shows the
                    // failure message and leaves the text unchanged.
                    if (result >= 0)
                    {
                        String msg;
                        switch (result)
                        {
                            case 1: msg = TormedorResources.PhysicalProperties_MoleculeStructure_MultipleFragments; break;
                            case 2: msg = TormedorResources.PhysicalProperties_MoleculeStructure_InconsistentBond; break;
                            case 3: msg = TormedorResources.PhysicalProperties_MoleculeStructure_NoMoleDrawn; break;
                            default: msg = null; break;
                        }
                        if (msg != null)
                        {
                            ParentViewModel.ShowMessageBox(new ShowMessageBoxEventArgs
                            {
                                Title = TormedorResources.PhysicalProperties_MoleculeStructure_StructureAndFuncGroup_GraphicalStructure,
                                Message = msg,
                                MsgBoxButton = MessageBoxButton.OK,
                                MsgBoxImage = MessageBoxImage.Exclamation,
                            });
                        }
                        // Assigning the property re-renders the image and re-checks the bond flag
                        // before the text is persisted.
                        MoleStructText = Concatenate(newMoleStructLines);
                        SaveMoleStructLines(MoleStructText);
                    }
                    else
                    {
                        ParentViewModel.ShowMessageBox(new ShowMessageBoxEventArgs
                        {
                            Title = TormedorResources.PhysicalProperties_MoleculeStructure_StructureAndFuncGroup_GraphicalStructure,
                            Message = TormedorResources.PhysicalProperties_MoleculeStructure_StructFailedReturn,
                            MsgBoxButton = MessageBoxButton.OK,
                            MsgBoxImage = MessageBoxImage.Exclamation,
                        });
                    }
                }
            }
        }
        private bool DrawImportEditCommand_CanExecute(object parameter)
        {
            // Always enabled; the Execute handler itself skips the work when no proxy is
            // available.
            return true;
        }


        private bool _canCalculateBonds = false;
        private bool CanCalculateBonds
        {
            get { return _canCalculateBonds; }
            // Raises CanExecuteChanged only on a real change, so bound controls re-query
            // CalculateBondsCommand_CanExecute only when the outcome differs.
            set
            {
                if (_canCalculateBonds != value)
                {
                    _canCalculateBonds = value;
                    CalculateBondsCommand.RaiseCanExecuteChanged();
                }
            }
        }

        private RelayActionCommand<object> _calculateBondsCommand = null;
        public RelayActionCommand<object> CalculateBondsCommand
        {
            get { return _calculateBondsCommand ?? (_calculateBondsCommand = new RelayActionCommand<object>(CalculateBondsCommand_Execute, CalculateBondsCommand_CanExecute)); }
        }

        private void CalculateBondsCommand_Execute(object parameter)
        {
            // Checks again at run time, because the proxy and parent view model can still be null
            // even after the flag was last computed.
            if (ParentViewModel != null && MoleDrawProxy != null && !String.IsNullOrEmpty(MoleStructText))
            {
                BondCalculationHelper.DoCalculation(ParentViewModel, MoleDrawProxy, MoleStructText);
            }
        }

        private bool CalculateBondsCommand_CanExecute(object parameter)
        {
            return CanCalculateBonds;
        }

        /// <summary>
        /// Enables bond calculation only when the text is not blank, a proxy exists and
        /// CheckMolecularEditor reports checkResult 0. Any other code, blank text or a missing
        /// proxy disables it.
        /// </summary>
        private void RefreshCanCalculateBonds()
        {
            bool canCalculate = false;
            if (!String.IsNullOrWhiteSpace(MoleStructText) && MoleDrawProxy != null)
            {
                var moleculeLines = ToStringArray(MoleStructText);
                MoleDrawProxy.CheckMolecularEditor(moleculeLines, out var checkResult);
                canCalculate = (checkResult == 0);  // 0 for OK
            }

            CanCalculateBonds = canCalculate;
        }

        private IMoleculeDrawingProxy _moleDrawProxy = null;
        /// <summary>
        /// Resolved lazily from the parent view model's container. A null result is not cached and
        /// is retried on the next access, but once a proxy is found it is kept even if
        /// ParentViewModel later changes.
        /// </summary>
        private IMoleculeDrawingProxy MoleDrawProxy => _moleDrawProxy ??
            (_moleDrawProxy = this.ParentViewModel?.UnityContainer?.TryResolve<IMoleculeDrawingProxy>());

        public GraphicalStructure()
        {
            InitializeComponent();
        }

        private void RefreshMoleStructText()
        {
            // Setting the property triggers the image and bond-flag refresh through the change
            // callback.
            MoleStructText = GetMoleculeStructLines();
        }

        protected virtual void OnMoleStructTextChanged(String oldValue, String newValue)
        {
            RefreshImage();
        }

        private void RefreshImage()
        {
            ImageSource img = null;
            if (MoleDrawProxy != null && !String.IsNullOrEmpty(MoleStructText))
            {
                var moleculeLines = ToStringArray(MoleStructText);
                if (moleculeLines != null && moleculeLines.Length > 0)
                {
                    img = MoleDrawProxy.CreateBitmapForMolefileInSpecialSize(moleculeLines, ImageWidth, ImageHeight);
                }
            }

            MoleculeImageSource = img;
        }

        /// <summary>
        /// Prefers previously saved structure text. Otherwise it finds the component whose name
        /// matches the main id, passes that component's molecule data through
        /// PushDataToMoleStructCtl, and decompresses what the receiver holds afterwards. Returns
        /// null when there is no parent view model or proxy.
        /// </summary>
        private String GetMoleculeStructLines()
        {
            var savedLines = GetSavedMoleStructLines();
            if (savedLines != null && !String.IsNullOrEmpty(savedLines)) { return savedLines; }

            if (this.ParentViewModel != null && MoleDrawProxy != null)
            {
                String moleculeInfoData = "";
                String desName, phaName;
                // These buffers are passed by ref to GxGetComponentInfo2, which may overwrite
                // them. moleData from the first matching component becomes moleculeInfoData.
                String phaData = "            ";
                String moleData = "                                                                  ";
                var desiredName = this.ParentViewModel.ExpandDataPathAndGet("@main", "id").ValueToString();    // desire name was the component ID in Main
                var componentNames = this.ParentViewModel.ExpandDataPathAndGet("Top.appModelV8.Components.Specifications.Input.ANAME", "child_ids").ValueToStringArray();
                // The counter is incremented before use, so the first component queries index 1
                // (location 2 minus 1), the second queries index 2, and so on. componentNames is
                // used only to set how many indexes are tried.
                var componentCount = 1;
                if (componentNames != null)
                {
                    foreach (var componentName in componentNames)
                    {
                        var location = ++componentCount;
                        // Only a return value of 1 counts as valid info; other values move on to
                        // the next index.
                        if (this.ParentViewModel.GxGetComponentInfo2(location - 1, out desName, out phaName, ref phaData, ref moleData) == 1)
                        {
                            // The name comparison is culture-invariant and case-insensitive. If no
                            // component matches, moleculeInfoData keeps its initial value.
                            if (desiredName.Equals(desName, StringComparison.InvariantCultureIgnoreCase))
                            {
                                moleculeInfoData = moleData;
                                break;
                            }
                        }
                    }
                }

                // The receiver's MoleInfoData is read only after PushDataToMoleStructCtl returns,
                // and that value is then decompressed.
                var receiver = new SimpleApedMoleInfoReceiver();
                this.ParentViewModel.PushDataToMoleStructCtl(moleculeInfoData, "NAME", 1, receiver);
                return MoleDrawProxy.DecompressText(receiver.MoleInfoData);
            }

            return null;
        }

        /// <summary>
        /// Replaces everything stored under MOLSTRUCT with the compressed text split into
        /// 80-character chunks. Empty text gives no chunks, so the stored children are only
        /// removed.
        /// </summary>
        private void SaveMoleStructLines(string lines)
        {
            if (ParentViewModel != null && MoleDrawProxy != null)
            {
                string compressedLines = null;
                if (!String.IsNullOrEmpty(lines))
                {
                    compressedLines = MoleDrawProxy.CompressText(lines);
                }

                var compressedLineList = SplitCompressedTextIntoLines(compressedLines);
                var existingLineList = ParentViewModel.ExpandDataPathAndGet(MoleStructLinesVariablePath, "child_count").ValueToInt32() ?? 0;
                if (existingLineList > 0)
                {
                    // Deletes from the last index down. Each deletion then removes the current
                    // last child, so the positions still waiting to be deleted are never
                    // renumbered.
                    for (int i = existingLineList - 1; i >= 0; i--)
                    {
                        ParentViewModel.DeleteChild(MoleStructLinesVariablePath, i);
                    }
                }
                // Children are recreated at positions 0 to n-1, and each one's value is set
                // through the "#i" index form of the path.
                for (int i = 0; i < compressedLineList.Count; i++)
                {
                    ParentViewModel.AddChild(MoleStructLinesVariablePath, i);
                    ParentViewModel.ExpandDataPathAndSet($"{MoleStructLinesVariablePath}.#{i}", "value", compressedLineList[i]);
                }
            }
        }

        /// <summary>
        /// Joins the chunk values in child_ids order and decompresses the result. Returns null when
        /// there is no view model, no proxy or no child list.
        /// </summary>
        private String GetSavedMoleStructLines()
        {
            if (ParentViewModel != null && MoleDrawProxy != null)
            {
                var children = ParentViewModel.ExpandDataPathAndGet(MoleStructLinesVariablePath, "child_ids").ValueToStringArray();
                if (children != null)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (var child in children)
                    {
                        sb.Append(ParentViewModel.ExpandDataPathAndGet($"{MoleStructLinesVariablePath}.{child}", "value").ValueToString());
                    }

                    return MoleDrawProxy.DecompressText(sb.ToString());
                }
            }

            return null;
        }


        /// <summary>
        /// Splits on '\n' only, so any '\r' stays at the end of each line. Null or empty input
        /// gives an empty array.
        /// </summary>
        private static string[] ToStringArray(String input)
        {
            if (String.IsNullOrEmpty(input))
            {
                return new string[0];
            }

            return input.Split('\n');
        }

        /// <summary>
        /// Each line is followed by Environment.NewLine. Null or empty input gives an empty string.
        /// </summary>
        private static String Concatenate(String[] input)
        {
            var sb = new StringBuilder();
            if (input != null && input.Length > 0)
            {
                foreach (var str in input)
                {
                    sb.AppendLine(str);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Cuts the input into pieces of 80 characters, with a shorter last piece. For example, 170
        /// characters give pieces of 80, 80 and 10: when i is 160, endIndex is min(239, 169) = 169,
        /// so the substring length is 10.
        /// </summary>
        private static List<String> SplitCompressedTextIntoLines(String input)
        {
            List<String> result = new List<string>();
            if (!String.IsNullOrEmpty(input))
            {
                for (int i = 0; i < input.Length; i += 80)
                {
                    var endIndex = Math.Min(i + 80 - 1, input.Length - 1);
                    var subStr = input.Substring(i, endIndex - i + 1);
                    result.Add(subStr);
                }
            }

            return result;
        }


        /// <summary>
        /// A new parent view model reloads the structure text. The cached proxy is not re-resolved
        /// here.
        /// </summary>
        private static void OnParentViewModelPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sender = d as GraphicalStructure;
            sender.RefreshMoleStructText();
        }

        private static void OnMoleStructTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The image is refreshed before the bond flag; the two steps read the same text
            // independently.
            var sender = d as GraphicalStructure;
            sender.RefreshImage();
            sender.RefreshCanCalculateBonds();
        }


        #region *** Bond calculation helper ***

        private static class BondCalculationHelper
        {
            /// <summary>
            /// Asks the proxy for a connection table built from the structure lines. It then
            /// rewrites the atom-count list and the bond table in the view model, and calls
            /// UpdateAll once at the end.
            /// </summary>
            public static void DoCalculation(MMViewModel vm, IMoleculeDrawingProxy proxy, String moleculeLines)
            {
                int[] startAtomIndexes, endAtomIndexes;
                string[] startAtoms, endAtoms, formulaAtoms;
                int[] bondTypes, formulaAtomCounts;
                proxy.GenerateConnectionTable(ToStringArray(moleculeLines), out startAtomIndexes, out endAtomIndexes, out startAtoms, out endAtoms, out bondTypes, out formulaAtoms, out formulaAtomCounts);

                // The old formula rows are always cleared, even when the new arrays are missing or
                // have different lengths; in that case the list is left empty.
                CleanFormulaTab(vm);
                if (formulaAtoms != null && formulaAtomCounts != null && formulaAtoms.Length == formulaAtomCounts.Length) // These arrays should be in same length
                {
                    for (int i = 0; i < formulaAtoms.Length; i++)
                    {
                        AppendFormulaItem(vm, formulaAtoms[i], formulaAtomCounts[i], i);
                    }
                }


                // The bond rows are likewise cleared first. New rows are written only when all
                // five arrays are present and equally long.
                CleanGeneralTab(vm);
                if (startAtomIndexes != null && endAtomIndexes != null && startAtoms != null && endAtoms != null && bondTypes != null)
                {
                    var itemCount = startAtomIndexes.Length;
                    if (endAtomIndexes.Length == itemCount && startAtoms.Length == itemCount && endAtoms.Length == itemCount && bondTypes.Length == itemCount)  // These arrays should be in same length
                    {
                        for (int i = 0; i < itemCount; i++)
                        {
                            AppendGeneralItem(vm, startAtomIndexes[i], endAtomIndexes[i], startAtoms[i], endAtoms[i], bondTypes[i], i);
                        }
                    }
                }

                vm.UpdateAll();
            }


            private static void CleanFormulaTab(MMViewModel vm)
            {
                var childIds = vm.ExpandDataPathAndGet("@main.Input.NOATOM", "child_ids").ValueToStringArray();
                if (childIds != null)
                {
                    // Deletes exactly the child ids listed at the moment of the call.
                    vm.DeleteChildren("@main.Input.NOATOM", childIds, true);
                }
            }

            /// <summary>
            /// Adds a child at the given position, then sets its count as the value and its
            /// upper-cased atom symbol as the id. Any failure shows an error naming the atom, and
            /// the loop in DoCalculation carries on with the next item.
            /// </summary>
            private static void AppendFormulaItem(MMViewModel vm, string atom, int count, int location)
            {
                try
                {
                    vm.AddChild("@main.Input.NOATOM", location);
                    BatchSet(vm, $"@main.Input.NOATOM.#{location}", "value", count);
                    BatchSet(vm, $"@main.Input.NOATOM.#{location}", "id", atom.ToUpperInvariant());
                }
                catch (Exception)
                {
                    vm.ShowMessageBox(new ShowMessageBoxEventArgs { MsgBoxImage = MessageBoxImage.Error, Message = String.Format(BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message30, atom) });
                }
            }

            /// <summary>
            /// Adds a row under DISPATOM1, then sets values at the same index under ATOM1,
            /// DISPATOM1, ATOM2, DISPATOM2 and BONDTYPE. Start-atom and end-atom failures each show
            /// their own error, so one bad symbol does not stop the other half.
            /// </summary>
            private static void AppendGeneralItem(MMViewModel vm, int startAtomIndex, int endAtomIndex, String startAtomSymbol, String endAtomSymbol, int bondType, int location)
            {
                vm.AddChild("@main.Input.DISPATOM1", location);
                try
                {
                    BatchSet(vm, $"@main.Input.ATOM1.#{location}", "value", startAtomIndex);
                    BatchSet(vm, $"@main.Input.DISPATOM1.#{location}", "value", startAtomSymbol.ToUpperInvariant());
                }
                catch (Exception)
                {
                    vm.ShowMessageBox(new ShowMessageBoxEventArgs { MsgBoxImage = MessageBoxImage.Error, Message = String.Format(BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message30, startAtomSymbol) });
                }
                try
                {
                    BatchSet(vm, $"@main.Input.ATOM2.#{location}", "value", endAtomIndex);
                    BatchSet(vm, $"@main.Input.DISPATOM2.#{location}", "value", endAtomSymbol.ToUpperInvariant());
                }
                catch (Exception)
                {
                    vm.ShowMessageBox(new ShowMessageBoxEventArgs { MsgBoxImage = MessageBoxImage.Error, Message = String.Format(BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message30, endAtomSymbol) });
                }
                try
                {
                    BatchSet(vm, $"@main.Input.BONDTYPE.#{location}", "value", GetBondTypeString(bondType));
                }
                catch (Exception) { }
            }

            private static void CleanGeneralTab(MMViewModel vm)
            {
                // Collects every index from 0 to count-1 (a count of 3 gives 0, 1 and 2) and
                // deletes them in a single call. A missing or zero count deletes nothing.
                var childCount = vm.ExpandDataPathAndGet("@main.Input.DISPATOM1", "child_count").ValueToInt32();
                if (childCount.HasValue && childCount.Value > 0)
                {
                    List<int> indexes = new List<int>();
                    for (int i = 0; i < childCount.Value; i++)
                    {
                        indexes.Add(i);
                    }

                    vm.DeleteChildren("@main.Input.DISPATOM1", indexes, null, true);
                }
            }

            private static void BatchSet(MMViewModel vm, String path, String attribute, Object value)
            {
                // Expands the path, wraps a single attribute write in a batch request, and sends
                // it to the resolved provider's case.
                var newPath = vm.ExpandDataPath(path);
                var batchData = new CxsBatchRequestData();
                batchData.AddRequest(newPath, attribute, null, value);
                vm.ResolvedCxsProvider.Case.BatchSet(batchData);
            }

            private static String GetBondTypeString(int bondTypeNumber)
            {
                // Maps 1, 2 and 3 to "S", "D" and "T". Any other number maps to String.Empty.
                switch (bondTypeNumber)
                {
                    case 1: return "S";   // single
                    case 2: return "D";   // double
                    case 3: return "T";   // tripple
                    default: return String.Empty;
                }
            }
        }

        #endregion
    }
}
