/*
 * Converts option settings into numeric codes. GetCode maps a code from 0 to 17 onto a fixed table
 * value. NodeGetReconcileLongCode combines boolean flags and radio-button indexes into one bit
 * mask. IsDoHierarchyOnFileExport asks Module1 for the product code. The methods share no state,
 * so they can be called in any order.
 */
using System;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.Happ;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
	public class NodeHelper : IDisposable
	{
		public NodeHelper()
		{
		}

		private void rte()
		{
		}

		public int GetCode(int nOriginalCode)
		{
			int result;
			// The table is not one-to-one: inputs 12 and 13 both return 67, and 16 and 17 both
			// return 72. Any other input returns -1.
			switch (nOriginalCode)
			{
				case 0:
					result = 30;
					break;
				case 1:
					result = 31;
					break;
				case 2:
					result = 35;
					break;
				case 3:
					result = 32;
					break;
				case 4:
					result = 33;
					break;
				case 5:
					result = 34;
					break;
				case 6:
					result = 36;
					break;
				case 7:
					result = 37;
					break;
				case 8:
					result = 10;
					break;
				case 9:
					result = 51;
					break;
				case 10:
					result = 58;
					break;
				case 11:
					result = 66;
					break;
				case 12:
					result = 67;
					break;
				case 13:
					result = 67;
					break;
				case 14:
					result = 68;
					break;
				case 15:
					result = 69;
					break;
				case 16:
				case 17:
					result = 72;
					break;
				default:
					result = -1;
					break;
			}
			return result;
		}

		public int NodeGetReconcileLongCode([MarshalAs(UnmanagedType.U1)] bool bMultiStream, [MarshalAs(UnmanagedType.U1)] bool bHasSpec, [MarshalAs(UnmanagedType.U1)] bool bSelect, [MarshalAs(UnmanagedType.U1)] bool bFeedBack, [MarshalAs(UnmanagedType.U1)] bool bTearCheck, [MarshalAs(UnmanagedType.U1)] bool bInputCheck, [MarshalAs(UnmanagedType.U1)] bool bOtherCheck, int iInputRadio, int iTpRadio, int iCfRadio, int iMimoleRadio, int iCimoleRadio)
		{
			// The base is 0x10000000, and feedback adds 0x400000 to give 272629760. Example: with
			// no flags and every radio at 0, the result is 268435456 + 4 + 32 + 1152 + 81920 =
			// 268518564.
			int num = 268435456;
			num = (bFeedBack ? 272629760 : 268435456);
			if (bTearCheck)
			{
				num |= 67108864;
			}
			if (bInputCheck)
			{
				num |= 2;
			}
			if (bOtherCheck)
			{
				num |= 8388608;
			}
			// Bit 1 is set only when a spec exists and iInputRadio is 0.
			if (bHasSpec && iInputRadio == 0)
			{
				num |= 1;
			}
			// Radio indexes outside the handled cases add no bits.
			switch (iTpRadio)
			{
				case 0:
					num |= 4;
					break;
				case 1:
					num |= 8;
					break;
				case 2:
					num |= 16;
					break;
			}
			if (iCfRadio != 0)
			{
				if (iCfRadio == 1)
				{
					num |= 64;
				}
			}
			else
			{
				num |= 32;
			}
			// Each choice sets two bits at once; for example, 1152 is 1024 + 128.
			switch (iMimoleRadio)
			{
				case 0:
					num |= 1152;
					break;
				case 1:
					num |= 2304;
					break;
				case 2:
					num |= 4608;
					break;
			}
			if (iCimoleRadio != 0)
			{
				if (iCimoleRadio == 1)
				{
					num |= 163840;
				}
			}
			else
			{
				num |= 81920;
			}
			return num;
		}

		public int RMBBuildOlePopup(uint offset, IHNode pNode)
		{
			return 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsDoHierarchyOnFileExport()
		{
			bool flag = Module1.MVGetProductCode() == 1;
			return flag;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
