/*
 * Provides the route tree form's close command and builds its tree display each time the view
 * changes. OnViewChanged resolves four form parameters and stops quietly if any of them is
 * missing. It then fetches a control registered as MMNodeTree from the Unity container and adds it
 * to the view's NodeTreeHost. Finally it sets the control's RootNode by reflection to the result
 * of CreateRouteTree.
 */
using System;



using System.Windows.Input;

using BelneLia.CydaRa;

using BelneLia.CydaRa.CxsViewModel;


using System.Windows;

using System.Windows.Controls;

using System.Reflection;

using Microsoft.Practices.Unity;

using BelneLia.LanroVex.MMControls;

using BelneLia.LanroVex.Localization;

using BelneLia.LanroVex.MMControls.CompositeEvents;

using BelneLia.CydaRa.CxsViewModel.CompositeEvents;



using BelneLia.LanroVex.MMControls.ViewModelExtensions;


namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Option_Sets
{
    public partial class MMRouteModel_ViewTree_DB_ViewModel
    {
        private ICommand _cmdClose_Command;
        
        public ICommand cmdClose_Command
        {
            get
            {
                if (this._cmdClose_Command == null)
                {
                    this._cmdClose_Command = new CxvDelegateCommand<object>(this.cmdClose_CommandExecute);
                }
                
                return this._cmdClose_Command;
            }
        }

        private void cmdClose_CommandExecute(object parameter)
        {
            this.CloseForm();
        }

        protected override void OnViewChanged()
        {
            base.OnViewChanged();
            
            // Every exception in this block is swallowed. Because the control is added before
            // RootNode is set, a failing CreateRouteTree can leave an empty control in the host
            // with no message.
            try
            {
                string alias = CxsConverter.ValueToString(ResolveParameter("ALIAS"));
            
                // ALIAS, ROUTEVIEW, OPSETID and FLAG must all resolve; a null for any of them ends
                // the method before any control is created.
                if (alias == null) return;
            
                string rv = CxsConverter.ValueToString(ResolveParameter("ROUTEVIEW"));
            
                if (rv == null) return;
            
                string ID = CxsConverter.ValueToString(ResolveParameter("OPSETID"));
            
                if (ID == null) return;
            
                int? flag = CxsConverter.ValueToInt32(ResolveParameter("FLAG"));
            
                if (!flag.HasValue) return;

                // The control is looked up by registration name, so its concrete type is only
                // known at run time; that is why RootNode is set through reflection below.
                UserControl userControl = this.UnityContainer.Resolve<UserControl>("MMNodeTree");
                
                if (userControl != null)
                {
                    var view = this.View as MMRouteModel_ViewTree_DB;
                    
                    if (view != null)
                    {
                        // If View is not this form type, the control is not added to any host, but
                        // RootNode is still set on it further down.
                        view.NodeTreeHost.Children.Add(userControl);
                    }

                    var rootNodeProperty = userControl.GetType().GetProperty("RootNode");
            
                    if (rootNodeProperty != null)
                    {
                        // flag is known to have a value at this point, so Convert.ToInt32 simply
                        // unwraps it. If the control has no RootNode property, it stays in the
                        // host with no root set.
                        rootNodeProperty.SetValue(
                            userControl,
                            this.CreateRouteTree(alias, rv, ID, Convert.ToInt32(flag)),
                            null);
                    }
                }
            }
            catch
            {
            }
        }
    }
}
