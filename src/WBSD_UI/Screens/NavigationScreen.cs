using System.Windows.Forms;

namespace WBSD_UI.Screens
{
    /// <summary>
    /// Base of the screens that run long operations. While navigation is disabled the user
    /// cannot leave the screen.
    /// </summary>
    public class NavigationScreen : StandardScreen
    {
        protected delegate void EnableNavigationCb(bool enable);

        private volatile bool navigationEnabled = true;

        /// <summary>
        /// May be called from a worker thread.
        /// </summary>
        protected virtual void EnableNavigation(bool enable)
        {
            navigationEnabled = enable;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!navigationEnabled && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }
    }
}
