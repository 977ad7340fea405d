using System;
using System.Collections.Generic;

namespace BelneLia.EDR.Components.UtilityForms.TransferAppDialog
{
    /// <summary>
    /// Asks how the application <c>target</c> gets the data of the current one: overwritten, merged,
    /// reloaded, or created anew (only the choices allowed are offered). Shown on construction.
    /// </summary>
    public class TransferAppDialog : ChoiceDialog<TransferAppDialog.TransferSettings>
    {
        public enum TransferSettings { Cancel, Overwrite, TransferMerge, OverwriteReload, LoadTransferMerge }

        public TransferAppDialog(string currentApp, string target, bool canCreate, bool loadTransfer)
            : base("Transfer", currentApp + " -> " + target, TransferSettings.Cancel, Choices(canCreate, loadTransfer))
        {
            ShowDialog();
        }

        public TransferSettings Setting { get { return Choice; } }

        private static Tuple<string, TransferSettings>[] Choices(bool canCreate, bool loadTransfer)
        {
            List<Tuple<string, TransferSettings>> choices = new List<Tuple<string, TransferSettings>>();
            if (canCreate)
            {
                choices.Add(Tuple.Create("Overwrite", TransferSettings.Overwrite));
                choices.Add(Tuple.Create("Merge", TransferSettings.TransferMerge));
            }

            choices.Add(Tuple.Create("Overwrite and reload", TransferSettings.OverwriteReload));
            if (loadTransfer)
            {
                choices.Add(Tuple.Create("Load and merge", TransferSettings.LoadTransferMerge));
            }

            choices.Add(Tuple.Create("Cancel", TransferSettings.Cancel));
            return choices.ToArray();
        }
    }
}
