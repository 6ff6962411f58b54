using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share one X connection and one settings folder: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lormenix.iGrid.Tests
{
	/// <summary>
	/// Each test starts with no Settings.save. iGrid.runsettings gives the test host a HOME and an
	/// XDG_CONFIG_HOME of its own (Mono's registry and UserAppDataPath): the user's are never touched.
	/// </summary>
	public abstract class Sandbox
	{
		internal const string RunKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";

		static Sandbox()
		{
			Assert.Equal("/tmp/igrid-tests", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
		}

		protected Sandbox()
		{
			File.Delete(SettingsFile);
		}

		internal static string SettingsFile
		{
			get { return (string)typeof(Common).GetMethod("SettingsPath", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null) + "Settings.save"; }
		}

		internal static T Get<T>(object o, string field)
		{
			return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
		}

		internal static object Call(object o, string method, params object[] args)
		{
			return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Invoke(o, args);
		}

		/// <summary>
		/// Runs open, which shows a modal dialog, and hands that dialog to answer once it is up.
		/// </summary>
		internal static void WithDialog<T>(Action open, Action<T> answer) where T : Form
		{
			EventHandler idle = null;
			idle = delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (f is T && f.Visible)
					{
						Application.Idle -= idle;
						answer((T)f);
						return;
					}
				}
			};
			Application.Idle += idle;
			open();
		}
	}

	/// <summary>
	/// A MainForm as Program.Main runs it, shown; its tray icon is taken down before it goes,
	/// since Mono's NotifyIcon left to its finalizer kills the test host.
	/// </summary>
	sealed class Running : IDisposable
	{
		internal readonly MainForm Form = new MainForm();

		internal Running()
		{
			Form.Show();
			Application.DoEvents();
		}

		public void Dispose()
		{
			Sandbox.Get<NotifyIcon>(Form, "notifyIcon").Visible = false;
			Form.Dispose();
		}
	}
}
