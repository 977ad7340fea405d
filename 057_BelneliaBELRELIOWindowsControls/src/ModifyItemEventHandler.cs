/*
 * Declares the delegate type that takes ModifyItemEventArgs for item-modify events.
 */
using Belnelia.BELRELIO.Services;

namespace Belnelia.BELRELIO.Windows.Controls
{
    public delegate void ModifyItemEventHandler(object sender, ModifyItemEventArgs e);
}
