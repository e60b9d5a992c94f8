/*
 * Shows the wait cursor either application-wide through Cursor.Current or on one form. The form
 * overloads move themselves onto the form's UI thread with Invoke, which blocks until the cursor
 * is set.
 */
using System.Windows.Forms;

namespace WBSD_UI
{
	public class BusyListener : IBusyListener
	{
		public void StartWaiting()
		{
			Cursor.Current = Cursors.WaitCursor;
		}

		public void EndWaiting()
		{
			Cursor.Current = Cursors.Default;
		}

		public delegate void StartWaitingDelegate(Form form);

		public void StartWaiting(Form form)
		{
			if (form.InvokeRequired)
			{
				form.Invoke(new StartWaitingDelegate(StartWaiting), new object[] { form });
				return;
			}

			form.Cursor = Cursors.WaitCursor;
		}

		public delegate void EndWaitingDelegate(Form form);

		public void EndWaiting(Form form)
		{
			if (form.InvokeRequired)
			{
				form.Invoke(new EndWaitingDelegate(EndWaiting), new object[] { form });
				return;
			}

			form.Cursor = Cursors.Default;
		}
	}
}
