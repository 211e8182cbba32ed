using System;
using System.Threading.Tasks;

namespace CoreStandart2.Helpers
{
    /// <summary>
    /// A class that allows to 'debounce' Dispatcher calls, which means
    /// the execution is delayed until a timeout occurs.
    /// 
    /// Useful for operations like typing, resize events and similar where
    /// you only want to fire an event after a timeout after the last event
    /// was received.
    /// </summary>
    public class DebounceDispatcher : DebounceDispatcher<bool>
    {
        public DebounceDispatcher(int interval)
            : base(interval)
        {
        }

        /// <summary>
        /// Debounces an Action calling a function asynchronously after a timeout
        /// </summary>
        public Task DebounceAsync(Func<Task> action)
        {
            // Wraps the action so the bool-typed base class can debounce it; true is only a
            // placeholder result.
            Func<Task<bool>> func = async () =>
            {
                await action();
                return true;
            };

            return base.DebounceAsync(func);
        }

        public void Debounce(Action action)
        {
            // Runs the action on a thread pool thread; the task is not awaited, so Debounce
            // returns at once.
            Func<Task<bool>> wrapper = () => Task.Run(() => { action(); return true; });
            DebounceAsync(wrapper);
        }
    }
}
