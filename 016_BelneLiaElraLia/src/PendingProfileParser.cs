/*
 * Turns a semicolon-separated recipient text into a list of Profile entries and keeps the text,
 * the list and the unfinished last entry in step. Assigning FullText runs ParseFullText. It splits
 * the text, resolves each finished entry through VerifyText (selected profiles first, then known
 * profiles) and rewrites the text in a normalized "a; b; rest" form. The part after the last
 * separator is not resolved; it is held as PendingText. AddProfile and DeleteLastProfile edit the
 * list and rebuild the text directly, so they bypass the FullText setter and do not raise
 * FullTextChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ComponentModel;

namespace BelneLia.ElraLia
{
    class PendingProfileParser
    {
        /// <summary>
        /// True when only whitespace follows the last separator, so there is no half-typed entry;
        /// an empty PendingText counts as clean.
        /// </summary>
        public bool IsClean
        {
            get
            {
                if (String.IsNullOrWhiteSpace(PendingText))
                {
                    return true;
                } return false;
            }
        }

        /// <summary>
        /// Unlike Clear, also empties KnownProfiles, so later parses can only match profiles that
        /// are added to SelectedProfiles again. Assigning DefaultText parses it like user input and
        /// raises FullTextChanged, unless FullText already equals DefaultText; then nothing is
        /// parsed or raised and the lists stay empty.
        /// </summary>
        public void WipeOut()
        {
            PendingProfiles.Clear();
            KnownProfiles.Clear();
            _dicSelectedProfiles.Clear();
            SelectedProfiles.Clear();
            FullText = DefaultText;
        }
        
        /// <summary>
        /// Keeps KnownProfiles for later lookups; otherwise the same reset as WipeOut.
        /// </summary>
        public void Clear()
        {
            PendingProfiles.Clear();
            _dicSelectedProfiles.Clear();
            SelectedProfiles.Clear();
            FullText = DefaultText;
        }

        public string DefaultText = Localization.Strings.SHAREWINDOW_DEFAULT_EMAIL_TEXT;

        private string _fullText = string.Empty;
        public string FullText
        {
            get { return _fullText; }
            set
            {
                // Only a real change re-parses. ParseFullText writes the normalized text into
                // _fullText itself, so the setter is not re-entered, and FullTextChanged fires
                // after normalization.
                if (_fullText != value)
                {
                    _fullText = value;
                    ParseFullText();
                    OnFullTextChanged();
                }
            }
        }

        private BindingList<Profile> _pendingProfiles = new BindingList<Profile>();
        public BindingList<Profile> PendingProfiles
        {
            get { return _pendingProfiles; }
        }

        private List<Profile> _knownProfiles = new List<Profile>();
        public List<Profile> KnownProfiles
        {
            get { return _knownProfiles; }
        }

        /// <summary>
        /// Maps each selected profile to false, meaning not yet matched in this parse. VerifyText
        /// sets an entry to true on its first match, so one selected profile accounts for at most
        /// one entry of the text, and a second entry with the same name falls through to the known
        /// profiles. Dictionary.Add throws on a repeated key, so SelectedProfiles must hold no
        /// duplicates; AddProfile checks Contains before adding.
        /// </summary>
        private void ResetSelectedProfileDictionary()
        {
            _dicSelectedProfiles = new Dictionary<Profile, bool>();
            foreach (Profile p in SelectedProfiles)
            {
                _dicSelectedProfiles.Add(p, false);
            }
        }

        private Dictionary<Profile, bool> _dicSelectedProfiles = new Dictionary<Profile, bool>();
        private List<Profile> _selectedProfiles = new List<Profile>();
        public List<Profile> SelectedProfiles
        {
            get { return _selectedProfiles; }
        }

        private string _pendingText = string.Empty;
        public string PendingText
        {
            get
            {
                return _pendingText;
            }
            private set
            {
                if (_pendingText != value)
                {
                    _pendingText = value;
                    OnPendingTextChanged();
                }
            }
        }

        private void ParseFullText()
        {
            if (string.IsNullOrWhiteSpace(_fullText))
            {
                _pendingProfiles.Clear();
                PendingText = string.Empty;
                return;
            }

            List<string> parsedList = new List<string>();

            string[] splits = _fullText.Split(';');
            if (splits != null && splits.Length > 0)
            {
                for (int i = 0; i < splits.Length; i++)
                {
                    if (i < splits.Length - 1)
                    {
                        parsedList.Add(splits[i].Trim());
                    }
                    else
                    {
                        // The last part keeps its trailing spaces, so a space the user just typed
                        // in an unfinished entry is not stripped from the text.
                        parsedList.Add(splits[i].TrimStart(null));
                    }
                }
            }

            // The pending list is rebuilt from scratch on every parse, in text order, and the
            // match flags are reset so that selected profiles can be matched again.
            _pendingProfiles.Clear();
            ResetSelectedProfileDictionary();
            List<string> VerifiedText = new List<string>();
            int count = 0;
            foreach (string text in parsedList)
            {
                // The last part is still being typed, so it is not resolved into a profile; it
                // becomes PendingText below. A text ending in ';' has an empty last part.
                if (count != parsedList.Count - 1)
                {
                    VerifyText(text);
                }
                VerifiedText.Add(text);
                count++;
            }

            // Writing the field rather than FullText avoids running the parse again. Example: "a;
            // " gives the parts "a" and "", the rebuilt text is "a; " and PendingText is empty.
            _fullText = string.Empty;
            count = 0;
            foreach (string text in VerifiedText)
            {
                if (count < VerifiedText.Count - 1)
                {
                    _fullText += text + "; ";
                }
                else
                {
                    _fullText += VerifiedText[count].TrimStart(new char[] { ' ' });
                }
                count++;
            }


            if (VerifiedText.Count == 0)
            {
                PendingText = string.Empty;
            }
            else
            {
                PendingText = VerifiedText[VerifiedText.Count - 1];
            }
        }

        /// <summary>
        /// Resolves one finished entry and appends to _pendingProfiles as a side effect; blank
        /// entries add nothing. An entry matches when it equals FullName or EmailAddress, ignoring
        /// case under the current culture. Unmatched selected profiles are tried first, then known
        /// profiles, and only the first match is used.
        /// </summary>
        private bool VerifyText(string text)
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
                text = text.TrimEnd(null);
            }
            if (string.IsNullOrWhiteSpace(text))
            {
                return false;
            }

            bool found = false;
            foreach (KeyValuePair<Profile, bool> p in _dicSelectedProfiles)
            {
                if (!p.Value)
                {
                    Profile k = p.Key;
                    if (k != null)
                    {
                        if (String.Equals(k.FullName, text, StringComparison.CurrentCultureIgnoreCase) ||
                            String.Equals(k.EmailAddress, text, StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (!_pendingProfiles.Contains(k))
                            {
                                _pendingProfiles.Add(k);
                            }
                            _dicSelectedProfiles[p.Key] = true;
                            found = true;
                            break;
                        }
                    }
                }

            }

            if (!found)
            {
                foreach (Profile p in _knownProfiles)
                {
                    Profile k = p;
                    if (k != null)
                    {
                        if (String.Equals(k.FullName, text, StringComparison.CurrentCultureIgnoreCase) ||
                            String.Equals(k.EmailAddress, text, StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (!_pendingProfiles.Contains(p))
                            {
                                _pendingProfiles.Add(p);
                            }
                            found = true;
                            break;
                        }
                    }
                }
            }

            // With no match, the method appends a profile that holds the raw text as its third
            // constructor argument and has IsValid false. There is no duplicate check, so the
            // entry still shows in the list as unresolved.
            if (!found)
            {
                // New Profile
                _pendingProfiles.Add(new Profile(string.Empty, string.Empty, text, string.Empty) { IsValid = false });
                return false; // unknown
            }
            return found;
        }

        /// <summary>
        /// Rebuilds the text from email addresses, or the full name where a profile has none, and
        /// does not re-parse or raise FullTextChanged; any half-typed last entry is dropped.
        /// </summary>
        public void DeleteLastProfile()
        {
            if (_pendingProfiles.Count > 0)
            {
                _pendingProfiles.RemoveAt(PendingProfiles.Count - 1);
            }

            // Each remaining profile is written with a trailing "; ", so the rebuilt text ends at
            // a separator.
            _fullText = string.Empty;
            foreach (Profile p in _pendingProfiles)
            {
                _fullText += (String.IsNullOrEmpty(p.EmailAddress) ? p.FullName : p.EmailAddress) + "; ";
            }
            OnPendingProfileListChanged();
        }

        /// <summary>
        /// Adds p to both lists unless it is already there, writes the text from the pending list,
        /// then parses it. Because each entry ends in "; ", the parse leaves PendingText empty,
        /// dropping any half-typed entry, and p is matched through SelectedProfiles. Only
        /// PendingProfileListChanged is raised, not FullTextChanged.
        /// </summary>
        public void AddProfile(Profile p)
        {
            if (!_pendingProfiles.Contains(p))
            {
                _pendingProfiles.Add(p);
            }
            if (!SelectedProfiles.Contains(p))
            {
                SelectedProfiles.Add(p);
            }

            _fullText = string.Empty;
            foreach (Profile pp in _pendingProfiles)
            {
                _fullText += (String.IsNullOrEmpty(pp.EmailAddress) ? pp.FullName : pp.EmailAddress) + "; ";
            }
            ParseFullText();
            OnPendingProfileListChanged();
        }

        /// <summary>
        /// The events carry no arguments, so handlers read the parser's properties. Each On method
        /// invokes its event only when a handler is attached.
        /// </summary>
        public delegate void PendingTextChangedEvent();
        public event PendingTextChangedEvent PendingTextChanged;
        private void OnPendingTextChanged()
        {
            if (PendingTextChanged != null)
            {
                PendingTextChanged();
            }
        }

        public delegate void PendingProfileListChangedEvent();
        public event PendingProfileListChangedEvent PendingProfileListChanged;
        private void OnPendingProfileListChanged()
        {
            if (PendingProfileListChanged != null)
            {
                PendingProfileListChanged();
            }
        }

        public delegate void FullTextChangedEvent();
        public event FullTextChangedEvent FullTextChanged;
        private void OnFullTextChanged()
        {
            if (FullTextChanged != null)
            {
                FullTextChanged();
            }
        }
    }
}
