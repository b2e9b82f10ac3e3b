using System;
using System.Windows.Input;

namespace CallaRix.Wpf.Extensions.Base
{
    /// <summary>
    /// A command that runs the given action; it asks WPF again whether it can run whenever WPF re-queries commands
    /// (RequerySuggested).
    /// </summary>
    public class RelayCommandWithRS : ICommand
    {
        private readonly Action<object> _execute;

        public RelayCommandWithRS(Action<object> execute)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => _execute(parameter);
    }
}
