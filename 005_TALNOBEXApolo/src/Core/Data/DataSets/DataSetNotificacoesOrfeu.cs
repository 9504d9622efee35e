/*
 * Reads indicator records from the central database and writes to it: it inserts notification
 * messages and sets a notification's or a message's status to 2 for one comarca. The DataSet only
 * names an untyped Indicadores table. All three adapters override ConexaoPadrao, so their
 * statements use the Orfeu connection. Each public method picks a statement from Consultas by its
 * position and passes values in the order the SQL lists its parameters.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
    using System;
    using System.Data;

    /// <summary>
    /// Indicadores e mensagens no banco central (Orfeu), por comarca.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    public class DataSetNotificacoesOrfeu : DataSet
    {
        public DataSetNotificacoesOrfeu()
        {
            this.DataSetName = "DataSetNotificacoesOrfeu";
        }

        /// <summary>
        /// Only the table name is declared here, so its columns are not fixed in code;
        /// GetIndicadorByIDIndicador below selects IDIndicadores, Nome and Descricao into it.
        /// </summary>
        public class IndicadoresDataTable : ApoloDataTable<DataRow> { public IndicadoresDataTable() : base("Indicadores") { } }
    }
}

namespace TALNOBEX.Apolo.Core.Data.DataSetNotificacoesOrfeuTableAdapters
{
    using System;
    using static TALNOBEX.Apolo.Core.Data.DataSetNotificacoesOrfeu;

    public class IndicadoresTableAdapter : ApoloTableAdapter
    {
        /// <summary>
        /// The method group converts to Func&lt;string&gt;, so the property hands back a delegate;
        /// ApoloApp.GetConectionOrfeu runs when that delegate is invoked, not when the adapter is
        /// built.
        /// </summary>
        protected override Func<string> ConexaoPadrao { get { return ApoloApp.GetConectionOrfeu; } }

        protected override string[] Consultas { get { return new[] { "SELECT IDIndicadores, Nome, Descricao FROM Indicadores WHERE IDIndicadores = @IDIndicadores" }; } }

        public IndicadoresDataTable GetIndicadorByIDIndicador(int idIndicador) { return this.Consultar<IndicadoresDataTable>(0, idIndicador); }
    }

    public class IndicadoresNotificacaoMensagemOrfeuTableAdapter : ApoloTableAdapter
    {
        protected override Func<string> ConexaoPadrao { get { return ApoloApp.GetConectionOrfeu; } }

        protected override string[] Consultas
        {
            get
            {
                return new[] { @"INSERT INTO IndicadoresNotificacaoMensagem (IDIndicadoresNotificacaoMensagem, Cod_comarca, IDIndicadoresNotificacao, Mensagem, Matricula, DataEnvio,
                        Status, Destinatario, Anexo, NomeAnexo)
                    VALUES (@IDIndicadoresNotificacaoMensagem, @Cod_comarca, @IDIndicadoresNotificacao, @Mensagem, @Matricula, @DataEnvio, @Status, @Destinatario, @Anexo, @NomeAnexo)" };
            }
        }

        /// <summary>
        /// The ten arguments follow the column order of the INSERT, and the caller supplies the
        /// message id because the statement does not generate one.
        /// </summary>
        public int Insert(int idMensagem, int codComarca, int idNotificacao, string mensagem, string matricula, DateTime dataEnvio, int status, int destinatario, byte[] anexo, string nomeAnexo)
        {
            return this.Executar(0, idMensagem, codComarca, idNotificacao, mensagem, matricula, dataEnvio, status, destinatario, anexo, nomeAnexo);
        }
    }

    /// <summary>
    /// Comandos avulsos no banco central: marcam como lida (status 2) a notificação ou a mensagem da comarca.
    /// </summary>
    public class QueriesOrfeuTableAdapter : ApoloTableAdapter
    {
        protected override Func<string> ConexaoPadrao { get { return ApoloApp.GetConectionOrfeu; } }

        protected override string[] Consultas
        {
            get
            {
                return new[] {
                    "UPDATE IndicadoresNotificacao SET Status = 2 WHERE IDIndicadoresNotificacao = @IDIndicadoresNotificacao AND Cod_comarca = @Cod_comarca",
                    "UPDATE IndicadoresNotificacaoMensagem SET Status = 2 WHERE IDIndicadoresNotificacaoMensagem = @IDIndicadoresNotificacaoMensagem AND Cod_comarca = @Cod_comarca" };
            }
        }

        /// <summary>
        /// Both updates also match Cod_comarca, so an id paired with a different comarca changes no
        /// row.
        /// </summary>
        public int UpdateStatusNotificacao(int idNotificacao, int codComarca) { return this.Executar(0, idNotificacao, codComarca); }

        public int UpdateStatusMensagem(int idMensagem, int codComarca) { return this.Executar(1, idMensagem, codComarca); }
    }
}
