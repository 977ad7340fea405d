/*
 * Wraps a delegate as a WPF ICommand. Execute passes the command parameter to the action.
 * CanExecute asks the optional predicate and allows execution when there is none.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.DynamicXAML
{
    public class DelegateCommand : ICommand
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="executeMethod">委托类型</param>
        public DelegateCommand(Action<object> executeMethod) : this(executeMethod, null)
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="executeMethod">委托类型</param>
        /// <param name="canExecuteMethod">使用条件</param>
        public DelegateCommand(Action<object> executeMethod, Predicate<object> canExecuteMethod)
        {
            // Execute calls the action without a null check, so it is required here.
            if (executeMethod == null)
            {
                throw new ArgumentNullException("executeMethod");
            }
            this._executeMethod = executeMethod;
            this._canExecuteMethod = canExecuteMethod;
        }

        private Predicate<object> _canExecuteMethod;

        #region Commands
        private Action<object> _executeMethod;

        /// <summary>
        /// 是否可以执行
        /// </summary>
        /// <param name="parameter">参数</param>
        /// <returns>true/false</returns>
        public bool CanExecute(object parameter)
        {
            if (this._canExecuteMethod != null)
            {
                return this._canExecuteMethod(parameter);
            }
            return true;
        }

        /// <summary>
        /// Subscriptions go to CommandManager.RequerySuggested, so WPF re-queries CanExecute on its
        /// own input and focus triggers; the command never raises this event itself.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        /// <summary>
        /// 执行逻辑
        /// </summary>
        /// <param name="parameter">参数</param>
        public void Execute(object parameter)
        {
            this._executeMethod(parameter);
        }
        #endregion

    }
}
