/*
 * Shows custom reaction terms and custom variables for one reaction set from the profile-kinetics
 * results in two grids. ResetReactionItemsPath runs when the view changes, and is deferred at
 * background priority after a run completes or fails. It either loads the reaction sets or clears
 * everything, depending on whether the view is enabled. Only sets that have a CustomVariable.#0
 * element are offered. Selecting one resolves the ReactionSet parameter and rebuilds both grids,
 * each with a frozen time or length column followed by one column per child element.
 * Reinitializing clears the selection, the list, both grids' columns and their indexer paths.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using BelneLia.CydaRa;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.Adb.AdsAccessor;
	using BelneLia.LanroVex.MMControls;
	using System.Windows.Controls;
	using System.Windows.Markup;
	using System.Windows;
	using BelneLia.LanroVex.MMControls.Ads;
	using System.Collections.ObjectModel;
	using BelneLia.LanroVex.Localization;
	using System.Collections;
	using System.Runtime.InteropServices;


    public class MMBatchOp_AdsProfil_CustomReactions_ViewModel : BatchOpResultsViewModel
    {
		MMBatchOp_AdsProfil_CustomReactions _view;
		/// <summary>
		/// Set to true when the block type is RBatch or BatchOp, ignoring case; it makes the first
		/// column in both grids show time instead of length.
		/// </summary>
		private bool isBatchBlock;
    		
        protected override void OnViewChanged()
        {
        	 _view = View as MMBatchOp_AdsProfil_CustomReactions;
            if (_view != null)
            {
            	string strType = CxsConverter.ValueToString(ExpandDataPathAndGet("@main", "type"));
    			if (!string.IsNullOrEmpty(strType))
    			{
    				if (strType.Equals("RBatch", StringComparison.CurrentCultureIgnoreCase)
    				   || strType.Equals("BatchOp", StringComparison.CurrentCultureIgnoreCase))
    				{
    					isBatchBlock = true;
    				}
    			}
    			
    			// Runs before the base handler, so the reaction list is loaded or cleared first.
    			ResetReactionItemsPath();
            }

            base.OnViewChanged();
        }

        private ObservableCollection<string> _reactionCollection = new ObservableCollection<string>();
        
        #region View
            
        public override void OnSimulationRunCompleted()
        {
        	//need delay to clear data
        	_view.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() =>
            {
                ResetReactionItemsPath();
            }));
            // The base handler runs at once, before the queued reset.
            base.OnSimulationRunCompleted();
        }

        public override void OnSimulationRunFailed()
        {
        	//need delay to clear data
        	_view.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() =>
            {
               	ResetReactionItemsPath();
            }));
            base.OnSimulationRunFailed();
        }

        public override void OnSimulationReinitialized()
        {
        	ClearAllData();
            
            base.OnSimulationReinitialized();
        }
        
        private void ResetReactionItemsPath()
        {
        	// An enabled view reloads the reaction sets; a disabled one has its list, selection
        	// and grids cleared.
        	if (_view.IsEnabled)
        	{
        		SetDefaultValue();
        	}
        	else
        	{
        		ClearAllData();
        	}
        }
        
        private void ClearAllData()
        {
        	// The setter stops after raising the change for an empty value, so clearing resolves
        	// no parameter and rebuilds no grid.
        	ReactionSet_Selected = string.Empty;
            ReactionCollection.Clear();
            
            _view.grdTerm.Fields.Clear();
            // Indexer paths are emptied together with the columns; the refresh methods set them
            // back to ProfileKinetics.
            _view.grdTerm.IndexerPath = string.Empty;
            
            _view.grdVariable.Fields.Clear();
            _view.grdVariable.IndexerPath = string.Empty;
            
            _view.grdTerm.UpdateDataGrid();
            _view.grdVariable.UpdateDataGrid();
        }
        
        /// <summary>
        /// The first qualifying set is always selected, so an earlier choice is not kept. If none
        /// qualify, the list stays empty and the previous selection value is left unchanged.
        /// </summary>
        private void SetDefaultValue()
        {
        	ReactionCollection.Clear();
        	
        	string userDefatultPath = "@main.SharedData.kineticResults.ProfileKinetics.#0.ReactionSetRates";
            var datas = GetElementCollection(userDefatultPath);
            foreach (var item in datas)
            {
            	if (IsAvailableItem(item))
            	{
            		ReactionCollection.Add(item);
            	}
            }
            
            if (_reactionCollection == null || _reactionCollection.Count() < 1)
            {
            	return;
            }
            // The assignment rebuilds both grids through the setter, unless a simulation is
            // running.
            ReactionSet_Selected = _reactionCollection.FirstOrDefault();
        }
        
        /// <summary>
        /// A set qualifies only if its CustomVariable.#0 element resolves successfully, so sets
        /// without such an element are left out of the list.
        /// </summary>
        private bool IsAvailableItem(string reactionString)
        {
        	string paraPath = string.Format("@main.SharedData.kineticResults.ProfileKinetics.#0.ReactionSetRates.{0}.CustomVariable.#0", reactionString);
        	var valueObj = this.AdbGetElement(paraPath, AdbTopProvider);
        	if (valueObj== null || !valueObj.success)
        	{
        		return false;
        	}
        	
        	return true;
        }
        #endregion View

        private IEnumerable<string> GetElementCollection(string parentElementPath)
        {
            AccessorElement accAll = this.AdbGetElement(parentElementPath, AdbTopProvider);

            if (accAll != null && accAll.success)
            {
                var collec = this.AdbTopProvider.GetElementChildren(accAll);
                if (collec != null)
                {
                    foreach (var child in collec)
                    {
                        yield return child.attribute;
                    }
                }
            }

        }
        
		#region Properity

        public ObservableCollection<string> ReactionCollection
        {
            get
            {
                return _reactionCollection;
            }
            private set
            {
                _reactionCollection = value;
            }
        }
        private string _reactionSet_Selected;
        public string ReactionSet_Selected
        {
            get
            {
                return _reactionSet_Selected;
            }
            set
            {
                _reactionSet_Selected = value;
                OnPropertyChanged("ReactionSet_Selected");
                // While simulating, the selection is stored and announced, but no parameter is
                // resolved and no grid is rebuilt; the reset after the run completes or fails
                // reselects and refreshes.
                if (string.IsNullOrEmpty(value) || IsSimulating)
                    return;

                ResolveUpdateParameter("ReactionSet", _reactionSet_Selected, true);

                RefreshGrdTermGrid();
                RefreshGrdVariableGrid();
            }
        }
        
        
        
        private void RefreshGrdTermGrid()
        {
            if (_reactionSet_Selected == null || _view == null || _view.grdTerm == null)
            {
            	return;
            }
            
            // The set name is formatted into this path to list the term names, while the row
            // property paths below use the @ReactionSet segment instead.
            string indexStr = string.Format("@main.SharedData.kineticResults.ProfileKinetics.#0.ReactionSetRates.{0}.CustomTerm", _reactionSet_Selected);
            var elements = GetElementCollection(indexStr);
            if (elements == null)
            {
            	return;
            }
            // With no terms, the grid keeps its previous columns and indexer path.
            if (elements.Count() < 1)
            {
            	return;
            }
            
            // Rows come from ProfileKinetics, and each field path picks its row through @rowid.
            _view.grdTerm.IndexerPath = "@main.SharedData.kineticResults.ProfileKinetics";
            _view.grdTerm.Fields.Clear();
            
           	AdsField nameField = new AdsField()
            {
                DataAttribute = "value",
                Width = 100,
            };
            
            if (isBatchBlock)
            {
            	nameField.Label = BatchProcessResources.MMBatchOP_ProFileResult_AdsTime;
            	nameField.PropertyPath = "@main.SharedData.kineticResults.ProfileKinetics.@rowid.time";
            }
            else
            {
            	nameField.Label = BatchProcessResources.MMBatchOP_ProFileResult_AdsLength;
 				nameField.PropertyPath = "@main.SharedData.kineticResults.ProfileKinetics.@rowid.length";
            }

            nameField.IsFrozen = true;
            
            _view.grdTerm.Fields.Add(nameField);
            
            foreach (var item in elements)
            {
            	string propStr = string.Format("@main.SharedData.kineticResults.ProfileKinetics.@rowid.ReactionSetRates.@ReactionSet.CustomTerm.{0}",  item);
            	
            	AdsField field = new AdsField()
               {
               		Label = item,
                   	DataAttribute = "value",
                   	PropertyPath = propStr,
                   	Width = 100,
               };
            	
               _view.grdTerm.Fields.Add(field);
            }
            

            _view.grdTerm.UpdateDataGrid();
            _view.grdTerm.InvalidateGridData();
        }
        
        private void RefreshGrdVariableGrid()
        {
        	if (_reactionSet_Selected == null || _view == null || _view.grdVariable == null)
            {
            	return;
            }
            
            string indexStr = string.Format("@main.SharedData.kineticResults.ProfileKinetics.#0.ReactionSetRates.{0}.CustomVariable", _reactionSet_Selected);
            var elements = GetElementCollection(indexStr);
            if (elements == null)
            {
            	return;
            }
            if (elements.Count() < 1)
            {
            	return;
            }
            
            _view.grdVariable.IndexerPath = "@main.SharedData.kineticResults.ProfileKinetics";
            _view.grdVariable.Fields.Clear();
            
           	AdsField nameField = new AdsField()
            {
                DataAttribute = "value",
                Width = 100,
            };
            
            if (isBatchBlock)
            {
            	nameField.Label = BatchProcessResources.MMBatchOP_ProFileResult_AdsTime;
            	nameField.PropertyPath = "@main.SharedData.kineticResults.ProfileKinetics.@rowid.time";
            }
            else
            {
            	nameField.Label = BatchProcessResources.MMBatchOP_ProFileResult_AdsLength;
 				nameField.PropertyPath = "@main.SharedData.kineticResults.ProfileKinetics.@rowid.length";
            }

            nameField.IsFrozen = true;
            
            _view.grdVariable.Fields.Add(nameField);
            
            foreach (var item in elements)
            {
            	string propStr = string.Format("@main.SharedData.kineticResults.ProfileKinetics.@rowid.ReactionSetRates.@ReactionSet.CustomVariable.{0}",  item);
            
            	// Each variable's unit is looked up under UOMCustomVariable. With a value the
            	// label reads "name (unit)", e.g. "X1" with "kmol/hr" becomes "X1 (kmol/hr)". A
            	// null element or value leaves the plain name.
            	string unitPath = string.Format("@main.SharedData.kineticResults.ProfileKinetics.#0.ReactionSetRates.{0}.UOMCustomVariable.{1}",
					_reactionSet_Selected, item);
	            var unitElement = this.AdbGetElement(unitPath, AdbTopProvider);
	            var valueObj = unitElement != null ? unitElement.value : null;

            	AdsField field = new AdsField()
               {
                   DataAttribute = "value",
                   PropertyPath = propStr,
                   Width = 100,
               };
            	if (valueObj != null)
                {
                	field.Label = string.Format("{0} ({1})", item, valueObj.ToString());
				}
                else
                {
                	field.Label = item;
				}
            	
               _view.grdVariable.Fields.Add(field);
            }
            

            _view.grdVariable.UpdateDataGrid();
            _view.grdVariable.InvalidateGridData();
        }
		#endregion 
        
    }
	/// <summary>
	/// Interaction logic for MMBatchOp_AdsProfil_CustomReactions.xaml
	/// </summary>
	[ProgId("MMBatchOp.MMBatchOp_AdsProfil_CustomReactions")]
	public partial class MMBatchOp_AdsProfil_CustomReactions : MMTabPage
	{
		public MMBatchOp_AdsProfil_CustomReactions()
		{
			ViewModelType = typeof(MMBatchOp_AdsProfil_CustomReactions_ViewModel);

			InitializeComponent();
		}
	}
}
