/*
 * AliasUOM.GetWorkspaceList creates this by reflection with no arguments and returns its list.
 */
using System;
using System.Web.Services;

namespace Belnelia.Enterprise.Integration.Framework.Aliasing
{
  public interface IWorkspaceListing
  {
    [Obsolete("Alias/UOM utilities are deprecated. Please use ODM APIs.")]
    string[] GetWorkspaceList();
  }
}
