/*
 * Loads a court case by its protocol number and exposes lazily computed data about it: its process
 * type joined with its CNJ class, its parties, witnesses, subject line and the expedition form IDs
 * linked to its class. All queries go through one static data context shared by every instance,
 * which is created on first use with the application connection string. Reading or setting
 * Processo also writes the static IDClasseCnj, so the most recently loaded case sets it for all
 * callers.
 */
using System.Collections.Generic;
using System.Linq;
using TALNOBEX.Apolo.Modulos.Expedicao.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Modulos.Expedicao.Enum;
using System.Windows.Forms;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Modulos
{
    public class ProcessoBO
    {
        
        /// <summary>
        /// Projection of one process-type row joined to its CNJ class; Cod_grupo_do is 0 when the
        /// source column is null.
        /// </summary>
        public class TipoProcesso
        {
            public int Seq_classe_cnj { get; set; }
            public string Tipo_processo { get; set; }
            public string ClasseCNJ { get; set; }
            public int Cod_grupo_do { get; set; }
        }

        private int protocolo;

        /// <summary>
        /// Static, so shared across instances; holds the CNJ class of the case last loaded or
        /// assigned, or 0 when no process type matched.
        /// </summary>
        public static int IDClasseCnj;

        private static SQLMandadosDataContext dataContext;

        private TipoProcesso tipoProcesso;

        private Processo processo;

        private List<int> idFormulariosClasse;

        private static SQLMandadosDataContext DataContext
        {
            get
            {
                // Setting the context to null makes the next read build a new context with a
                // freshly fetched connection string.
                if (dataContext == null)
                {
                    dataContext = new SQLMandadosDataContext();
                    dataContext.Connection.ConnectionString = ApoloApp.GetConnection();
                }
                return ProcessoBO.dataContext;
            }
            set
            {
                ProcessoBO.dataContext = value;
            }
        }

        public TipoProcesso TipoDeProcesso
        {
            get
            {
                // Matches both the type code and the feito code of the case and keeps only the
                // first row; a null result is not cached, so it is queried again on the next read.
                if (tipoProcesso == null) tipoProcesso = (from tp in DataContext.Tipo_de_Processos
                                                          join cc in DataContext.Classes_CNJs
                                                                on tp.Seq_classe_cnj equals cc.seq_classe
                                                          where
                                                          tp.Cod_tipo_processo == Processo.Cod_tipo_processo
                                                          && tp.Cod_tipo_feito == Processo.Cod_tipo_feito
                                                          select new TipoProcesso
                                                          {
                                                              Tipo_processo = tp.Tipo_processo,
                                                              ClasseCNJ = cc.desc_classe,
                                                              Seq_classe_cnj = cc.seq_classe,
                                                              Cod_grupo_do = tp.Cod_Grupo_DO ?? 0,
                                                          }).FirstOrDefault();

                return tipoProcesso;
            }
        }

        public List<ParteExpedicao> ParteProcesso
        {
            get
            {
                // These two calls run before the query on every read of the property, not only the
                // first.
                BizParte.VerificaIDEnderecoParte(protocolo);
                BizParte.VinculaEnderecoProcesso2(protocolo);
                return BizExpedicao.GetParteProcesso(protocolo, new short[] { 1,2,7,6,8});
            }
            
        }

        /// <summary>
        /// Metodo para Listar as Testemunhas
        /// </summary>
        public List<ParteExpedicao> Testemunha
        {
            get { return BizExpedicao.GetTestemunha(protocolo, 0); }
        }

        public string AssuntoCnj
        {
            get { return BizExpedicao.GetAssuntoLinha(protocolo); }
        }

        public ProcessoBO(int protocolo)
        {
            DataContext = null;
            this.protocolo = protocolo;
        }

        /// <summary>
        /// Takes protocolo from the document's case through the Processo setter and, unlike the
        /// other constructor, keeps the existing shared context.
        /// </summary>
        public ProcessoBO(ExpedicaoDocumento Documento)
        {
            this.Processo = Documento.Processo;
        }
        /// <summary>
        /// Metodo responsavel por lançar/recuperar processo de acordo com o protocolo
        /// </summary>
        public Processo Processo
        {
            get
            {
                if (processo == null)
                {
                    // With protocolo 0 this returns null without querying.
                    if (protocolo == 0)
                        return processo;

                    processo = DataContext.Processos.Where(p => p.Protocolo == protocolo).FirstOrDefault();

                    // A case that is not found leaves processo null, so the next read queries
                    // again.
                    if (processo == null) return null;

                    IDClasseCnj = TipoDeProcesso != null ? TipoDeProcesso.Seq_classe_cnj : 0;

                }
                return processo;
            }
            set
            {
                processo = value;
                // Keeps protocolo in step with the assigned case, so the party, witness and
                // subject properties query the same case.
                protocolo = processo.Protocolo;
                IDClasseCnj = TipoDeProcesso != null ? TipoDeProcesso.Seq_classe_cnj : 0;

            }
        }

        public List<int> IDFormulariosClasse
        {
            get
            {
                if (idFormulariosClasse == null)
                {
                    // This empty list is not cached, so later reads retry once the case and its
                    // type can be found.
                    if (Processo == null || TipoDeProcesso == null) return new List<int>();
                    // Distinct drops form IDs that appear on more than one row for the same CNJ
                    // class.
                    idFormulariosClasse = (from ec in DataContext.ExpedicaoClasseProcessos
                                           where
                                           ec.IDClasseCnj == TipoDeProcesso.Seq_classe_cnj
                                           select ec.IDExpedicaoFormulario).Distinct().ToList();
                }
                return idFormulariosClasse;
            }
        }
    }
}
