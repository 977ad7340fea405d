/*
 * Holds cases in a thread-safe dictionary keyed by path name, with at most one case per name.
 * Adding rejects a duplicate name, lookup gives null for an unknown name, and removal closes the
 * case it takes out. Renaming moves the same case object to a new key without closing it.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using Microsoft.VisualBasic;
using System.Collections.Concurrent;
using System.Linq;

namespace BelneLia.EquipmentAnalysis.PSVPlus
{
    public class PSVCaseManager : IPSVCaseManager
	{
		private ConcurrentDictionary<string, IPsvCase> Cases;

		public int Count
		{
			get
			{
				return Cases.Count;
			}
		}

		public PSVCaseManager()
		{
			Cases = new ConcurrentDictionary<string, IPsvCase>();
		}

		public bool AddCase(string pathName, IPsvCase psvcase)
		{
			// TryAdd leaves an existing entry untouched, so a second case under the same path name
			// returns false.
			return Cases.TryAdd(pathName, psvcase);
		}

		public IPsvCase GetCase(string pathname)
		{
			IPsvCase result;
			if (Cases.Keys.Contains(pathname))
			{
				result = Cases[pathname];
			}
			else
			{
				result = null;
			}
			return result;
		}

		public bool RemoveCase(string pathName)
		{
			bool result;
			if (Cases.Keys.Contains(pathName))
			{
				IPsvCase iPsvCase;
			    bool flag = Cases.TryRemove(pathName, out iPsvCase);
				if (flag)
				{
				    if (!Information.IsNothing(iPsvCase))
                    {
                        // Close runs only after the case has left the dictionary, so lookups no
                        // longer return it.
                        iPsvCase.Close();
                    }
				}
				result = flag;
			}
			else
			{
				result = false;
			}
			return result;
		}

		public bool RenameCase(string oldPathName, string newPathName)
		{
			bool result;
			// Renaming A to B returns false and changes nothing if A is absent or B already
			// exists.
			if (!Cases.Keys.Contains(oldPathName) | Cases.Keys.Contains(newPathName))
			{
				result = false;
			}
			else
			{
				IPsvCase iPsvCase2;
			    // If the old name is removed but the add under the new name fails, the case is
			    // put back under the old name (or closed if that name is taken) and the method returns false.
			    bool flag = Cases.TryRemove(oldPathName, out iPsvCase2);
                if (flag)
				{
					flag = Cases.TryAdd(newPathName, iPsvCase2);
					if (!flag && !Cases.TryAdd(oldPathName, iPsvCase2) && !Information.IsNothing(iPsvCase2))
					{
						iPsvCase2.Close();
					}
				}
				result = flag;
			}
			return result;
		}
	}
}
