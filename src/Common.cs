/*
 * Renders the grid chosen in Settings and keeps Settings on disk. Draw passes the fields that
 * matter for the current GridType to one Plotter method, along with a rectangle at the origin of
 * the given size. LoadSettings and SaveSettings share one file, Settings.save, in the folder
 * SettingsPath yields. Loading goes through SettingsBinder, which admits only four types. Saving
 * also writes or removes the current user's Run registry value to match Autorun. Registered reads
 * a Name value from another registry key.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace Lormenix.iGrid
{
    static class Common
    {
        internal static void Draw(Graphics g, Pen p, int w, int h, Settings s)
        {
            switch (s.GridType)
            {
                case GridType.Orthogonal:
                    Plotter.PlotOrthogonal(g, p, new Rectangle(0, 0, w, h), s.GridStep, s.DoubleLine, s.TripleLine);
                    break;
                
                case GridType.Axonometric:
                    Plotter.PlotAxis(g, p, new Rectangle(0, 0, w, h), s.GridStep, s.DoubleLine, s.TripleLine, s.XAngle, s.ZAngle, s.ZScale, s.YStep);
                    break;
                
                case GridType.Handwriting:
                    Plotter.PlotHandwriting(g, p, new Rectangle(0, 0, w, h), 
                        s.GridStep, s.SecondLine, s.SecondPadding, s.SlantingLines, s.SlantingStep, s.SlantingAngle);
                    break;
                // A GridType without a case here draws nothing.
                default: break;
            }
        }

        /// <summary>
        /// Cuts UserAppDataPath after its last separator and keeps that separator, so the last
        /// folder is dropped: a\b\c becomes a\b\, and the file name can be appended directly.
        /// </summary>
        private static string SettingsPath()
        {
            string path = Application.UserAppDataPath;
            
            int i = path.Length - 1;
            while (path[i] != Path.DirectorySeparatorChar) i--;
            path = path.Remove(i + 1);
            return path;
        }
        
        internal static Settings LoadSettings()
        {
            BinaryFormatter serializer = new BinaryFormatter();
            serializer.Binder = new SettingsBinder();
            // Any failure here returns null, including a missing file, unreadable data or a type
            // the binder rejects. The as cast also gives null if the stream holds another type,
            // and callers then fall back to a new Settings.
            try {
                using (FileStream fs = new FileStream(SettingsPath() + "Settings.save", FileMode.Open))
                {
                    if (fs != null)
                        return serializer.Deserialize(fs) as Settings;
                    return null;
                }
            }
            catch { return null; }
        }

        internal static void SaveSettings(Settings s)
        {
            BinaryFormatter serializer = new BinaryFormatter();
            // FileMode.Create overwrites an existing file. Errors here are not caught and reach
            // the caller, and the registry step is then skipped.
            using (FileStream fs = new FileStream(SettingsPath() + "Settings.save", FileMode.Create))
            {
                serializer.Serialize(fs, s);
            }
            
            // Automatically register or unregister this software for Windows startup
            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            if (rk != null)
            {
                if (s.Autorun)
                {
                    rk.SetValue("Lormenix iGrid", Application.ExecutablePath);
                }
                else
                {
                    // The value is deleted only when present, since DeleteValue without its throw
                    // flag fails on a missing name.
                    if (rk.GetValue("Lormenix iGrid") != null)
                        rk.DeleteValue("Lormenix iGrid");
                }
                rk.Close();
            }
        }

        /// <summary>
        /// Returns the Name value, or null when the key or the value is absent.
        /// </summary>
        internal static string Registered()
        {
            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Lormenix\\iGrid\\User", false);
            return (rk != null) ? (string)rk.GetValue("Name") : null;
        }

        sealed class SettingsBinder : SerializationBinder
        {
            /// <summary>
            /// Type.GetType yields null for a name it cannot resolve. That null matches none of the
            /// four allowed types, so this case throws too.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == typeof(Settings) || type == typeof(GridType) || type == typeof(Color) || type == typeof(Keys))
                    return type;
                throw new SerializationException("Unexpected type in settings file: " + typeName);
            }
        }
    }
}
