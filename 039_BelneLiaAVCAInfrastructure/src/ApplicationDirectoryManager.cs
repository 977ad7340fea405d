/*
 * Single WPF element that holds the baseline and new directory paths and tells the UI when either
 * changes. Setting the attached Directory property on a DirectoryBrowser runs OnDirectoryChanged.
 * If the path exists, the callback stores it in the matching property, reloads the comparison and
 * results data, raises the matching routed event and recomputes IsComplete. The events are raised
 * on the shared instance only, so handlers have to be attached through Manager.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.IO;

namespace BelneLia.AVCA.Infrastructure
{
	 //--------------------------------------
	 //
	 // Routed Events
	 //
	 //--------------------------------------
	 
	 public class ApplicationDirectoryManager : UIElement
	 {
		 public static readonly RoutedEvent BaselineDirectoryChangedEvent = EventManager.RegisterRoutedEvent("BaselineDirectoryChanged",
			 RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ApplicationDirectoryManager));
		 public event RoutedEventHandler BaselineDirectoryChanged
		 {
			 add { AddHandler(BaselineDirectoryChangedEvent, value); }
			 remove { RemoveHandler(BaselineDirectoryChangedEvent, value); }
		 }

		 public static readonly RoutedEvent NewDirectoryChangedEvent = EventManager.RegisterRoutedEvent("NewDirectoryChanged",
			 RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ApplicationDirectoryManager));
		 public event RoutedEventHandler NewDirectoryChanged
		 {
			 add { AddHandler(NewDirectoryChangedEvent, value); }
			 remove { RemoveHandler(NewDirectoryChangedEvent, value); }
		 }

		 public static readonly RoutedEvent FileComparisonFileUpdatedEvent = EventManager.RegisterRoutedEvent("FileComparisonFileUpdated",
			 RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ApplicationDirectoryManager));
		 public event RoutedEventHandler FileComparisonFileUpdated
		 {
			 add { AddHandler(FileComparisonFileUpdatedEvent, value); }
			 remove { RemoveHandler(FileComparisonFileUpdatedEvent, value); }
		 }

		 /// <summary>
		 /// Created at type initialization; the static callback writes only to this instance.
		 /// </summary>
		 private static ApplicationDirectoryManager _instance = new ApplicationDirectoryManager();

		 private ApplicationDirectoryManager() { }
		 public static ApplicationDirectoryManager Manager
		 {
		     get { return _instance; }
		 }

		 public static readonly DependencyProperty BaselineDirectoryProperty =
			DependencyProperty.Register("BaselineDirectory", typeof(string), typeof(ApplicationDirectoryManager));
		 /// <summary>
		 /// Plain copy that the BaselineDirectory setter keeps in step with the dependency
		 /// property. Assigning it directly changes neither the dependency property nor raises any
		 /// event.
		 /// </summary>
		 public string DirectBaselineDirectory { get; set; }
		 public string BaselineDirectory
		 {
			 get { return (string)GetValue(BaselineDirectoryProperty); }
			 set { SetValue(BaselineDirectoryProperty, value); DirectBaselineDirectory = value; }
		 }

		 public static readonly DependencyProperty NewDirectoryProperty =
			DependencyProperty.Register("NewDirectory", typeof(string), typeof(ApplicationDirectoryManager));
		 /// <summary>
		 /// Plain copy kept in step by the NewDirectory setter, with the same one-way relation as
		 /// DirectBaselineDirectory.
		 /// </summary>
		 public string DirectNewDirectory { get; set; }
		 public string NewDirectory
		 {
			 get { return (string)GetValue(NewDirectoryProperty); }
			 set { SetValue(NewDirectoryProperty, value); DirectNewDirectory = value; }
		 }

		 public static readonly DependencyProperty IsCompleteProperty =
			 DependencyProperty.Register("IsComplete", typeof(bool), typeof(ApplicationDirectoryManager));
		 public bool IsComplete
		 {
			 get { return (bool)GetValue(IsCompleteProperty); }
			 set { SetValue(IsCompleteProperty, value); }
		 }

		 //--------------------------------------
		 //
		 // Dependency Properties
		 //
		 //--------------------------------------

		 public static readonly DependencyProperty DirectoryProperty =
			DependencyProperty.RegisterAttached("Directory", typeof(string), typeof(ApplicationDirectoryManager), new PropertyMetadata(string.Empty, OnDirectoryChanged));
		 internal static string GetDirectory(DependencyObject d) { return (string)d.GetValue(DirectoryProperty); }
		 internal static void SetDirectory(DependencyObject d, string value) { d.SetValue(DirectoryProperty, value); }

		 //--------------------------------------
		 //
		 // CallBacks
		 //
		 //--------------------------------------

		 private static void OnDirectoryChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		 {
			 // The callback assumes the attached property is set only on a DirectoryBrowser; on
			 // any other element this cast throws. A path for which Directory.Exists is false is
			 // ignored entirely: nothing is stored, reloaded or raised.
			 DirectoryBrowser directoryBrowser = (DirectoryBrowser)sender;
			 if (Directory.Exists((string)e.NewValue))
			 {
				 string directoryPath = (string)e.NewValue;

				 // Only a browser named exactly "BaselineDirectory" feeds the baseline; a browser
				 // with any other name feeds the new directory.
				 if (directoryBrowser.Name == "BaselineDirectory")
					 _instance.BaselineDirectory = directoryPath;
				 else
					 _instance.NewDirectory = directoryPath;

				 // The reloads come before the events are raised, so handlers run only after both
				 // reload calls have returned.
				 FileComparisonDataFile.ReadXmlDataFromFile();
				 ResultsDataFile.RefreshDataFile();

				 if (directoryBrowser.Name == "BaselineDirectory")
					 _instance.RaiseEvent(new RoutedEventArgs { RoutedEvent = BaselineDirectoryChangedEvent });
				 else
					 _instance.RaiseEvent(new RoutedEventArgs { RoutedEvent = NewDirectoryChangedEvent });

				 // IsComplete is true only when both paths are set and resolve to different full
				 // paths, ignoring case. Example: "C:\Run\A" and "c:\run\.\a" both normalize to
				 // the same path, so IsComplete becomes false.
				 if (_instance.BaselineDirectory == null || _instance.NewDirectory == null)
				 {
					 _instance.IsComplete = false;
				 }
				 else
				 {
					 _instance.IsComplete = !string.Equals(Path.GetFullPath(_instance.BaselineDirectory),
						 Path.GetFullPath(_instance.NewDirectory), StringComparison.OrdinalIgnoreCase);
				 }
			 }
		 }
	 }
}
