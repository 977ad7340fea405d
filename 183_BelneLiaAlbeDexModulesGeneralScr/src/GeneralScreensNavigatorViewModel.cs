using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.CommonImages;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.AlbeDex.Modules.GeneralScreens
{
    /// <summary>
    /// Represents the view model of generl screens navigator view.
    /// </summary>
    public class GeneralScreensNavigatorViewModel : SimpleTreeNavigatorViewModel
    {
        #region Constructors (1) 
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralScreensNavigatorViewModel"/> class.
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        public GeneralScreensNavigatorViewModel(IEventAggregator eventAggregator)
        {
            #region data

            // Add General Screens Navigator tree node.
            NavigatorTreeNodeCollection viewGroupCollection = Children;
            // A single group node holds all entries. It is added to Children only after its own
            // children are filled.
            SimpleNavigatorTreeNode generalScreensGroup = new SimpleNavigatorTreeNode()
                                                              {
                                                                  Text = "General screens"
                                                              };
            // Each entry's ScreenFactoryKey must match a key registered in Module.Initialize, or
            // the shell has no screen to create for it.
            generalScreensGroup.Children.Add(new SimpleNavigatorTreeNode()
            {
                Text = "Common Images",
                EventAggregator = eventAggregator,
                ScreenFactoryKey = CommonImagesScreen.FactoryKey,
                ScreenSubject = new ScreenSubject()
                {
                    NavigationGroupKey = NavigationGroupKey
                }
            });

            generalScreensGroup.Children.Add(new SimpleNavigatorTreeNode()
            {
                Text = "Zoom Test",
                EventAggregator = eventAggregator,
                ScreenFactoryKey = ZoomTestScreen.FactoryKey,
                ScreenSubject = new ScreenSubject()
                {
                    NavigationGroupKey = NavigationGroupKey
                }
            });
            
            viewGroupCollection.Add(generalScreensGroup);

            #endregion data
        }

        #endregion Constructors 
        #region Properties (2) 

        /// <summary>
        /// Gets the navigation group key.
        /// </summary>
        /// <value>The navigation group key.</value>
        public string NavigationGroupKey
        {
            // A fixed key; the navigator view and every screen subject read it from here.
            get { return "General"; }
        }

        /// <summary>
        /// Gets the header.
        /// </summary>
        /// <value>The header.</value>
        public string Header
        {
            get { return "General Views"; }
        }

        #endregion Properties
    }
}
