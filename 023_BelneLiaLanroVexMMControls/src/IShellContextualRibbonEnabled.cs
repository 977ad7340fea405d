/*
 * Declares what a view supplies to the Infragistics ribbon: a contextual tab header, the tabs and
 * a change event with raise and detach calls, plus enums for record selection and filtering modes.
 */
using System;
using System.Collections.ObjectModel;
using Infragistics.Windows.Ribbon;


namespace BelneLia.LanroVex.MMControls
{
    public interface IShellContextualRibbonEnabled
    {
        string ContextualRibbonHeader { get; }

        ObservableCollection<RibbonTabItem> ContextualRibbonTabs { get; }

        event EventHandler ContextualRibbonTabsChanged;

        void RaiseContextualRibbonTabsChanged();

        void DetachContextualRibbonTabsChanged();
    }
    public enum RecordSelectionMode
    {
        Single,
        Extended
    }

    public enum RecordFilteringMode
    {
        Disabled,
        Auto,
        Manual
    }
}
