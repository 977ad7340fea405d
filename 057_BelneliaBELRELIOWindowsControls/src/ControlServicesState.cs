/*
 * Lists three states: Ready, a refresh in progress, or a commit in progress.
 */
using Belnelia.Enterprise;
using Belnelia.BELRELIO.Services;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Windows.Controls
{
    public enum ControlServicesState
    {
        Ready,
        RefreshInProgress,
        CommitInProgress
    }
}
