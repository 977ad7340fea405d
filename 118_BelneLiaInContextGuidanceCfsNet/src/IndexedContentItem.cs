using System;
using System.ComponentModel;
using System.Windows.Media;

namespace BelneLia.InContextGuidance.CfsNet {
	/// <summary>
	/// Fixed metadata for one content item, plus icons that load later and are announced to bound
	/// UI through PropertyChanged.
	/// </summary>
	public class IndexedContentItem : INotifyPropertyChanged {
		private ImageSource _icon;
		private ImageSource _largeIcon;
		private bool _iconsLoaded = false;

		/// <summary>
		/// Gets the <see cref="IndexedContent"/> object that owns this <see cref="IndexedContentItem"/>.
		/// </summary>
		/// <returns>The <see cref="IndexedContent"/> object that owns this item.</returns>
		public IndexedContent Parent { get; }

		/// <summary>
		/// Gets the ID of this item.
		/// </summary>
		/// <returns>A <see cref="string"/> that is the ID, or an empty <see cref="string"/> if not specified.</returns>
		public string Id { get; }

		/// <summary>
		/// Gets the title of this item.
		/// </summary>
		/// <returns>A <see cref="string"/> that is the title.</returns>
		public string Title { get; }

		/// <summary>
		/// Gets the description of this item.
		/// </summary>
		/// <returns>A <see cref="string"/> that is the description, which may be empty.</returns>
		public string Description { get; }

		/// <summary>
		/// Gets the content type of this item.
		/// </summary>
		/// <returns>A <see cref="string"/> that identifies the type of content.</returns>
		public string ContentType { get; }

		/// <summary>
		/// Gets the date on which this item was published, if known.
		/// </summary>
		/// <returns>
		/// A <see cref="Nullable{DateTimeOffset}"/> whose value is <see langword="null"/> if not provided, or a <see cref="DateTimeOffset"/> structure
		/// representing the point in time at which this item was published.
		/// </returns>
		public DateTimeOffset? DatePublished { get; }

		/// <summary>
		/// Gets the URL that can be used to retrieve this content item.
		/// </summary>
		/// <returns>A <see cref="string"/> containing an absolute URL.</returns>
		public string URL { get; }

		/// <summary>
		/// Gets a value indicating whether this is a primary item.
		/// </summary>
		/// <returns>
		/// <see langword="true"/> if this is a primary item, or <see langword="false"/> if it is a secondary item. If not specified, the value will
		/// be the default for the content type.
		/// </returns>
		public bool IsPrimary { get; }

		public ImageSource Icon {
			get {
				return _icon;
			}

			internal set {
				// Raises PropertyChanged only when a different instance is assigned, so assigning
				// the same image again does not refresh bindings.
				if (_icon != value) {
					_icon = value;
					OnPropertyChanged(nameof(Icon));
				}
			}
		}

		public ImageSource LargeIcon {
			get {
				return _largeIcon;
			}

			internal set {
				if (_largeIcon != value) {
					_largeIcon = value;
					OnPropertyChanged(nameof(LargeIcon));
				}
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Copies the service data's fields once. ccdi is checked before parent, so a call with
		/// both null reports ccdi.
		/// </summary>
		internal IndexedContentItem (ServiceData.CfsContextDataItem ccdi, IndexedContent parent) {
			if (ccdi == null) {
				throw new ArgumentNullException(nameof(ccdi));
			}

			Parent = parent ?? throw new ArgumentNullException(nameof(parent));

			Id = ccdi.Id;
			Title = ccdi.Title;
			Description = ccdi.Description;
			ContentType = ccdi.ContentType;
			DatePublished = ccdi.DatePublished;
			URL = ccdi.URL;
			IsPrimary = ccdi.IsPrimary;
		}

		/// <summary>
		/// Fetches the icons for ContentType from the parent's CfsAddress, and skips the fetch once
		/// a load has succeeded.
		/// </summary>
		internal async System.Threading.Tasks.Task LoadIconsAsync () {
			if (!_iconsLoaded) {
				(Icon, LargeIcon) = await Internals.ImageResources.GetContentImageSources(ContentType, Parent.CfsAddress);
				// Set only after the await finishes, so a failed fetch leaves it false and the
				// next call tries again. Two calls that overlap before the first completes both
				// fetch.
				_iconsLoaded = true;
			}
		}

		protected virtual void OnPropertyChanged (string propertyName) {
			// With no subscribers, raising the event does nothing.
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
