/*
 * Numbers four Windows foundation libraries with fixed integer values 0 to 3.
 */
namespace Solvovex.Software {
    public enum WindowsFoundationLibrary {
        WCF = 0,
        WPF = 1,
        WF = 2,
        CardSpace = 3,
    }
}
