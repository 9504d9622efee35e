/*
 * Names two printer kinds: Bematech is 0, and so the default, and Honeywell is 1.
 */
using System;

namespace TALNOBEX.Apolo.Lib.Enum
{
    public enum EnumTipoImpressora
    {
        Bematech = 0,
        Honeywell = 1
    }
}
