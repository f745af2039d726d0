/*
 * Shared ICommand base for the app's commands: subclasses supply only CanExecute and Execute.
 */
using System;
using System.Windows.Input;

namespace ScheduleIntegrator.Commands
{
    abstract class BaseCommand : ICommand
    {
        /// <summary>
        /// Handlers are passed to CommandManager.RequerySuggested, so WPF re-queries CanExecute on
        /// its own triggers and no subclass raises this event.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public abstract bool CanExecute(object parameter);

        public abstract void Execute(object parameter);
    }
}
