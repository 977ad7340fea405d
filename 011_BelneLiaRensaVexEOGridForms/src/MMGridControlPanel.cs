using System.Windows;
using BelneLia.Engineering.GridControls;

namespace BelneLia.RensaVex.EOGridForms
{
    /// <summary>
    /// Grid panel of the EO forms, with a status item shown after the sheet tabs.
    /// </summary>
    public class MMGridControlPanel : GridControlPanel
    {
        public static readonly DependencyProperty PostTabItemProperty =
            DependencyProperty.Register("PostTabItem", typeof(PostTabItem), typeof(MMGridControlPanel));

        public PostTabItem PostTabItem
        {
            get { return (PostTabItem)GetValue(PostTabItemProperty); }
            set { SetValue(PostTabItemProperty, value); }
        }
    }

    /// <summary>
    /// Status item after the sheet tabs: status text, the ACM model's state and its help button.
    /// </summary>
    public class PostTabItem : DependencyObject
    {
        public static readonly DependencyProperty PostTabItemTextProperty =
            DependencyProperty.Register("PostTabItemText", typeof(string), typeof(PostTabItem));
        public static readonly DependencyProperty HelpVisibilityProperty =
            DependencyProperty.Register("HelpVisibility", typeof(Visibility), typeof(PostTabItem), new PropertyMetadata(Visibility.Collapsed));
        public static readonly DependencyProperty ACMStateProperty =
            DependencyProperty.Register("ACMState", typeof(int), typeof(PostTabItem));
        public static readonly DependencyProperty ModelTypeProperty =
            DependencyProperty.Register("ModelType", typeof(string), typeof(PostTabItem));

        public string PostTabItemText
        {
            get { return (string)GetValue(PostTabItemTextProperty); }
            set { SetValue(PostTabItemTextProperty, value); }
        }

        public Visibility HelpVisibility
        {
            get { return (Visibility)GetValue(HelpVisibilityProperty); }
            set { SetValue(HelpVisibilityProperty, value); }
        }

        /// <summary>
        /// Zero is square, 999999 or more incomplete, negative over-specified, other positive
        /// under-specified.
        /// </summary>
        public int ACMState
        {
            get { return (int)GetValue(ACMStateProperty); }
            set { SetValue(ACMStateProperty, value); }
        }

        public string ModelType
        {
            get { return (string)GetValue(ModelTypeProperty); }
            set { SetValue(ModelTypeProperty, value); }
        }
    }

    /// <summary>
    /// The variable form's status item, which adds the Select Columns and Add Query buttons.
    /// </summary>
    public class EOVariableFormPostTabItem : PostTabItem
    {
        public static readonly DependencyProperty SelectColumnTextProperty =
            DependencyProperty.Register("SelectColumnText", typeof(string), typeof(EOVariableFormPostTabItem));
        public static readonly DependencyProperty SelectColumnVisibilityProperty =
            DependencyProperty.Register("SelectColumnVisibility", typeof(Visibility), typeof(EOVariableFormPostTabItem), new PropertyMetadata(Visibility.Collapsed));
        public static readonly DependencyProperty AddQueryTextProperty =
            DependencyProperty.Register("AddQueryText", typeof(string), typeof(EOVariableFormPostTabItem));
        public static readonly DependencyProperty AddQueryVisibilityProperty =
            DependencyProperty.Register("AddQueryVisibility", typeof(Visibility), typeof(EOVariableFormPostTabItem), new PropertyMetadata(Visibility.Collapsed));

        public string SelectColumnText
        {
            get { return (string)GetValue(SelectColumnTextProperty); }
            set { SetValue(SelectColumnTextProperty, value); }
        }

        public Visibility SelectColumnVisibility
        {
            get { return (Visibility)GetValue(SelectColumnVisibilityProperty); }
            set { SetValue(SelectColumnVisibilityProperty, value); }
        }

        public string AddQueryText
        {
            get { return (string)GetValue(AddQueryTextProperty); }
            set { SetValue(AddQueryTextProperty, value); }
        }

        public Visibility AddQueryVisibility
        {
            get { return (Visibility)GetValue(AddQueryVisibilityProperty); }
            set { SetValue(AddQueryVisibilityProperty, value); }
        }
    }
}
