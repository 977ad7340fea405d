/*
 * A start-page sidebar control that lists recently used files and optional links for creating a
 * new file or opening another one. The constructor fills the three display strings from the
 * resources, replacing the registration defaults. Setting either command rebuilds NewAndOpenLinks,
 * a read-only list of LinkItems whose click actions run those commands. The two click handlers
 * take the clicked Hyperlink's DataContext and dispatch either to an MRUFile's open action or to a
 * LinkItem's click action.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using BelneLia.Visualisation.Controls.StartPage.Properties;

namespace BelneLia.Visualisation.Controls.StartPage
{
	public partial class MRUSidebar : UserControl
	{
		public MRUSidebar()
		{
			// These are assigned as local values, so they take precedence over the metadata
			// defaults such as "Open..." and "Recent".
			RecentFilesText = Properties.Resources.RecentFilesText;
			NewFileText = Properties.Resources.NewFileText;
			OpenOtherFileText = Properties.Resources.OpenOtherFileText;
			InitializeComponent();
		}
		/// <summary>
		/// Returns the live backing collection, so callers add and remove files directly. It has no
		/// setter, so the instance never changes.
		/// </summary>
		public ICollection<MRUFile> MRUFiles { get { return _mruFiles; } }

		public static readonly DependencyProperty OpenOtherFileTextProperty =
			DependencyProperty.Register("OpenOtherFileText", typeof(string), typeof(MRUSidebar), new PropertyMetadata("Open..."));

		public string OpenOtherFileText { get { return GetValue(OpenOtherFileTextProperty) as string; } set { SetValue(OpenOtherFileTextProperty, value); } }

		public static readonly DependencyProperty NewFileTextProperty =
			DependencyProperty.Register("NewFileText", typeof(string), typeof(MRUSidebar), new PropertyMetadata("New..."));

		public string NewFileText { get { return GetValue(NewFileTextProperty) as string; } set { SetValue(NewFileTextProperty, value); } }

		public static readonly DependencyProperty RecentFilesTextProperty =
			DependencyProperty.Register("RecentFilesText", typeof(string), typeof(MRUSidebar), new PropertyMetadata("Recent"));

		public string RecentFilesText { get { return GetValue(RecentFilesTextProperty) as string; } set { SetValue(RecentFilesTextProperty, value); } }

		public static readonly DependencyProperty NewFileCommandProperty =
			DependencyProperty.Register("NewFileCommand", typeof(ICommand), typeof(MRUSidebar), new PropertyMetadata(null, OnNewFileCommandPropertyChanged));

		public ICommand NewFileCommand { get { return GetValue(NewFileCommandProperty) as ICommand; } set { SetValue(NewFileCommandProperty, value); } }

		/// <summary>
		/// Any new value, including null, rebuilds the link list, so clearing a command removes its
		/// link.
		/// </summary>
		private static void OnNewFileCommandPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
		{
			var sender = d as MRUSidebar;
			if (sender != null)
			{
				sender.RefreshNewAndOpenLinks();
			}
		}

		public static readonly DependencyProperty OpenOtherFileCommandProperty =
			DependencyProperty.Register("OpenOtherFileCommand", typeof(ICommand), typeof(MRUSidebar), new PropertyMetadata(null, OnOpenOtherFileCommandPropertyChanged));

		public ICommand OpenOtherFileCommand { get { return GetValue(OpenOtherFileCommandProperty) as ICommand; } set { SetValue(OpenOtherFileCommandProperty, value); } }

		private static void OnOpenOtherFileCommandPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
		{
			var sender = d as MRUSidebar;
			if (sender != null)
			{
				sender.RefreshNewAndOpenLinks();
			}
		}

		/// <summary>
		/// This is registered read-only, so only this class can set it, through the key used by the
		/// private setter.
		/// </summary>
		private static readonly DependencyPropertyKey NewAndOpenLinksPropertyKey =
			DependencyProperty.RegisterReadOnly("NewAndOpenLinks", typeof(IEnumerable), typeof(MRUSidebar), new PropertyMetadata(null));

		public static readonly DependencyProperty NewAndOpenLinksProperty =
			NewAndOpenLinksPropertyKey.DependencyProperty;

		public IEnumerable NewAndOpenLinks { get { return GetValue(NewAndOpenLinksProperty) as IEnumerable; } private set { SetValue(NewAndOpenLinksPropertyKey, value); } }

		/// <summary>
		/// A fresh collection is assigned each time, so the property change is raised. Text is
		/// copied when the list is built, so later edits to NewFileText or OpenOtherFileText only
		/// show after a command changes again. Example: with only OpenOtherFileCommand set, the
		/// list holds one item with the open text and its 16-pixel icon.
		/// </summary>
		private void RefreshNewAndOpenLinks()
		{
			var newAndOpenLinks = new ObservableCollection<LinkItem>();
			if (NewFileCommand != null)
			{
				newAndOpenLinks.Add(new LinkItem
				{
					Text = NewFileText,
					ImageSource = ImageResources.NewFile_16,
					ClickAction = (link) =>
					{
						// The command property is read at click time, so the current command runs,
						// with a null parameter and no CanExecute check.
						NewFileCommand.Execute(null);
					}
				});
			}
			if (OpenOtherFileCommand != null)
			{
				newAndOpenLinks.Add(new LinkItem
			 {
				 Text = OpenOtherFileText,
				 ImageSource = ImageResources.OpenOtherFile_16,
				 ClickAction = (link) =>
				 {
					 OpenOtherFileCommand.Execute(null);
				 }
			 });
			}
			NewAndOpenLinks = newAndOpenLinks;
		}

		/// <summary>
		/// Used only when a clicked MRUFile has no OpenAction of its own.
		/// </summary>
		public Action<MRUFile> DefaultOpenAction { get; set; }

		private void FileLink_Click(object sender, RoutedEventArgs e)
		{
			var link = sender as Hyperlink;
			if (link == null)
				return;
			var file = link.DataContext as MRUFile;
			if (file == null)
				return;
			// The file's own action takes precedence; if neither it nor DefaultOpenAction is set,
			// the click does nothing.
			if(file.OpenAction != null)
			{
				file.OpenAction(file);
			}
			else if(DefaultOpenAction != null)
			{
				DefaultOpenAction(file);
			}
		}
		private void Hyperlink_Click(object sender, RoutedEventArgs e)
		{
			var hyperlink = sender as Hyperlink;
			if(hyperlink == null)
				return;
			var linkItem = hyperlink.DataContext as LinkItem;
			if(linkItem == null)
				return;
			if(linkItem.ClickAction != null)
			{
				// The item passes itself to its own action.
				linkItem.ClickAction(linkItem);
			}
		}

		/// <summary>
		/// Backing store handed out by MRUFiles.
		/// </summary>
		private ObservableCollection<MRUFile> _mruFiles = new ObservableCollection<MRUFile>();
		private ObservableCollection<LinkItem> _newAndOpenLinks = new ObservableCollection<LinkItem>();
	}
}
