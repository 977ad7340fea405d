using System.ComponentModel;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// The energy analysis pages show the data of one project: Variable names it. Setting it tells the page
    /// (OnVariableChanged) and its view model (OnModelUpdate). bIsBackground is set while the pages are filled
    /// without being shown, so they skip what only a visible page needs.
    /// </summary>
    public partial class MMViewModelContainer
    {
        private DataVariable _variable;

        public static bool bIsBackground { get; set; }

        public DataVariable Variable
        {
            get { return _variable; }
            set
            {
                _variable = value;
                OnVariableChanged(value, bIsBackground);
                var viewModel = ViewModel as MMViewModel;
                if (viewModel != null)
                    viewModel.UpdateModel(value);
            }
        }

        protected virtual void OnVariableChanged(DataVariable dataVariable, bool bIsBackground)
        {
        }

        /// <summary>The page's unity container (the energy analysis pages call it Container).</summary>
        public IUnityContainer Container
        {
            get { return UnityContainer; }
        }

        /// <summary>The store of the energy analysis values, from the container; null while there is none.</summary>
        public IDataResolver DataResolver
        {
            get { return UnityContainer == null ? null : UnityContainer.TryResolve<IDataResolver>(); }
        }

        /// <summary>
        /// Called by OnClosing with cancellable args; a page that must stay open sets Cancel.
        /// </summary>
        protected virtual void OnClosing(object sender, CancelEventArgs args)
        {
        }
    }

    public partial class MMViewModel
    {
        /// <summary>The key of the project whose data the view model shows ("Project 1", ...).</summary>
        public string Key { get; set; }

        public IUnityContainer Container
        {
            get { return UnityContainer; }
            set { UnityContainer = value; }
        }

        public IDataResolver DataResolver
        {
            get { return UnityContainer == null ? null : UnityContainer.TryResolve<IDataResolver>(); }
        }

        /// <summary>Tells the view model that the data it shows changed; state is the new data variable.</summary>
        public void UpdateModel(object state)
        {
            var variable = state as DataVariable;
            if (variable != null)
                Key = variable.ProjectKey;
            OnModelUpdate(state);
        }

        /// <summary>Refreshes every binding of the form (an empty property name stands for all properties).</summary>
        public void UpdateForm()
        {
            OnPropertyChanged(string.Empty);
        }

        protected virtual void OnModelUpdate(object state)
        {
        }
    }
}
