/*
 * Lazily builds one shared log4net logger, configured from Log4net.cfg.xml in the working
 * directory, which log4net keeps watching for edits.
 */
using log4net;
using log4net.Config;

namespace RALVETEC
{
	public class Logger
	{
		static Logger logger;
		ILog log;

		private Logger()
		{
			XmlConfigurator.ConfigureAndWatch(new System.IO.FileInfo("Log4net.cfg.xml"));
			log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		}

		public static Logger GetLogger()
		{
			if (logger == null)
			{
				logger = new Logger();
			}

			return logger;
		}

		public ILog Log
		{
			get { return log; }
		}
	}
}
