/*
 * Marker attribute without data, allowed on classes only; every view here carries it.
 */
namespace Belnelia.BELRELIO.WorkspaceAdmin
{
  using System;

  [AttributeUsage(AttributeTargets.Class)]
  public class OdmViewAttribute : Attribute
  {
    public OdmViewAttribute()
    {
    }
  }
}
