/*
 * Binds user32 GetSystemMetrics through P/Invoke, with SetLastError keeping the Win32 error for
 * Marshal.GetLastWin32Error.
 */
using System.Runtime;
using System.Runtime.InteropServices;

namespace Solvovex.Software.InteropServices {
    internal static class SafeNativeMethods {

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern int GetSystemMetrics(SystemMetric smIndex);
    }
}
