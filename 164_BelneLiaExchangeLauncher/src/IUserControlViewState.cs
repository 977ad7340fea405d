/*
 * Takes a saved view state in through a set-only dictionary and reads the current state back
 * through CollectCurrentViewState.
 */
using Microsoft.Practices.Composite.Events;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.Exchange.Launcher {
    public interface IUserControlViewState {
        Dictionary<string, object> InitializedViewState { set; }
        Dictionary<string, object> CollectCurrentViewState();
    }
}
