using System;
using System.Windows.Input;

namespace Activation
{
    public sealed class RelayCommand : ICommand
    {
        private readonly Action<object> execute;

        private readonly bool canExecute;

        public RelayCommand(Action<object> execute, bool canExecute)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        // canExecute is fixed at construction, so there is never a change to announce.
        public event EventHandler CanExecuteChanged
        {
            add
            {
            }
            remove
            {
            }
        }

        public bool CanExecute(object parameter)
        {
            return canExecute;
        }

        public void Execute(object parameter)
        {
            execute(parameter);
        }
    }
}
