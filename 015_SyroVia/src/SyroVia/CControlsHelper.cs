/*
 * Static helpers that look up object types, icons and font lists through native Module1 calls.
 * String inputs go through CHysStringToChar. For text results, the native string is copied into a
 * managed string with CHysStringToChar.GetString and then passed to Module1.FreeObjectText, so the
 * caller receives only the managed copy.
 */
namespace SyroVia
{
	using System;

	public class CControlsHelper
	{
		
		public static unsafe long ObjectTypeCode(string objectType)
		{
			long returnValue;
			using (CHysStringToChar localobjectType = new CHysStringToChar())
			{
				returnValue = Module1.FindOrCreateObjectType(localobjectType.GetCharData(objectType));

			}
			
			return returnValue;
		}
		
		public static unsafe IntPtr IconHandleFromResource(string key)
		{
			IntPtr returnValue;
			using (CHysStringToChar localkey = new CHysStringToChar())
			{
				// The native icon pointer is returned as an IntPtr with no conversion or release
				// here.
				returnValue = (IntPtr)(void*)Module1.FindIcon(localkey.GetCharData(key));

			}
			
			return returnValue;
		}
		
		public static unsafe string LinkedObject(string objectType)
		{
			string returnValue;
				
			using (CHysStringToChar localobjectType = new CHysStringToChar())
			{
				sbyte* linkedObjectType = Module1.SpecialObjectType(localobjectType.GetCharData(objectType));
				// The copy must be made before FreeObjectText is called; swapping these two lines
				// would read text that has already been released.
				returnValue = CHysStringToChar.GetString((IntPtr)(void*)linkedObjectType);
				Module1.FreeObjectText(linkedObjectType);

			}
			
			return returnValue;
		}
		
		public static unsafe string LocalizableFonts()
		{
			string returnValue;
				
			// There is no input, so no converter is created, but the native text is still copied
			// and then released.
			sbyte* fonts = Module1.GetHysysLocalizableFonts();
			returnValue = CHysStringToChar.GetString((IntPtr)(void*)fonts);
			Module1.FreeObjectText(fonts);

			
			return returnValue;
		}
		
		public static unsafe string NameFromObjectTypeCode(string objectType)
		{
			string returnValue;
				
			using (CHysStringToChar localobjectType = new CHysStringToChar())
			{
				sbyte* linkedObjectType = Module1.FindObjectTypeName(localobjectType.GetCharData(objectType));
				returnValue = CHysStringToChar.GetString((IntPtr)(void*)linkedObjectType);
				Module1.FreeObjectText(linkedObjectType);

			}
			
			return returnValue;
		}
		
		public CControlsHelper()
		{
		}
			
	}
		
}
