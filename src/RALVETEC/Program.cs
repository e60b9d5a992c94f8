/*
 * Application entry point: it gets the shared logger, installs handlers for UI-thread and
 * AppDomain exceptions, logs the version, then builds and runs the main form. Each failure path
 * logs the error and shows a message box.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using log4net;

namespace RALVETEC
{
	static class Program
	{
		private static ILog log;

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Must come first, because the exception handlers installed below write through this
			// static field.
			log = Logger.GetLogger().Log;

			Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);
			// Sends Windows Forms UI-thread exceptions to OnThreadException instead of the default
			// dialog. It must be set before any window is created.
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnhandledException);

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

            if (log.IsInfoEnabled)
            {
                log.InfoFormat("Application version {0}", WBSD_UI.Constants.STR_WBSD_VERSION);
            }

            try
			{
				WBSD_UI.WBSDForm form = WBSD_UI.WBSDForm.GetWBSDForm();
				// Init runs before Application.Run, so anything it throws reaches the catch below,
				// not the thread-exception handler.
				form.Init();
				Application.Run(form);
				Application.Exit();

			}
			catch (Exception ex)
			{
				log.ErrorFormat("Uncaught exception: {0} {1}\n{2}", Norsano.Utils.ExceptionHelper.GetMessages(ex), ex.GetType(), ex.StackTrace);
				MessageBox.Show(Norsano.Utils.ExceptionHelper.GetMessages(ex), "Unexpected exception");
				Application.Exit();
			}
		}

		public static void OnThreadException(object sender, ThreadExceptionEventArgs t)
		{
			log.ErrorFormat("Uncaught thread exception: {0} {1}\n{2}", Norsano.Utils.ExceptionHelper.GetMessages(t.Exception), t.Exception.GetType(), t.Exception.StackTrace);
			MessageBox.Show(Norsano.Utils.ExceptionHelper.GetMessages(t.Exception), "Unexpected exception");
		}

		public static void UnhandledException(object sender, UnhandledExceptionEventArgs t)
		{
			log.ErrorFormat("Unhandled exception: {0}\n{1}", sender.ToString(), t.ExceptionObject.ToString());
			MessageBox.Show(t.ExceptionObject.ToString(), "Unexpected exception");
		}
	}
}
