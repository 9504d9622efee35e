/*
 * Exposes the Escaninho queries (urgency classes, processes, protocolled and unprotocolled
 * documents) as business methods that pass their arguments to the Dapper data-access object inside
 * the base class's DBCommand wrapper. Each method sets up an empty list, reassigns it inside the
 * lambda handed to DBCommand, and returns whatever the variable holds afterwards. Instances are
 * created either on their own or over an existing connection and transaction.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz.EnumBussiness;
using TALNOBEX.Apolo.Core.Bussiness;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Core.Helper;
using TALNOBEX.Apolo.Model.Escaninho;

namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Classe com lógica de negócio para Escaninhos
    /// </summary>
    public class BizEscaninho : Biz<Escaninhos_, DataAccessDapperEscaninho>
    {
        #region Construtores
        /// <summary>
        /// Construtor para utilizar métodos específicos como: GetClasseUrgencia...
        /// </summary>
        public BizEscaninho()
            : base(eAccessType.Dapper)
        {

        }

        /// <summary>
        /// Construtor para operações dentro de transações.
        /// </summary>
        /// <param name="connection">Conexão atual</param>
        /// <param name="transaction">Transaçãoa ser manipulada dentro do método</param>
        public BizEscaninho(IDbConnection connection, IDbTransaction transaction) :
            base(connection, transaction)
        {
        }
        #endregion Construtores

        /// <summary>
        /// isLotacao is passed unchanged to the data layer together with the urgency class code.
        /// </summary>
        public List<ClasseUrgencia> GetClasseUrgencia(int codClasseUrgencia, bool isLotacao)
        {
            // Starts as an empty list, so if the lambda never assigns, the caller receives an
            // empty list rather than null.
            List<ClasseUrgencia> classeUrgencia = new List<ClasseUrgencia>();
            // The captured local is reassigned inside the lambda, so its value is read only after
            // DBCommand returns.
            DBCommand(() =>
                classeUrgencia = DataAccess.GetClasseUrgencia(codClasseUrgencia, isLotacao));
            return classeUrgencia;
        }

        /// <summary>
        /// procurar and the three flags are forwarded unchanged; any filtering they cause happens
        /// in the data layer.
        /// </summary>
        public List<ProcessoDTO> GetProcesso(int codClasseUrgencia, string procurar, bool isLotacao,
             bool isDespacho,
            bool isVirtual)
        {
            List<ProcessoDTO> processos = new List<ProcessoDTO>();
            DBCommand(() =>
                processos  =
                        DataAccess.GetProcesso(codClasseUrgencia, procurar, isLotacao, isDespacho, isVirtual)
                );
            return processos;
        }

        /// <summary>
        /// The data layer's first argument is fixed here, so callers only choose isLotacoes.
        /// </summary>
        public List<ProcessoDTO> GetDocNaoProtocolado(bool isLotacoes)
        {
            List<ProcessoDTO> processos = new List<ProcessoDTO>();
            DBCommand(() =>
                    processos = DataAccess.GetDocNaoProtocolado("", isLotacoes));
            return processos;
        }

        /// <summary>
        /// Same shape as GetDocNaoProtocolado, with the first argument fixed and only isLotacoes
        /// coming from the caller.
        /// </summary>
        public List<ProcessoDTO> GetDocProtocolado(bool isLotacoes)
        {
            List<ProcessoDTO> processos = new List<ProcessoDTO>();
            DBCommand(() =>
                    processos = DataAccess.GetDocProtocolado("", isLotacoes));
            return processos;
        }
    }
}
