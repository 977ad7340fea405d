/*
 * Exposes Module1's Happ calls as static methods and turns their integer codes into bools. HappRun
 * succeeds only on 0, HappIsDirty is true only on exactly 1, and the execute check is true on any
 * non-zero value. HappSetDirty receives 1 or 0.
 */
namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class HappFuncs
	{
		public unsafe static string HappNameM()
		{
			char* name = Module1.HappName();
			// Copies the native characters up to the first null character into a managed string.
			return new string(name);
		}

		public static bool HappRunM(int flag)
		{
			return Module1.HappRun(flag) == 0;
		}

		public static void HappSetHostM()
		{
			Module1.HappSetHost();
		}

		public static bool HappIsDirtyM()
		{
			return Module1.HappIsDirty() == 1;
		}

		public static void HappSetDirtyM(bool dirty)
		{
			if (dirty)
			{
				Module1.HappSetDirty(1);
			}
			else
			{
				Module1.HappSetDirty(0);
			}
		}

		public static bool HappCanExecuteEOSyncErrorsCommandM()
		{
			// Any non-zero native value, for example 2, becomes true.
			byte can = ((Module1.HappCanExecuteEOSyncErrorsCommand() == 0) ? ((byte)0) : ((byte)1));
			return can != 0;
		}

		public static void HappFireCalculationCompleted()
		{
			Module1.HappFireCalculationCompleted();
		}
	}
}
