/*
 * Models stream groups and reaches the user defined ones through an IStreamGroupPresenter resolved
 * from the Unity container. StreamGroupItem carries a group's type, name, description and
 * conditional flag, and its IsAllowedFor properties say which contexts a type may be used in.
 * StreamGroupsManager lists a fixed set of built-in groups followed by the presenter's user
 * groups. It looks up a group's streams and template under a core-facing name, and it saves or
 * creates user groups through the presenter, publishing StreamGroupSavedEvent after a save. When
 * no presenter is resolved, these operations fall back to empty results, null or doing nothing.
 */
namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
	using BelneLia.LanroVex.Infrastructure;
	using BelneLia.LanroVex.Localization;
	using BelneLia.LanroVex.UnmanagedWrapper;
	using Microsoft.Practices.Composite.UnityExtensions;
	using Microsoft.Practices.Unity;
	using System;
	using System.Collections.Generic;
	using System.Linq;

	public class StreamGroupItem : NotifyPropertyChangedBase
	{
		private StreamGroupType _type;
		private string _name;
		private string _description;
		private bool _isConditional;

		public StreamGroupType Type { get { return _type; } set { SetPropertyValue("Type", ref _type, value); } }

		public string Name { get { return _name; } set { SetPropertyValue("Name", ref _name, value); } }

		public string Description { get { return _description; } set { SetPropertyValue("Description", ref _description, value); } }

		public bool IsConditional { get { return _isConditional; } set { SetPropertyValue("IsConditional", ref _isConditional, value); } }

		/// <summary>
		/// Example: Default is allowed here but not for blocks. Charge, Feeds, Products and
		/// Boundary are allowed for blocks but not for streams. All, Streams and UserDefined pass
		/// all three checks.
		/// </summary>
		public bool IsAllowedForStream
		{
			get
			{
				return Type == StreamGroupType.Default
					|| Type == StreamGroupType.All
					|| Type == StreamGroupType.Streams
					|| Type == StreamGroupType.UserDefined;
			}
		}

		public bool IsAllowedForBlock
		{
			get
			{
				return Type == StreamGroupType.All
					|| Type == StreamGroupType.Charge
					|| Type == StreamGroupType.Feeds
					|| Type == StreamGroupType.Products
					|| Type == StreamGroupType.Boundary
					|| Type == StreamGroupType.Streams
					|| Type == StreamGroupType.UserDefined;
			}
		}

		/// <summary>
		/// Tears and Initialized pass only this check. Of the types the other two properties
		/// accept, Default is the only one this check excludes.
		/// </summary>
		public bool IsAllowedForAnyHierachy
		{
			get
			{
				return Type == StreamGroupType.All
					|| Type == StreamGroupType.Feeds
					|| Type == StreamGroupType.Charge
					|| Type == StreamGroupType.Products
					|| Type == StreamGroupType.Boundary
					|| Type == StreamGroupType.Streams
					|| Type == StreamGroupType.Tears
					|| Type == StreamGroupType.Initialized
					|| Type == StreamGroupType.UserDefined;
			}
		}
	}

	public class StreamGroupsManager
	{
		private const string StreamGroupsPath = "Top.AppModelv8.Setup.Stream-Groups";

		private readonly IUnityContainer _unityContainer;
		private readonly IStreamGroupPresenter _streamGroupPresenter;

		/// <summary>
		/// Static and shared by every manager, so these items and their resource-based names are
		/// created once per type. Because StreamGroupItem has public setters, changing one of these
		/// items changes it everywhere.
		/// </summary>
		private static readonly IList<StreamGroupItem> BuiltInStreamGroups = new List<StreamGroupItem>
		{
			new StreamGroupItem { Type = StreamGroupType.All, Name = GridFormsResources.StreamReport_StreamGroup_BuiltIn_All },
			new StreamGroupItem { Type = StreamGroupType.Default, Name = GridFormsResources.StreamReport_StreamGroup_BuiltIn_Default },
			new StreamGroupItem { Type = StreamGroupType.Boundary, Name = GridFormsResources.StreamReport_StreamGroup_BuiltIn_Boundary },
			new StreamGroupItem { Type = StreamGroupType.Feeds, Name = GridFormsResources.StreamReport_StreamGroup_BuiltIn_Feeds },
			new StreamGroupItem { Type = StreamGroupType.Charge, Name = GridFormsResources.StreamReport_StreamGroup_BuiltIn_Charge },
			new StreamGroupItem { Type = StreamGroupType.Initialized, Name = GridFormsResources.StreamReport_StreamGroup_BuiltIn_Initialized },
			new StreamGroupItem { Type = StreamGroupType.Products, Name = GridFormsResources.StreamReport_StreamGroup_BuiltIn_Products },
			new StreamGroupItem { Type = StreamGroupType.Streams, Name = GridFormsResources.StreamReport_StreamGroup_BuiltIn_Streams },
			new StreamGroupItem { Type = StreamGroupType.Tears, Name = GridFormsResources.StreamReport_StreamGroup_BuiltIn_Tears },
		};

		public IStreamGroupPresenter StreamGroupPresenter
		{
			get { return _streamGroupPresenter; }
		}

		public StreamGroupsManager(IUnityContainer unityContainer)
		{
			if (unityContainer == null)
			{
				throw new ArgumentNullException("unityContainer");
			}

			_unityContainer = unityContainer;
			// TryResolve may leave this null. Most members then behave as if no user groups exist,
			// and GetDefaultTemplateOfStreamGroup returns null.
			_streamGroupPresenter = _unityContainer.TryResolve<IStreamGroupPresenter>();
		}

		/// <summary>
		/// Gets the available stream groups: the built-in groups (All, Default, Boundary, Feeds, Charge, Initialized, Products, Streams, Tears), then the user defined groups alphabetically.
		/// </summary>
		public IEnumerable<StreamGroupItem> GetAllGroupItems()
		{
			// Runs lazily through yield, so the presenter is queried each time the sequence is
			// enumerated, not when this method is called.
			foreach (var builtInSgi in BuiltInStreamGroups)
			{
				yield return builtInSgi;
			}

			foreach (var userDefinedSgi in GetAllUserDefinedGroupItems())
			{
				// A user group whose name equals a built-in group's display name, ignoring case,
				// is left out, so that name does not appear a second time.
				if (!BuiltInStreamGroups.Any(x => string.Equals(x.Name, userDefinedSgi.Name, StringComparison.InvariantCultureIgnoreCase)))
				{
					yield return userDefinedSgi;
				}
			}
		}

		/// <summary>
		/// Gets the names of the streams defined in the stream group.
		/// </summary>
		public IEnumerable<string> GetStreamsDefinedInStreamGroup(StreamGroupItem sgi)
		{
			if (sgi == null)
			{
				throw new ArgumentNullException("sgi");
			}

			var result = new List<string>();
			if (_streamGroupPresenter != null)
			{
				// GetAsciiName supplies the fixed core key for built-in types and the display Name
				// for user groups.
				var streamNames = _streamGroupPresenter.GetSelectedStreams(GetAsciiName(sgi));

				if (streamNames != null)
				{
					result.AddRange(streamNames);
				}
			}

			return result;
		}

		/// <summary>
		/// Gets the default template of the stream group item.
		/// </summary>
		public string GetDefaultTemplateOfStreamGroup(StreamGroupItem sgi)
		{
			if (sgi == null)
			{
				throw new ArgumentNullException("sgi");
			}

			var template = _streamGroupPresenter != null ? _streamGroupPresenter.GetStreamGroupTemplate(GetAsciiName(sgi)) : null;
			// A null, empty or whitespace-only template is reported as null.
			if (!string.IsNullOrWhiteSpace(template))
			{
				return template;
			}

			return null;
		}

		/// <summary>
		/// Saves stream group to core.
		/// </summary>
		public void SaveStreamGroup(StreamGroupItem sgi, IEnumerable<string> streams)
		{
			if (sgi == null)
			{
				throw new ArgumentNullException("sgi");
			}

			if (streams == null)
			{
				throw new ArgumentNullException("streams");
			}

			if (_streamGroupPresenter != null)
			{
				// The group is saved under sgi.Name rather than GetAsciiName, and the event is
				// published only after the save call returns. Without a presenter, neither the
				// save nor the event happens.
				_streamGroupPresenter.SaveUserDefinedGroup(sgi.Name, streams);
				_unityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<StreamGroupSavedEvent>().Publish(new StreamGroupSavedEventArgs(sgi.Name));
			}
		}

		/// <summary>
		/// Create new Stream Group from list of streamNames.
		/// </summary>
		/// <param name="streams">List of streams which would be used to create new stream group</param>
		/// <returns>Name of the Generated Stream Group</returns>
		public string CreateStreamGroup(IEnumerable<string> streams)
		{
			if (streams == null)
			{
				throw new ArgumentNullException("streams");
			}

			if (_streamGroupPresenter != null)
			{
				// The three MmgSor values are captured before CreateNewUserDefinedGroup and set
				// back afterward in the same order, so changes that call makes to them do not
				// outlast it.
				var o1 = MmgSor.MMinqcpt();
				var o2 = MmgSor.MMinqpgc();
				var o3 = MmgSor.MMinqnec();

				var name = _streamGroupPresenter.CreateNewUserDefinedGroup(streams);

				MmgSor.MMsetcpt(o1);
				MmgSor.MMsetpgc(o2);
				MmgSor.MMsetnec(o3);

				return name;
			}

			return null;
		}

		private IEnumerable<StreamGroupItem> GetAllUserDefinedGroupItems()
		{
			var list = new List<StreamGroupItem>();

			if (_streamGroupPresenter != null)
			{
				var allUserDefinedStreamGroups = _streamGroupPresenter.GetAllUserDefinedGroups();

				if (allUserDefinedStreamGroups != null)
				{
					foreach (var sg in allUserDefinedStreamGroups)
					{
						// Each presenter group is copied into a new item of type UserDefined with
						// its name, description and conditional flag.
						var item = new StreamGroupItem { Type = StreamGroupType.UserDefined, Name = sg.Name, Description = sg.Description, IsConditional = sg.IsConditional };
						list.Add(item);
					}
				}
			}

			// OrderBy uses the default culture-sensitive string comparison and is evaluated when
			// the result is enumerated.
			return list.OrderBy(x => x.Name);
		}

		private static string GetAsciiName(StreamGroupItem sgi)
		{
			switch (sgi.Type)
			{
				case StreamGroupType.All:
					return "All";

				case StreamGroupType.Default:
					return "Default";

				case StreamGroupType.Boundary:
					return "Boundary";

				case StreamGroupType.Charge:
					return "Charge";

				case StreamGroupType.Feeds:
					return "Feeds";

				case StreamGroupType.Initialized:
					// The Initialized type maps to the key "Initial", not to its enum name.
					return "Initial";

				case StreamGroupType.Products:
					return "Products";

				case StreamGroupType.Streams:
					return "Streams";

				case StreamGroupType.Tears:
					return "Tears";

				// UserDefined and any other unlisted type use the item's display Name as the key.
				default:
					return sgi.Name;
			}
		}
	}
}
