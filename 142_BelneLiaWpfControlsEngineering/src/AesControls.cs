using System;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Holds the shared routed commands and the inherited attached properties that set the scope
    /// for AutoBind controls.
    /// </summary>
    public class AesControls : DependencyObject
    {
        /// <summary>
        /// These are static so every control and command binding refers to the same command
        /// instances.
        /// </summary>
        private static RoutedCommand _SpinUpCommand = new RoutedCommand("SpinUpCommand", typeof(AesControls));
        private static RoutedCommand _SpinDownCommand = new RoutedCommand("SpinDownCommand", typeof(AesControls));
        private static RoutedCommand _BrowseCommand = new RoutedCommand("BrowseCommand", typeof(AesControls));

        /// <summary>
        /// A routed command to notify a rotated forward
        /// </summary>
        public static RoutedCommand SpinUpCommand
        {
            get
            {
                return _SpinUpCommand;
            }
        }

        /// <summary>
        /// A routed command to notify a rotated backward
        /// </summary>
        public static RoutedCommand SpinDownCommand
        {
            get
            {
                return _SpinDownCommand;
            }
        }

        /// <summary>
        /// A routed command to notify browse button has been click
        /// </summary>
        public static RoutedCommand BrowseCommand
        {
            get
            {
                return _BrowseCommand;
            }
        }

        /// <summary>
        /// Variable Scope, parent of controls with AutoBind on, to retrieve the variable in the DataContext.
        /// This is the end point to the available variable scope. Only parents, either ancestors or styles of 
        /// AutoBind controls will be affected.
        /// Use this property to attach a specified variable scope to a place.  
        /// If no specified scope attached, it takes the data context of the Window by default.
        /// For user assigned VariableScope, it stops to default behavior.
        /// Using this property, do not use VariableScopeDataMember. They are mutually exclusive.  
        /// </summary>
        public static readonly DependencyProperty VariableScopeProperty = DependencyProperty.RegisterAttached("VariableScope", typeof(object), typeof(AesControls),
            new FrameworkPropertyMetadata(0) { Inherits = true });

        /// <summary>
        /// Get's a variable scope. If the target is null, returns null.
        /// </summary>
        /// <param name="obj">A target DependencyObject</param>
        /// <returns>Value of VariableScope</returns>
        public static object GetVariableScope(DependencyObject obj)
        {
            // A null target returns null instead of throwing, unlike the setter.
            if (null == obj) return null;
            return obj.GetValue(VariableScopeProperty);
        }
        /// <summary>
        /// Set's a variable scope.
        /// </summary> 
        /// <param name="obj">A target DependencyObject</param>
        /// <param name="value">New value to assign</param>
        public static void SetVariableScope(DependencyObject obj, object value)
        {
            if (null == obj)
            {
                throw new ArgumentNullException("obj", "DependencyObject is null");
            }
            obj.SetValue(VariableScopeProperty, value);
        }

        /// <summary>
        /// Variable Scope Data Member. It's conceptually the same with VariableScope but it uses DataMember to retrieve the variable 
        /// in the DataContext instead an explicit variable. This is implicitly to provide a convenient means to access data property. 
        /// Use this property to attach a specified variable scope to a place.  
        /// If no specified value attached, it takes the data context of the Window by default.
        /// For user assigned VariableScopeDataMember, it stops to default behavior.  
        /// Using this property, do not use VariableScope. They are mutually exclusive.  
        /// </summary>
        public static readonly DependencyProperty VariableScopeDataMemberProperty = DependencyProperty.RegisterAttached("VariableScopeDataMember", typeof(string), typeof(AesControls),
            new FrameworkPropertyMetadata(string.Empty) { Inherits = true });

        /// <summary>
        /// Get's a variable scope data member. If the target is null, returns an empty string.
        /// </summary>
        /// <param name="obj">A target DependencyObject</param>
        /// <returns>Value of VariableScopeDataMember</returns>
        public static string GetVariableScopeDataMember(DependencyObject obj)
        {
            if (null == obj) return string.Empty;
            return (string)obj.GetValue(VariableScopeDataMemberProperty);
        }
        /// <summary>
        /// Set's a variable scope data member.
        /// </summary> 
        /// <param name="obj">A target DependencyObject</param>
        /// <param name="value">New value to assign</param>
        public static void SetVariableScopeDataMember(DependencyObject obj, string value)
        {
            if (null == obj)
            {
                throw new ArgumentNullException("obj", "DependencyObject is null");
            }
            obj.SetValue(VariableScopeDataMemberProperty, value);
        }
    }
}
