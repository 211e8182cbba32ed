// Stand-in for MvvmCross commands (MvxCommand, MvxAsyncCommand and their interfaces), not the real library.
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace MvvmCross.Commands
{
    public interface IMvxCommand : ICommand
    {
        void Execute();
    }

    public interface IMvxCommand<T> : ICommand
    {
        void Execute(T parameter);
    }

    public interface IMvxAsyncCommand : IMvxCommand
    {
        Task ExecuteAsync(object parameter = null);
    }

    public interface IMvxAsyncCommand<T> : IMvxCommand<T>
    {
        Task ExecuteAsync(T parameter);
    }

    public abstract class MvxCommandBase
    {
        public event EventHandler CanExecuteChanged;

        protected void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }

    public class MvxCommand : MvxCommandBase, IMvxCommand
    {
        private readonly Action _execute;

        public MvxCommand(Action execute)
        {
            _execute = execute;
        }

        /// <summary>
        /// Always true, as these commands take no canExecute delegate; MvvmCross commands also
        /// accept one and consult it.
        /// </summary>
        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => _execute();

        public void Execute() => _execute();
    }

    public class MvxCommand<T> : MvxCommandBase, IMvxCommand<T>
    {
        private readonly Action<T> _execute;

        public MvxCommand(Action<T> execute)
        {
            _execute = execute;
        }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => _execute(MvxCast.To<T>(parameter));

        public void Execute(T parameter) => _execute(parameter);
    }

    /// <summary>
    /// An Execute that arrives while the previous one is still running is ignored, and
    /// CanExecute is false meanwhile.
    /// </summary>
    public abstract class MvxAsyncCommandBase : MvxCommandBase
    {
        private int _running;

        public bool CanExecute(object parameter) => Volatile.Read(ref _running) == 0;

        protected async Task Run(Func<Task> execute)
        {
            if (Interlocked.Increment(ref _running) > 1)
            {
                Interlocked.Decrement(ref _running);
                return;
            }

            RaiseCanExecuteChanged();
            try
            {
                await execute();
            }
            finally
            {
                Interlocked.Decrement(ref _running);
                RaiseCanExecuteChanged();
            }
        }
    }

    /// <summary>
    /// Unlike MvvmCross, this command offers no Cancel, no cancellation token and no option to
    /// allow concurrent runs.
    /// </summary>
    public class MvxAsyncCommand : MvxAsyncCommandBase, IMvxAsyncCommand
    {
        private readonly Func<Task> _execute;

        public MvxAsyncCommand(Func<Task> execute)
        {
            _execute = execute;
        }

        public async void Execute(object parameter) => await ExecuteAsync(parameter);

        public async void Execute() => await ExecuteAsync();

        public Task ExecuteAsync(object parameter = null) => Run(_execute);
    }

    public class MvxAsyncCommand<T> : MvxAsyncCommandBase, IMvxAsyncCommand<T>
    {
        private readonly Func<T, Task> _execute;

        public MvxAsyncCommand(Func<T, Task> execute)
        {
            _execute = execute;
        }

        public async void Execute(object parameter) => await ExecuteAsync(MvxCast.To<T>(parameter));

        public async void Execute(T parameter) => await ExecuteAsync(parameter);

        public Task ExecuteAsync(T parameter) => Run(() => _execute(parameter));
    }
}
