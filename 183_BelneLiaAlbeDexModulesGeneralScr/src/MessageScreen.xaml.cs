using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.CommonImages;
using BelneLia.Visualisation.CommonShell;
using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.AlbeDex.Infrastructure;

namespace BelneLia.AlbeDex.Modules.GeneralScreens
{
    /// <summary>
    /// Interaction logic for MessageScreen.xaml.
    /// </summary>
    public partial class MessageScreen : ScreenPanelControl
    {
        #region Fields (2) 

        private EventAggregator _eventAggregator;
        private SubscriptionToken _messageSubscription;

        #endregion Fields 

        #region Constructors (3) 

        /// <summary>
        /// Initializes the <see cref="MessageScreen"/> class.
        /// </summary>
        static MessageScreen()
        {
            // Overrides the default of AllowInDocumentHost to true for MessageScreen only; other
            // ScreenPanelControl types keep their own default.
            AllowInDocumentHostProperty.OverrideMetadata(typeof(MessageScreen), new PropertyMetadata(true));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageScreen"/> class.
        /// </summary>
        public MessageScreen()
        {
            // This constructor has no event aggregator, so no subscription is made and the pane
            // does not receive messages.
            InitializeComponent();

            ExtraInitialize();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageScreen"/> class.
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        [InjectionConstructor]
        public MessageScreen(EventAggregator eventAggregator)
        {
            // The aggregator must be stored before ExtraInitialize, which subscribes only when it
            // is not null.
            _eventAggregator = eventAggregator;

            InitializeComponent();

            ExtraInitialize();
        }

        #endregion Constructors 

        #region Properties (1) 

        /// <summary>
        /// Gets the factory key.</summary>
        public static string FactoryKey
        {
            get { return AOLwnScreenFactoryKeys.MessageScreenFactory; }
        }

        #endregion Properties 

        #region Methods (7) 

        // Protected Methods (1) 

        /// <summary>
        /// Raises the <see cref="E:Closed"/> event.
        /// </summary>
        /// <param name="args">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected override void OnClosed(EventArgs args)
        {
            base.OnClosed(args);

            // The subscription exists only when an aggregator was injected. Unsubscribing on close
            // stops OnMessage from running for a closed pane.
            if (_eventAggregator != null)
            {
                _eventAggregator.GetEvent<MessageEvent>().Unsubscribe(_messageSubscription);
            }
        }

        // Public Methods (1) 

        /// <summary>
        /// Called when [content pane options menu opening].
        /// </summary>
        /// <param name="menuItems">The menu items.</param>
        public override void OnContentPaneOptionsMenuOpening(ItemCollection menuItems)
        {
            base.OnContentPaneOptionsMenuOpening(menuItems);

            menuItems.Add(new MenuItem()
            {
                Header = "Dock on left",
                Command = new ActionCommand<ScreenLocation>(ExecuteMoveScreenCommand),
                CommandParameter = ScreenLocation.Left
            });

            menuItems.Add(new MenuItem()
            {
                Header = "Dock on top",
                Command = new ActionCommand<ScreenLocation>(ExecuteMoveScreenCommand),
                CommandParameter = ScreenLocation.Top
            });
        }

        /// <summary>
        /// Executes the move screen command.
        /// </summary>
        /// <param name="screenLocation">The screen location.</param>
        private void ExecuteMoveScreenCommand(ScreenLocation screenLocation)
        {
            var shell = UnityContainer.Resolve<IShellMainWindow>();
            // This fixed 75 by 75 size is passed to the shell together with the chosen location.
            var size = new Size(75, 75);
            shell.MoveScreen(this, screenLocation, size);
        }

        /// <summary>
        /// Extras the initialize.
        /// </summary>
        private void ExtraInitialize()
        {
            HeaderImage = CommonImages.Instance.Messages_24;

            if (_eventAggregator != null)
            {
                _messageSubscription = _eventAggregator.GetEvent<MessageEvent>().Subscribe(OnMessage);
            }
        }

        /// <summary>
        /// Called when [message].
        /// </summary>
        /// <param name="args">The <see cref="BelneLia.AlbeDex.Infrastructure.MessageEventArgs"/> instance containing the event data.</param>
        private void OnMessage(MessageEventArgs args)
        {
            // Each message is appended on its own line, so the text grows with every message. For
            // example, "a" followed by "b" gives "a\r\nb"; the first message gets no leading line
            // break.
            string existing = _messages.Text;

            if (string.IsNullOrEmpty(existing))
            {
                existing = args.Message;
            }
            else
            {
                existing += "\r\n";
                existing += args.Message;
            }

            _messages.Text = existing;
        }

        #endregion Methods 
    }
}
