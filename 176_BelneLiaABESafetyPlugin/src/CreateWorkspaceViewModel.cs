/*
 * Backs a dialog that asks for a new workspace name. Each assignment to WorkspaceName checks a
 * trimmed copy of the text for emptiness, forbidden characters and clashes with the names given at
 * construction. The result sets CanApplyWorkspaceName and a status message, and each of these
 * raises its own change notification. The apply command sets the owning window's DialogResult to
 * true and closes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;

using BelneLia.Visualisation.Controls.Support.Commands;

namespace BelneLia.ABE.SafetyPlugin
{
    public class CreateWorkspaceViewModel : INotifyPropertyChanged
    {
        private readonly Lazy<ICommand> _applyWorkspaceNameCommand;
        /// <summary>
        /// The default HashSet comparer is ordinal and case-sensitive, so "Work" is accepted even
        /// when "work" already exists.
        /// </summary>
        private readonly HashSet<string> _existingWorkspaces = new HashSet<string>();

        private bool _canApplyWorkspaceName;

        private string _workspaceName = string.Empty;
        private string _workspaceNameValidationStatus = string.Empty;

        public CreateWorkspaceViewModel(
            IEnumerable<string> existingWorkspaces,
            Window view)
        {
            _existingWorkspaces.AddRange(existingWorkspaces);
            
            Action applyWorkspaceName = () =>
            {
                view.DialogResult = true;
                view.Close();
            };

            _applyWorkspaceNameCommand =
                new Lazy<ICommand>(() => new ActionCommand(applyWorkspaceName));

            // Running validation here makes the dialog start in the rejected state with the
            // empty-name message, before any text is typed.
            _ValidateWorkspaceName(_workspaceName);
        }

        public ICommand ApplyWorkspaceNameCommand
        {
            // The ActionCommand is created on the first read and the same instance is returned
            // after that.
            get { return _applyWorkspaceNameCommand.Value; }
        }

        public string WorkspaceName
        {
            get { return _workspaceName; }
            set
            {
                // The raw value is stored untrimmed, so callers receive any surrounding spaces
                // even though validation ignored them.
                _workspaceName = value;

                // Validation runs first, so CanApplyWorkspaceName and
                // WorkspaceNameValidationStatus notify before WorkspaceName does.
                _ValidateWorkspaceName(value);

                _NotifyPropertyChanged();
            }
        }

        private void _ValidateWorkspaceName(string workspaceName)
        {
            // The value must not be null, because Trim on null throws. For example, " a " is
            // checked as "a" and is rejected if "a" already exists.
            workspaceName = workspaceName.Trim();
            if (string.IsNullOrEmpty(workspaceName))
            {
                CanApplyWorkspaceName = false;
                WorkspaceNameValidationStatus = string.Format(
                    Resources.Dialog.WorkspaceNameIsNotValidMessage,
                    Resources.Dialog.WorkspaceNameMustNotBeEmpty);
            }
            else if (workspaceName.Any(c => "\\/:*?<>|&;".Contains(c)))
            {
                CanApplyWorkspaceName = false;
                WorkspaceNameValidationStatus = string.Format(
                    Resources.Dialog.WorkspaceNameIsNotValidMessage,
                    Resources.Dialog.WorkspaceNameHasInvalidChars);
            }
            else if (_existingWorkspaces.Contains(workspaceName))
            {
                CanApplyWorkspaceName = false;
                WorkspaceNameValidationStatus = string.Format(
                    Resources.Dialog.WorkspaceNameIsNotValidMessage,
                    Resources.Dialog.WorkspaceAlreadyExists);
            }
            else
            {
                CanApplyWorkspaceName = true;
                WorkspaceNameValidationStatus = Resources.Dialog.WorkspaceNameIsValidMessage;
            }
        }

        public bool CanApplyWorkspaceName
        {
            get { return _canApplyWorkspaceName; }
            private set
            {
                _canApplyWorkspaceName = value;
                _NotifyPropertyChanged();
            }
        }

        public string WorkspaceNameValidationStatus
        {
            get { return _workspaceNameValidationStatus; }
            private set
            {
                _workspaceNameValidationStatus = value;
                _NotifyPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void _NotifyPropertyChanged([CallerMemberName] string propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
