/*
 * Provides a base WPF user control that holds a Unity container, a model key and a case, and wires
 * context help into it. The injection constructor stores the container. It also binds the Help
 * command so that it publishes a help event through the container's event aggregator, and applies
 * HelpId to the control once it loads. A derived control that exposes a tab control through
 * LayoutTabControl also gets a guidance button beside its tabs. For such a control, the help id is
 * applied again whenever the selected tab changes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.Controls;
using BelneLia.Visualisation.CommonShell;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// Base class for all user controls in the EPIN.
    /// Inherits UserControl and declares an IUnityContainer.
    /// IUnityContainer is instaniated using Dependency Injection
    /// in the Constructor.
    /// </summary>
    public class BaseUserControl : UserControl, IBaseUserControl
    {
        #region Fields

        /// <summary>
        /// Key and case are set from outside through the public ModelKey and PSVCase setters.
        /// PSVCase has no getter, so derived classes read the protected field instead.
        /// </summary>
        private PsvKey m_ModelKey;
        private Microsoft.Practices.Unity.IUnityContainer m_Container;
        private IEventAggregator m_eAggregator;
        protected IPsvCase m_PSVCase;
        protected bool mCleanCheck;

        #endregion

        #region Constructors


        //IUnityContainer Instantiated by Dependency Injection
        /// <summary>
        /// InjectionConstructor used to setup dependency injection
        /// of the IUnityContainer per instance of the BaseUserControl class.
        /// </summary>
        [Microsoft.Practices.Unity.InjectionConstructor()]
        public BaseUserControl(Microsoft.Practices.Unity.IUnityContainer unityContainer)
        {
            // Only this constructor hooks Loaded and the Help command binding. The parameterless
            // constructor leaves both unset and the container null.
            this.Loaded += (sender, args) => Me_Loaded(sender, args);
            m_Container = null;
            m_eAggregator = null;
            m_PSVCase = null;
            mCleanCheck = false;
            m_Container = unityContainer;
            this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Help, HelpExecuted));
        }

        public BaseUserControl()
        {
            m_Container = null;
            m_eAggregator = null;
            m_PSVCase = null;
            mCleanCheck = false;
        }

        /// <summary>
        /// Runs on each Loaded event, so the help id is applied again with the container every time
        /// the control is loaded.
        /// </summary>
        public void Me_Loaded(object sender,RoutedEventArgs e)
        {
            InContextGuidanceExtensions.SetHelpId(this, HelpId, m_Container);
        }

        /// <summary>
        /// Returns null here, which makes OnInitialized skip the guidance button. Derived controls
        /// override it to return their own tab control.
        /// </summary>
        protected virtual XamTabControl LayoutTabControl {
            get {
                return null;
            }
        }

        protected override void OnInitialized(EventArgs e)
        {
            if (LayoutTabControl != null)
            {
                XamTabControl tabControl = LayoutTabControl;
                var tabGuidanceButton = InContextGuidanceExtensions.CreateInContextGuidanceButtonForTabControl(m_Container, tabControl);

                var container = new StackPanel()
                {
                    Orientation = Orientation.Horizontal,
                    VerticalAlignment = VerticalAlignment.Center,
                    Margin = new Thickness(0, 0, 0, -4)
                };

                container.Children.Add(tabGuidanceButton);
                // The guidance button is wrapped in a horizontal panel, and that panel becomes the
                // tab control's post-tab-item content.
                tabControl.PostTabItemContent = container;

                // Applies HelpId again on every tab switch, so the help id always matches what a
                // derived HelpId returns at that moment.
                tabControl.SelectionChanged += (sender, args) =>
                {
                    InContextGuidanceExtensions.SetHelpId(this, HelpId, m_Container);
                };
            }

            base.OnInitialized(e);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// IUnityContainer declared as Protected to be used by the BaseUserControl
        /// class derivatives.
        /// </summary>
        protected IUnityContainer uContainer
        {
            get { return m_Container; }
        }

        /// <summary>
        /// EventAggregator to be used for event passing between
        /// the UserCotnrol and other classes.
        /// </summary>
        protected IEventAggregator EventAggregator
        {
            get
            {
                // Resolved on first use and cached afterwards. This needs the container from the
                // injection constructor, because m_Container is null otherwise.
                if (m_eAggregator == null)
                {
                    m_eAggregator = m_Container.Resolve<IEventAggregator>();
                }
                return m_eAggregator;
            }
        }

        /// <summary>
        /// RefreshForm, UpdateUnit and CleanControl are empty here; derived controls override them.
        /// </summary>
        public virtual void RefreshForm()
        {

        }

        public virtual void UpdateUnit()
        {

        }

        public PsvKey ModelKey
        {
            get
            {
                return m_ModelKey;
            }
            set
            {
                m_ModelKey = value;
            }
        }

        public IPsvCase PSVCase
        {
            set
            {
                m_PSVCase = value;
            }
        }

        /// <summary>
        /// 9800 is the default help id applied by Me_Loaded and on tab changes. Derived controls
        /// override it with their own topic.
        /// </summary>
        public virtual int HelpId 
        { 
            get
            {
                return 9800;
            }
        }

        /// <summary>
        /// Publishes PSVShowHelpEvent with topic 9800 through an event aggregator resolved at that
        /// moment. It then marks the command handled, so the Help command stops routing further.
        /// </summary>
        protected virtual void HelpExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            var eventArgs = new PSVHelpEventArgs
            {
                TopicID = 9800
            };
            this.uContainer.Resolve<IEventAggregator>().GetEvent<PSVShowHelpEvent>().Publish(eventArgs);
            e.Handled = true;
        }
        #endregion
        public virtual void CleanControl()
        {
        }
    }
}
