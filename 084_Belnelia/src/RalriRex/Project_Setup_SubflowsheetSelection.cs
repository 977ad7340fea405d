using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Belnelia.EnergyAnalysis.UserInterface;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;

namespace RalriRex
{
    /// <summary>
    /// The sub-flowsheet tab of the project setup: which flowsheets (and their energy streams) take part in the
    /// analysis (Project_Setup_SubflowsheetSelection_vm). The selection is the project's FlowsheetDataSource.
    /// The dashboard edits it as its generation options: CancelEdit puts back the selection BeginEdit found.
    /// </summary>
    public class Project_Setup_SubflowsheetSelection : MMTabPage, IEditableObject
    {
        private Dictionary<string, bool> _selectionAtBeginEdit;

        public Project_Setup_SubflowsheetSelection()
        {
        }

        public Project_Setup_SubflowsheetSelection(IUnityContainer container)
            : base(container)
        {
        }

        public IList<string> SelectedItems
        {
            get { return FlowsheetDataSource.SelectedItems; }
        }

        public IList<string> AllFSItems
        {
            get { return FlowsheetDataSource.AllFSItems; }
        }

        public void BeginEdit()
        {
            var flowsheets = FlowsheetDataSource.Flowsheets;
            _selectionAtBeginEdit = flowsheets == null ? null : flowsheets.GroupBy(item => item.Name).ToDictionary(group => group.Key, group => group.First().IsSelected);
        }

        public void CancelEdit()
        {
            var flowsheets = FlowsheetDataSource.Flowsheets;
            if (_selectionAtBeginEdit != null && flowsheets != null)
            {
                foreach (var flowsheet in flowsheets)
                {
                    bool wasSelected;
                    if (_selectionAtBeginEdit.TryGetValue(flowsheet.Name, out wasSelected) && flowsheet.IsSelected != wasSelected)
                        flowsheet.IsSelected = wasSelected;
                }
            }
            _selectionAtBeginEdit = null;
        }

        /// <summary>Keeps the selection as edited (the page's view model has already marked the topology changed).</summary>
        public void EndEdit()
        {
            _selectionAtBeginEdit = null;
        }

        protected override void OnUnityContainerChanged(IUnityContainer oldContainer, IUnityContainer newContainer)
        {
            base.OnUnityContainerChanged(oldContainer, newContainer);
            ViewModel = newContainer == null ? null : new Project_Setup_SubflowsheetSelection_vm(newContainer);
        }
    }
}
