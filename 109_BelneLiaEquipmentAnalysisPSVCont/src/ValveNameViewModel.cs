/*
 * Holds an editable name for one PRD system model and commits it on request. Initialize must run
 * first: it stores the node key, fetches the model from the case by key and seeds the name from
 * it. A commit skips unchanged names; otherwise it asks the messager service to rename the node,
 * then renames the model and publishes two rename events. If the messager refuses, the user gets a
 * Retry/Cancel box.
 */
using System;
using System.Linq;
using BelneLia.EquipmentAnalysis.Infrastructure;
using Microsoft.Practices.Unity;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.PSVControlResources;


namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class ValveNameViewModel : BaseViewModel 
    {
       
        private string NodeKey;

        private BelneLia.EquipmentAnalysis.PSVModelLibrary.PRDSystemModel ValveModel;
        public ValveNameViewModel(Microsoft.Practices.Unity.IUnityContainer unityContainer) : base(unityContainer) {}

 
        public void Initialize(string nodeKey, ref BelneLia.EquipmentAnalysis.Infrastructure.IPsvCase psvcase
            , BelneLia.EquipmentAnalysis.Infrastructure.PsvKey psvkey)
        {
            NodeKey = nodeKey;

            ValveModel = psvcase.GetPRDSystemModel(psvkey) as BelneLia.EquipmentAnalysis.PSVModelLibrary.PRDSystemModel;
       
            // Seeding from the model means an untouched name counts as unchanged in UpdateNames.
            _name = ValveModel.PRDSystemName;
        }
 
        public BelneLia.EquipmentAnalysis.PSVModelLibrary.PRDSystemModel PRDSystemModel
        {
            get { return this.ValveModel; }
        }

        private string _name;
        public string Name
        {
            get { return this._name; }
            set
            {
                // Null or empty input is ignored, so the last non-empty name is kept.
                if (!String.IsNullOrEmpty(value))
                    this._name = value;
            }
        }


        /// <summary>
        /// Returns true only when the rename failed and the user chose Retry; success and Cancel
        /// both return false.
        /// </summary>
        public bool UpdateValveNameOrTellUser()
        {
            if (UpdateNames())
                return false;

            string prompt_txt = FormResource.ValveRenameErr_Msg;
            string prompt_title = FormResource.ValveRenameErr_Title;
            if (Microsoft.VisualBasic.Interaction.MsgBox(prompt_txt, Microsoft.VisualBasic.MsgBoxStyle.RetryCancel, prompt_title)
            == Microsoft.VisualBasic.MsgBoxResult.Cancel)
            {
                return false;
            }
            return true;
        }



        private bool UpdateNames()
        {
            // Ordinal compare with nulls treated as empty; an unchanged name succeeds without
            // calling the messager or raising events.
            if (string.CompareOrdinal(_name ?? string.Empty, ValveModel.PRDSystemName ?? string.Empty) == 0)
            {
                return true;
            }

            IPSVMessager messager = uContainer.Resolve<IPSVMessager>();
            // The model is renamed only after the messager accepts the viewable name, so a refusal
            // leaves it untouched.
            if (messager.SetViewableName(NodeKey, this._name))
            {
                string oldName = ValveModel.PRDSystemName;
                ValveModel.PRDSystemName = this._name;

                RenameEventArgs args = new RenameEventArgs() { NewName = ValveModel.PRDSystemName, OldName = oldName, 
                    Path = NodeKey, ObjectType = "ValveName", Key = (PsvModelKey)ValveModel.DBKey, 
                    Scenarios = ValveModel.OverallScenarioModels.Select(scen => (PsvModelKey)scen.DBKey).ToList() };

                // Events go through the parent container's aggregator; without a parent the model
                // is still renamed but nothing is published.
                if (uContainer.Parent != null)
                {
                    Microsoft.Practices.Composite.Events.IEventAggregator aggre = uContainer.Parent.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
                    aggre.GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.RenameEvent>().Publish(args);

                    object pkey = (ValveModel.Model as BelneLia.EquipmentAnalysis.Infrastructure.IBaseModel).DataModel;
                    aggre.GetEvent<BelneLia.ABE.SafetyPlugin.Infrastructure.Events.SystemRenamedEvent>().Publish(new BelneLia.ABE.SafetyPlugin.Infrastructure.Events.SystemRenamedEventArgs(pkey, oldName));
                }
                return true;
            }
            return false;
        }
    }
}
