/*
 * Docked screen that shows every message published through MessageEvent as one growing block of
 * text. When Unity builds it with an event aggregator, it subscribes in the constructor and
 * unsubscribes by the stored token when it closes. When built with the parameterless constructor,
 * it only sets its header image and receives nothing. Its pane options menu gains two entries that
 * ask the shell main window to move the screen to the left or to the top.
 */
namespace BelneLia.EDR.Modules.GeneralScreens
{
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;

    using BelneLia.EDR.Infrastructure;
    using BelneLia.Visualisation.CommonImages;
    using BelneLia.Visualisation.CommonShell;
    using BelneLia.Visualisation.Controls.Support.Commands;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Unity;

    /// <summary>
    /// Interaction logic for MessageScreen.xaml
    /// </summary>
    public partial class MessageScreen : ScreenPanelControl
    {
        private readonly IEventAggregator _eventAggregator;
        /// <summary>
        /// Token from the subscription in ExtraInitialize; it stays null when there is no event
        /// aggregator.
        /// </summary>
        private SubscriptionToken _messageSubscription;

        static MessageScreen()
        {
            // Sets AllowInDocumentHost to true by default for this type only.
            AllowInDocumentHostProperty.OverrideMetadata(typeof(MessageScreen),
                new PropertyMetadata(true));
        }

        public MessageScreen()
            : base()
        {
            InitializeComponent();
            ExtraInitialize();
        }

        /// <summary>
        /// Marks the constructor Unity uses, so resolved instances get the aggregator and subscribe
        /// to messages.
        /// </summary>
        [InjectionConstructor]
        public MessageScreen(IEventAggregator eventAggregator)
            : base()
        {
            this._eventAggregator = eventAggregator;
            InitializeComponent();
            ExtraInitialize();
        }

        public static string FactoryKey
        {
            get
            {
                return EDRScreenFactoryKeys.MessageScreenFactory;
            }
        }

        private void ExtraInitialize()
        {
            HeaderImage = CommonImages.Instance.Messages_24;
            if (this._eventAggregator != null)
            {
                this._messageSubscription = this._eventAggregator.GetEvent<MessageEvent>().Subscribe(OnMessage);
            }
        }

        protected override void OnClosing(CancelEventArgs args)
        {
            if (this._eventAggregator != null)
            {
                this._eventAggregator.GetEvent<MessageEvent>().Unsubscribe(this._messageSubscription);
            }
        }

        private void OnMessage(MessageEventArgs args)
        {
            // Appends with a CRLF separator, so the first message has no leading blank line: after
            // "A" then "B" the text is "A\r\nB".
            string txt = this._messages.Text;
            if (string.IsNullOrEmpty(txt))
            {
                txt = args.Message;
            }
            else
            {
                txt += "\r\n";
                txt += args.Message;
            }
            this._messages.Text = txt;
        }

        public override void OnContentPaneOptionsMenuOpening(ItemCollection menuItems)
        {
            base.OnContentPaneOptionsMenuOpening(menuItems);
            menuItems.Add(new MenuItem()
            {
                Header = "Dock on left",
                Command = new ActionCommand<ScreenLocation>(ExecuteMoveScreenCommand),
                CommandParameter = ScreenLocation.Left,
            });
            
            menuItems.Add(new MenuItem()
            {
                Header = "Dock on top",
                Command = new ActionCommand<ScreenLocation>(ExecuteMoveScreenCommand),
                CommandParameter = ScreenLocation.Top,
            });
        }

        private void ExecuteMoveScreenCommand(ScreenLocation screenLocation)
        {
            // The main window is resolved from the container on each click; 75 by 75 is passed as
            // the preferred size at the new location.
            IShellMainWindow shellWindow = this.UnityContainer.Resolve<IShellMainWindow>();
            Size preferredSize = new Size(75, 75);
            shellWindow.MoveScreen(this, screenLocation, preferredSize);
        }
    }
}
