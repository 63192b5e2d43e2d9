using System;
using System.Windows.Input;

/// <summary>
/// Command over an action; a null check means always available. WPF asks again on
/// CommandManager.RequerySuggested.
/// </summary>
public class CommandHandler : ICommand
{
    private readonly Action<object> _execute;
    private readonly Func<bool> _canExecute;

    public CommandHandler(Action<object> execute, Func<bool> canExecute)
    {
        _execute = execute;
        _canExecute = canExecute;
    }

    public event EventHandler CanExecuteChanged
    {
        add { CommandManager.RequerySuggested += value; }
        remove { CommandManager.RequerySuggested -= value; }
    }

    public bool CanExecute(object parameter)
    {
        return _canExecute == null || _canExecute();
    }

    public void Execute(object parameter)
    {
        _execute(parameter);
    }
}
