using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GV55
{
    /// <summary>
    /// Win32 system-wide hot keys. A registered key sends WM_HOTKEY with its id to the window.
    /// Only Windows has them; elsewhere nothing is registered.
    /// </summary>
    public static class HotKey
    {
        [Flags]
        public enum KeyModifiers
        {
            Ctrl = 2
        }

        [DllImport("user32.dll", EntryPoint = "RegisterHotKey", SetLastError = true)]
        private static extern bool Win32RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk);

        [DllImport("user32.dll", EntryPoint = "UnregisterHotKey", SetLastError = true)]
        private static extern bool Win32UnregisterHotKey(IntPtr hWnd, int id);

        public static bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk)
        {
            return Environment.OSVersion.Platform == PlatformID.Win32NT && Win32RegisterHotKey(hWnd, id, fsModifiers, vk);
        }

        public static bool UnregisterHotKey(IntPtr hWnd, int id)
        {
            return Environment.OSVersion.Platform == PlatformID.Win32NT && Win32UnregisterHotKey(hWnd, id);
        }
    }
}
