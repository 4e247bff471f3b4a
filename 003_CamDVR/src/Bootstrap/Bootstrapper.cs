/*
 * Starts the application: it keeps the previous run's error log as a backup, writes a start entry,
 * and hooks both unhandled-exception paths so errors are logged and shown. It then runs the main
 * form on this STA thread until the form closes.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CamDVR.Common;
using Strings;

namespace Bootstrap;

internal partial class Bootstrapper
{
	[STAThread]
	static void Main(string[] args)
	{
		Launch(args);
	}

	public static void Launch(string[] args)
	{
		string path = Application.StartupPath + "\\last_errors.log";
		string backupPath = Application.StartupPath + "\\last_errors.log.old";
		// Only one earlier log survives. An existing backup is deleted first because File.Move
		// throws when the target file already exists.
		if (File.Exists(path))
		{
			if (File.Exists(backupPath))
			{
				File.Delete(backupPath);
			}
			File.Move(path, backupPath);
		}
		ErrorLog.log(StringTable.StringValue01, ErrorLog.Level.Fail | ErrorLog.Level.Success | ErrorLog.Level.Info);
		try
		{
			Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
			AppDomain currentDomain = AppDomain.CurrentDomain;
			currentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
		}
		catch (Exception ex)
		{
			MessageBox.Show(StringTable.StringValue03 + ex.StackTrace);
		}
		// Both calls come before Application.Run, because SetCompatibleTextRenderingDefault throws
		// once the first window has been created.
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);
		Application.Run(new CamDVR_RC.MainForm(args));
	}

	static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
	{
		ErrorLog.log(e.Exception.ToString(), ErrorLog.Level.Fail);
		LordaVo.Controls.msg_e.Show(e.Exception, "Error", StringTable.StringValue03);
	}

	static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
	{
		ErrorLog.log(e.ExceptionObject.ToString(), ErrorLog.Level.Fail);
		// ExceptionObject need not be an Exception; any other object is only logged.
		if (e.ExceptionObject is Exception)
			LordaVo.Controls.msg_e.Show((Exception)e.ExceptionObject, "Error", StringTable.StringValue03);
	}
}
