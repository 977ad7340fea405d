using System;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    /// <summary>
    /// This attribute is placed on Odm views to be included the ODM package 
    /// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class OdmViewAttribute : Attribute
	{
    }
}
