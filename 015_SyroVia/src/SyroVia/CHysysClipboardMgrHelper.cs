/*
 * Exposes Module1's native clipboard routines as static methods. Most methods forward directly,
 * passing bools as single bytes. Methods that take text create a CHysStringToChar buffer that
 * lasts for the duration of the call. The CBAdd methods take x and y after their payload, and
 * ErrorDialog passes the CPCBRetVal value as its underlying int.
 */
namespace SyroVia
{
	using BelneLia.RensaVex.Infrastructure;
	using System.Runtime.InteropServices;

	public class CHysysClipboardMgrHelper
	{
		
		public static void ClearInternalClipBoard()
		{
			Module1.HysysClearInternalClipBoard();
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool UpdateInternalClipBoard()
		{
			return Module1.HysysUpdateInternalClipBoard();
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool GetOSClipBoard()
		{
			return Module1.HysysGetOSClipBoard();
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool PutOSClipBoard()
		{
			return Module1.HysysPutOSClipBoard();
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool SetupOSClipBoard()
		{
			return Module1.HysysSetupOSClipBoard();
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool RemoveOSClipBoard([MarshalAs(UnmanagedType.U1)]
		bool flag)
		{
			return Module1.HysysRemoveOSClipBoard(flag);
		}
		
		public static void ErrorDialog(CPCBRetVal ret)
		{
			// The enum is cast to int, so the native side sees only its numeric value.
			Module1.HysysErrorDialog((int)ret);
		}
		
		public static void SetSpecialCopyStatus([MarshalAs(UnmanagedType.U1)]
		bool isSpecialCopy)
		{
			Module1.HysysSetSpecialCopyStatus(isSpecialCopy);
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsSpecialCopy()
		{
			return Module1.HysysIsSpecialCopy();
		}
		
		public static void SetCanCopySpecial([MarshalAs(UnmanagedType.U1)]
		bool canCopySpecial)
		{
			Module1.HysysSetCanCopySpecial(canCopySpecial);
		}
		
		public static unsafe void SetSpecialCopyDescription(string copyDesc)
		{
			using (CHysStringToChar localcopyDesc = new CHysStringToChar())
			{
				Module1.HysysSetSpecialCopyDescription(localcopyDesc.GetCharData(copyDesc));
			}

		}
		
		public static unsafe void CBAddText(string txt, int x, int y)
		{
			using (CHysStringToChar localtxt = new CHysStringToChar())
			{
				// x and y follow the converted text unchanged.
				Module1.HysysCBAddText(localtxt.GetCharData(txt), x, y);
			}

		}
		
		public static unsafe void CBAddFormat(string val, int x, int y)
		{
			using (CHysStringToChar localval = new CHysStringToChar())
			{
				Module1.HysysCBAddFormat(localval.GetCharData(val), x, y);
			}

		}
		
		public static unsafe void CBAddNumber(double val, string vtype, string Units, int x, int y)
		{
			using (CHysStringToChar localvtype = new CHysStringToChar())
			{
				// The vtype pointer is taken first and stays in use while the nested Units
				// converter is created and the native call runs.
				sbyte* localvtypePtr = localvtype.GetCharData(vtype);

				using (CHysStringToChar localUnits = new CHysStringToChar())
				{
					Module1.HysysCBAddNumber(val, localvtypePtr, localUnits.GetCharData(Units), x, y);
				}

			}


		}
		
		public static void CBAddAttach(long iViewableHandle, int x, int y)
		{
			// No strings are involved, so the long handle and the coordinates pass straight
			// through.
			Module1.HysysCBAddAttach(iViewableHandle, x, y);
		}
		
		public static unsafe void CBAddVariable(long iViewableHandle, string @var, int x, int y)
		{
			
			using (CHysStringToChar localvar = new CHysStringToChar())
			{
				sbyte* localvarPtr = localvar.GetCharData(@var);
				Module1.HysysCBAddVariable(iViewableHandle, localvarPtr, x, y);
			}

		}
		
		public static unsafe void CBAddFormula(string txt, int x, int y)
		{
			using (CHysStringToChar localtxt = new CHysStringToChar())
			{
				Module1.HysysCBAddFormula(localtxt.GetCharData(txt), x, y);
			}

		}
		
		public static void CBAddCoords(int cellX, int cellY, int x, int y)
		{
			// cellX and cellY come before x and y, and all four are passed unchanged.
			Module1.HysysCBAddCoords(cellX, cellY, x, y);
		}
		
		public CHysysClipboardMgrHelper()
		{
		}
			
	}
		
}
