/*
 * First step of document joining. It lists protocol-linked documents located at or addressed to
 * the lotação, oldest first. On advance it stores the selected document id, its protocol and a
 * default andamento text in the flow context.
 */
using System.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Juntada
{
    /// <summary>
    /// Documentos recebidos na lotação e ainda não juntados aos processos; avançar segue com o
    /// selecionado.
    /// </summary>
    public class ControleDocumentosWizard : PassoFluxo
    {
        protected override void Carregar()
        {
            BaseForm.Titulo = "Documentos Pendentes de Juntada";
            BaseForm.Subtitulo = "Selecione o documento a juntar";
            var dc = new SQLMandadosDataContext(ApoloApp.GetConnection());
            // Situação 3: recebido; a juntada o passa para 5 (BizApolo.VincularDocumentosPEA).
            Grade.DataSource = dc.Documentos.Where(d => d.Cod_situacao == 3 && d.Protocolo_vinculado > 0 && (d.Localizacao == ApoloApp.CodigoLotacao || d.Cod_destinatario == ApoloApp.CodigoLotacao))
                .OrderBy(d => d.Data_protocolo)
                .Select(d => new { d.Id_documento, d.Numero_documento, d.Protocolo_vinculado, d.Data_protocolo, d.Descricao })
                .ToList();
        }

        protected override bool Avancar()
        {
            if (!Exigir(Grade.CurrentRow != null, "Selecione um documento.")) return false;
            // The cells are unboxed with (int), so these columns must hold int values.
            Context.SetValue("IdDocumento", (int)Grade.CurrentRow.Cells["Id_documento"].Value);
            Context.SetValue("Protocolo", (int)Grade.CurrentRow.Cells["Protocolo_vinculado"].Value);
            // ControleGerarAndamento shows this text when the andamento has no description of its
            // own.
            Context.SetValue("TextoAndamento", "Juntada do documento n.º " + Grade.CurrentRow.Cells["Numero_documento"].Value);
            return true;
        }
    }
}
