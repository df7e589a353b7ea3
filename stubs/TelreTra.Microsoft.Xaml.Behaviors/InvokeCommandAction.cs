// Stand-in for the maker's copy of the XAML behaviors library: the action that executes a command.
using System.Windows;
using System.Windows.Input;

namespace TelreTra.Microsoft.Xaml.Behaviors
{
    public class InvokeCommandAction : TriggerAction
    {
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(
            nameof(Command), typeof(ICommand), typeof(InvokeCommandAction));

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        protected override void Invoke(object parameter)
        {
            if (Command != null && Command.CanExecute(null))
                Command.Execute(null);
        }

        protected override Freezable CreateInstanceCore() => new InvokeCommandAction();
    }
}
