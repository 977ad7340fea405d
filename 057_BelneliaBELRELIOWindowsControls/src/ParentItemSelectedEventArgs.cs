/*
 * Declares two delegates, one for a parent item being selected and one for a parent node being
 * selected.
 */
namespace Belnelia.BELRELIO.Windows.Controls
{
    public delegate void ParentItemSelectedEventHandler(object sender, ParentItemSelectedEventArgs e);

    public delegate void ParentNodeSelectedEventHandler(object sender, ParentNodeSelectedEventArgs e);
}
