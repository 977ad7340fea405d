/*
 * Holds two public flags about applied-class validation. The only constructor overwrites both, so
 * their initial true values never survive construction.
 */
namespace Belnelia.BELRELIO.Windows.Controls
{
	public class ValidateAppliedClassesResult
	{
		public bool AppliedClasesAreValid = true;
		public bool ClassesWereDeleted = true;

		public ValidateAppliedClassesResult(bool appliedClasesAreValid, bool classesWereDeleted)
		{
			AppliedClasesAreValid = appliedClasesAreValid;
			ClassesWereDeleted = classesWereDeleted;
		}
	}
}
