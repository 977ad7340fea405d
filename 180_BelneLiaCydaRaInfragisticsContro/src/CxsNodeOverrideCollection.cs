/*
 * Keeps the overrides in a BindingList, which raises list-change notifications as items are added
 * or removed.
 */
using System.ComponentModel;

namespace BelneLia.CydaRa.InfragisticsControls {
  public class CxsNodeOverrideCollection: BindingList<CxsNodeOverride> {

    /// <summary>
    /// Scans the list in order and returns the first item whose Name matches exactly and
    /// case-sensitively, or null if none does.
    /// </summary>
    public CxsNodeOverride FindOverride( string name ) {
      foreach ( CxsNodeOverride bindingOverride in this ) {
        if ( bindingOverride.Name == name ) {
          return bindingOverride;
        }
      }

      return null;
    }
  }
}
