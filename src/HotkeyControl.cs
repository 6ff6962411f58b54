using System;
using System.Windows.Forms;

namespace Lormenix.iGrid
{
	/// <summary>
	/// A text box that records the key combination pressed in it, shown as "Control, Alt + G".
	/// </summary>
	class HotkeyControl : TextBox
	{
		Keys hotkey = Keys.None;
		Keys modifiers = Keys.None;

		public Keys Hotkey
		{
			get { return hotkey; }
			set { hotkey = value; ShowHotkey(); }
		}

		public Keys HotkeyModifiers
		{
			get { return modifiers; }
			set { modifiers = value; ShowHotkey(); }
		}

		void ShowHotkey()
		{
			if (hotkey == Keys.None)
				Text = "None";
			else if (modifiers == Keys.None)
				Text = hotkey.ToString();
			else
				Text = modifiers + " + " + hotkey;
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// The key is recorded, never typed into the box.
			e.SuppressKeyPress = true;
			Keys key = e.KeyCode;
			// A modifier pressed alone records nothing.
			if (key == Keys.ShiftKey || key == Keys.ControlKey || key == Keys.Menu || key == Keys.LWin || key == Keys.RWin)
				return;
			// Backspace or Delete alone clears the hotkey.
			if ((key == Keys.Back || key == Keys.Delete) && e.Modifiers == Keys.None)
				key = Keys.None;
			// A combination the tray menu cannot take as a shortcut records nothing.
			else if (!ToolStripManager.IsValidShortcut(key | e.Modifiers))
				return;
			modifiers = e.Modifiers;
			Hotkey = key;
		}
	}
}
