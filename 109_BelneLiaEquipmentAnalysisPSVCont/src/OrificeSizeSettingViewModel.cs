/*
 * Backs the orifice size settings grid. It keeps an OrificeSizeSettingModel, fetched in Initialize
 * only if none is set yet, and shows the model's relief-valve orifice list as an observable
 * collection of OrificeSpecViewModel rows that the grid binds to. The add and remove commands
 * change the model and the collection together: new custom orifices are created by the model and
 * appended, and removals go to the model first by list index. That means the collection must stay
 * in the same order as the model. Only rows whose Override flag is set can be removed.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using System.Windows;
using System.Collections.ObjectModel;
using Microsoft.VisualBasic;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class OrificeSizeSettingViewModel : BaseViewModel
    {
        /// <summary>
        /// Fetched at most once per instance; later Initialize calls reuse it and only rebuild the
        /// rows.
        /// </summary>
        private OrificeSizeSettingModel _orificeSizeModel;
        private ICommand _addRowCommand;
        private ICommand _removeRowCommand;
        /// <summary>
        /// Created once in the constructor and afterwards only cleared and refilled, so a grid
        /// bound to AvailableOrifices keeps the same instance.
        /// </summary>
        private ObservableCollection<OrificeSpecViewModel> _availableOrifices;

        public OrificeSizeSettingViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            _availableOrifices = new ObservableCollection<OrificeSpecViewModel>();
        }

        /// <summary>
        /// Rows are loaded before the commands are built, and the commands are written to the
        /// fields directly rather than through the SetValue setters.
        /// </summary>
        public void Initialize(PsvKey PSVkey = null)
        {
            base.Initialize();
            if (Information.IsNothing(_orificeSizeModel))
            {
                _orificeSizeModel = GetOrificeSettings();
            }
             
            LoadOrificeSpecifications();
            _addRowCommand = new Command(new System.Action<object>(this.AddRowCommandExecute));
            _removeRowCommand = new Command(new System.Action<object>(this.RemoveRowCommandExecute), new System.Predicate<object>(this.RemoveRowCommandCanExecute));
        }

        public ICommand AddRowCommand
        {
            get
            {
                return _addRowCommand;
            }
            set
            {
                SetValue(ref _addRowCommand, value, "AddRowCommand");
            }
        }

        private void AddRowCommandExecute(object obj)
        {
            AddNewOrifice();
        }

        public ICommand RemoveRowCommand
        {
            get
            {
                return _removeRowCommand;
            }
            set
            {
                SetValue(ref _removeRowCommand, value, "RemoveRowCommand");
            }
        }

        private void RemoveRowCommandExecute(object obj)
        {
            // The command parameter is expected to be the grid itself; any other parameter makes
            // this a no-op.
            XamDataGrid xamDataGrid = obj as XamDataGrid;
            if (xamDataGrid != null)
            {
                // Get selected records
                if (xamDataGrid.SelectedItems != null && xamDataGrid.SelectedItems.Records.Count > 0)
                {
                    // Indexes are collected before the confirmation so one prompt covers the whole
                    // selection; selected rows without Override are skipped.
                    List<int> indexListToBeRemoved = new List<int>();

                    foreach (Infragistics.Windows.DataPresenter.Record record in xamDataGrid.SelectedItems.Records)
                    {
                        OrificeSpecViewModel dataViewModel = ((DataRecord)record).DataItem as OrificeSpecViewModel;
                        if (dataViewModel != null && dataViewModel.Override)
                        {
                            indexListToBeRemoved.Add(_availableOrifices.IndexOf(dataViewModel));
                        }
                    }

                    if (MessageBox.Show(FormResource.ConfirmDeleteRows, FormResource.PSVSizing, MessageBoxButton.YesNo, MessageBoxImage.Warning)
                        == MessageBoxResult.Yes)
                    {
                        // Removing from the highest index down keeps the remaining indexes valid.
                        // With indexes 2 and 5, removing 5 first leaves 2 unchanged, while
                        // removing 2 first would shift the old row 5 to index 4.
                        foreach (int dataIndex in indexListToBeRemoved.OrderByDescending(r => r))
                        {
                            RemoveOrifice(dataIndex);
                        }
                    }
                }
                // Get active record
                else if (xamDataGrid.ActiveDataItem != null)
                {
                    // With no multi-row selection, the focused row alone is the candidate, under
                    // the same Override rule.
                    OrificeSpecViewModel dataViewModel = xamDataGrid.ActiveDataItem as OrificeSpecViewModel;
                    if (dataViewModel != null && dataViewModel.Override)
                    {
                        if (MessageBox.Show(FormResource.ConfirmDeleteRows, FormResource.PSVSizing, MessageBoxButton.YesNo, MessageBoxImage.Warning)
                       == MessageBoxResult.Yes)
                        {
                            RemoveOrifice(_availableOrifices.IndexOf(dataViewModel));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the execute path. It returns true as soon as one selected row, or else the
        /// active row, has Override set, and false for a parameter that is not a grid.
        /// </summary>
        private bool RemoveRowCommandCanExecute(object obj)
        {
            XamDataGrid xamDataGrid = obj as XamDataGrid;
            if (xamDataGrid != null)
            {
                // Get selected records
                if (xamDataGrid.SelectedItems != null && xamDataGrid.SelectedItems.Records.Count > 0)
                {
                    foreach (Infragistics.Windows.DataPresenter.Record record in xamDataGrid.SelectedItems.Records)
                    {
                        OrificeSpecViewModel dataViewModel = ((DataRecord)record).DataItem as OrificeSpecViewModel;
                        if (dataViewModel != null && dataViewModel.Override)
                        {
                            return true;
                        }
                    }
                }
                else if (xamDataGrid.ActiveDataItem != null)
                {
                    OrificeSpecViewModel dataViewModel = xamDataGrid.ActiveDataItem as OrificeSpecViewModel;
                    if (dataViewModel != null && dataViewModel.Override)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public ObservableCollection<OrificeSpecViewModel> AvailableOrifices
        {
            get { return _availableOrifices; }

        }
        /// <summary>
        /// Discards the current rows and builds one view model per relief-valve entry in the model,
        /// each resolved from the container and initialised from its model item.
        /// </summary>
        public void LoadOrificeSpecifications()
        {
            _availableOrifices.Clear();            

            //Add standard orifice
            foreach (OrificeSpecModel item in _orificeSizeModel[ReliefDeviceType.ReliefValve])
            {                
                 OrificeSpecViewModel vM = uContainer.Resolve<OrificeSpecViewModel>();
                 vM.Initialize(item);

                 _availableOrifices.Add(vM);  
            }

        }

        private void SaveOrificeSpecifications()
        {
        }

        /// <summary>
        /// Add a new Row for New Orifice
        /// </summary>
        ///              
        public void AddNewOrifice()
        {
            // Create New Model
            OrificeSpecModel newOrificeSpec = _orificeSizeModel.CreateCustomOrifice(uContainer);
            // New ViewModel
            OrificeSpecViewModel vM = new OrificeSpecViewModel();
            // Here the view model is created with new rather than resolved from the container,
            // then appended as the last row.
            vM.Initialize(newOrificeSpec);

            _availableOrifices.Add(vM);

        }

        /// <summary>
        /// The same index addresses both the model list and the collection. The row leaves the
        /// collection only when the model reports a successful removal, so a refused index leaves
        /// both unchanged.
        /// </summary>
        public void RemoveOrifice(int index)
        {
            // Update Model
            if (_orificeSizeModel.RemoveCustomOrifice(index))
            {
                // Update ViewModel
                _availableOrifices.RemoveAt(index);

            }
        }


    }
}
