using System;
using System.Threading;

namespace BriviVan.Transaction.Utils
{
    /// <summary>
    /// Debounce of the supplier item search: the action runs on a pool thread once DelayMs have
    /// passed since the last ResetDelay.
    /// </summary>
    class Delay
    {
        public int DelayMs = 500;
        private DateTime _lastReset = DateTime.Now;
        private Timer _timer;

        public void ResetDelay()
        {
            _lastReset = DateTime.Now;
        }

        public void executeActionIfDecay(Action action)
        {
            _timer = new Timer(state =>
            {
                if ((DateTime.Now - _lastReset).TotalMilliseconds < DelayMs)
                {
                    _timer.Change(DelayMs, Timeout.Infinite);
                    return;
                }
                _timer.Dispose();
                action();
            }, null, DelayMs, Timeout.Infinite);
        }
    }
}
