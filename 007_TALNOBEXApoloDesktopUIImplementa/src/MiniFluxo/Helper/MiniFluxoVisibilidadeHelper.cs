using System;
using System.Linq;
using System.Windows.Forms;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo.Helper
{
    /// <summary>
    /// Lê e marca a visibilidade (confidencialidade) de um andamento nos botões de opção de um
    /// grupo; o Tag de cada botão guarda o código (0 = todos, 1 a 3 = níveis de confidencialidade).
    /// </summary>
    public static class MiniFluxoVisibilidadeHelper
    {
        public static byte GetConfidencial(Control.ControlCollection controles)
        {
            var marcado = controles.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
            return marcado == null ? (byte)0 : Convert.ToByte(marcado.Tag);
        }

        public static void CheckConfidencial(Control.ControlCollection controles, byte confidencial)
        {
            foreach (var opcao in controles.OfType<RadioButton>())
                opcao.Checked = Convert.ToByte(opcao.Tag) == confidencial;
        }
    }
}
