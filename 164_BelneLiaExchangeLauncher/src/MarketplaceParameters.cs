using BelneLia.Visualisation.CommonShell;
using System.Windows.Media;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.DynamicCore.Model;
using BelneLia.Exchange.EquipmentSelection;

namespace BelneLia.Exchange.Launcher
{
    /// <summary>
    /// A parameter item of Marketplace binding to Unity container.
    /// </summary>
    public class MarketplaceParameter : IParameter
    {
        /// <summary>
        /// marketplace launcher object
        /// </summary>
        public ILauncher Launcher { get; set; }

        /// <summary>
        /// Product Information
        /// </summary>
        public IProductCommunication ProductInfo { get; set; }
        
        // Below for SE.s StartUsing dialog
        /// <summary>
        /// The Main Screen Manager of UI framework
        /// </summary>
        public ScreenManager ScreenManagerMain { get; set; }

        /// <summary>
        /// The MainNavigatior Bar of UI framework
        /// </summary>
        public NavigatorBar NavigatorBarMain { get; set; }
        
        /// <summary>
        /// Full path for View file.
        /// </summary>
        public string ViewFilePath { get; set; }

        /// <summary>
        /// indicate starting using parameter for search marketplace
        /// </summary>
        public DocumentSetInfo Parameter { get; set; }
        
        /// <summary>
        /// the detail window or share window
        /// </summary>
        public IViewDetails DetailsControl { get; set; }

        /// <summary>
        /// marketplace main UI behind viewer UI
        /// </summary>
        public IMainOwner MainUIInstance { get; set; }

        /// <summary>
        /// helper for SE.EXE
        /// </summary>
        public EquipmentSelectionHelper EquipmentSelHelper { get; set; }

        /// <summary>
        /// stashed current action
        /// </summary>
        public ActionItem CurrentAction { get; set; }

        /// <summary>
        /// background of startusing screen
        /// </summary>
        public Brush StartUsingHeaderBackground { get; set; }

        /// <summary>
        /// cached library control
        /// </summary>
        /// <remarks>libray control(marketplace control) is changed per asset, so UI must be cached</remarks>
        public System.Windows.Controls.ScrollViewer MarketplaceCtlCached { get; set; }
    }

    /// <summary>
    /// screen subject for showing new marketplace screen
    /// </summary>
    public class MarketplaceScreenSubject : ScreenSubject
    {
        /// <summary>
        /// Title of the new Tab which is then open
        /// </summary>
        public string TabHeader { get; set; }

        /// <summary>
        /// the associated detailed panel display name.
        /// </summary>
        public string PanelName { get; set; }
        
        /// <summary>
        /// Marketplace scroll panel
        /// </summary>
        public System.Windows.Controls.ScrollViewer MarketplaceCtlCached { get; set; }

        /// <summary>
        /// to decide if refresh the marketplace control
        /// </summary>
        public string CurrentParameterKey { get; set; }
    }
}
