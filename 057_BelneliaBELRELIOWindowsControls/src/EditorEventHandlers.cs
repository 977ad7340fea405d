/*
 * Declares the delegate signatures for editor events; each takes the sender and an event-args
 * object, and filter changes carry only plain EventArgs.
 */
using System;
using Belnelia.BELRELIO.Services;

namespace Belnelia.BELRELIO.Windows.Controls
{
    public delegate void DefinitionModifiedEventHandler(object sender, DefinitionModifiedEventArgs e);

    public delegate void EditPropertyEventHandler(object sender, EditPropertyEventArgs e);

    public delegate void FilterChangedEventHandler(object sender, EventArgs e);

    public delegate void GridClickEventHandler(object sender, GridClickEventArgs e);
}
