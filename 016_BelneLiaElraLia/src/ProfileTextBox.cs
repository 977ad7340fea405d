/*
 * A WPF text box for entering recipients that offers matching server user profiles in a pop-up
 * list. A PendingProfileParser owns the text and the chosen profiles, and its FullText is bound
 * two-way to Text. When the parser reports new pending text, a BackgroundWorker queries the
 * server, and the results are cached and indexed by full name and email. The results are then
 * shown in a PopUpList below the box, and picking an entry hands the profile to the parser, whose
 * change events rewrite the text. A silver italic default text is shown while the box is empty and
 * unfocused. The first query is triggered by a session message received through the weak event
 * manager.
 */
namespace BelneLia.ElraLia
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Controls.Primitives;
    using System.Collections.Generic;

    using System.ComponentModel;
    using System.Windows.Data;
    using System.Linq;
    using BelneLia.ElraLia.ShareService;

    /// <summary>
    /// a custom textbox that parses the entered email addresses and shows
    /// matching user profiles from the server in a type ahead popup.
    /// </summary>
    public class ProfileTextBox : TextBox, IWeakEventListener
    {
        #region Constructors

        /// <summary>
        /// Starts in the default-text state, wires the pop-up and parser events, binds Text to the
        /// parser, and registers for session messages that arrive through ReceiveWeakEvent.
        /// </summary>
        public ProfileTextBox()
        {
            // set the "watermark" text like text seen in the search box of web browsers, but we brush it as italic silver text
            this.Text = _pendingEmailTextParser.DefaultText;
            this.Foreground = Brushes.Silver;
            this.FontStyle = FontStyles.Italic;

            this.SizeChanged += new SizeChangedEventHandler(Size_Changed);

            _popUp.SelectionChanged += new PopUpList.PopUpSelectionChangedEventHandler(_popUp_SelectionChanged);
            _pendingEmailTextParser.PendingTextChanged += new PendingProfileParser.PendingTextChangedEvent(PendingEmailTextChanged);
            _pendingEmailTextParser.PendingProfileListChanged += new PendingProfileParser.PendingProfileListChangedEvent(PendingProfileListChanged);
            _pendingEmailTextParser.FullTextChanged += new PendingProfileParser.FullTextChangedEvent(FullTextChanged);

            // Text and the parser's FullText stay in step both through this binding and through
            // the direct assignment in OnTextChanged.
            this.SetBinding(TextBox.TextProperty, new Binding { Path = new PropertyPath("FullText"), Source = _pendingEmailTextParser, Mode = BindingMode.TwoWay });

            SessionInfoEventManager.AddListener(SessionInfo.Instance, this);
        }
        #endregion

        #region UIEvent
        /// <summary>
        /// Handled in the preview phase so the arrow, Tab and Return keys steer the pop-up before
        /// the text box processes them.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);

            switch (e.Key)
            {
                case Key.Down:
                    // With nothing selected, Down selects the first row; otherwise it advances
                    // while a next row exists.
                    if (_popUp.DataGridPopUp.SelectedIndex == -1 && _popUp.DataGridPopUp.Items != null && _popUp.DataGridPopUp.Items.Count > 0)
                    {
                        _popUp.DataGridPopUp.SelectedIndex = 0;
                    }
                    // Move selection down one if possible
                    else if (_popUp.DataGridPopUp.Items != null && _popUp.DataGridPopUp.Items.Count > _popUp.DataGridPopUp.SelectedIndex + 1)
                    {
                        _popUp.DataGridPopUp.SelectedIndex = _popUp.DataGridPopUp.SelectedIndex + 1;
                    }
                    break;

                case Key.Up:
                    // Move selection up one if possible
                    if (_popUp.DataGridPopUp.Items != null && _popUp.DataGridPopUp.Items.Count > _popUp.DataGridPopUp.SelectedIndex - 1 && _popUp.DataGridPopUp.SelectedIndex - 1 > -1)
                    {
                        _popUp.DataGridPopUp.SelectedIndex = _popUp.DataGridPopUp.SelectedIndex - 1;
                    }
                    break;

                case Key.Tab:
                case Key.Return:
                    // Tab or Return adds the highlighted profile only while the pop-up is open
                    // with a selection. Marking the event handled stops the key's default
                    // handling.
                    if (_popUp.IsOpen && _popUp.DataGridPopUp.SelectedIndex != -1)
                    {
                        _popUp.AddCurrentSelection();
                        e.Handled = true;
                    }
                    break;

                case Key.Right:

                    break;
            }

            // Scrolls the pop-up so the highlighted row stays visible after any key.
            if (_popUp.DataGridPopUp.SelectedIndex != -1)
            {
                _popUp.DataGridPopUp.ScrollIntoView(_popUp.DataGridPopUp.SelectedItem);
            }
        }

        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);

            EmptyPendingEmailText();
        }

        /// <summary>
        /// Restores the default text and its silver italic style when focus leaves an empty or
        /// whitespace-only box.
        /// </summary>
        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);

            if (string.IsNullOrWhiteSpace(this.Text))
            {
                this.Text = _pendingEmailTextParser.DefaultText;
                this.Foreground = Brushes.Silver;
                this.FontStyle = FontStyles.Italic;
            }
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);

            EmptyPendingEmailText();
        }

      
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            EmptyPendingEmailText();
        }

        /// <summary>
        /// Pushes the new text to the parser, then styles it as normal black text unless it equals
        /// the default text.
        /// </summary>
        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);

            _pendingEmailTextParser.FullText = this.Text;

            if (_pendingEmailTextParser.FullText != _pendingEmailTextParser.DefaultText)
            {
                // set the text color to black if not the default...
                this.Foreground = Brushes.Black;
                this.FontStyle = FontStyles.Normal;
            }
            else
            {
                this.Foreground = Brushes.Silver;
                this.FontStyle = FontStyles.Italic;
            }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Reacts only to "ConnectedToServerSuccessfully", and only when the session confirms the
        /// connection, before loading profiles.
        /// </summary>
        private void SessionInfo_MessageReceived(object sender, SessionInfo.SessionMessageArgs e)
        {
            switch (e.Message)
            {
                case "ConnectedToServerSuccessfully":
                    if (SessionInfo.Instance.ConnectedToServerSuccessfully)
                    {
                        this.Initialize();
                    }
                    break;
            }
        }

        #endregion

        #region Methods
        private void Initialize()
        {
            // The first query uses the Windows user name so the current user's profile can be
            // found among the results.
            this.GetProfilesFromCore(System.Environment.UserName);
        }

        static private void requestUsernames(object sender, DoWorkEventArgs e)
        {
            List<Profile> profiles = new List<Profile>();
            try
            {
                object[] argumentArray = e.Argument as object[];

                // verify the relativeServerURL is valid...
                string relativeServerURL = argumentArray[0] as String;
                if (string.IsNullOrEmpty(relativeServerURL)) { return; }

                string query = argumentArray[1] as string;

                using (ShareClient serviceProxy = ShareServiceHelper.CreateClient(relativeServerURL))
                {

                    ShareUser[] shareUsers = serviceProxy.QueryUserName(query);

                    foreach (ShareUser shareUser in shareUsers)
                    {
                        string[] names = shareUser.Account.Split('\\');
                        profiles.Add(new Profile(names[0], names[1], shareUser.EMail, shareUser.DisplayName));
                    }
                }
            }
            catch (Exception ex)
            {
                ShareLog.LogException("Error requesting usernames.", ex);
            }

            e.Result = profiles;
        }

        /// <summary>
        /// Each query uses a new worker, so results from any worker other than the latest one are
        /// ignored.
        /// </summary>
        private void ProcessProfilesFromCore(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only the result of the most recent request is used.
            if (sender != _currentWorker)
            {
                return;
            }

            _availableProfiles = e.Result as List<Profile>;
            if (_availableProfiles == null)
            {
                _availableProfiles = new List<Profile>();
            }

            foreach (Profile p in _availableProfiles)
            {
                // Adds each server profile to the parser's known profiles unless it is already
                // there.
                if (!_pendingEmailTextParser.KnownProfiles.Contains(p))
                {
                    _pendingEmailTextParser.KnownProfiles.Add(p);
                }
                // Remembers the profile of the current user
                if (_activeUserProfile == null && p.UserName.ToUpper() == Environment.UserName.ToUpper() &&
                    p.Domain.ToUpper() == Environment.UserDomainName.ToUpper())
                {
                    _activeUserProfile = p;
                }

                string[] fields = p.GetFilterableFields();
                // Indexes the profile under its full name and email, skipping null fields; a
                // shared key collects several profiles.
                foreach (string field in fields)
                {
                    if (field == null)
                        continue;

                    if (!_profileMap.ContainsKey(field))
                    {
                        _profileMap.Add(field, new List<Profile> { p });
                    }
                    else
                    {
                        _profileMap[field].Add(p);
                    }
                }
            }


            if (_activeUserProfile != null)
            {
                // Shares the current user's profile with the rest of the program through
                // SessionInfo.
                SessionInfo.Instance.ActiveUserProfile = _activeUserProfile;
            }


            // uses the pending text to populate our type ahead with 
            // recommended contacts
            PopulateTypeAhead(_pendingEmailTextParser.PendingText);
        }

        /// <summary>
        /// queries the server in the background for the user names matching the 
        /// query term and processes the resulting profiles on completion.
        /// </summary>
        /// <param name="queryTerm"></param>
        /// 
        private void GetProfilesFromCore(string queryTerm)
        {
            // Clears the cached results and index before the new query, so they reflect only the
            // latest request.
            _availableProfiles.Clear();
            _profileMap.Clear();

            string relativeServerURL = SessionInfo.Instance.RelativeServerURL;

            BackgroundWorker worker = new BackgroundWorker();
            _currentWorker = worker;
            worker.DoWork += new DoWorkEventHandler(requestUsernames);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ProcessProfilesFromCore);
            // The URL is read here on the calling thread and passed to the worker with the query
            // term.
            worker.RunWorkerAsync(new object[] { relativeServerURL, queryTerm });
        }

        /// <summary>
        /// poplates the type ahead which is the popup that shows the profiles
        /// found for the user input.. 
        /// </summary>
        /// <param name="userInput">text the user has entered</param>
        private void PopulateTypeAhead(string userInput)
        {
            TypeAheadContents.Clear();

            TypeAheadContents = _availableProfiles;

            // The pop-up opens below this box unless the input equals the default text, in which
            // case it is closed.
            if (userInput != _pendingEmailTextParser.DefaultText)
            {
                _popUp.SetItemsSource(TypeAheadContents);
                //sets the popup to open once this method completes
                _popUp.Placement = PlacementMode.Bottom;
                _popUp.PlacementTarget = this;
                _popUp.IsOpen = true;
            }
            else
            {
                _popUp.IsOpen = false;
                return;
            }
        }

        private void Size_Changed(object sender, SizeChangedEventArgs e)
        {

            //HACK: Because when the window is resized the pop up isn't really capable of resizing itself the popup is close and then re-opned
            if (_popUp.IsOpen)
            {
                _popUp.IsOpen = false;
                _popUp.IsOpen = true;
            }
        }
        /// <summary>
        /// A profile picked in the pop-up goes to the parser, and its list-change event then
        /// rewrites the text.
        /// </summary>
        private void _popUp_SelectionChanged()
        {
            if (_popUp.SelectedItem != null)
                _pendingEmailTextParser.AddProfile(_popUp.SelectedItem);
        }
        #endregion

        public void ClearAfterAdd()
        {
            this._pendingEmailTextParser.Clear();
        }

        public void Reset()
        {
            this._pendingEmailTextParser.WipeOut();
        }

        /// <summary>
        /// Exposes the parser's list of pending profiles.
        /// </summary>
        public BindingList<Profile> Profiles
        {
            get { return _pendingEmailTextParser.PendingProfiles; }
        }

        #region Private

        /// <summary>
        /// Profiles from the latest completed query.
        /// </summary>
        List<Profile> _availableProfiles = new List<Profile>();

        private Profile _activeUserProfile;        
       
        /// <summary>
        /// Maps a full name or email to every profile carrying it.
        /// </summary>
        Dictionary<string, List<Profile>> _profileMap = new Dictionary<string, List<Profile>>();

        PopUpList _popUp = new PopUpList();

        /// <summary>
        /// The most recently started worker; completions from other workers are discarded.
        /// </summary>
        BackgroundWorker _currentWorker;

        List<Profile> TypeAheadContents = new List<Profile>();

        PendingProfileParser _pendingEmailTextParser = new PendingProfileParser();

        /// <summary>
        /// Each non-empty, non-default change of the pending text starts a new server query; empty
        /// or default text only clears the type-ahead list.
        /// </summary>
        void PendingEmailTextChanged()
        {
            if (String.IsNullOrEmpty(_pendingEmailTextParser.PendingText) || _pendingEmailTextParser.PendingText == BelneLia.ElraLia.Localization.Strings.SHAREWINDOW_DEFAULT_EMAIL_TEXT)
            {
                // the pending text is empty or has hit the default text so we don't
                // want to have type ahead
                TypeAheadContents.Clear();
            }
            else
            {
                this.GetProfilesFromCore(_pendingEmailTextParser.PendingText);
            }
        }

        /// <summary>
        /// Rewrites the text from the parser, then focuses the box and puts the caret at the end so
        /// typing continues after the new entry.
        /// </summary>
        void PendingProfileListChanged()
        {
            this.Text = _pendingEmailTextParser.FullText;
            this.Focus();
            this.Select(Text.Length, 0);
        }

        void FullTextChanged()
        {
            this.Text = _pendingEmailTextParser.FullText;
            this.Select(Text.Length, 0);
        }

        /// <summary>
        /// Clears the box only while it shows the default text, so real input is never erased.
        /// </summary>
        private void EmptyPendingEmailText()
        {
            if (_pendingEmailTextParser != null && this.Text == _pendingEmailTextParser.DefaultText)
            {
                this.Text = String.Empty;
                this.Foreground = Brushes.Black;
                this.FontStyle = FontStyles.Normal;
            }
        }
        #endregion

        #region IWeakEventListener Members

        /// <summary>
        /// called anytime the program send an event throught the dynamic event manager (SessionEventManager).
        /// use this as a way to communicate between programs without having referenced objects or strongly typed
        /// events.
        /// </summary>
        /// <param name="managerType">type of manger </param>
        /// <param name="sender">the who</param>
        /// <param name="e">the parameters of the event</param>
        /// <returns>result</returns>
        public bool ReceiveWeakEvent(Type managerType, object sender, EventArgs e)
        {
            // Only messages from SessionInfoEventManager are forwarded; true is returned for every
            // event, forwarded or not.
            if (managerType == typeof(SessionInfoEventManager))
            {
                this.SessionInfo_MessageReceived(sender, (SessionInfo.SessionMessageArgs)e);
            }

            return true;
        }

        #endregion
    }
}
