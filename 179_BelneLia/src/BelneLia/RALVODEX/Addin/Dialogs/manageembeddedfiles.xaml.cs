/*
 * Shows the files embedded in a PropertiesWorkbookData object, together with its comments and
 * package name, and lets the user add, delete and export those files. Every change goes through
 * _data. After each change, Refresh copies FileInfoList, Comments and the package file name back
 * into the dependency properties that the XAML binds to. The selection handler turns the Delete
 * and Export buttons on or off, and comment edits are written into _data as the user types.
 */
using BelneLia.RALVODEX.Addin.WorkbookData;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.RALVODEX.Addin.Dialogs
{
    /// <summary>
    /// Interaction logic for ManageEmbeddedFiles.xaml
    /// </summary>
    public partial class ManageEmbeddedFiles : Window
    {
        private PropertiesWorkbookData _data;

        /// <summary>
        /// Refresh runs before DataContext is set, so the properties already hold the workbook's
        /// values when the bindings attach.
        /// </summary>
        public ManageEmbeddedFiles(PropertiesWorkbookData data)
        {
            InitializeComponent();
            _data = data;
            Refresh();
            DataContext = this;
        }

        private void Refresh()
        {
            Files = _data.FileInfoList;
            Comments = _data.Comments;
            // Only the file-name part is kept, and that is what dataGrid_SelectionChanged compares
            // the file names against.
            PackageName = System.IO.Path.GetFileName(_data.PackageName);
        }

        public IEnumerable<FileInformation> Files
        {
            get { return (IEnumerable<FileInformation>)GetValue(FilesProperty); }
            set { SetValue(FilesProperty, value); }
        }

        public static readonly DependencyProperty FilesProperty =
            DependencyProperty.Register(
                name: nameof(Files),
                propertyType: typeof(IEnumerable<FileInformation>),
                ownerType: typeof(ManageEmbeddedFiles),
                typeMetadata: new UIPropertyMetadata()
                );

        public string Comments
        {
            get { return (string)GetValue(CommentsProperty); }
            set { SetValue(CommentsProperty, value); }
        }

        public static readonly DependencyProperty CommentsProperty =
            DependencyProperty.Register(
                name: nameof(Comments),
                propertyType: typeof(string),
                ownerType: typeof(ManageEmbeddedFiles),
                typeMetadata: new UIPropertyMetadata(string.Empty)
                );

        public string PackageName
        {
            get { return (string)GetValue(PackageNameProperty); }
            set { SetValue(PackageNameProperty, value); }
        }

        public static readonly DependencyProperty PackageNameProperty =
            DependencyProperty.Register(
                name: nameof(PackageName),
                propertyType: typeof(string),
                ownerType: typeof(ManageEmbeddedFiles),
                typeMetadata: new UIPropertyMetadata(string.Empty)
                );

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // Adding is left entirely to _data, and the grid changes only through the Refresh that
            // follows.
            _data.EmbedAdditionalFiles();

            //update DataGrid
            Refresh();
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            var items = dataGrid.SelectedItems;
            if (items != null)
            {
                // Each selected row is deleted from _data by name, and rows that are not
                // FileInformation are skipped.
                foreach (var item in items)
                {
                    var file = item as FileInformation;
                    if (file != null)
                        _data.DeleteEmbeddedFile(file.Name);
                }
            }

            //update DataGrid
            Refresh();
        }

        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            var items = dataGrid.SelectedItems;
            if (items != null)
            {
                // Names are collected first so ExportEmbeddedFiles is called once, and not at all
                // when no row is a FileInformation.
                var finalItems = new List<string>();
                foreach (var item in items)
                {
                    var file = item as FileInformation;
                    if (file != null)
                        finalItems.Add(file.Name);
                }

                if (finalItems.Count > 0)
                    _data.ExportEmbeddedFiles(finalItems);
            }
        }

        private void dataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Delete stays off while any selected row is the package itself; for example,
            // selecting a file and the package entry together disables it.
            bool deleteEnabled = false;
            var items = dataGrid.SelectedItems;
            if (items != null)
            {
                deleteEnabled = true;
                foreach (var item in items)
                {
                    var file = item as FileInformation;
                    if (file != null && file.Name == this.PackageName)
                    {
                        deleteEnabled = false;
                        break;
                    }
                }
            }

            btnDelete.IsEnabled = deleteEnabled;
            // Delete is on even for an empty non-null selection, but Export needs at least one
            // selected row.
            btnExport.IsEnabled = items != null && items.Count > 0;
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Copies every keystroke into _data.Comments, so comments need no separate save step.
            _data.Comments = txtBoxComments.Text;
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }
    }
}
