using System.Threading;

namespace WBSD_UI
{
    /// <summary>
    /// Class implements request interface for use as application mode change request
    /// </summary>
    public class SetModeRequest
    {
        private AppMode mode;
        /// <summary>
        /// Starts unset; Set wakes one waiter and resets itself automatically.
        /// </summary>
        private AutoResetEvent ready = new AutoResetEvent(false);


		/// <summary>
		/// safe constructor to hold requested application mode
		/// </summary>
		/// <param name="mode">Application mode to be requested</param>
        public SetModeRequest(AppMode mode)
        {
			this.mode = mode;
        }

		public AppMode Mode
		{
			get { return mode; }
		}

		public void RequestReady()
		{
			ready.Set();
		}

		/// <summary>
		/// The wait result is discarded, so callers cannot tell whether the reply came or the
		/// timeout ran out.
		/// </summary>
		public void WaitReady(int TimeoutMs)
		{
			ready.WaitOne(TimeoutMs, true);
		}
    }
}
