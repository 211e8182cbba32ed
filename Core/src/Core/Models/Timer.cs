/*
 * Counts down whole seconds from a start value and raises TimeElapsed with the remaining time
 * after each one-second delay.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Core.Models
{
    public class Timer : IDisposable
    {
        bool _started = false;
        bool dispose = false;
        public int Time { get; private set; }
        public event EventHandler<int> TimeElapsed;

        public Timer(int startTime)
        {
            Time = startTime;
        }

        /// <summary>
        /// Runs only once per instance; a second call returns at once. Dispose is checked before
        /// each delay, so a tick already waiting still fires. Cancelling the token makes Task.Delay
        /// throw OperationCanceledException. ConfigureAwait(false) means events are raised on a
        /// thread-pool thread. Example: a start of 3 raises 2, 1 and 0, while a start of 0 raises
        /// nothing.
        /// </summary>
        public async Task StartAsync(CancellationToken token = default)
        {
            if (_started) return;
            _started = true;

            while (_started && Time > 0)
            {
                if (dispose) return;
                await Task.Delay(1000, token).ConfigureAwait(false);

                if (--Time == 0) _started = false;
                TimeElapsed?.Invoke(this, Time);
            }
        }

        public void Dispose()
        {
            dispose = true;
        }
    }
}
