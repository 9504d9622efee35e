using System.Windows.Forms;
using TALNOBEX.Apolo.Interop.Expedicao;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.SeloDigital
{
    /// <summary>
    /// Validação da inclusão de um ato com selo: pede a cada parte da tela de expedição contida no
    /// painel o que falta preencher.
    /// </summary>
    internal static class ValidacaoHelper
    {
        internal static bool ValidaInclusao(Control painel, ErrorProvider erro)
        {
            string mensagem = ExpedicaoControleFactory.Validar(painel.Controls);
            if (erro != null)
                erro.SetError(painel, mensagem);
            if (mensagem.Length > 0)
                MessageBox.Show(mensagem, "Atenção");
            return mensagem.Length == 0;
        }
    }
}
