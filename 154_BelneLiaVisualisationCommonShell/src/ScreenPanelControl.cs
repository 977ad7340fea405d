/*
 * Makes a docked-panel screen by changing base defaults: not a document screen, no cloning, kept
 * out of document hosts, and able to be hidden.
 */
using System.Windows;
using Microsoft.Practices.Unity;

namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// Provides an unmanaged screen control that is meant to be docked to the
    /// shell.
    /// </summary>
    public class ScreenPanelControl : ScreenContentControl
    {
        static ScreenPanelControl()
        {
            // These overrides change only default values for this type and its subclasses; values
            // set on an instance still take precedence.
            IsDocumentScreenProperty.OverrideMetadata(typeof(ScreenPanelControl), new PropertyMetadata(false));
            AllowCloningProperty.OverrideMetadata(typeof(ScreenPanelControl), new PropertyMetadata(false));
            AllowDockingProperty.OverrideMetadata(typeof(ScreenPanelControl), new PropertyMetadata(true));
            AllowHidingProperty.OverrideMetadata(typeof(ScreenPanelControl), new PropertyMetadata(true));
            AllowInDocumentHostProperty.OverrideMetadata(typeof(ScreenPanelControl), new PropertyMetadata(false));
        }
    }
}
