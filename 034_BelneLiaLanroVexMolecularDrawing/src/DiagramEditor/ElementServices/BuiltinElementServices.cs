/*
 * Maps a requested service type to the builtin service for a UI element. Selection overlay
 * requests get the regular adorner service with its border, rotation and resize overlays, modify
 * requests get a default modify service, and context menu requests get none.
 */
using System;
using System.Windows;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.ElementServices
{
	internal static class BuiltinElementServices
	{
		public static object GetServiceForElement(UIElement element, Type serviceType)
		{
			object retVal = null;
			// Any type other than the three checked leaves the result null, as a context menu
			// request does.
			if (serviceType == typeof(ISelectionOverlayService))
			{
				retVal = GetSelectionOverlayServiceForElement(element);
			}
			else
			{
				if (serviceType == typeof(IContextMenuService))
				{
					retVal = GetContextMenuServiceForElement(element);
				}
				else
				{
					if (serviceType == typeof(IModifyService))
					{
						retVal = GetModifyServiceForElement(element);
					}
				}
			}
			return retVal;
		}

		/// <summary>
		/// Each call builds a new service instance; nothing is cached per element.
		/// </summary>
		public static IModifyService GetModifyServiceForElement(UIElement element)
		{
			// The default modify service should not be null.
			return new DefaultModifyService(element);
		}

		public static ISelectionOverlayService GetSelectionOverlayServiceForElement(UIElement element)
		{
			// We should return the builtin selection overlay service.
			return new BuiltinRegularAdornerService(element);
		}

		public static IContextMenuService GetContextMenuServiceForElement(UIElement element)
		{
			// There is no builtin context menu.
			return null;
		}
	}
}
