/*
 * Carries the FormViewModelBase instance passed to the constructor, and the property stays
 * settable so handlers can replace it.
 */
using System;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class TabViewActivatedEventArgs : EventArgs
    {
        public TabViewActivatedEventArgs(FormViewModelBase formVMBase)
        {
            this.FormVMBase = formVMBase;
        }

        public FormViewModelBase FormVMBase { get; set; }
    }
}
