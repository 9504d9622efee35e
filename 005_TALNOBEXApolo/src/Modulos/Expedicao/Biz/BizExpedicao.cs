/*
 * Runs static read-only queries for expedition forms, their text models, a document's default keys
 * and a protocol's subject descriptions. Most methods share one cached static context, rebuilt
 * whenever the application's connection string changes, so callers may switch connections between
 * calls. GetAssuntoLinha opens its own context on each call instead.
 */
namespace TALNOBEX.Apolo.Modulos.Expedicao.Biz
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Transactions;
    using TALNOBEX.Apolo.Core.Data;

    public partial class BizExpedicao
    {
        private static SQLMandadosDataContext dataContext;

        private static SQLMandadosDataContext DataContext
        {
            get
            {
                // A mismatch with the current application connection drops the cached context, so
                // the next check builds a fresh one on the new connection string.
                if (dataContext != null && dataContext.Connection.ConnectionString != ApoloApp.GetConnection())
                {
                    dataContext = null;
                }

                if (dataContext == null)
                {
                    dataContext = new SQLMandadosDataContext();
                    dataContext.Connection.ConnectionString = ApoloApp.GetConnection();
                }

                return dataContext;
            }
        }

        internal static string[] GetCamposPadrao(int id_documento)
        {
            // An unknown document id yields an empty array, not null.
            return (from d in DataContext.DocumentoValorPadraos where d.Id_documento == id_documento select d.Chave).ToArray();
        }

        public static List<ListaNovoCPC> GetFormularios()
        {
            // Only active forms with an id below 5000 are listed.
            var dc =
                from f in DataContext.ExpedicaoFormularios
                where
                f.Ativo == true &&
                f.IDExpedicaoFormulario < 5000
                select
                    new ListaNovoCPC()
                    {
                        IDExpedicaoFormulario = f.IDExpedicaoFormulario,
                        Nome = f.Nome,
                        Descricao = f.Descricao,
                        IDTipoFormulario = f.IDTipoFormulario,
                        TipoFeito = f.CodigoTipoFeito == 1 ? "Crime" : f.CodigoTipoFeito == 2 ? "Cível" : "Cível/Crime",
                        Status = (from d in DataContext.ExpedicaoModeloTextos join ec in DataContext.ExpedicaoCampoFormularios on d.IDExpedicaoCampoFormulario equals ec.IDExpedicaoCampoFormulario where ec.IDExpedicaoFormulario == f.IDExpedicaoFormulario && d.IDExpedicaoTextoVersao == 3 select d).Count() > 0 ? "Alterado" : "Pendente"
                    };
            return dc.ToList();
        }

        public static List<ExpedicaoModeloTexto> GetExpedicaoModelosTexto(int idFormulario)
        {
            // Fields of type 8 are excluded, and models come back in their field's Ordem.
            var dc =
                (from d in DataContext.ExpedicaoModeloTextos join c in DataContext.ExpedicaoCampoFormularios on d.IDExpedicaoCampoFormulario equals c.IDExpedicaoCampoFormulario where c.IDExpedicaoFormulario == idFormulario && c.IDTipoCampoExpedicao != 8 orderby c.Ordem select d);
            return dc.ToList();
        }

        internal static string GetAssuntoLinha(int protocolo)
        {
            SQLMandadosDataContext db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = ApoloApp.GetConnection();
            var assuntoLinha =
                (from c in db.Assuntos_CNJ_Processos join cl in db.Assuntos_CNJs on c.Seq_assunto equals cl.seq_assunto where c.Protocolo == protocolo select cl.desc_assunto)
                .ToArray();
            // Subjects "A" and "B" give "A,B"; a protocol with no subjects gives an empty string.
            if (assuntoLinha.Count() > 0)
            {
                return string.Join(",", assuntoLinha);
            }
            else
            {
                return "";
            }
        }
    }
}
