namespace Solvovex.Software.InteropServices {
    /// <summary>
    /// Indexes for GetSystemMetrics (user32). No caller asks for one yet, so none is listed.
    /// </summary>
    internal enum SystemMetric {
    }
}
