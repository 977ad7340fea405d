/*
 * Presents a PSV scenario's inlet pipe, relief device and outlet pipe as one ordered grid of row
 * proxies, and keeps the two editable pipe working copies in step with row edits. The grid layout
 * is: the N inlet elements, then three fixed rows (inlet flange, PSV or RD, outlet flange), then
 * the outlet elements. The fixed rows belong to neither pipe, so an outlet row at grid index i
 * maps to outlet position i - 3 - N. IsAddBelow picks which pipe an edit targets. Only
 * InsertRowCommand_CanExecute sets it, so the remove, move and type-change paths use the side
 * found by the last insert check.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using Microsoft.Practices.Unity;
using Infragistics.Windows.Editors;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class RigorousLineSizingViewModel : BaseViewModel
    {
        private PSVScenarioModel _psvScenarioModel;
        private ILineSizingPipe _lineSizingInletPipe;
        private ILineSizingPipe _lineSizingOutletPipe;
        private ObservableCollection<LineSizingPipeElementProxy> _lineSizingModelCollection;
        private LineSizingSettingsModel _lineSizingSettingsModel;

        private ICommand _insertRowCommand;
        private ICommand _removeRowCommand;
        private ICommand _upArrowCommand;
        private ICommand _downArrowCommand;
        private bool _isAddBelow;

        public RigorousLineSizingViewModel(IUnityContainer unityContainer) : base(unityContainer) { }

        /// <summary>
        /// Order matters: the pipes and settings must be set before the grid is built from them,
        /// and row numbers are assigned only after the grid exists.
        /// </summary>
        public void Initialize(ref PSVScenarioModel psvScenarioModel)
        {
            _psvScenarioModel = psvScenarioModel;
            _lineSizingInletPipe = psvScenarioModel.GetInletPipeForEdit();
            _lineSizingOutletPipe = psvScenarioModel.GetOutletPipeForEdit();
            _lineSizingSettingsModel = uContainer.Resolve<LineSizingSettingsModel>();

            InitializeCommands();
            InitializeLineSizingPipe();
            UpdataOrder();
        }

        #region Properties
        public bool IsAddBelow
        {
            get { return _isAddBelow; }
            set { SetValue(ref _isAddBelow, value); }
        }

        public ObservableCollection<LineSizingPipeElementProxy> LineSizingModelCollection
        {
            get { return _lineSizingModelCollection; }
            set { SetValue(ref _lineSizingModelCollection, value); }
        }

        public ICommand InsertRowCommand
        {
            get { return _insertRowCommand; }
            set { SetValue(ref _insertRowCommand, value); }
        }

        public ICommand RemoveRowCommand
        {
            get { return _removeRowCommand; }
            set { SetValue(ref _removeRowCommand, value); }
        }

        public ICommand UpArrowCommand
        {
            get { return _upArrowCommand; }
            set { SetValue(ref _upArrowCommand, value); }
        }

        public ICommand DownArrowCommand
        {
            get { return _downArrowCommand; }
            set { SetValue(ref _downArrowCommand, value); }
        }

        public IEnumerable<string> PipeFittingComboBoxItems => TranslateUiStrings.PipeElementType.StringValues;

        public IEnumerable NDComboBoxItems => SizeData.NominalSizes;

        /// <summary>
        /// The user-specified entry is put at position 0, so combo position k (k &gt;= 1) is
        /// PipeMaterials[k - 1].
        /// </summary>
        public IEnumerable MaterialComboBoxItems
        {
            get
            {
                var strings = _lineSizingSettingsModel.PipeMaterials.Select(element => element.Name).ToList();
                strings.Insert(0, FormResource.rls_UserSpecified);
                return strings;
            }
        }

        public IEnumerable<string> FittingTypeComboBoxItems => _lineSizingSettingsModel.PipeFittingTemplates.Select(element => element.Name);

        public IEnumerable<string> TeeTypeComboBoxItems => TranslateUiStrings.TeeFlowDirection.StringValues;

        public string LengthUnitType => "Length";

        public string SmallLengthUnitType => "SmallLength";
        #endregion

        public void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            ((Window)sender).Focus();
        }

        #region Command
        /// <summary>
        /// Inserting below puts the new outlet element just after the selected grid row, at grid
        /// index + 1, which is outlet position (index + 1) - 3 - N. Example with N = 2: selecting
        /// row 4 (outlet flange) gives outlet position 0, shown at grid row 5. Inserting above puts
        /// the element at the same index in the inlet pipe and in the grid.
        /// </summary>
        private void InsertRowCommand_Execute(object parameter)
        {
            ExecutehodBase(index =>
            {
                ILineSizingPipe lineSizingPipe;
                int insertIndex;
                if (IsAddBelow)
                {
                    lineSizingPipe = _lineSizingOutletPipe;
                    insertIndex = index - 2 - _lineSizingInletPipe.WorkingCopy.Count;
                }
                else
                {
                    lineSizingPipe = _lineSizingInletPipe;
                    insertIndex = index;
                }

                lineSizingPipe.InsertElement(insertIndex);
                LineSizingPipeElementProxy proxy = uContainer.Resolve<LineSizingPipeElementProxy>();
                ILineSizingPipeElement element = lineSizingPipe.WorkingCopy[insertIndex];
                proxy.Initialize(ref element, ChangeElementType);
                LineSizingModelCollection.Insert(IsAddBelow ? (index + 1) : index, proxy);

            }, parameter);
        }

        /// <summary>
        /// Finds the read-only row named PSV or RD and refuses that exact row. Any other row sets
        /// IsAddBelow by whether it lies after the device row. First throws if no such row exists.
        /// </summary>
        private bool InsertRowCommand_CanExecute(object parameter)
        {
            return CanExecutehodBase(index =>
            {
                var prsFlangeElement = LineSizingModelCollection.First(item => item != null 
                && (item.Name == FormResource.rls_PSV || item.Name == FormResource.rls_RD)
                && item.IsReadOnly);
                int pipeIndex = LineSizingModelCollection.IndexOf(prsFlangeElement);
                if (index != pipeIndex) IsAddBelow = index > pipeIndex;
                return index != pipeIndex;
            }, parameter);
        }

        /// <summary>
        /// The grid row is removed before the pipe element. Below the device, grid row i maps to
        /// outlet position i - 3 - N. For example, with N = 2, row 5 removes outlet element 0.
        /// </summary>
        private void RemoveRowCommand_Execute(object parameter)
        {
            ExecutehodBase(index =>
            {
                LineSizingModelCollection.RemoveAt(index);
                ILineSizingPipe lineSizingPipe = IsAddBelow ? _lineSizingOutletPipe : _lineSizingInletPipe;
                lineSizingPipe.DeleteElement(IsAddBelow ? (index - 3 - _lineSizingInletPipe.WorkingCopy.Count) :
                    index);
            }, parameter);
        }

        private bool RemoveRowCommand_CanExecute(object parameter) =>
            CanExecutehodBase(index => !LineSizingModelCollection[index].IsReadOnly, parameter);

        private void UpArrowCommand_Execute(object parameter) =>
            ExecutehodBase(index => SwapElements(index, index - 1), parameter);

        /// <summary>
        /// A row moves up only when both it and the row above are editable, so editable rows cannot
        /// move past a read-only row. Row 0 is excluded.
        /// </summary>
        private bool UpArrowCommand_CanExecute(object parameter)
        {
            return CanExecutehodBase(index =>
                !LineSizingModelCollection[index].IsReadOnly &&
                index > 0 &&
                !LineSizingModelCollection[index - 1].IsReadOnly, parameter);
        }

        private void DownArrowCommand_Execute(object parameter) =>
            ExecutehodBase(index => SwapElements(index, index + 1), parameter);

        /// <summary>
        /// The mirror of the up check: the row and the one below must both be editable, and the
        /// last row cannot move down.
        /// </summary>
        private bool DownArrowCommand_CanExecute(object parameter)
        {
            return CanExecutehodBase(index =>
                !LineSizingModelCollection[index].IsReadOnly &&
                index < LineSizingModelCollection.Count - 1 &&
                !LineSizingModelCollection[index + 1].IsReadOnly, parameter);
        }

        /// <summary>
        /// Row numbers are renumbered after every attempt, even when the parameter does not parse
        /// and nothing runs.
        /// </summary>
        private void ExecutehodBase(Action<int> executer, object parameter)
        {
            if (TryObjectToInteger(parameter, out int index))
            {
                executer(index);
            }
            UpdataOrder();
        }

        /// <summary>
        /// Short-circuit order matters: the predicate receives only parsed, non-negative indexes,
        /// so its collection lookups never get -1.
        /// </summary>
        private bool CanExecutehodBase(Predicate<int> executer, object parameter)
        {
            return TryObjectToInteger(parameter, out int index) && index >= 0 && executer(index);
        }

        /// <summary>
        /// Parsing the parameter's ToString form accepts a boxed int or a numeric string alike. A
        /// null parameter returns false with result left at -1.
        /// </summary>
        private bool TryObjectToInteger(object o, out int result)
        {
            result = -1;
            if (o != null && int.TryParse(o.ToString(), out result))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Order is 1-based grid position. For example, five rows get 1 to 5 in display order.
        /// </summary>
        private void UpdataOrder()
        {
            for (int i = 0; i <= LineSizingModelCollection.Count - 1; i++)
            {
                LineSizingModelCollection[i].Order = i + 1;
            }
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Each proxy gets the ChangeElementType callback, so a type change made in a row goes back
        /// through this view model to the owning pipe.
        /// </summary>
        private void InitializeLineSizingPipe()
        {
            LineSizingModelCollection = new ObservableCollection<LineSizingPipeElementProxy>();

            foreach (var item in _lineSizingInletPipe.WorkingCopy)
            {
                var proxy = uContainer.Resolve<LineSizingPipeElementProxy>();
                var element = item;
                proxy.Initialize(ref element, ChangeElementType);
                LineSizingModelCollection.Add(proxy);
            }

            InitializePSVAndFlangeGroup();

            foreach (var item in _lineSizingOutletPipe.WorkingCopy)
            {
                var proxy = uContainer.Resolve<LineSizingPipeElementProxy>();
                var element = item;
                proxy.Initialize(ref element, ChangeElementType);
                LineSizingModelCollection.Add(proxy);
            }
        }

        /// <summary>
        /// Any device type other than PSV gets the RD labels. Both flange rows use the fixed-length
        /// type, sized from the valve inlet and outlet ratings. These three rows are the offset of
        /// 3 used in every outlet index calculation.
        /// </summary>
        private void InitializePSVAndFlangeGroup()
        {
            var flangeInlet = uContainer.Resolve<LineSizingPipeElementProxy>();
            var prsElement = uContainer.Resolve<LineSizingPipeElementProxy>();
            var flangeOutlet = uContainer.Resolve<LineSizingPipeElementProxy>();

            if (_psvScenarioModel.PRDType == ReliefDeviceType.PSV)
            {
                flangeInlet.Initialize(FormResource.rls_PSV_inlet_flange, PipeElementType.FixedLength,
                    _psvScenarioModel.RatingValveInSize);
                prsElement.Initialize(FormResource.rls_PSV, null, double.NaN);
                flangeOutlet.Initialize(FormResource.rls_PSV_outlet_flange, PipeElementType.FixedLength,
                    _psvScenarioModel.RatingValveOutSize);
            }
            else
            {
                flangeInlet.Initialize(FormResource.rls_RD_inlet_flange, PipeElementType.FixedLength,
                    _psvScenarioModel.RatingValveInSize);
                prsElement.Initialize(FormResource.rls_RD, null, double.NaN);
                flangeOutlet.Initialize(FormResource.rls_RD_outlet_flange, PipeElementType.FixedLength,
                    _psvScenarioModel.RatingValveOutSize);
            }

            _lineSizingModelCollection.Add(flangeInlet);
            _lineSizingModelCollection.Add(prsElement);
            _lineSizingModelCollection.Add(flangeOutlet);
        }

        private void InitializeCommands()
        {
            InsertRowCommand = new Command(InsertRowCommand_Execute, InsertRowCommand_CanExecute);
            RemoveRowCommand = new Command(RemoveRowCommand_Execute, RemoveRowCommand_CanExecute);
            UpArrowCommand = new Command(UpArrowCommand_Execute, UpArrowCommand_CanExecute);
            DownArrowCommand = new Command(DownArrowCommand_Execute, DownArrowCommand_CanExecute);
        }

        /// <summary>
        /// The grid move happens first. The same pair is then swapped in the pipe selected by
        /// IsAddBelow, with outlet indexes shifted by 3 + N.
        /// </summary>
        private void SwapElements(int indexA, int indexB)
        {
            LineSizingModelCollection.Move(indexA, indexB);

            if (IsAddBelow)
            {
                _lineSizingOutletPipe.SwapElements(indexA - 3 - _lineSizingInletPipe.WorkingCopy.Count,
                    indexB - 3 - _lineSizingInletPipe.WorkingCopy.Count);
            }
            else
            {
                _lineSizingInletPipe.SwapElements(indexA, indexB);
            }
        }

        /// <summary>
        /// After the pipe changes the element's type, the grid row is pointed at whatever element
        /// now sits at that pipe position, so the row shows the pipe's current element.
        /// </summary>
        private void ChangeElementType(int index, PipeElementType type)
        {
            ILineSizingPipe lineSizingPipe;
            int swapIndex;
            if (IsAddBelow)
            {
                lineSizingPipe = _lineSizingOutletPipe;
                swapIndex = index - 3 - _lineSizingInletPipe.WorkingCopy.Count;
            }
            else
            {
                lineSizingPipe = _lineSizingInletPipe;
                swapIndex = index;
            }

            lineSizingPipe.ChangeElementType(swapIndex, type, (ILineSizingFittingTemplate)null);
            LineSizingModelCollection[index].LineSizingPipeElement = lineSizingPipe.WorkingCopy[swapIndex];
        }
        
        /// <summary>
        /// Pairs each enum value with the translated string at the same position, so both
        /// translator lists are expected to have equal length and order.
        /// </summary>
        private List<ComboBoxDataItem> GetComboBoxDataItemList<TEnum>() where TEnum : struct
        {
            var Translator = TranslateUiStrings.GetEnumTranslator<TEnum>();
            var ComboBoxDataItemList = new List<ComboBoxDataItem>();
            for (int i = 0; i <= Translator.EnumValues.Count - 1; i++)
            {
                ComboBoxDataItemList.Add(new ComboBoxDataItem(Translator.EnumValues[i], Translator.StringValues[i]));
            }

            return ComboBoxDataItemList;
        }
        #endregion
    }
}
