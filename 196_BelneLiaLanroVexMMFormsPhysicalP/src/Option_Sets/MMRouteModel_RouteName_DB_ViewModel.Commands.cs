/*
 * Handles the OK and Cancel buttons of a route name dialog. OK reads the entered name and an alias
 * from the form parameters, and warns and stays open if the name is empty. Otherwise it passes
 * both to GxCreateRoute and branches on the returned code. The branches either warn and close,
 * open the route builder form directly, or ask the user before opening it. Both commands are built
 * lazily and then reused.
 */
using System.Windows.Input;

using BelneLia.CydaRa;

using BelneLia.CydaRa.CxsViewModel;


using BelneLia.LanroVex.MMControls;

using BelneLia.LanroVex.Localization;

using BelneLia.LanroVex.Localization.Properties;

using BelneLia.LanroVex.MMControls.CompositeEvents;

using BelneLia.CydaRa.CxsViewModel.CompositeEvents;



using BelneLia.LanroVex.MMControls.ViewModelExtensions;


namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Option_Sets
{
    public partial class MMRouteModel_RouteName_DB_ViewModel
    {
        /// <summary>
        /// Backing fields for the lazily built commands; each stays null until its property is
        /// first read.
        /// </summary>
        private ICommand _cmdOK_Command;
        private ICommand _cmdCancel_Command;
        
        public ICommand cmdOK_Command
        {
            get
            {
                if (this._cmdOK_Command == null)
                {
                    this._cmdOK_Command = new CxvDelegateCommand<object>(this.cmdOK_CommandExecute);
                }
                
                return this._cmdOK_Command;
            }
        }

        public ICommand cmdCancel_Command
        {
            get
            {
                if (this._cmdCancel_Command == null)
                {
                    this._cmdCancel_Command = new CxvDelegateCommand<object>(this.cmdCancel_CommandExecute);
                }
                
                return this._cmdCancel_Command;
            }
        }

        private void cmdOK_CommandExecute(object parameter)
        {

            // The message box caption depends on the product code: the ProdCodeAPProps code gets
            // the CalvoVan title resource, and any other code gets the LanroVex title.
            string excelIO_win_caption;
            // Get the correct messagebox title to use when displaying MsgBox messages
            if (this.GetProductCode() == (int)GalveVio.ProdCodeAPProps)
            {
                excelIO_win_caption = Resources.MsgBox_Title_CalvoVan;
            }
            else
            {
                excelIO_win_caption = Resources.MsgBox_Title_LanroVex;
            }

            // No check is made on the alias; whatever it resolves to is passed straight to
            // GxCreateRoute.
            string alias = CxsConverter.ValueToString(ResolveParameter("ALIAS"));

            string rn = CxsConverter.ValueToString(ResolveParameter("newid"));

            // An empty or unresolved name stops here with a warning, and the dialog stays open so
            // the user can enter a name and press OK again.
            if (string.IsNullOrEmpty(rn))
            {
                ShowMessageBox(new ShowMessageBoxEventArgs
                {
                    Message = Resources.MsgBox_Message35,

                    Title = excelIO_win_caption,

                    MsgBoxButton = System.Windows.MessageBoxButton.OK,
                    
                    MsgBoxImage = System.Windows.MessageBoxImage.Warning
                });

                return;
            }

            int rc = this.GxCreateRoute(rn, alias);
            // Only -1, 1 and 0 are handled; any other return code falls through with no message
            // and leaves the dialog open.
            switch (rc)
            {
        	    case -1:
                    
                    ShowMessageBox(new ShowMessageBoxEventArgs
                    {
                        Message = Resources.MsgBox_Message33,
                        
                        Title = excelIO_win_caption,
                        
                        MsgBoxButton = System.Windows.MessageBoxButton.OK,
                        
                        MsgBoxImage = System.Windows.MessageBoxImage.Warning
                    });

                    CloseForm();
                    break;

                // For code 1 the builder opens at once in ModalFullyUtilized mode, with no
                // question to the user.
                case 1:    // route name already exists; open it
        	        
                    // The two DisplayFormEventArgs built in this method share every setting except
                    // DisplayMode, which the case 0 copy leaves unset. Keep them in step when
                    // changing either one.
                    DisplayFormEventArgs dfe_open_route = new DisplayFormEventArgs()
                    {
                        DisplayMode = DisplayFormMode.ModalFullyUtilized,
        	
        	            FormProgId = "MMRouteModel.MMRouteModel_BuildRoute_DB",
        	            
        	            LegacyFlags = 0x20,
        	            
        	            HelpId = 778, 
        	            
        	            HelpFile = "PROPS.HLP",
        	            
        	            ShowPrompts = true,
        	            
        	            ShortName = Resources.ShortName_Build_And_Edit_Route,
        	
        	            CompleteDataPaths = new[] { "@main.@parent.@parent.Advanced.Route.@routename.CC Nodes.MAIN" }
                    };

                    // Add a "routename" parameter so that "MMRouteModel.MMRouteModel_BuildRoute_DB" can respond
                    dfe_open_route.Parameters.Add("routename", rn);

                    // In both builder branches the dialog closes before DisplayForm is called; the
                    // route name reaches the builder only through the routename parameter added
                    // above.
                    CloseForm();

                    DisplayForm(dfe_open_route);
                    break;

                // For code 0 the user gets an OK/Cancel question. The answer is read back from the
                // same args object after ShowMessageBox returns, so this branch relies on
                // ShowMessageBox filling in DialogResult.
                case 0: // route name does not yet extist; prompt user if she wants to create
                
                    var showMsgBoxEventArgs = new ShowMessageBoxEventArgs
                        {
                            Message = Resources.MsgBox_Message36,
                            
                            Title = excelIO_win_caption,

                            MsgBoxButton = System.Windows.MessageBoxButton.OKCancel,
                            
                            MsgBoxImage = System.Windows.MessageBoxImage.Warning
                        };
                    
                    ShowMessageBox(showMsgBoxEventArgs);

                    // Any result other than OK does nothing further, so the dialog stays open and
                    // the name can be changed.
                    if (showMsgBoxEventArgs.DialogResult == System.Windows.MessageBoxResult.OK)
                    {
        	            // open route Definition in dialog
                        DisplayFormEventArgs dfe_new_route = new DisplayFormEventArgs()
                        {
                            FormProgId = "MMRouteModel.MMRouteModel_BuildRoute_DB",
        	                
        	                LegacyFlags = 0x20,
        	                
        	                HelpId = 778, 
        	                
        	                HelpFile = "PROPS.HLP",
        	                
        	                ShowPrompts = true,
        	                
        	                ShortName = Resources.ShortName_Build_And_Edit_Route,
        	
        	                CompleteDataPaths = new[] { "@main.@parent.@parent.Advanced.Route.@routename.CC Nodes.MAIN" }
                        };

        	            // Add a "routename" parameter so that "MMRouteModel.MMRouteModel_BuildRoute_DB" can respond
        	            dfe_new_route.Parameters.Add("routename", rn);

                        CloseForm();

                        DisplayForm(dfe_new_route);
                    }
                    
                    break;
            }
        }

        /// <summary>
        /// Closes without calling GxCreateRoute or opening any other form.
        /// </summary>
        private void cmdCancel_CommandExecute(object parameter)
        {
            CloseForm();
        }
    }
}
