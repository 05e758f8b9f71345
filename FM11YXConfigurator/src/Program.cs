/*
 * Starts the Windows Forms application and routes every unhandled exception to one reporting
 * method. Main attaches both global exception events first, then configures logging, migrates
 * settings once after an install or upgrade, and runs MainForm's message loop. Both handlers call
 * LogAndShowException. For a recoverable error it logs the exception and offers Abort, Retry or
 * Ignore. For a terminating one it shows an OK dialog and requests exit. _log is assigned in Main
 * and is shared with the reporting method.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using FM11YXConfigurator.Properties;
using Jalterex.Logging;

namespace FM11YXConfigurator
{
	/// <summary>
	/// Process entry point and last-resort error reporting; failures on the UI thread and on other
	/// threads both end in LogAndShowException.
	/// </summary>
	static class Program
	{
		static ILog _log;

		[STAThread]
		static void Main()
		{
			// Attached before anything else so that exceptions raised while configuring logging or
			// loading settings still reach a handler.
			AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
			Application.ThreadException += Application_ThreadException;

			LogManager.Configure();

			_log = LogManager.GetLogger("Main");

			_log.InfoFormat("Starting: {0}, Version: {1}", Application.ProductName, Application.ProductVersion);

			// An empty Version marks the first start of this version. Upgrade pulls values from
			// the previous version's settings, and storing ProductVersion afterwards keeps this
			// block from running again.
			if (string.IsNullOrEmpty(AppConfig.Instance.Version))
			{
				AppConfig.Instance.Upgrade();
				Settings.Default.Upgrade();
				AppConfig.Instance.Version = Application.ProductVersion;
			}

			// Both calls come before MainForm is constructed, because
			// SetCompatibleTextRenderingDefault must run before the first window is created.
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}

		private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			LogAndShowException(e.Exception, false);
		}

		static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			// ExceptionObject is typed as object; a thrown object that is not an Exception is
			// ignored here.
			var ex = e.ExceptionObject as Exception;

			if (ex != null)
			{
				LogAndShowException(ex, e.IsTerminating);
			}
		}

		public static void LogAndShowException(Exception exception, bool isTerminating)
		{
			var dialogResult = DialogResult.Abort;
			// Each inner exception adds its own tab-indented line: outer "A" with inner "B" gives
			// the ErrorMessage resource, a blank line, then "\tA\n\tB".
			var msg = string.Format(CultureInfo.InvariantCulture, "{0}:\n\n\t{1}", Resources.ErrorMessage, exception.Message);
			var instructions = Resources.ErrorUserInstructions;
			var terminate = Resources.ErrorFatalExit;
			var message = exception.Message;

			for (var e = exception.InnerException; e != null; e = e.InnerException)
			{
				msg = string.Format(CultureInfo.InvariantCulture, "{0}\n\t{1}", msg, e.Message);
			}

			// A failure while logging is swallowed so the user still sees the dialog.
			try
			{
				if (isTerminating)
				{
					_log.Fatal(message, exception);
				}
				else
				{
					_log.Error(message, exception);
				}
			}
			catch { }

			// The main form owns the dialog only when it is visible and this is its UI thread;
			// otherwise the dialog has no owner, which avoids touching the form from another
			// thread.
			var parent = MainForm.Instance != null && MainForm.Instance.Visible && !MainForm.Instance.InvokeRequired
				? MainForm.Instance : null;

			if (!isTerminating)
			{
				// Button3 makes Ignore the default choice.
				dialogResult = MessageBox.Show(parent,
					  string.Format(CultureInfo.InvariantCulture, "{0}\n\n{1}", msg, instructions),
					  Resources.Error,
					  MessageBoxButtons.AbortRetryIgnore,
					  MessageBoxIcon.Error,
					  MessageBoxDefaultButton.Button3);
			}
			else
			{
				MessageBox.Show(parent,
					  string.Format(CultureInfo.InvariantCulture, "{0}\n\n{1}", msg, terminate),
					  Resources.Error,
					  MessageBoxButtons.OK,
					  MessageBoxIcon.Error);

				// If Exit throws, control falls through with dialogResult still Abort, so the
				// Abort branch logs and tries to exit again.
				try { Application.Exit(); return; } catch { }
			}

			// Retry matches neither branch, so execution just continues, as with Ignore but
			// without a log line.
			if (dialogResult == DialogResult.Abort)
			{
				if (_log.IsFatalEnabled)
				{
					_log.Fatal("User has chosen to abort application.");
				}

				try { Application.Exit(); } catch { }
			}
			else if (dialogResult == DialogResult.Ignore)
			{
				if (_log.IsInfoEnabled)
				{
					_log.Info("User has chosen to ignore error.");
				}
			}
		}
	}
}
