/*
 * Wraps a delegate pair as an ICommand: Execute calls the stored action, and CanExecute calls the
 * optional predicate, answering true when none was given. Change notification is handed to
 * CommandManager.RequerySuggested, so bound controls re-query on WPF's general requery signal and
 * never on a call from this class.
 */
namespace Obretec.Controls.WPF {
    using Obretec.Controls.WPF.Properties;
    using System;
    using System.Diagnostics;
    using System.Windows.Input;

    public class RelayCommand : ICommand {
        readonly Action<object> _execute;
        readonly Predicate<object> _canExecute;

        public RelayCommand(Action<object> execute) : this(execute, null) {
            if (execute == null) throw new ArgumentNullException(StringResources.RelayCommand_CtorExecuteCannotBeNull);
        }

        public RelayCommand(Action<object> execute, Predicate<object> canExecute) {
            if (execute == null)
                throw new ArgumentNullException(StringResources.RelayCommand_CtorExecuteCannotBeNull);

            _execute = execute;
            _canExecute = canExecute;
        }

        [DebuggerStepThrough]
        public bool CanExecute(object parameter) { return _canExecute == null || _canExecute(parameter); }

        public event EventHandler CanExecuteChanged {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public void Execute(object parameter) { _execute(parameter); }
    }
}
