using BelneLia.CydaRa;
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;
using System;

namespace BelneLia.LanroVex.MMForms.GridForms
{
	/// <summary>
	/// Global extension methods for Unity Container
	/// </summary>
	public static class UnityContainerExtensions
	{
		/// <summary>
		/// Gets the active main window (may be null)
		/// </summary>
		public static Visualisation.CommonShell.IShellMainWindow GetActiveMainWindow(this IUnityContainer unityContainer)
		{
			if (unityContainer == null)
				throw new ArgumentNullException(nameof(unityContainer));

			// Resolve throws when no shell application is registered; only the active window
			// itself may come back null.
			var shell = unityContainer.Resolve<Visualisation.CommonShell.IShellApplication>();
			return shell.ActiveWindow;
		}
		
		/// <summary>
		/// Gets the active CXS case (may be null)
		/// </summary>
		public static CxsCase GetActiveCxsCase(this IUnityContainer unityContainer)
		{
			if (unityContainer == null)
				throw new ArgumentNullException(nameof(unityContainer));

			// A shell that is not an ITormedorApplication, or has no active document, yields null
			// rather than an exception.
			if (unityContainer.Resolve<Visualisation.CommonShell.IShellApplication>() is ITormedorApplication application && application.ActiveDocument != null)
			{
				return application.ActiveDocument.Case;
			}

			return null;
		}

		/// <summary>
		/// Gets the active mode of the document.
		/// </summary>
		public static ProblemModes GetDocumentActiveMode(this IUnityContainer unityContainer)
		{
			if (unityContainer == null)
				throw new ArgumentNullException(nameof(unityContainer));

			if (unityContainer.Resolve<Visualisation.CommonShell.IShellApplication>() is ITormedorApplication application && application.ActiveDocument != null)
			{
				return application.ActiveDocument.ActiveMode;
			}

			// Flowsheet is the fallback mode when there is no application or no active document.
			return ProblemModes.Flowsheet;
		}

		/// <summary>
		/// Gets the ADB units provider (may be null).
		/// </summary>
		public static IAdbUnitsProvider GetAdbUnitsProvider(this IUnityContainer unityContainer)
		{
			if (unityContainer == null)
				throw new ArgumentNullException(nameof(unityContainer));

			// Checking registration first makes a missing provider return null instead of making
			// Resolve throw.
			if (unityContainer.IsRegistered<IAdbUnitsProvider>())
			{
				return unityContainer.Resolve<IAdbUnitsProvider>();
			}

			return null;
		}

		/// <summary>
		/// Gets the node (may be null)
		/// </summary>
		public static IHNode GetNode(this IUnityContainer unityContainer, string nodePath)
		{
			if (unityContainer == null)
				throw new ArgumentNullException(nameof(unityContainer));

			var caseObject = unityContainer.GetActiveCxsCase();
			// With no active case, or a null or empty path, no custom action is invoked and null
			// is returned.
			if (caseObject != null && !String.IsNullOrEmpty(nodePath))
			{
				// The node is fetched through a custom action on the case; anything it returns
				// that is not an IHNode becomes null.
				return caseObject.InvokeAction(@"Top.appModelV8.Custom Actions", @"HappNode", nodePath) as IHNode;
			}

			return null;
		}
	}
}
