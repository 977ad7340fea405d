using System;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Summary description for ICategoryMemberAtQuery.
	/// </summary>
	public interface ICategoryMemberAtQuery : IQuery
	{
		/// <summary>
		/// Gets Category being tested for membership.
		/// </summary>
		ICategory Category{ get; }

		/// <summary>
		/// Gets <see cref="DateTime"/> membership is to be determined.
		/// </summary>
		DateTime AtTime{ get; }
	}
}
