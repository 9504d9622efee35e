using System.Collections.Generic;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Andamentos
{
    /// <summary>
    /// Resumo do andamento montado nos passos anteriores ("Andamento"); avançar o grava.
    /// </summary>
    public class FinalizarAndamento : PassoFluxo
    {
        private Andamento andamento;

        protected override void Carregar()
        {
            // Falls back to "tAndamento"; with neither key set, andamento is null and building the
            // grid row throws.
            andamento = Context.GetValue<Andamento>("Andamento") ?? Context.GetValue<Andamento>("tAndamento");
            BaseForm.Titulo = "Finalizar Andamento";
            BaseForm.Subtitulo = "Confira os dados e avance para gravar o andamento";
            Grade.DataSource = new List<object> { new { andamento.Protocolo, andamento.Data_andamento, andamento.Cod_tipo_andamento, andamento.Cod_juiz, andamento.Confirmado, Texto = andamento.Descricao_ocorrencia } };
        }

        protected override bool Avancar()
        {
            int chave = BizAndamento.InsertOrUpdateAndamento(andamento);
            // Fails only when both the returned key and Chave_ocorrencia are zero.
            if (chave == 0 && andamento.Chave_ocorrencia == 0) return false;
            // O front end lê a chave do andamento gravado pelo App.GetChaveGerada.
            int chaveGerada = andamento.Chave_ocorrencia;
            // The lambda reads a local copy, so later changes to andamento do not alter the key it
            // returns.
            ApoloApp.ChaveAndamento = () => chaveGerada;
            MessageBox.Show("Andamento gravado com sucesso.", "Informação");
            return true;
        }
    }
}
