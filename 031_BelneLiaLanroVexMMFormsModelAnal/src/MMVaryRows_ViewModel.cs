using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.WpfControls.Engineering;
using BelneLia.Visualisation.Controls.Support.Commands;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis
{
    /// <summary>
    /// View model of a model analysis page whose grid rows (varied or defined variables) are copied
    /// and pasted as object rows of the block, or pasted as variable paths from the clipboard.
    /// </summary>
    public abstract class MMVaryRows_ViewModel : MMTabPageViewModel
    {
        private readonly string _model;
        private readonly string _sentenceType;
        private RelayActionCommand<object> _cmdCopy_Command;
        private RelayActionCommand<object> _cmdPaste_Command;
        private bool _isPastingObjectRows;

        /// <param name="model">Object-row model of the block, e.g. "SENSITIVITY.VARY".</param>
        /// <param name="sentenceType">Sentence type the clipboard rows must be, e.g. "VARY".</param>
        protected MMVaryRows_ViewModel(string model, string sentenceType)
        {
            _model = model;
            _sentenceType = sentenceType;
        }

        public ObservableCollection<int> SelectedRowIndexes { get; set; } = new ObservableCollection<int>();

        public RelayActionCommand<object> cmdCopy_Command
        {
            get { return _cmdCopy_Command ?? (_cmdCopy_Command = new RelayActionCommand<object>(cmdCopy_CommandExecute, p => SelectedRowIndexes.Count > 0)); }
        }

        public RelayActionCommand<object> cmdPaste_Command
        {
            get { return _cmdPaste_Command ?? (_cmdPaste_Command = new RelayActionCommand<object>(p => ExecutePaste(), cmdPaste_CommandCanExecute)); }
        }

        private void cmdCopy_CommandExecute(object parameter)
        {
            string mmblock = CxsConverter.ValueToString(ResolveParameter("main"));
            this.CopyObjectRows(mmblock, _model, SelectedRowIndexes);
        }

        private bool cmdPaste_CommandCanExecute(object parameter)
        {
            // Object-row paste goes first; the flag tells ExecutePaste which one to run.
            if (this.CanPasteObjectRows(_sentenceType))
            {
                _isPastingObjectRows = true;
                return true;
            }
            _isPastingObjectRows = false;
            return CanPasteVariable();
        }

        /// <summary>
        /// Pastes the clipboard rows or variables into the block; false when nothing was pasted.
        /// </summary>
        public bool ExecutePaste()
        {
            if (!cmdPaste_CommandCanExecute(null))
            {
                return false;
            }
            bool pasted;
            if (_isPastingObjectRows)
            {
                string mmblock = CxsConverter.ValueToString(ResolveParameter("main"));
                this.PasteObjectRows(mmblock, _model);
                pasted = true;
            }
            else
            {
                string text = ClipboardHelper.GetZaldetiaFormatTextFromClipboard();
                IList<string> paths = ClipboardHelper.ParseCxsPathFromZaldetiaFormat(text, ResolvedCxsProvider.Case.CaseFullFilePath, 1000000);
                pasted = PasteVariable(paths);
            }
            ResolvedCxsProvider.UpdateDataCache();
            return pasted;
        }
    }
}
