/*
 * Declares an empty public class with no members, state or behaviour.
 */
using TALNOBEX.Apolo.Core;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Lib.Helper;
using System.Windows.Forms;
using System.Data.SqlClient;
using Stimulsoft.Report;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Modulos
{
    public class RelatorioExpedicao2
    {
    }
}
