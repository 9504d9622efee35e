/*
 * Copies what the expedition screen holds into the expeditor's document before it is saved, for
 * single and batch saves alike. It changes only bOExpedidor.EDocumento; the caller persists the
 * document through SalvarDados or the batch generator.
 */
using System;
using System.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Modulos;
using TALNOBEX.Apolo.Modulos.Expedicao;

namespace TALNOBEX.Apolo.Interop.Interface.Expedicao.Helpers
{
    public static class ConteudoHelper
    {
        /// <summary>
        /// Passa a tela para o documento do expedidor antes de gravar: processo, formulário, data,
        /// usuário e lotação; um item por destinatário escolhido (se o documento ainda não tem
        /// itens); e o conteúdo de cada campo (ApoloApp.CamposEChaves): o digitado ou, vazio, o
        /// pré-definido ou o valor padrão, com as variáveis @campo substituídas.
        /// </summary>
        public static void PopulaDadosDocumento(Expedidor bOExpedidor)
        {
            ExpedicaoDocumento documento = bOExpedidor.EDocumento;

            // The user is set only on a new document (id 0), so saving again keeps the original
            // author. The date and the lotação are overwritten every time.
            if (documento.IDExpedicaoDocumento == 0) documento.CodigoUsuario = ApoloApp.CodigoUsuario;
            if (bOExpedidor.Processo != null) documento.Protocolo = bOExpedidor.Processo.Protocolo;
            if (bOExpedidor.IDFormulario > 0) documento.IDExpedicaoFormulario = bOExpedidor.IDFormulario;
            documento.DataExpedicao = DateTime.Now.Date;
            documento.Cod_lotacao = ApoloApp.CodLotacaoReal ?? ApoloApp.CodigoLotacao;

            // Items are built only when the document has none, so running this again on the same
            // document does not duplicate recipients.
            if (documento.ExpedicaoDocumentoItems.Count == 0 && bOExpedidor.ParteExpedicao != null)
            {
                bOExpedidor.ParteExpedicao.ForEach(parte =>
                {
                    var item = new ExpedicaoDocumentoItem { IDZona = parte.IDZona };
                    item.ExpedicaoDocumentoPartes.Add(new ExpedicaoDocumentoParte
                    {
                        IDParte = parte.CodParte,
                        IDEnderecoParte = parte.SeqEndereco,
                        IDTipoParte = parte.IDTipoParte,
                        IDTipoCampo = 455
                    });
                    documento.ExpedicaoDocumentoItems.Add(item);
                });
            }

            if (ApoloApp.CamposEChaves == null)
                return;

            foreach (var campo in ApoloApp.CamposEChaves.Keys)
            {
                string conteudo = campo.Value;
                if (string.IsNullOrEmpty(conteudo) && bOExpedidor.CamposPreDefinidos.ContainsKey(campo.Variavel))
                    conteudo = bOExpedidor.CamposPreDefinidos[campo.Variavel];
                if (string.IsNullOrEmpty(conteudo))
                    conteudo = campo.ValorPadrao ?? "";
                // The outcome depends on the prefix. A value starting with { other than
                // {Variaveis} becomes empty, {Variaveis} is kept as it is, and anything else has
                // its @ variables replaced. For example, a hidden field with default
                // {GrupoParte;X} and no predefined value ends up empty.
                if (conteudo.StartsWith("{") && !conteudo.StartsWith("{Variaveis}"))
                    conteudo = "";
                else if (!conteudo.StartsWith("{"))
                    conteudo = ExpedicaoAutomatica.AtualizarValoresPadroes(bOExpedidor.CamposPreDefinidos, conteudo, campo.linhaImprimivel);

                var existente = documento.ExpedicaoConteudoDocumentos.FirstOrDefault(x => x.IDExpedicaoCampoFormulario == campo.codigoCampo);
                // An existing row is updated even to empty, but a new row is added only for
                // non-empty content, so blank fields create no rows.
                if (existente != null)
                    existente.Conteudo = conteudo;
                else if (conteudo.Length > 0)
                    documento.ExpedicaoConteudoDocumentos.Add(new ExpedicaoConteudoDocumento { IDExpedicaoCampoFormulario = campo.codigoCampo, Conteudo = conteudo });
            }
        }
    }
}
