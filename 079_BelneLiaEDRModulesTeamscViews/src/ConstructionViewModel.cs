/*
 * Builds the view model for the "Construction" tab: two localized captions and nine combo box
 * models, two of which control whether the app scalar TubShGaskMnDiaD1 is required. InitViewModel
 * stores the app, loads the captions, then builds each combo box from its own property bag inside
 * a separate try block. For HdFrType and ASMEftsType it also subscribes to SelectionItemChanged
 * right after creation. Both handlers write the same Required flag, so the last selection change
 * to fire decides its value. Each subscription shares a try block with its factory call, so a
 * failed creation also leaves that control without a handler.
 */
using System;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamscViews
{
    public class ConstructionViewModel : FormTabViewModelBase
    {
        #region Constructor
        public ConstructionViewModel(IUnityContainer container)
            : base(container)
        {
            // Fixed default caption for the tab.
            TabCaptionDefault = "Construction";
        }
        #endregion


        #region Properties
        private string _FrontHead;
        /// <summary>
        /// Caption from the label key "FrontHead"; notifies under the same name when set.
        /// </summary>
        public string FrontHead
        {
            get { return _FrontHead; }
            set { _FrontHead = value; Notify("FrontHead"); }
        }
        private string _Construction;
        public string Construction
        {
            get { return _Construction; }
            set { _Construction = value; Notify("Construction"); }
        }

        /// <summary>
        /// Assigned only by InitViewModel, without change notification.
        /// </summary>
        public EDRComboBoxViewModel HdFrCylInd { get; private set; } 
        public EDRComboBoxViewModel HdFrCovType { get; private set; } 
        public EDRComboBoxViewModel HdFrType { get; private set; } 
        public EDRComboBoxViewModel TshType { get; private set; } 
        public EDRComboBoxViewModel TshDesMethod { get; private set; } 
        public EDRComboBoxViewModel ASMEftsType { get; private set; } 
        public EDRComboBoxViewModel TubShExtBoltYN { get; private set; } 
        public EDRComboBoxViewModel ConfJntYN { get; private set; } 
        public EDRComboBoxViewModel DiffDesPress { get; private set; } 

        #endregion

        public override void LoadLanguage(IATVApp pApp)
        {
            if (pApp == null)
            {
                // A null app skips both lookups and leaves the captions unchanged.
                return;
            }

            // The as cast requires the service to implement IATVService, or the call throws
            // NullReferenceException.
            FrontHead = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "FrontHead", pApp.Language);
            Construction = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Construction", pApp.Language);
        }

        #region InitializeViewModel
        public override void InitViewModel(IATVApp pApp)
        {
            // Set before any handler is attached; both handlers do nothing while App is null.
            App = pApp;

            LoadLanguage(pApp);

            // Each control gets its own property bag
			
			try
			{ 
			 #region HdFrCylInd

						EDRPropertyBag epbag = new EDRPropertyBag();

						epbag.WriteProperty("TabViewModel", this);

						epbag.WriteProperty("Variable", "HdFrCylInd");

						epbag.WriteProperty("ElementInArray", 0);

						epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

						// Image height and width are 0 here, while HdFrCovType, HdFrType and
						// TshType use 50 by 50.
						epbag.WriteProperty("ImageHeight", 0);

						epbag.WriteProperty("ImageWidth", 0);


						HdFrCylInd = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbag);

						 #endregion
			}
			catch { }
			 
			 try		
			{ 
			 #region HdFrCovType

						EDRPropertyBag epbag = new EDRPropertyBag();

						epbag.WriteProperty("TabViewModel", this);

						epbag.WriteProperty("Variable", "HdFrCovType");

						epbag.WriteProperty("ElementInArray", 0);

						epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

						epbag.WriteProperty("ImageHeight", 50);

						epbag.WriteProperty("ImageWidth", 50);

						HdFrCovType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbag);

						 #endregion
			}
			catch { }
			 
			 try		
			{ 
			 #region HdFrType

						EDRPropertyBag epbag = new EDRPropertyBag();

						epbag.WriteProperty("TabViewModel", this);

						epbag.WriteProperty("Variable", "HdFrType");

						epbag.WriteProperty("ElementInArray", 0);

						epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

						epbag.WriteProperty("ImageHeight", 50);

						epbag.WriteProperty("ImageWidth", 50);

						HdFrType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbag);

						// Subscribed only after the factory returns, so any selection change
						// raised during creation does not reach the handler; Required keeps its
						// prior value until the first later event.
						HdFrType.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(_HdFrType_SelectionItemChanged);

						 #endregion
			}
			catch { }
			 
			 try		
			{ 
			 #region TshType

						EDRPropertyBag epbag = new EDRPropertyBag();

						epbag.WriteProperty("TabViewModel", this);

						epbag.WriteProperty("Variable", "TshType");

						epbag.WriteProperty("ElementInArray", 0);

						epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

						epbag.WriteProperty("ImageHeight", 50);

						epbag.WriteProperty("ImageWidth", 50);

						TshType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbag);

						 #endregion
			}
			catch { }
			 
			 try		
			{ 
			 #region TshDesMethod

						EDRPropertyBag epbag = new EDRPropertyBag();

						epbag.WriteProperty("TabViewModel", this);

						epbag.WriteProperty("Variable", "TshDesMethod");

						epbag.WriteProperty("ElementInArray", 0);

						epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

						epbag.WriteProperty("ImageHeight", 0);
						epbag.WriteProperty("ImageWidth", 0);

						TshDesMethod = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbag);

						 #endregion
			}
			catch { }
			 
			 try		
			{ 
			 #region ASMEftsType

						EDRPropertyBag epbag = new EDRPropertyBag();

						epbag.WriteProperty("TabViewModel", this);

						epbag.WriteProperty("Variable", "ASMEftsType");

						epbag.WriteProperty("ElementInArray", 0);

						epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

						epbag.WriteProperty("ImageHeight", 0);

						epbag.WriteProperty("ImageWidth", 0);

						ASMEftsType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbag);
						// Second writer of the same Required flag that the HdFrType handler sets.
						ASMEftsType.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(_ASMEftsType_SelectionItemChanged);

						#endregion
			}
			catch { }
			 
			 try		
			{ 
			 #region TubShExtBoltYN

						EDRPropertyBag epbag = new EDRPropertyBag();

						epbag.WriteProperty("TabViewModel", this);

						epbag.WriteProperty("Variable", "TubShExtBoltYN");

						epbag.WriteProperty("ElementInArray", 0);

						epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

						epbag.WriteProperty("ImageHeight", 0);
						epbag.WriteProperty("ImageWidth", 0);

						TubShExtBoltYN = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbag);

						 #endregion
			}
			catch { }
			 
			 try		
			{ 
			 #region ConfJntYN

						EDRPropertyBag epbag = new EDRPropertyBag();

						epbag.WriteProperty("TabViewModel", this);

						epbag.WriteProperty("Variable", "ConfJntYN");

						epbag.WriteProperty("ElementInArray", 0);

						epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);

						epbag.WriteProperty("ImageHeight", 0);
						epbag.WriteProperty("ImageWidth", 0);

						ConfJntYN = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbag);

						 #endregion
			}
			catch { }
			 
			 try		
			{ 
			 #region DiffDesPress

						// Last combo box, with the same keys as the others and no image.
						EDRPropertyBag epbag = new EDRPropertyBag();
						epbag.WriteProperty("TabViewModel", this);
						epbag.WriteProperty("Variable", "DiffDesPress");
						epbag.WriteProperty("ElementInArray", 0);
						epbag.WriteProperty("CaptionVisibility", CBCaptionStyle.CapOnLeft);
						epbag.WriteProperty("ImageHeight", 0);
						epbag.WriteProperty("ImageWidth", 0);

						DiffDesPress = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbag);

						 #endregion
			}
			catch { }
		}

        #endregion
        #region Event Handlers
        /// <summary>
        /// Selection key 4 makes TubShGaskMnDiaD1 optional and any other key makes it required. For
        /// example, HdFrType changing to key 4 sets Required to false; if ASMEftsType then changes
        /// to key 2, its handler sets Required back to true.
        /// </summary>
        void _HdFrType_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            if (App != null)
            {
                if (e.SelectionItemKey == 4)
                {
                    App.Scalars["TubShGaskMnDiaD1"].Required = false;
                }
                else
                {
                    App.Scalars["TubShGaskMnDiaD1"].Required = true;
                }
            }
        }

        /// <summary>
        /// Same rule with key 1: key 1 clears Required and any other key sets it. Neither handler
        /// reads the other control's current selection, so the flag reflects only the most recent
        /// event.
        /// </summary>
        void _ASMEftsType_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            // Events that arrive while App is null are ignored and leave the scalar untouched.
            if (App != null)
            {
                if (e.SelectionItemKey == 1)
                {
                    App.Scalars["TubShGaskMnDiaD1"].Required = false;
                }
                else
                {
                    App.Scalars["TubShGaskMnDiaD1"].Required = true;
                }
            }
        }
        #endregion

    }
}
