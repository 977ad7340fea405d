/*
 * Describes one column set of a scroll area as a WPF dependency object: a name, a display text
 * that falls back to the name, field names, and an IsUsed flag. Any change to IsUsed raises an
 * internal event for listeners in this assembly, and disposing drops those listeners.
 */
using System;
using System.ComponentModel;
using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    public class MMScrollAreaColumnSet : DependencyObject, IDisposable
    {
        /// <summary>
        /// Defaults to true, so a new set counts as used until told otherwise.
        /// </summary>
        public static readonly DependencyProperty IsUsedProperty =
            DependencyProperty.Register("IsUsed", typeof (bool), typeof (MMScrollAreaColumnSet),
                new UIPropertyMetadata(true));

        internal event EventHandler IsUsedChanged;

        [DefaultValue(null)]
        public string Name { get; set; }

        private string _Display;
        [DefaultValue(null)]
        public string Display
        {
            // With Name "Price" and no Display set, this returns "Price"; assigning null restores
            // that fallback.
            get { return _Display == null ? Name : _Display; }
            set { _Display = value; }
        }

        [DefaultValue(null)]
        public string FieldNames { get; set; }

        public bool IsUsed
        {
            get { return (bool)GetValue(IsUsedProperty); }
            set { SetValue(IsUsedProperty, value); }
        }

        [DefaultValue(null)]
        public string IsUsedBindingPath { get; set; }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // Only IsUsed changes are forwarded, and only when a handler is attached.
            if (e.Property == IsUsedProperty && IsUsedChanged != null)
            {
                IsUsedChanged(this, new EventArgs());
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~MMScrollAreaColumnSet()
        {
            Dispose(false);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Handlers are cleared only on an explicit Dispose; the finalizer path leaves them.
            if (disposing)
            {
                IsUsedChanged = null;
            }
        }
    }
}
