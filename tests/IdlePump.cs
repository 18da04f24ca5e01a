using System.Windows.Forms;

namespace AdminStudio.Tests
{
    /// <summary>
    /// Keeps Application.Idle coming while a test answers a modal dialog from it: a timer's ticks wake the
    /// message loop, so a dialog that opens without further messages is still seen.
    /// </summary>
    static class IdlePump
    {
        /// <summary>
        /// Each thread has its own timer, created and started once. Its 25 ms ticks keep Idle
        /// firing.
        /// </summary>
        [System.ThreadStatic]
        static Timer _timer;

        public static void Keep()
        {
            if (_timer == null)
            {
                _timer = new Timer { Interval = 25 };
                _timer.Tick += delegate { };
                _timer.Start();
            }
        }
    }
}
