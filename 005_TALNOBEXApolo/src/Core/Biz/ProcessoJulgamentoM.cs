/*
 * Declares an empty internal class, ProcessoJulgamentoM, with no members.
 */
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX;

namespace TALNOBEX.Apolo.Core.Biz
{
    class ProcessoJulgamentoM
    {

    }
}
