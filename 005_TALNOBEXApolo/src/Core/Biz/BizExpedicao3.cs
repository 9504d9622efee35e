using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model.Expedicao;

namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Outcome of a save or deactivation: EnumSalvar gives the state, and ExceptionGerada holds
    /// only the message text of a failed submit.
    /// </summary>
    public class ResultadoSalvarTextoGenerico
    {
        public ESalvarTextoGenerico EnumSalvar { get; set; }
        public int IdTextoGenericoManipulado { get; set; }
        public string CodLotacaoCriadora { get; set; }
        public string ExceptionGerada { get; set; }

    }

    public class BizExpedicao3
    {

        public static void Busca()
        { 

            SQLMandadosDataContext db = new SQLMandadosDataContext
            {
                Connection =
                {
                    ConnectionString = ApoloApp.GetConnection()
                }
            };
            var textos = (from x in db.ExpedicaoTextoGenericos
                         select x).ToList().First();

        }

        /// <summary>
        /// Desativa um texto genérico existente (não o exclui, apenas marca um campo boleano como falso)
        /// </summary>
        /// <returns>Retorna um valor em ESalvarTextoGenerico, dizendo em qual estado que terminou o processo de salvar.</returns>
        public static ResultadoSalvarTextoGenerico DesativarTextoGenerico(int? IdTextoGenerico)
        { 
            // The form field, content and share values are ignored because Ativo is false; only
            // the flag and CodUsuario change. A null or zero id goes down the create path instead
            // and produces a new active text.
            return SalvarTextoGenerico(ApoloApp.CodigoLotacao, ApoloApp.CodigoUsuario, 0, "", false, false, IdTextoGenerico);
        }

        /// <summary>
        /// Método único para Salvar ou Desativar um texto genérico.
        /// </summary>
        /// <param name="CodLotacao">Código da lotação: geralmente passa ApoloApp.CodigoLotacao</param>
        /// <param name="CodUsuario">Geralmente será passado como ApoloApp.CodigoUsuario</param>
        /// <param name="IDExpedicaoCampoFormulario">É um campo do tipo Inteiro na tabela da revisão 007 que quem criar a tela deve saber informar.</param>
        /// <param name="Conteudo">O texto (texto puro e não Rtf) a ser salvo.</param>
        /// <param name="Compartilhar">Por padrão os lançamentos enviados e inseridos serão exibidos somente para a lotação criadora. Passa TRUE se quiser expor para todas as lotações.</param>
        /// <param name="Ativo">Por padrão os textos são criados com estado "Ativos = true"</param>
        /// <param name="IdTextoGenerico">Se o id NÃO for passado, será criado um novo texto generico. Caso queira alterar um texto existente, é necessário passar o Id do referido texto genérico que vai ser alterado.</param>
        /// <returns>Retorna um valor em ESalvarTextoGenerico, dizendo em qual estado que terminou o processo de salvar.</returns>
        public static ResultadoSalvarTextoGenerico SalvarTextoGenerico(string CodLotacao, int CodUsuario, int IDExpedicaoCampoFormulario, string Conteudo, bool Compartilhar, bool Ativo, int? IdTextoGenerico)
        {
            // Null and zero both mean "new text", so an existing record with id zero could never
            // be updated through this method.
            if (IdTextoGenerico == null || IdTextoGenerico == 0)
            { 
                return CriarTextoGenerico(CodLotacao, CodUsuario, IDExpedicaoCampoFormulario, Conteudo, Compartilhar);
            }

            SQLMandadosDataContext db = new SQLMandadosDataContext
            {
                Connection =
                {
                    ConnectionString = ApoloApp.GetConnection()
                }
            };
            ExpedicaoTextoGenerico texto = (from x in db.ExpedicaoTextoGenericos
                                            where x.IDExpedicaoTextoGenerico == IdTextoGenerico
                                            select x).FirstOrDefault();

            // A missing id throws instead of returning a result value, so callers must handle both
            // an exception and ESalvarTextoGenerico.
            if (texto == null)
                throw new Exception("Texto genético não encontrado (id = " + IdTextoGenerico + ")");

            // Only the department that created the text may change or deactivate it, even when the
            // text is shared; CodLotacaoCriadora tells the caller who owns it.
            if (CodLotacao != texto.CodLotacaoCriou)
                return new ResultadoSalvarTextoGenerico() { EnumSalvar = ESalvarTextoGenerico.SomenteLotacaoCriadora, IdTextoGenericoManipulado = texto.IDExpedicaoTextoGenerico, CodLotacaoCriadora = texto.                    CodLotacaoCriou };

            // Deactivation touches only the flag, keeping the previous content and form field
            // intact.
            if (!Ativo)
                texto.Ativo = false;
            else
            {
                texto.Conteudo = Conteudo;
                texto.IDExpedicaoCampoFormulario = IDExpedicaoCampoFormulario;
                // A null CodLotacao marks the text as shared; GetTextos with IncluirCompartilhadas
                // picks those rows up for every department.
                texto.CodLotacao = Compartilhar ? null : CodLotacao;
                texto.Ativo = Ativo;
            }
            // Records the last user who changed the row, on both update and deactivation.
            texto.CodUsuario = CodUsuario;
            try
            {
                // A failed submit is reported through FalhaAoSalvar with the message only; the
                // exception is not rethrown.
                db.SubmitChanges();
            }
            catch (Exception ex)
            { 
                return new ResultadoSalvarTextoGenerico() { EnumSalvar = ESalvarTextoGenerico.FalhaAoSalvar, IdTextoGenericoManipulado = texto.IDExpedicaoTextoGenerico, ExceptionGerada = ex.Message };
            }
            return new ResultadoSalvarTextoGenerico() { EnumSalvar = ESalvarTextoGenerico.SalvoComSucesso, IdTextoGenericoManipulado = texto.IDExpedicaoTextoGenerico };
        }

        private static ResultadoSalvarTextoGenerico CriarTextoGenerico(string CodLotacao, int CodUsuario, int IDExpedicaoCampoFormulario, string Conteudo, bool Compartilhar)
        {
            SQLMandadosDataContext db = new SQLMandadosDataContext
            {
                Connection =
                {
                    ConnectionString = ApoloApp.GetConnection()
                }
            };
            ExpedicaoTextoGenerico texto = new ExpedicaoTextoGenerico();
            texto.Conteudo = Conteudo;
            texto.IDExpedicaoCampoFormulario = IDExpedicaoCampoFormulario;
            texto.CodLotacao = Compartilhar ? null : CodLotacao;
            texto.CodUsuario = CodUsuario;
            texto.Ativo = true;
            // CodLotacaoCriou keeps the owner even when CodLotacao is nulled by sharing; the
            // ownership check in SalvarTextoGenerico depends on it.
            texto.CodLotacaoCriou = CodLotacao;
            texto.DataCriacao = DateTime.Now;

            db.ExpedicaoTextoGenericos.InsertOnSubmit(texto);

            ResultadoSalvarTextoGenerico resultado = new ResultadoSalvarTextoGenerico();
            // Before SubmitChanges the new entity has no database id yet, so on failure this value
            // is the unassigned default; it is read again after a successful submit.
            resultado.IdTextoGenericoManipulado = texto.IDExpedicaoTextoGenerico;
            try
            {
                db.SubmitChanges(); 
                resultado.EnumSalvar = ESalvarTextoGenerico.SalvoComSucesso;
                resultado.IdTextoGenericoManipulado = texto.IDExpedicaoTextoGenerico;
            }
            catch (Exception ex)
            {
                resultado.EnumSalvar = ESalvarTextoGenerico.FalhaAoSalvar;
                resultado.ExceptionGerada = ex.Message; 
            }
            return resultado;
        }

        /// <summary>
        /// Recupera os últimos textos genéricos da mesma pilha
        /// </summary>
        public static List<ExpedicaoTextoGenerico> GetTextos(string CodLotacao, int IDExpedicaoCampoFormulario, bool IncluirCompartilhadas = true)
        {
            SQLMandadosDataContext db = new SQLMandadosDataContext
            {
                Connection =
                {
                    ConnectionString = ApoloApp.GetConnection()
                }
            };
            Table<ExpedicaoTextoGenerico> tabela = db.ExpedicaoTextoGenericos;
            // Rows from the given department plus shared rows with a null CodLotacao, newest
            // first; passing false excludes shared texts.
            return (from x in tabela
                    where x.Ativo == true && x.IDExpedicaoCampoFormulario == IDExpedicaoCampoFormulario && (x.CodLotacao == CodLotacao || (IncluirCompartilhadas && x.CodLotacao == null))
                    orderby x.DataCriacao descending
                    select x).AsEnumerable().ToList();
        }

        public static List<ExpedicaoTextoGenerico> GetTextos(string CodLotacao, int id)
        {
            SQLMandadosDataContext db = new SQLMandadosDataContext
            {
                Connection =
                {
                    ConnectionString = ApoloApp.GetConnection()
                }
            };
            Table<ExpedicaoTextoGenerico> tabela = db.ExpedicaoTextoGenericos;
            // Unlike the other overload, shared texts are never included here, only rows whose
            // CodLotacao equals the argument.
            return (from x in tabela
                    where x.Ativo == true && x.IDExpedicaoCampoFormulario == id && x.CodLotacao == CodLotacao
                    orderby x.DataCriacao descending
                    select x).AsEnumerable().ToList();
        }

        /// <summary>
        /// Recupera os textos referente a lotação e o  seu id.
        /// </summary>
        /// <param name="CodLotacao">Código da lotação</param>
        public static List<ExpedicaoTextoGenericoGrid> GetTextosRTF(string CodLotacao, int id)
        {
            SQLMandadosDataContext db = new SQLMandadosDataContext
            {
                Connection =
                {
                    ConnectionString = ApoloApp.GetConnection()
                }
            };

            var textos = db.ExpedicaoTextoGenericos.ToList();

            // Each row is converted in memory after the query, because GetTextoRTF and
            // GetTextoPlano cannot be translated to SQL.
            return (from x in db.ExpedicaoTextoGenericos
                    where x.Ativo == true && x.IDExpedicaoCampoFormulario == id && x.CodLotacao == CodLotacao
                    orderby x.DataCriacao descending
                    select x).AsEnumerable().ToList()
                .Select(x => new ExpedicaoTextoGenericoGrid
                {
                    IDExpedicaoTextoGenerico = x.IDExpedicaoTextoGenerico,
                    TextoRTF = GetTextoRTF(x.Conteudo),
                    TextoPlano = GetTextoPlano(x.Conteudo),
                    DataCriacao = x.DataCriacao,
                    CodLotacao = x.CodLotacao
                }).ToList();
        }

        /// <summary>
        /// Retorna o texto "Plano" (sem formatação css/rtf,...), caso a passagem de parametro especificada
        /// não contenha o padrão do que se espera de um Rtf.
        /// </summary>
        /// <param name="textoRTF">Texto você deseja pegar o texto "Plano"</param>
        public static string GetTextoPlano(string textoRTF)
        {
            // If assigning Rtf throws because the input is not valid RTF, the input is returned
            // unchanged, so plain text passes straight through.
            try
            {
                using (RichTextBox txt = new RichTextBox())
                {
                    txt.Rtf = textoRTF;
                    return txt.Text;
                }
            }
            catch
            {
                return textoRTF;
            }
        }

        /// <summary>
        /// Accepts either format: valid RTF is normalised by the control, and plain text is wrapped
        /// as RTF in Arial 11.
        /// </summary>
        public static string GetTextoRTF(string textoPlanoOuRTF)
        {
            using (Font fonte = new Font("Arial", 11))
            using (RichTextBox txt = new RichTextBox())
            {
            try
            { 
                txt.Rtf = textoPlanoOuRTF; ;                
            }
            catch
            {
                // The font is set before the text so the generated RTF carries Arial 11 rather
                // than the control default.
                txt.Font = fonte;
                txt.Text = textoPlanoOuRTF; 
            }
            return txt.Rtf;
            }
        }
        


    }

}
