/*
 * Holds application-wide in-context guidance settings as dependency properties on one shared
 * instance, so they can be bound in WPF. The private constructor and the static Default mean every
 * consumer reads the same object. InContextGuidanceContextIdGenerationArgs carries the help id,
 * path and context that are handed to the optional context-id generator delegate.
 */
using BelneLia.InContextGuidance.CfsNet;
using System;
using System.Windows;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// As a DependencyObject, Default belongs to the thread that first touches this class, and its
    /// dependency properties can only be read or set on that thread.
    /// </summary>
    public sealed class AppLevelControlSettings : DependencyObject
    {
        /// <summary>
        /// Defaults to false unless something sets it.
        /// </summary>
        public static readonly DependencyProperty HideInContextGuidanceButtonsProperty
            = DependencyProperty.Register(nameof(HideInContextGuidanceButtons), typeof(bool), typeof(AppLevelControlSettings), new PropertyMetadata(false));

        /// <summary>
        /// 由ICG组API发送参数，表示icg是否可见。
        /// </summary>
        public bool HideInContextGuidanceButtons
        {
            get => (bool)GetValue(HideInContextGuidanceButtonsProperty);
            set => SetValue(HideInContextGuidanceButtonsProperty, value);
        }

        /// <summary>
        /// 生成当前进行ICG的产品代号,
        /// <see cref="ICGControlBase.CfsUsedProductName"/>为空时，Wrapper会切换到默认的ICG Product Name.
        /// </summary>
        public static readonly DependencyProperty CfsUsedProductNameProperty
            = DependencyProperty.Register(nameof(CfsUsedProductName), typeof(CfsProductName), typeof(AppLevelControlSettings));

        /// <summary>
        /// 生成当前进行ICG的产品代号,
        /// <see cref="ICGControlBase.CfsUsedProductName"/>为空时，Wrapper会切换到默认的ICG Product Name.
        /// </summary>
        public CfsProductName CfsUsedProductName
        {
            get => (CfsProductName)GetValue(CfsUsedProductNameProperty);
            set => SetValue(CfsUsedProductNameProperty, value);
        }

        /// <summary>
        /// 生成当前进行ICG的产品代号,
        /// <see cref="ICGControlBase.CfsUsedProductName"/>为空时，Wrapper会切换到默认的ICG Product Name.
        /// </summary>
        public static readonly DependencyProperty CfsUsedProductVersionProperty
            = DependencyProperty.Register(nameof(CfsUsedProductVersion), typeof(CfsProductVersion), typeof(AppLevelControlSettings));

        /// <summary>
        /// 生成当前进行ICG的产品代号,
        /// <see cref="ICGControlBase.CfsUsedProductName"/>为空时，Wrapper会切换到默认的ICG Product Name.
        /// </summary>
        public CfsProductVersion CfsUsedProductVersion
        {
            get => (CfsProductVersion)GetValue(CfsUsedProductVersionProperty);
            set => SetValue(CfsUsedProductVersionProperty, value);
        }

        /// <summary>
        /// A plain CLR property, not a dependency property, so changing it raises no change
        /// notification. It stays null until assigned.
        /// </summary>
        public Func<InContextGuidanceContextIdGenerationArgs, string> InContextGuidanceContextIdGenerator { get; set; }

        /// <summary>
        /// Created once in the static initializer; no other instance can be made.
        /// </summary>
        public static AppLevelControlSettings Default { get; } = new AppLevelControlSettings();

        private AppLevelControlSettings() { }
    }

    /// <summary>
    /// ICG context Id生成阶段,需要的元素集
    /// </summary>
    public class InContextGuidanceContextIdGenerationArgs
    {
        public int? HelpId { get; }

        public string HelpPath { get; }

        public object HelpContext { get; }

        /// <summary>
        /// Only the help id is required; the path and context default to null.
        /// </summary>
        public InContextGuidanceContextIdGenerationArgs(int? helpId, string helpPath = default, object helpContext = default)
        {
            HelpId = helpId;
            HelpPath = helpPath;
            HelpContext = helpContext;
        }
    }
}
