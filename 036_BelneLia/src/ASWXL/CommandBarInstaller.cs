/*
 * Declares the install actions for command bars and an internal contract for installing,
 * uninstalling and disconnecting a command bar under a parent object.
 */
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using stdole;

namespace BelneLia.ASWXL
{
	public enum CommandBarInstallAction
	{
		None = 0,
		BuiltIn = 1,
		ForceRemove = 2,
		ForceRemoveChildren = 3,
		RemoveOnDisconnect = 4,
		NoRemove = 5,
		Delete = 6
	}

	internal interface ICommandBarInstaller
	{
		void Install(object parent);
		bool Uninstall(object parent);
		void Disconnect(object parent);
	}
}
