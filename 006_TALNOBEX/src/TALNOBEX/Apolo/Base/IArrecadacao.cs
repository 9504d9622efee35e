/*
 * Defines an IDispatch-only COM interface through which late-bound clients fetch
 * GuiaArrecadacaoApi records by string key or index, count them, and step through them with
 * positioning and end-of-data calls. Each member carries a fixed DispId, so renumbering changes
 * which member a COM caller invokes.
 */
using System;
using Microsoft.Office.Interop.Access;
using System.Windows.Forms;
using TALNOBEX.Apolo.Model;
using System.Runtime.InteropServices;
namespace TALNOBEX.Apolo.Base
{
    [Guid("1DC572F3-EFB7-47FD-9CDE-D3248BAC9112")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IArrecadacao
    {
        [DispId(1)]
        GuiaArrecadacaoApi GetGuia(string listaGuias);
        [DispId(2)]
        GuiaArrecadacaoApi GetGuiaProcesso(string numeroUnico);
        [DispId(3)]
        int Quantidade();
        [DispId(4)]
        GuiaArrecadacaoApi MoveNext();
        [DispId(5)]
        GuiaArrecadacaoApi MoveFirst();
        [DispId(6)]
        GuiaArrecadacaoApi MoveTo(int id);
        [DispId(7)]
        GuiaArrecadacaoApi Find(string guia);
        [DispId(8)]
        bool EOF();
    }
}
