/*
 * A content control that carries two attached settings, a half-enabled flag and a tool tip for
 * that state, and takes its look from the default style keyed to its own type. The settings can be
 * placed on any element through the static accessors, which reject a null target, or on this
 * control through its instance properties. No code here reacts when they change.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MolecularDrawing
{
    public class HalfEnabledBorder : ContentControl
    {
        /// <summary>
        /// Holds any object, with default null, and has no inheritance or change callback.
        /// </summary>
        public static readonly DependencyProperty HalfEnabledToolTipProperty =
            DependencyProperty.RegisterAttached("HalfEnabledToolTip", typeof(object), typeof(HalfEnabledBorder));

        /// <summary>
        /// Defaults to false; it is registered without metadata, so it does not inherit and does
        /// not affect layout.
        /// </summary>
        public static readonly DependencyProperty IsHalfEnabledProperty =
            DependencyProperty.RegisterAttached("IsHalfEnabled", typeof(bool), typeof(HalfEnabledBorder));

        static HalfEnabledBorder()
        {
            // Points the default style key at this type, so the theme style for HalfEnabledBorder
            // is used instead of the one for ContentControl.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(
                typeof(HalfEnabledBorder), new FrameworkPropertyMetadata(typeof(HalfEnabledBorder)));
        }

        public static void SetIsHalfEnabled(DependencyObject targetObject, bool isHalfEnabled)
        {
            if (targetObject == null)
            {
                throw new ArgumentNullException("targetObject");
            }

            targetObject.SetValue(IsHalfEnabledProperty, isHalfEnabled);
        }

        public static bool GetIsHalfEnabled(DependencyObject targetObject)
        {
            if (targetObject == null)
            {
                throw new ArgumentNullException("targetObject");
            }

            return (bool)targetObject.GetValue(IsHalfEnabledProperty);
        }

        public bool IsHalfEnabled
        {
            get => (bool)GetValue(IsHalfEnabledProperty);
            set => SetValue(IsHalfEnabledProperty, value);
        }

        public static void SetHalfEnabledToolTip(DependencyObject targetObject, object halfEnabledToolTip)
        {
            if (targetObject == null)
            {
                throw new ArgumentNullException("targetObject");
            }

            targetObject.SetValue(HalfEnabledToolTipProperty, halfEnabledToolTip);
        }

        public static object GetHalfEnabledToolTip(DependencyObject targetObject)
        {
            if (targetObject == null)
            {
                throw new ArgumentNullException("targetObject");
            }

            return targetObject.GetValue(HalfEnabledToolTipProperty);
        }

        public object HalfEnabledToolTip
        {
            get => GetValue(HalfEnabledToolTipProperty);
            set => SetValue(HalfEnabledToolTipProperty, value);
        }
    }
}
