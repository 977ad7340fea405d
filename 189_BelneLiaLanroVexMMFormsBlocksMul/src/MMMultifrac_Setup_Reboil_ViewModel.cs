/*
 * Opens a custom input step for the reboiler utility and applies the values it returns once the
 * watched option list changes. GetCustomUserInput creates a data watch on REB_UTIL the first time
 * it can. It then publishes the request with the node type and keeps any batch requests the event
 * returns. _watch_ValuesChanged writes those requests through the provider and clears them, and
 * Unload detaches and unloads the watch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
///<summary>
///Class MMMultifrac_Setup_Reboil_ViewModel
///<para/><para/>
///Locale: en_US
///<para/><para/>
///Design time title: Setup - Reboil
///</summary>
public class MMMultifrac_Setup_Reboil_ViewModel : MMTabPageViewModel 
{
	#region Object Model Property Declarations
	public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMMultifrac_Setup_Reboil_ViewModel), new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Input.REB_UTIL.@id",
				ShowDefaultNewItemDialog = false
		});

	#endregion

	#region Object Model Properties

	public object MMComboBox1_var1
	{
		get
		{
			return GetValue(MMComboBox1_var1_Property);
		}
	}
#endregion

		/// <summary>
		/// Created on the first GetCustomUserInput whose path expands and kept until Unload, so the
		/// handler is attached only once.
		/// </summary>
		private ICxsDataWatch _watch;
		/// <summary>
		/// Batch requests returned by the last published input event; null when none are pending.
		/// </summary>
		private List<CxsBatchRequest> _templatedValues;

		public override void GetCustomUserInput(GetCustomUserInputEventArgs args)
		{
			base.GetCustomUserInput(args);

			// Returns after the base call but before the watch is made or anything is published.
			if (UnityContainer == null)
				//This is an error condition.
				return;

			if (_watch == null)
			{
				var path = ExpandDataPath("@main.Input.REB_UTIL.@id");
				// If the path doesn't expand, no watch is made and the next call tries again.
				if (path != null)
				{
					_watch = CreateCxsWatch();
					_watch.AddWatch(path, "option_list");
					_watch.ValuesChanged += _watch_ValuesChanged;
				}
			}

			//Synchronous get custom user input events must be handled by NodeModel - the event should not be brokered to other AppComs/NodeModels.
			args.CustomUserAction = GetCustomUserInputEventArgs.CustomAction.SynchronousLocal;


			//Store node type.
			if (args.Parameters == null)
				args.Parameters = new Dictionary<string, object>();
			args.Parameters["NodeType"] = ExpandDataPathAndGet("@main", "type") as string;

			UnityContainer.Resolve<IEventAggregator>().GetEvent<GetCustomUserInputEvent>().Publish(args);

			// OtherInput is read right after Publish; if it is not a List<CxsBatchRequest>, the
			// cast yields null and the watch handler writes nothing.
			_templatedValues = args.OtherInput as List<CxsBatchRequest>;
		}

		private void _watch_ValuesChanged(object sender, EventArgs e)
		{
			if (_templatedValues != null && ResolvedCxsProvider != null)
			{
				ResolvedCxsProvider.BatchSet(new CxsBatchRequestData(_templatedValues.ToArray()));
				// Cleared after one BatchSet, so later value changes don't reapply the same
				// requests.
				_templatedValues = null;
			}
		}

		public override void Unload()
		{
			base.Unload();
			if (_watch != null)
			{
				// The handler is removed before the watch unloads; setting the field to null lets
				// a later GetCustomUserInput build a fresh watch.
				_watch.ValuesChanged -= _watch_ValuesChanged;
				_watch.Unload();
				_watch = null;
			}
		}
	}
}
