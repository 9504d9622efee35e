/*
 * Four sending states, numbered implicitly 0 to 3, so AguardandoEnvio is the default.
 */
using System;
using TALNOBEX.Apolo.Lib.Helper;

namespace TALNOBEX.Apolo.Lib.Enum
{
    public enum SituacaoEnviada
    {
        AguardandoEnvio,
        AguardandoCumprimento,
        Cumprido,
        Revogado
    }
}
