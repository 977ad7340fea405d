/*
 * Supplies three routed commands (search, open in browser, open details) and a collection binding
 * each one to its execute and can-execute handlers, for buttons in dynamically built UI. The
 * search handler parses the clicking button's CommandParameter as "&"-separated fq= and q= terms
 * into a QueryBuilder. It then raises DoSearch with that builder, or shows an error box if any
 * part is malformed. The browser handler opens an absolute http or https URL taken from the
 * parameter. The details handler forwards the parameter and button content to whichever of the
 * TextBlock and Span targets were assigned, so those setters must run before the command fires.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Diagnostics;
using WCFSearchProxyService.Solr;
using WCFSearchProxyService.Solr.Query;
using WCFSearchProxyService.Solr.Query.Parameters;
using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.Resource;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.DynamicXAML
{
    internal class DynamicUIModel : ViewModelBase
    {
        #region Events

        /// <summary>
        /// Raised only when the whole command parameter parsed cleanly; the subscriber receives the
        /// finished QueryBuilder.
        /// </summary>
        public event DoSearchHandler DoSearch;

        #endregion

        #region Property

        public RoutedCommand SearchCommand
        {
            get { return _SearchCommand; }
        }

        public RoutedCommand OpenInBrowserCommand
        {
            get { return _OpenInBrowserCommand; }
        }

        public RoutedCommand OpenInDetailsCommand
        {
            get { return _OpenInDetailsCommand; }
        }
        #endregion
        #region Constructor

        /// <summary>
        /// Creates the three command instances once, so every CommandBindings collection and every
        /// XAML reference to these properties share the same objects.
        /// </summary>
        public DynamicUIModel(UserControl view)
        {
            // set up our command
            _SearchCommand = new RoutedCommand();
            _OpenInBrowserCommand = new RoutedCommand();
            _OpenInDetailsCommand = new RoutedCommand();
        }
        #endregion

        #region Command Methods

        private void CanExecuteSearchCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            // Always executable, so bound buttons are never disabled by this command.
            e.CanExecute = true;
        }

        private void ExecutedSearchCommand(object sender, ExecutedRoutedEventArgs e)
        {
            // Only buttons are handled, and nothing happens when DoSearch has no subscribers; a
            // null or non-string CommandParameter is treated as an empty string.
            if (sender is Button)
            {
                var button = sender as Button;
                if (this.DoSearch != null)
                {
                    bool dataIsCollect = true;
                    string commandParameter = (button.CommandParameter as string) ?? string.Empty;


                    List<string> commands = new List<string>();
                    List<string> fqs = new List<string>();
                    List<string> qs = new List<string>();


                    // Example: "q=title:'abc'&fq=lang:'en'" yields two commands. Empty segments
                    // are dropped, so "a&&b" gives two. An empty parameter stays one empty command
                    // and later fails the prefix check.
                    if (commandParameter.Contains("&"))
                    {
                        commands.AddRange(commandParameter.Split(new string[] { "&" }, StringSplitOptions.RemoveEmptyEntries));
                    }
                    else
                    {
                        commands.Add(commandParameter);
                    }

                    foreach (string commond in commands)
                    {
                        // Prefix matching ignores case while the substring cuts a fixed 3 or 2
                        // characters. The first token with neither prefix marks the input invalid
                        // and stops parsing.
                        if (commond.ToLower().StartsWith("fq="))
                        {
                            var fq = commond.Substring(3);
                            fqs.Add(fq);
                        }
                        else if (commond.ToLower().StartsWith("q="))
                        {
                            var q = commond.Substring(2);
                            qs.Add(q);
                        }
                        else
                        {
                            dataIsCollect = false;
                            break;
                        }
                    }

                    commands.Clear();


                    // The match-all text is left empty here; the real query is assigned after the
                    // q= terms are combined.
                    QueryBuilder queryBuilder = SearchControlHelper.GetDefaultQueryBuilder("", 1, 10, null, "en-US", null, null);

                    foreach (var fqItem in fqs)
                    {
                        // A filter must split into exactly field and value. "lang:'en'" becomes
                        // field lang and value "en" with single quotes turned into double quotes.
                        // A value holding another colon gives three parts, and "lang:" gives one
                        // because empty parts are removed; both fail.
                        if (fqItem.Contains(":"))
                        {
                            string[] fqArry = fqItem.Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                            if (fqArry.Length == 2)
                            {
                                var fqItemStr = fqArry[1].Replace('\'', '"');
                                var fq = new Query(fqArry[0], fqItemStr);
                                queryBuilder.AddFilter(fq);
                            }
                            else
                            {
                                dataIsCollect = false;
                                break;
                            }
                        }
                        else
                        {
                            dataIsCollect = false;
                            break;
                        }
                    }

                    fqs.Clear();

                    // Fallback when no q= term was given: a match-all query, also shown as the
                    // display text.
                    string All = "*:*";
                    string displayStr = string.Empty;


                    var query = new Query(string.Empty, All);
                    SearchCriteria searchCriteria = new SearchCriteria(query);

                    SearchCriteria oldSearchCriteria = null;

                    // Each later term wraps the earlier criteria with AND. For example, q=a&q=b
                    // yields b AND (a), with display text "a b" after the trailing space is
                    // trimmed.
                    foreach (var q in qs)
                    {
                        var qItemStr = q.Replace('\'', '"');
                        displayStr = displayStr + qItemStr + " ";
                        var queryItem = new Query(string.Empty, qItemStr);

                        if (oldSearchCriteria == null)
                        {
                            oldSearchCriteria = new SearchCriteria(queryItem);
                        }
                        else
                        {
                            oldSearchCriteria = new SearchCriteria(queryItem, BooleanOperator.AND, oldSearchCriteria);
                        }
                    }

                    if (oldSearchCriteria == null)
                    {
                        oldSearchCriteria = searchCriteria;
                        displayStr = All;
                    }

                    queryBuilder.Query = oldSearchCriteria;
                    queryBuilder.DisplayedSearchText = displayStr.TrimEnd(' ');
                    qs.Clear();


                    // The builder is filled even when parsing failed, but it is only handed to
                    // DoSearch when every token was valid. Otherwise the raw parameter is
                    // formatted into the localized error message.
                    if (dataIsCollect == true)
                    {
                        this.DoSearch(queryBuilder);
                        return;
                    }
                    else
                    {
                        string caption = ResourceLoader.LoadString("WrongConfig");
                        string errorStr = ResourceLoader.LoadString("Error_WrongParam");
                        errorStr = string.Format(errorStr, commandParameter);
                        MessageBox.Show(errorStr, caption, MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
            }
        }


        private void CanExecuteOpenInBrowserCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void ExecutedOpenInBrowserCommand(object sender, ExecutedRoutedEventArgs e)
        {
            if (sender is Button)
            {
                var button = sender as Button;
                string urlStr = button.CommandParameter as string;

                Uri uri;
                // Empty, relative, or non-http(s) values are ignored without any message.
                if (string.IsNullOrEmpty(urlStr)
                    || !Uri.TryCreate(urlStr, UriKind.Absolute, out uri)
                    || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                {
                    return;
                }

                Process p = new Process();
                p.EnableRaisingEvents = false;
                // The absolute URI is used as the file to start, so the operating system's handler
                // for the scheme opens it.
                ProcessStartInfo psi = new ProcessStartInfo(uri.AbsoluteUri);
                p.StartInfo = psi;
                p.Start();
            }
        }

        private void CanExecuteOpenInDetailsCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void ExecutedOpenInDetailsCommand(object sender, ExecutedRoutedEventArgs e)
        {
            // Both targets get the call when both are set. CommandParameter and Content must be
            // non-null, since ToString is called on each.
            if (sender is Button && _TextBlock != null)
            {
                var button = sender as Button;
                _TextBlock.OnOpenDetails(button.CommandParameter.ToString(),button.Content.ToString());
            }

            if (sender is Button && _Span != null)
            {
                var button = sender as Button;                
                _Span.OnOpenDetails(button.CommandParameter.ToString(), button.Content.ToString());
            }
        }
        #endregion

        #region CommandBindings
        /// <summary>
        /// Builds a new collection on every read. Whoever reads it must add these bindings to a
        /// control, or the commands never reach these handlers.
        /// </summary>
        public CommandBindingCollection CommandBindings
        {
            get
            {
                return new CommandBindingCollection()
                {
                    new CommandBinding(_OpenInDetailsCommand, ExecutedOpenInDetailsCommand, CanExecuteOpenInDetailsCommand),
                    
                    new CommandBinding(_SearchCommand, ExecutedSearchCommand, CanExecuteSearchCommand),
                    
                    new CommandBinding(_OpenInBrowserCommand, ExecutedOpenInBrowserCommand, CanExecuteOpenInBrowserCommand),

                };
            }
        }
        #endregion

        #region Variable
        private RoutedCommand _SearchCommand;
        private RoutedCommand _OpenInBrowserCommand;
        private RoutedCommand _OpenInDetailsCommand;
        /// <summary>
        /// Targets for the open-details command, assigned only through the write-only properties
        /// below and null until then.
        /// </summary>
        private MagicTextBlock _TextBlock;
        private MagicSpan _Span;
        #endregion
        #region Property
        /// <summary>
        /// Write-only; it just stores the target used by ExecutedOpenInDetailsCommand.
        /// </summary>
        public MagicTextBlock TextBlock
        {
            set
            {
                _TextBlock = value;
            }
        }
        public MagicSpan Span
        {
            set
            {
                _Span = value;
            }
        }
        #endregion
    }
}
