using System;

namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Classes de retorno das consultas da BizApolo.
    /// </summary>
    public static partial class BizApolo
    {
        #region CargasEItens
        /// <summary>
        /// Uma linha por item da carga, repetindo os dados da carga.
        /// </summary>
        public class CargasEItens
        {
            public int SeqCarga { get; set; }
            public DateTime? Data { get; set; }
            public string Origem { get; set; }
            public string Destino { get; set; }
            public short TipoOrigem { get; set; }
            public short TipoDestino { get; set; }
            public int Protocolo { get; set; }
            public byte Recebido { get; set; }
            public DateTime? DataRecebimento { get; set; }
            public DateTime? DataCancelamento { get; set; }
        }
        #endregion

        #region LotacaoxUsuario
        public class LotacaoxUsuario
        {
            public string CodLotacao { get; set; }
            public string Lotacao { get; set; }
            public byte CodTipoLotacao { get; set; }
        }
        #endregion

        #region SituacaoPeticao
        /// <summary>
        /// Situação da petição no PEA.
        /// </summary>
        public class SituacaoPeticao
        {
            public int Protocolo { get; set; }
            public string StatusPeticao { get; set; }
            public int idSituacaoPeticao { get; set; }
        }
        #endregion

        #region DocumentosPendentePorLotacao
        /// <summary>
        /// Lotação com a quantidade de protocolos pendentes de envio para ela.
        /// </summary>
        public class DocumentosPendentePorLotacao
        {
            public int Cod_Comarca { get; set; }
            public string Cod_lotacao { get; set; }
            public string Lotacao { get; set; }
            public bool? ativa { get; set; }
            public int qtde { get; set; }
        }
        #endregion

        #region ProcX
        public class ProcX
        {
            public string protocolo { get; set; }
        }
        #endregion

        #region Recupera
        /// <summary>
        /// Anexo a recuperar.
        /// </summary>
        public class Recupera
        {
            public int id_anexo { get; set; }
            public string Nome_arquivo { get; set; }
        }
        #endregion

        #region UsuarioModel
        /// <summary>
        /// Usuário com o tipo de usuário da lotação (ou o seu, quando a lotação não define).
        /// </summary>
        public class UsuarioModel
        {
            public int Cod_usuario { get; set; }
            public string Nome_usuario { get; set; }
            public int Cod_tipo_usuario { get; set; }
        }
        #endregion
    }
}
