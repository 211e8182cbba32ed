using System;
using System.Threading;
using System.Threading.Tasks;

namespace CoreStandart2.Helpers
{
    /// <summary>
    /// Base of DebounceDispatcher: every call waits for the interval, and a newer call cancels the
    /// wait of the one before, so only the last action of a burst runs.
    /// </summary>
    public class DebounceDispatcher<T>
    {
        private readonly int _interval;
        private CancellationTokenSource _cancellation;

        public DebounceDispatcher(int interval)
        {
            _interval = interval;
        }

        /// <summary>
        /// Runs the action after interval milliseconds unless another call comes first; a call
        /// that is superseded does not run its action and returns default(T).
        /// </summary>
        public async Task<T> DebounceAsync(Func<Task<T>> action)
        {
            var cancellation = new CancellationTokenSource();
            Interlocked.Exchange(ref _cancellation, cancellation)?.Cancel();
            try
            {
                await Task.Delay(_interval, cancellation.Token);
            }
            catch (TaskCanceledException)
            {
                return default(T);
            }
            return await action();
        }
    }
}
