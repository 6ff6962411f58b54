/*
 * Starts the grid form and drives it through its tray, menu, hotkey and dialog handlers. Each test
 * checks the form's visibility and opacity and what Common.LoadSettings reads back afterwards.
 * Settings saved before a Running grid is created are the ones it starts with.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Lormenix.iGrid.Tests
{
	public class MainFormTests : Sandbox
	{
		[Fact]
		public void FirstStartWritesTheDefaultsAndTakesTheirOpacity()
		{
			using (Running grid = new Running())
			{
				Settings saved = Common.LoadSettings();
				Assert.NotNull(saved);
				Assert.Equal(30, saved.Opacity);
				// Opacity is stored as a percentage, so the saved 30 becomes a form opacity of
				// 0.30.
				Assert.Equal(0.30, grid.Form.Opacity, 2);
				Assert.True(grid.Form.Visible);
			}
		}

		[Fact]
		public void StartKeepsTheGridHiddenWhenSavedSo()
		{
			Common.SaveSettings(new Settings { GridVisible = false });
			using (Running grid = new Running())
			{
				Assert.False(grid.Form.Visible);
			}
		}

		[Fact]
		public void TrayLeftClickTogglesAndSaves()
		{
			using (Running grid = new Running())
			{
				// A right click leaves the grid as it is; only the left button toggles it.
				Call(grid.Form, "notifyIcon_MouseClick", null, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
				Assert.True(grid.Form.Visible);

				Call(grid.Form, "notifyIcon_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
				Assert.False(grid.Form.Visible);
				Assert.False(Common.LoadSettings().GridVisible);
			}
		}

		[Fact]
		public void MenuItemFollowsStateAndHotkeyAndToggles()
		{
			Common.SaveSettings(new Settings { HotKey = Keys.G, Modifiers = Keys.Control | Keys.Alt });
			using (Running grid = new Running())
			{
				ToolStripMenuItem item = Get<ToolStripMenuItem>(grid.Form, "showGridToolStripMenuItem");
				Call(grid.Form, "contextMenuStrip_Opening", null, new CancelEventArgs());
				// While the grid shows, the item reads Hide grid and takes the saved hotkey and
				// modifiers as its shortcut.
				Assert.Equal("Hide grid", item.Text);
				Assert.Equal(Keys.Control | Keys.Alt | Keys.G, item.ShortcutKeys);

				Call(grid.Form, "showGridToolStripMenuItem_Click", item, EventArgs.Empty);
				Assert.False(grid.Form.Visible);
				Assert.False(Common.LoadSettings().GridVisible);

				Call(grid.Form, "contextMenuStrip_Opening", null, new CancelEventArgs());
				Assert.Equal("Show grid", item.Text);
			}
		}

		[Fact]
		public void HotkeyMessageTogglesAndOthersDoNot()
		{
			using (Running grid = new Running())
			{
				// Each WM_HOTKEY, sent here with zero parameters, toggles visibility; an unrelated
				// WM_USER message leaves it alone.
				Call(grid.Form, "WndProc", Message.Create(grid.Form.Handle, HotKey.WM_HOTKEY, IntPtr.Zero, IntPtr.Zero));
				Assert.False(grid.Form.Visible);
				Call(grid.Form, "WndProc", Message.Create(grid.Form.Handle, HotKey.WM_HOTKEY, IntPtr.Zero, IntPtr.Zero));
				Assert.True(grid.Form.Visible);
				Call(grid.Form, "WndProc", Message.Create(grid.Form.Handle, 0x0400 /* WM_USER */, IntPtr.Zero, IntPtr.Zero));
				Assert.True(grid.Form.Visible);
			}
		}

		[Fact]
		public void ExitClosesTheGrid()
		{
			using (Running grid = new Running())
			{
				Call(grid.Form, "exitToolStripMenuItem_Click", null, EventArgs.Empty);
				// Pumps pending messages before checking that the form was disposed.
				Application.DoEvents();
				Assert.True(grid.Form.IsDisposed);
			}
		}

		[Fact]
		public void AboutShowsTheProductAndThatItIsUnregistered()
		{
			// Collected inside the dialog and asserted only after the grid is disposed.
			string text = null;
			using (Running grid = new Running())
			{
				WithDialog<About>(() => Call(grid.Form, "aboutToolStripMenuItem_Click", null, EventArgs.Empty), about =>
				{
					foreach (Control c in about.Controls)
						text += c.Text + "\n";
					// Accepting closes the modal dialog so the menu handler returns.
					about.AcceptButton.PerformClick();
				});
			}
			Assert.Contains("iGrid", text);
			Assert.Contains("unregistered", text);
		}

		[Fact]
		public void SettingsOkSavesAppliesOpacityAndWritesTheRunEntry()
		{
			// The Run key must exist before RunEntry opens it, since OpenSubKey returns null for a
			// missing key.
			Registry.CurrentUser.CreateSubKey(RunKey).Close();
			using (Running grid = new Running())
			{
				// Track bar value 16 is saved as opacity 80 and applied as 0.80, and autorun on
				// writes the Run entry.
				Answer(grid, true, 16, "buttonOK");
				Assert.Equal(0.80, grid.Form.Opacity, 2);
				Assert.Equal(80, Common.LoadSettings().Opacity);
				Assert.NotNull(RunEntry());

				Answer(grid, false, 16, "buttonOK");
				Assert.Null(RunEntry());

				// Cancel discards the bar value 4 and keeps the earlier 80 with the grid still
				// visible.
				Answer(grid, true, 4, "buttonCancel");
				Assert.Equal(0.80, grid.Form.Opacity, 2);
				Assert.Equal(80, Common.LoadSettings().Opacity);
				Assert.True(grid.Form.Visible);
			}
		}

		/// <summary>
		/// Read through a key of its own: under Mono a key that another one closes no longer sees the values.
		/// </summary>
		static object RunEntry()
		{
			using (RegistryKey run = Registry.CurrentUser.OpenSubKey(RunKey))
				return run.GetValue("Lormenix iGrid");
		}

		static void Answer(Running grid, bool autorun, int opacity, string button)
		{
			WithDialog<SettingsForm>(() => Call(grid.Form, "settingsToolStripMenuItem_Click", null, EventArgs.Empty), form =>
			{
				TrackBar bar = Get<TrackBar>(form, "trackBarOpacity");
				// Setting Value in code does not raise Scroll, so its handler is called by hand.
				bar.Value = opacity;
				Call(form, "trackBarOpacity_Scroll", bar, EventArgs.Empty);
				Get<CheckBox>(form, "checkBoxAutorun").Checked = autorun;
				Get<Button>(form, button).PerformClick();
			});
		}
	}
}
