/*
 * Flat carrier for one document taken as a load item with its protocol: identification, link to
 * another protocol, destination, situation and receipt fields. Every field from DataEncerramento
 * on has an internal setter, so only code in this assembly can fill it, while outside code can
 * still read it.
 */
using System;
using System.Data.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Model.ProtocoloExpresso
{
    public class DocumentoCargaItemProtocolo
    {
        public int IDDocumento { get; set; }
        public int Protocolo { get; set; }
        public DateTime? DataProtocolo { get; set; }
        public DateTime? HoraProtocolo { get; set; }
        public byte? TipoVinculo { get; set; }
        public int ProtocoloVinculado { get; set; }
        public string Descricao { get; set; }
        public int CodigoUsuarioProtocolo { get; set; }

        public int CodigoComarca { get; set; }

        public string CodigoLotacaoDestino { get; set; }
        public string LotacaoDestino { get; set; }

        /// <summary>
        /// CodigoSituacao and CodSituacao are separate nullable bytes; nothing here keeps them
        /// equal.
        /// </summary>
        public byte? CodigoSituacao { get; set; }

        public string TipoProtocolo { get; set; }
        public int CodigoTipoProtocolo { get; set; }

        public string Situacao { get; set; }

        public int CodigoRecebimento { get; set; }

        /// <summary>
        /// Plain flag set by the filling code; it is not derived from Seq_carga or any other field.
        /// </summary>
        public bool CargaEnviada { get; set; }

        public byte? CodSituacao { get; set; }

        public DateTime? DataEncerramento { get; internal set; }

        public string Localizacao { get; internal set; }

        public short? TipoDestinatario { get; internal set; }

        public string CodDestinatario { get; internal set; }

        public string LocalDocumento { get; internal set; }

        public string OrigemUltimaCarga { get; internal set; }

        public string CodLotacaoProd { get; internal set; }

        public string DestinoRealPeticao { get; internal set; }

        public string Cod_lotacao { get; internal set; }

        public byte? CodTipoLotacao { get; internal set; }

        public string UsuarioRecebeu { get; internal set; }

        public int? Seq_carga2 { get; internal set; }

        public int? Seq_carga { get; internal set; }
    }
}
