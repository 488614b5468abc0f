/*
 * Wraps a delegate as an ICommand for bindings. Execute passes the command parameter to the stored
 * action, and CanExecute always returns true.
 */
using System;
using System.Windows.Input;

namespace SelviLio.Core
{
    /// <summary>
    /// Command that runs the given action with the command parameter.
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action<object> _execute;

        /// <summary>
        /// Forwards to CommandManager.RequerySuggested, so WPF re-queries the command on its own;
        /// this class never raises the event itself.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public RelayCommand(Action<object> execute)
        {
            _execute = execute;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }
    }
}
