/*
 * Provides the wizard page where the user ticks which records to include. On entry it has the
 * parent wizard mark input records and builds the record tree, from the screen root model if there
 * is one and from the document root model otherwise. The tree is built only once, so later entries
 * reuse the same nodes and their check states. On finish it clears all marks and then marks each
 * checked leaf record again. A multi-value converter hides non-leaf nodes that are input records.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using BelneLia.LanroVex.ModelLibrary.Controls;
using BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.ModelLibrary
{
    /// <summary>
    /// Interaction logic for ModelTypeWizardItemSelectAdditionalRecords.xaml
    /// </summary>
    public partial class ModelTypeWizardItemSelectAdditionalRecords : ModelTypeWizardItem
    {
        #region Fields

        public static readonly DependencyProperty RootNodesProperty = DependencyProperty.Register(
            "RootNodes", typeof(IEnumerable<ModelTypeWizardRecordNode>), typeof(ModelTypeWizardItemSelectAdditionalRecords));

        #endregion

        #region Interface

        /// <summary>
        /// Set to true on every OnEnter. OnFinished rewrites marks only when it is exactly true, so
        /// a finish that never entered this page leaves the marks as they were.
        /// </summary>
        public bool? HasSelectionChange { get; set; }
        public IEnumerable<ModelTypeWizardRecordNode> RootNodes
        {
            get { return GetValue(RootNodesProperty) as IEnumerable<ModelTypeWizardRecordNode>; }
            set { SetValue(RootNodesProperty, value); }
        }

        #endregion

        #region Constructor

        public ModelTypeWizardItemSelectAdditionalRecords()
        {
            InitializeComponent();
          
        }

        #endregion

        #region Overrides of WizardControlItem
        
        protected override void OnEnter(WizardControlItem previousItem, bool positiveDirection)
        {
            ParentModelTypeWizard.MarkInputRecords();
            HasSelectionChange = true;
            RefreshRootNodes();
            CanFinish = true;
            base.OnEnter(previousItem, positiveDirection);
        }

        /// <summary>
        /// GetMarkedRecordNodes is lazy, so the tree is walked only in the loop below, after
        /// ClearAllMarks has run.
        /// </summary>
        protected override bool OnFinished()
        {
            if (HasSelectionChange == true)
            {
                var markedRecordNodes = GetMarkedRecordNodes();
                var unmarkedRecords = new RecordTreeHelper();

                ModelLibraryHelper.ClearAllMarks();

                foreach (var node in markedRecordNodes)
                {
                    unmarkedRecords.MarkRecord(node);
                }
            }
            return base.OnFinished();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds the tree only while RootNodes is null, so returning to the page keeps earlier
        /// ticks. A root with an empty name gets the localized root label as both its Name and its
        /// DisplayName.
        /// </summary>
        private void RefreshRootNodes()
        {
            if (RootNodes == null)
            {
                List<ModelTypeWizardRecordNode> rootNodes = new List<ModelTypeWizardRecordNode>();

                foreach (RecordNode reference in PrepareRecordNodes())
                {
                    var rootNode = new ModelTypeWizardRecordNode(reference, null);
                    if (string.IsNullOrEmpty(rootNode.Name))
                    {
                        rootNode.DisplayName = rootNode.Name = 
                            BelneLia.LanroVex.Localization.ModelLibraryResources.WizardItemSelectAdditionalRecordsRootNodeLabel;
                    }
                    rootNodes.Add(rootNode);
                }

                RootNodes = rootNodes;
            }
        }

        private IList<RecordNode> PrepareRecordNodes()
        {
           var helper = new RecordTreeHelper();
           if (ParentModelTypeWizard.UnmanagedScreenRootModel != null)
           {
               helper.InitializeMMRecTree(ParentModelTypeWizard.UnmanagedScreenRootModel );
           }
           else
           {
               helper.InitializeMMRecTree(ParentModelTypeWizard.UnmanagedDocumentRootModel);
           }
            return helper.BuildRecordTreeNodes();
        }

        /// <summary>
        /// Flattens the checked leaves of every root in tree order, and yields nothing when the
        /// tree was never built.
        /// </summary>
        private IEnumerable<RecordNode> GetMarkedRecordNodes()
        {
        
            if (RootNodes != null)
            {
                foreach (var wizardNode in RootNodes)
                {
                    foreach (var recordNode in GetMarkedRecordNodes(wizardNode))
                    {
                        yield return recordNode;
                    }
                }
            }
        }

        /// <summary>
        /// Only leaves are returned, and a leaf whose IsChecked is null counts as unchecked. Branch
        /// nodes contribute only through their children.
        /// </summary>
        private IEnumerable<RecordNode> GetMarkedRecordNodes(ModelTypeWizardRecordNode wizardNode)
        {
            if (wizardNode.IsLeafNode)
            {
                if (wizardNode.IsChecked.HasValue && wizardNode.IsChecked.Value)
                {
                    yield return wizardNode.Reference;
                }
            }
            else
            {
                foreach (var child in wizardNode.Children)
                {
                    foreach (var recordNode in GetMarkedRecordNodes(child))
                    {
                        yield return recordNode;
                    }
                }
            }
        }

        #endregion
    }

    public class RecordNodeIsEnabledToVisibilityConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        /// <summary>
        /// Expects values in the order isLeafNode, isInputRecord. Only false with true, meaning a
        /// branch that is an input record, gives Collapsed; true with true, a wrong count or
        /// non-bool values all give Visible.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values != null && values != DependencyProperty.UnsetValue && values.Length == 2)
            {
                bool? isLeafNode = values[0] as bool?;
                bool? isInputRecord = values[1] as bool?;

                if (isLeafNode.HasValue && isInputRecord.HasValue && !isLeafNode.Value && isInputRecord.Value)
                {
                    return Visibility.Collapsed;
                }
            }

            return Visibility.Visible;
        }

        /// <summary>
        /// The binding is one-way, so converting back always throws.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }   
}
