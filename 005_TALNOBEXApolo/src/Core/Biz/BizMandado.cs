/*
 * Reads and writes warrant data through LINQ to SQL contexts, which each method creates for itself
 * with the application connection, plus one Dapper query. The distribution queries all filter by
 * the same five-part key taken from a Distribuicao: grupo, tipo de feito, região, gratuidade and
 * tipo de oficial. They return the round counter, the current round's distributions, unused
 * compensation credits and the candidate officers with their round, absence and duty status. The
 * conference part loads an expedited document and its items, and ConcluirConferenciaQualidade
 * records the conference as an Andamento linked back to the document and its attachment.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Modulos.Expedicao;

namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Mandados: distribuição aos oficiais de justiça (rodízio, compensação) e conclusão da
    /// conferência dos documentos expedidos.
    /// </summary>
    public static class BizMandado
    {
        /// <summary>
        /// Every call builds a new context, so entities returned by different methods are tracked
        /// by different contexts, and changes made to them are not saved by another method's
        /// SubmitChanges.
        /// </summary>
        private static SQLMandadosDataContext NovoContexto()
        {
            SQLMandadosDataContext db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = ApoloApp.GetConnection();
            return db;
        }

        #region Distribuição de mandados

        public static Mandado GetMandadoById(int numeroMandado)
        {
            // Null when no warrant has that number.
            return NovoContexto().Mandados.Where(x => x.Numero_mandado == numeroMandado).FirstOrDefault();
        }

        /// <summary>
        /// Contador de rodada da chave da distribuição (grupo, feito, região, JG e tipo de oficial).
        /// </summary>
        public static IEnumerable<Distribuicoes_oj_cont> GetTipoProc(Distribuicao distribuicao)
        {
            // The distribution's Cod_grupo_do, Cod_regiao and Gratuito are compared with
            // Cod_tipo_processo, Cod_outros_fatores_oj and Cod_jg_oj; GetUltimaRodada,
            // GetCompensacaoOJ and GetConcorrentes repeat this mapping, so any change to the key
            // must be made in all four.
            return NovoContexto().Distribuicoes_oj_conts.Where(dj => dj.Cod_tipo_processo == distribuicao.Cod_grupo_do && dj.Cod_tipo_feito == distribuicao.Cod_tipo_feito &&
                dj.Cod_outros_fatores_oj == distribuicao.Cod_regiao && dj.Cod_jg_oj == distribuicao.Gratuito && dj.Cod_tipo_oficial == distribuicao.Cod_tipo_oficial).ToList();
        }

        /// <summary>
        /// Distribuições já feitas na rodada para a mesma chave, a mais recente primeiro.
        /// </summary>
        public static IEnumerable<Distribuicoes_oj> GetUltimaRodada(Distribuicao distribuicao, int rodada)
        {
            // Empty when nothing was distributed in that round; otherwise the first element has
            // the highest Sequencia.
            return NovoContexto().Distribuicoes_ojs.Where(dj => dj.Cod_tipo_processo == distribuicao.Cod_grupo_do && dj.Cod_tipo_feito == distribuicao.Cod_tipo_feito &&
                dj.Cod_outros_fatores_oj == distribuicao.Cod_regiao && dj.Cod_jg_oj == distribuicao.Gratuito && dj.Cod_tipo_oficial == distribuicao.Cod_tipo_oficial &&
                dj.Rodada == rodada).OrderByDescending(dj => dj.Sequencia).ToList();
        }

        /// <summary>
        /// Créditos de compensação ainda não utilizados (D_C = 'C') da mesma chave, o mais antigo
        /// primeiro.
        /// </summary>
        public static IEnumerable<Distribuicoes_oj_comp> GetCompensacaoOJ(Distribuicao distribuicao)
        {
            // A null Utilizado counts as unused, the same as 0; rows with any D_C other than 'C'
            // are not returned.
            return NovoContexto().Distribuicoes_oj_comps.Where(dc => dc.D_C == 'C' && (dc.Utilizado ?? 0) == 0 &&
                dc.Cod_tipo_processo == distribuicao.Cod_grupo_do && dc.Cod_tipo_feito == distribuicao.Cod_tipo_feito &&
                dc.Cod_outros_fatores_oj == distribuicao.Cod_regiao && dc.Cod_jg_oj == distribuicao.Gratuito && dc.Cod_tipo_oficial == distribuicao.Cod_tipo_oficial)
                .OrderBy(dc => dc.Seq_dc).ToList();
        }

        /// <summary>
        /// Oficiais ativos do tipo do mandado. Rodada: rodada em que já receberam na mesma chave
        /// (null = ainda não receberam); Cod_tipo_ausencia: ausência de hoje que impede receber;
        /// DataPlantao: plantão de hoje.
        /// </summary>
        public static List<Concorrentes> GetConcorrentes(Distribuicao distribuicao, int rodada)
        {
            // Yields one row per Grupos_de_oficiais row of the officer type joined to an active
            // officer, so an officer listed twice for the type appears twice. The Rodada subquery
            // looks only at the given round, so its value is either that round or null. An absence
            // counts only when its type's Recebe_processo is null or 0 and today lies between
            // Data_inicial and Data_final; an empty Data_final means open-ended.
            const string sql = @"Select o.Cod_oficial_justica, o.Nome_oficial_justica as NomeOficial, g.Data_inclusao as DataInclusao,
                                        (Select max(d.Rodada) from Distribuicoes_oj d
                                          where d.Cod_oficial_justica = o.Cod_oficial_justica and d.Rodada = @rodada and d.Cod_tipo_feito = @tipoFeito
                                            and d.Cod_tipo_processo = @grupo and d.Cod_outros_fatores_oj = @regiao and d.Cod_jg_oj = @gratuito
                                            and d.Cod_tipo_oficial = @tipoOficial) as Rodada,
                                        (Select max(a.Cod_tipo_ausencia) from Ausencias_de_oficiais a
                                          inner join Tipo_de_ausencia_of t on t.Cod_tipo_ausencia = a.Cod_tipo_ausencia
                                          where a.Cod_oficial_justica = o.Cod_oficial_justica and IsNull(t.Recebe_processo, 0) = 0
                                            and a.Data_inicial <= @hoje and (a.Data_final is null or a.Data_final >= @hoje)) as Cod_tipo_ausencia,
                                        (Select max(p.Data_plantao) from Oficiais_de_plantao p
                                          where p.Cod_oficial_justica = o.Cod_oficial_justica and p.Data_plantao = @hoje) as DataPlantao
                                   from Grupos_de_oficiais g
                                  inner join Oficial_de_Justica o on o.Cod_oficial_justica = g.Cod_oficial_justica
                                  where g.Cod_tipo_oficial = @tipoOficial and o.Ativo = 1
                                  order by o.Cod_oficial_justica";

            using (SqlConnection cn = new SqlConnection(ApoloApp.GetConnection()))
            {
                // hoje is today at midnight; it bounds the absence range and must equal
                // Data_plantao exactly.
                return cn.Query<Concorrentes>(sql, new
                {
                    rodada,
                    tipoFeito = distribuicao.Cod_tipo_feito,
                    grupo = distribuicao.Cod_grupo_do,
                    regiao = distribuicao.Cod_regiao,
                    gratuito = distribuicao.Gratuito,
                    tipoOficial = distribuicao.Cod_tipo_oficial,
                    hoje = DateTime.Now.Date
                }).ToList();
            }
        }

        #endregion

        #region Conferência de documentos expedidos

        /// <summary>
        /// Documento expedido com formulário, processo e selo, para a conferência.
        /// </summary>
        public static ListaDocumentosConferencia GetDocumento(int idExpedicaoDocumento)
        {
            // The context stays open, so the lazily loaded doc.ExpedicaoFormulario and
            // doc.Processo below can still be read.
            SQLMandadosDataContext db = NovoContexto();
            ExpedicaoDocumento doc = db.ExpedicaoDocumentos.Where(x => x.IDExpedicaoDocumento == idExpedicaoDocumento).FirstOrDefault();
            if (doc == null)
                return null;

            // A document without a formulário yields null for the form name, confidentiality,
            // title and selo, and 0 for the tipo de andamento, the form type and the imprensa
            // class; a null flag on the document shows as "Não".
            ExpedicaoFormulario formulario = doc.ExpedicaoFormulario;
            ExpedicaoTipoFormulario tipoFormulario = formulario != null ? formulario.ExpedicaoTipoFormularios : null;
            Usuario usuario = db.Usuarios.Where(x => x.Cod_usuario == doc.CodigoUsuario).FirstOrDefault();

            return new ListaDocumentosConferencia
            {
                IDExpedicaoDocumento = doc.IDExpedicaoDocumento,
                Cod_comarca = doc.Cod_comarca,
                NumeroUnico = doc.Processo != null ? doc.Processo.NumeroUnico : null,
                IDExpedicaoFormulario = doc.IDExpedicaoFormulario,
                Protocolo = doc.Protocolo,
                DataExpedicao = doc.DataExpedicao,
                CodigoUsuario = doc.CodigoUsuario,
                ChaveDeterminacao = doc.ChaveDeterminacao,
                ChaveCumprimento = doc.ChaveCumprimento,
                AtoUrgente = (doc.AtoUrgente ?? false) ? "Sim" : "Não",
                ReuPreso = (doc.ReuPreso ?? false) ? "Sim" : "Não",
                PodeCumprirForaExpediente = (doc.PodeCumprirForaExpediente ?? false) ? "Sim" : "Não",
                CodUsuarioAssinou = doc.CodUsuarioAssinou,
                TipoAssinatura = doc.IDTipoAssinatura,
                CodUsuarioConferencia = doc.CodUsuarioConferencia,
                Nome_usuario = usuario != null ? usuario.Nome_usuario : null,
                TipoFormulario = formulario != null ? formulario.Nome : null,
                codTipoAndamento = formulario != null ? formulario.IDTipoAndamento ?? 0 : 0,
                CodigoLotacao = doc.Cod_lotacao,
                Confidencial = formulario != null ? formulario.Confidencial : null,
                IDTipoFormulario = formulario != null ? formulario.IDTipoFormulario : 0,
                IDClasseImprensa = tipoFormulario != null ? tipoFormulario.IDClasseImprensa ?? 0 : 0,
                TituloDocumento = tipoFormulario != null ? tipoFormulario.TipoFormulario : null,
                PrazoCumprimento = doc.PrazoCumprimentoCP ?? 0,
                Complemento = doc.Complemento,
                Processo = doc.Processo,
                IDLote = doc.Lote,
                NumeroOficio = doc.NumeroOficio,
                SeloDigitalAto = formulario != null ? formulario.SeloDigitalAto : null
            };
        }

        /// <summary>
        /// Itens do documento com o número do mandado gerado para cada um.
        /// </summary>
        public static List<ExpedicaoItem> GetItensDocumento(int idExpedicaoDocumento)
        {
            SQLMandadosDataContext db = NovoContexto();

            // ToList runs the query first, so the projection below runs in memory and reads each
            // item's Mandados, parts and document through the still open context.
            return db.ExpedicaoDocumentoItems.Where(x => x.IDExpedicaoDocumento == idExpedicaoDocumento).OrderBy(x => x.IDExpedicaoDocumentoItem).ToList()
                .Select(item =>
                {
                    // Only the item's first warrant is used; with none, NumeroMandado is null,
                    // Plantao and AtoUrgente are false and CodRegraProdutividade is 0.
                    Mandado mandado = item.Mandados.FirstOrDefault();
                    return new ExpedicaoItem
                    {
                        IDExpedicaoItem = item.IDExpedicaoDocumentoItem,
                        IDExpedicao = item.IDExpedicaoDocumento,
                        NumeroMandado = mandado != null ? (int?)mandado.Numero_mandado : null,
                        Plantao = mandado != null && (mandado.Plantao ?? false),
                        AtoUrgente = mandado != null && (mandado.Urgente ?? false),
                        CodRegraProdutividade = mandado != null ? mandado.Cod_regra_produtividade ?? 0 : 0,
                        ExpedicaoParte = item.ExpedicaoDocumentoPartes.ToList(),
                        EDocumento = item.ExpedicaoDocumento
                    };
                }).ToList();
        }

        /// <summary>
        /// Anexo já gerado para o andamento de cumprimento do documento (chave 0: nenhum).
        /// </summary>
        public static List<Documentos_Anexado> GetDocumentoAnexo(int chaveCumprimento, int idExpedicaoDocumento)
        {
            SQLMandadosDataContext db = NovoContexto();
            ExpedicaoDocumento doc = db.ExpedicaoDocumentos.Where(x => x.IDExpedicaoDocumento == idExpedicaoDocumento).FirstOrDefault();
            // Returns an empty list, not null, when the key is 0 or the document does not exist;
            // otherwise the attachments must match both the andamento key and the document's
            // protocolo.
            if (chaveCumprimento == 0 || doc == null)
                return new List<Documentos_Anexado>();

            return db.Documentos_Anexados.Where(x => x.Chave_ocorrencia == chaveCumprimento && x.Protocolo == doc.Protocolo).ToList();
        }

        /// <summary>
        /// Conclui a conferência: lança o andamento do documento (texto do documento, tipo de
        /// andamento do formulário), grava-o como andamento de cumprimento do documento com o
        /// usuário que conferiu e liga a ele o anexo gerado (idAnexo).
        /// </summary>
        public static void ConcluirConferenciaQualidade(ListaDocumentosConferencia documento, string codLotacao, string textoDocumento, bool confirmado, int codEscaninho, string subEscaninho, bool imprensa, int idAnexo, ref byte[] binarioAssinado, bool atoTemSelo)
        {
            SQLMandadosDataContext db = NovoContexto();
            int codUsuario = ApoloApp.CodigoUsuario;

            // The confirmation date and user are filled only when confirmado is true; Imprensa and
            // Divulgar both follow imprensa, and an act with a selo sets Impedir_Alt.
            Andamento andamento = new Andamento
            {
                Protocolo = documento.Protocolo,
                Cod_lotacao = codLotacao,
                Cod_comarca = documento.Cod_comarca,
                Cod_tipo_andamento = documento.codTipoAndamento,
                Descricao_ocorrencia = textoDocumento,
                Data_andamento = DateTime.Now.Date,
                Data_digitacao = DateTime.Now,
                Hora_digitacao = DateTime.Now,
                Cod_usuario = codUsuario,
                Cod_usuario_inclusao = codUsuario,
                Agendar = false,
                Corregedoria = true,
                Imprensa = imprensa,
                Cod_Classe_Imprensa = documento.IDClasseImprensa,
                confidencial = documento.Confidencial ?? (byte)0,
                Cod_escaninho = codEscaninho,
                sub_escaninho = subEscaninho,
                Confirmado = confirmado,
                Data_confirmacao = confirmado ? (DateTime?)DateTime.Now : null,
                Cod_usuario_confirmacao = confirmado ? (int?)codUsuario : null,
                Impedir_Alt = atoTemSelo,
                Baixa_Estoque = false,
                Divulgar = imprensa,
                Padronizavel = false,
                Desentranhado = false
            };
            db.Andamentos.InsertOnSubmit(andamento);
            // Saved on its own first, so that the Chave_ocorrencia read from the andamento
            // afterwards can be copied to the document and the attachment.
            db.SubmitChanges();

            // First throws when the document no longer exists, by which point the andamento is
            // already saved.
            ExpedicaoDocumento doc = db.ExpedicaoDocumentos.Where(x => x.IDExpedicaoDocumento == documento.IDExpedicaoDocumento).First();
            doc.ChaveCumprimento = andamento.Chave_ocorrencia;
            doc.CodUsuarioConferencia = codUsuario;

            // An idAnexo of 0 or less, or one with no matching row, leaves the attachments
            // unchanged.
            if (idAnexo > 0)
            {
                Documentos_Anexado anexo = db.Documentos_Anexados.Where(x => x.Id_anexo == idAnexo).FirstOrDefault();
                if (anexo != null)
                {
                    anexo.Chave_ocorrencia = andamento.Chave_ocorrencia;
                    anexo.Cod_usuario_conferiu = codUsuario;
                }
            }
            // Saves the document and attachment changes together.
            db.SubmitChanges();

            // Copies the saved key and the conferring user into the caller's object, so it
            // reflects the conference without being reloaded.
            documento.ChaveCumprimento = andamento.Chave_ocorrencia;
            documento.CodUsuarioConferencia = codUsuario;
        }

        #endregion
    }
}
