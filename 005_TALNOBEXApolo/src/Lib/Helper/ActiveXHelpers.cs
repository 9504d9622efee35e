/*
 * Derives from AxHost to reach its protected static OLE color converters, and adds helpers that
 * move an OLE color between int and uint.
 */
using System.Windows.Forms;

namespace TALNOBEX.Apolo.Lib.Helper
{
    class ActiveXHelpers : AxHost
    {
        internal ActiveXHelpers()
            : base(default(string))
        {
        }

        internal static System.Drawing.Color GetColorFromOleColor(int oleColor)
        {
            return GetColorFromOleColor(CIntToUInt(oleColor));
        }

        internal static int GetOleColorFromColor(System.Drawing.Color color)
        {
            return CUIntToInt(AxHost.GetOleColorFromColor(color));
        }
        internal static int CUIntToInt(uint uiArg)
        {
            return (int)uiArg;
        }

        internal static uint CIntToUInt(int iArg)
        {
            // The arithmetic is done in long, so -1 becomes 4294967295 + (-1) + 1 = 4294967295,
            // which is 0xFFFFFFFF. Non-negative values pass through unchanged.
            if (iArg < 0)
                return (uint)(uint.MaxValue + iArg + 1);

            return (uint)iArg;
        }

    }
}
