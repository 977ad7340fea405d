/*
 * Edits an atom's charge count and valence in place while the dialog is open, and restores the
 * values captured at construction if the user cancels. The constructor snapshots the originals,
 * then InitializeComponent leads to OnInitialized, which shows one of the two charge controls and
 * fills the valence list; Loaded later binds the information box. Each valence selection writes
 * straight to the atom and re-syncs the charge controls, and OnClosed reverts only when Cancel has
 * set the flag.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MolecularDrawing.Data;
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.LanroVex.MolecularDrawing
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "WPF class with many commands")]
    [SuppressMessage("Microsoft.Design", "CA1009:DeclareEventHandlersCorrectly", Justification = "Auto-gen code")]
    [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Auto-gen code")]
    public partial class AtomPropertyWindow : Window
    {
        private Atom _atom;
        /// <summary>
        /// Snapshots taken in the constructor; OnClosed writes them back when the dialog is
        /// canceled.
        /// </summary>
        private Int32 _oldChargeCount;
        private Int32 _oldValence;
        /// <summary>
        /// Set only by the Cancel button; closing by OK or any other way keeps the edited values on
        /// the atom.
        /// </summary>
        private Boolean _isCanceled;

        public AtomPropertyWindow(Atom atom)
        {
            if (atom == null)
            {
                throw new ArgumentNullException("atom");
            }
            // Assigned before InitializeComponent because WPF raises OnInitialized from within it,
            // and that override reads the atom.
            this._atom = atom;
            this._oldChargeCount = atom.ChargeCount;
            this._oldValence = atom.Valence;
            this.Loaded += this.AtomPropertyWindow_Loaded;
            this.InitializeComponent();
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            // Ions get the selectable combo box; every other particle type gets the text box
            // instead.
            if (this._atom.Type == ParticleType.Ion)
            {
                this.ComboBoxChargeCount.Visibility = Visibility.Visible;
            }
            else
            {
                this.TextBoxChargeCount.Visibility = Visibility.Visible;
            }
            this.RefreshChargeCount();

            foreach (var possibleValence in this._atom.PossibleValences)
            {
                this.ComboBoxValence.Items.Add(new ComboBoxItem
                {
                    Content = possibleValence,
                    IsSelected = possibleValence == this._atom.Valence
                });
            }
        }

        private void RefreshChargeCount()
        {
            // Both charge controls are refreshed; combo items are matched by their string form,
            // the first match is selected, and if none matches the previous selection stays.
            this.TextBoxChargeCount.Text = this._atom.ChargeCount.ToString();
            foreach (ComboBoxItem item in this.ComboBoxChargeCount.Items)
            {
                if (item.Content.ToString() == this._atom.ChargeCount.ToString())
                {
                    item.IsSelected = true;
                    break;
                }
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            if (this._isCanceled)
            {
                this._atom.ChargeCount = this._oldChargeCount;
                this._atom.Valence = this._oldValence;
            }
            base.OnClosed(e);
        }

        private void AtomPropertyWindow_Loaded(Object sender, RoutedEventArgs e)
        {
            this.InformationBox.DataContext             = this._atom;
        }

        private void ButtonOK_Click(Object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void ButtonCancel_Click(Object sender, RoutedEventArgs e)
        {
            this._isCanceled = true;
            this.Close();
        }

        private void ComboBoxValence_SelectionChanged(Object sender, SelectionChangedEventArgs e)
        {
            // Parses the chosen item's content as an integer and writes it to the atom at once;
            // RefreshChargeCount follows so the charge controls show the atom's charge after the
            // change.
            this._atom.Valence = int.Parse((this.ComboBoxValence.SelectedItem as ComboBoxItem).Content.ToString());
            this.RefreshChargeCount();
        }

        private void ComboBoxChargeCount_SelectionChanged(Object sender, SelectionChangedEventArgs e)
        {
            this._atom.ChargeCount = int.Parse((this.ComboBoxChargeCount.SelectedItem as ComboBoxItem).Content.ToString());
        }
    }
}
