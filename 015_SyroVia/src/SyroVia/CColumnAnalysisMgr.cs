/*
 * Wraps native column-analysis routines in Module1 behind string-based instance methods. Each
 * method converts its string arguments into native char buffers with CHysStringToChar, passes the
 * buffers to one Module1 call, and returns that call's result unchanged. The class holds no state,
 * so the calls do not depend on each other. Buffers are disposed as their using blocks close,
 * after the native call has returned.
 */
namespace SyroVia
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Every method follows the same convert, call and dispose pattern, so a new native entry point
	/// can be added by copying one of them.
	/// </summary>
	public class CColumnAnalysisMgr
	{

		
		public CColumnAnalysisMgr()
		{
		}
		
		/// <summary>
		/// U1 marshalling makes the bool cross as a single byte rather than the default four-byte
		/// Win32 BOOL.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]

		public unsafe bool CAIsColumnReadyForCalculationties(string optionKey)
		{
			bool returnValue;
			// The converter is disposed only after IsColumnReadyForCalculation returns, so the
			// buffer exists for the whole native call.
			using (CHysStringToChar localoptionKey = new CHysStringToChar())
			{
				returnValue = Module1.IsColumnReadyForCalculation(localoptionKey.GetCharData(optionKey));

			}
			
			return returnValue;
		}
		
		/// <summary>
		/// varType and sourceValue pass through unchanged, and each unit ID gets its own converter,
		/// so both buffers exist until ConvertUnit has returned.
		/// </summary>
		public unsafe double CAConvertUnit(int varType, double sourceValue, string sourceUnitID, string targetUnitID)
		{
			double returnValue;
			using (CHysStringToChar localsourceUnitID = new CHysStringToChar())
			{
				using (CHysStringToChar localtargetUnitID = new CHysStringToChar())
				{
					returnValue = Module1.ConvertUnit(varType, sourceValue, localsourceUnitID.GetCharData(sourceUnitID), localtargetUnitID.GetCharData(targetUnitID));

				}

			}
			
			return returnValue;
		}
		
		/// <summary>
		/// Takes only a source unit ID; any choice of display unit is made inside
		/// Module1.GetDisplayValue.
		/// </summary>
		public unsafe double CAGetDisplayValue(int varType, double sourceValue, string sourceUnitID)
		{
			double returnValue;
			using (CHysStringToChar localsourceUnitID = new CHysStringToChar())
			{
				returnValue = Module1.GetDisplayValue(varType, sourceValue, localsourceUnitID.GetCharData(sourceUnitID));

			}
			
			return returnValue;
		}
		
		public unsafe void CAResetReentranceFlag(string optionKey, string sectionKey)
		{
			using (CHysStringToChar localoptionKey = new CHysStringToChar())
			{
				// The pointer is taken before the inner converter is created, and it is used while
				// localoptionKey is still undisposed because the outer using block ends last.
				sbyte* localoptionKeyPtr = localoptionKey.GetCharData(optionKey);

				using (CHysStringToChar localsectionKey = new CHysStringToChar())
				{
					Module1.ResetReentranceFlag(localoptionKeyPtr, localsectionKey.GetCharData(sectionKey));

				}

			}


		}
		
		/// <summary>
		/// Three nested converters keep all three buffers in existence together, and they are
		/// disposed in the reverse order of creation.
		/// </summary>
		public unsafe void CASetSectionDefaultData(string optionKey, string sectionKey, string sectionDefaultData)
		{
			using (CHysStringToChar localoptionKey = new CHysStringToChar())
			{
				sbyte* localoptionKeyPtr = localoptionKey.GetCharData(optionKey);

				using (CHysStringToChar localsectionKey = new CHysStringToChar())
				{
					sbyte* localsectionKeyPtr = localsectionKey.GetCharData(sectionKey);

					using (CHysStringToChar localsectionDefaultData = new CHysStringToChar())
					{
						Module1.SetCASectionDefaultData(localoptionKeyPtr, localsectionKeyPtr, localsectionDefaultData.GetCharData(sectionDefaultData));

					}

				}

			}


		}
		
		/// <summary>
		/// Same three-key shape as CASetSectionDefaultData, forwarding to
		/// SetCASectionBalancedDCData.
		/// </summary>
		public unsafe void CASetSectionBalancedDCData(string optionKey, string sectionKey, string sectionBalancedDCData)
		{
			using (CHysStringToChar localoptionKey = new CHysStringToChar())
			{
				sbyte* localoptionKeyPtr = localoptionKey.GetCharData(optionKey);

				using (CHysStringToChar localsectionKey = new CHysStringToChar())
				{
					sbyte* localsectionKeyPtr = localsectionKey.GetCharData(sectionKey);

					using (CHysStringToChar localsectionBalancedDCData = new CHysStringToChar())
					{
						Module1.SetCASectionBalancedDCData(localoptionKeyPtr, localsectionKeyPtr, localsectionBalancedDCData.GetCharData(sectionBalancedDCData));

					}

				}

			}


		}
		
		/// <summary>
		/// Same three-key shape, forwarding the result text to SetCASectionResultData.
		/// </summary>
		public unsafe void CASetSectionResultData(string optionKey, string sectionKey, string sectionResultData)
		{
			using (CHysStringToChar localoptionKey = new CHysStringToChar())
			{
				sbyte* localoptionKeyPtr = localoptionKey.GetCharData(optionKey);

				using (CHysStringToChar localsectionKey = new CHysStringToChar())
				{
					sbyte* localsectionKeyPtr = localsectionKey.GetCharData(sectionKey);

					using (CHysStringToChar localsectionResultData = new CHysStringToChar())
					{
						Module1.SetCASectionResultData(localoptionKeyPtr, localsectionKeyPtr, localsectionResultData.GetCharData(sectionResultData));

					}

				}

			}


		}
		
		/// <summary>
		/// Same three-key shape, forwarding the message text to SetCASectionMessages.
		/// </summary>
		public unsafe void CASetSectionMessages(string optionKey, string sectionKey, string sectionMessages)
		{
			using (CHysStringToChar localoptionKey = new CHysStringToChar())
			{
				sbyte* localoptionKeyPtr = localoptionKey.GetCharData(optionKey);

				using (CHysStringToChar localsectionKey = new CHysStringToChar())
				{
					sbyte* localsectionKeyPtr = localsectionKey.GetCharData(sectionKey);

					using (CHysStringToChar localsectionMessages = new CHysStringToChar())
					{
						Module1.SetCASectionMessages(localoptionKeyPtr, localsectionKeyPtr, localsectionMessages.GetCharData(sectionMessages));

					}

				}

			}


		}
		
		/// <summary>
		/// Despite the Set prefix, this returns the bool from ExportDataToFRIDRP, whereas the other
		/// Set methods return nothing.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]

		public unsafe bool CASetExportDataToFRIDRP(string optionKey, string filePath)
		{
			bool returnValue;
			using (CHysStringToChar localoptionKey = new CHysStringToChar())
			{
				sbyte* localoptionKeyPtr = localoptionKey.GetCharData(optionKey);

				using (CHysStringToChar localfilePath = new CHysStringToChar())
				{
					returnValue = Module1.ExportDataToFRIDRP(localoptionKeyPtr, localfilePath.GetCharData(filePath));

				}

			}


			
			return returnValue;
		}
		
		/// <summary>
		/// Forwards to the packed variant of the default-data setter, handling its arguments
		/// exactly as CASetSectionDefaultData does.
		/// </summary>
		public unsafe void CASetPackedSectionDefaultData(string optionKey, string sectionKey, string sectionDefaultData)
		{
			using (CHysStringToChar localoptionKey = new CHysStringToChar())
			{
				sbyte* localoptionKeyPtr = localoptionKey.GetCharData(optionKey);

				using (CHysStringToChar localsectionKey = new CHysStringToChar())
				{
					sbyte* localsectionKeyPtr = localsectionKey.GetCharData(sectionKey);

					using (CHysStringToChar localsectionDefaultData = new CHysStringToChar())
					{
						Module1.SetCAPackedSectionDefaultData(localoptionKeyPtr, localsectionKeyPtr, localsectionDefaultData.GetCharData(sectionDefaultData));

					}

				}

			}


		}
		
		/// <summary>
		/// The third string, Message, is the value passed to SetCASectionInternalsType.
		/// </summary>
		public unsafe void CASetCASectionInternalsType(string optionKey, string sectionKey, string Message)
		{
			using (CHysStringToChar localoptionKey = new CHysStringToChar())
			{
				sbyte* localoptionKeyPtr = localoptionKey.GetCharData(optionKey);

				using (CHysStringToChar localsectionKey = new CHysStringToChar())
				{
					sbyte* localsectionKeyPtr = localsectionKey.GetCharData(sectionKey);

					using (CHysStringToChar localMessage = new CHysStringToChar())
					{
						Module1.SetCASectionInternalsType(localoptionKeyPtr, localsectionKeyPtr, localMessage.GetCharData(Message));

					}

				}

			}


		}
		
		/// <summary>
		/// Maps to GetCAOptionCompleteStatus, so the result is that native status for the given
		/// option key.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool CAIsOptionComplete(string optionKey)
		{
			bool returnValue;
			using (CHysStringToChar localoptionKey = new CHysStringToChar())
			{
				returnValue = Module1.GetCAOptionCompleteStatus(localoptionKey.GetCharData(optionKey));

			}
			
			return returnValue;
		}
		
			
	}
		
}
