/*
 * Binds one system-wide hot key to a form through user32. Both calls use the shared keyId, and
 * UnregisterHotKey advances it afterwards. A key must therefore be unregistered before a new one
 * is registered, as MainForm does around its settings dialog. Presses arrive as WM_HOTKEY at the
 * form's window procedure.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Lormenix.iGrid
{
    static class HotKey
    {
        [DllImport("user32.dll", EntryPoint = "RegisterHotKey")]
        static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vk);

        [DllImport("user32.dll", EntryPoint = "UnregisterHotKey")]
        static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        public static int MOD_ALT = 0x1;
        public static int MOD_CONTROL = 0x2;
        public static int MOD_SHIFT = 0x4;
        public static int MOD_WIN = 0x8;
        public static int WM_HOTKEY = 0x0312;

        private static int keyId = 1;

        public static void RegisterHotKey(Form f, Keys key, Keys mods)
        {
            int modifiers = 0; 

            // Example: Control | Alt gives 0x2 | 0x1 = 3. No Keys flag maps to MOD_WIN.
            if ((mods & Keys.Alt) == Keys.Alt)
                modifiers = modifiers | MOD_ALT;
            if ((mods & Keys.Control) == Keys.Control)
                modifiers = modifiers | MOD_CONTROL;
            if ((mods & Keys.Shift) == Keys.Shift)
                modifiers = modifiers | MOD_SHIFT;

            // Keeps only the key part, so Keys.G | Keys.Control passes plain Keys.G.
            Keys k = key & ~(Keys.Shift | Keys.Control | Keys.Alt);
            RegisterHotKey(f.Handle, keyId, modifiers, (int)k);
        }

        public static void UnregisterHotKey(Form f)
        {
            try
            {
                UnregisterHotKey(f.Handle, keyId);
                keyId++;
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }

    }
}
