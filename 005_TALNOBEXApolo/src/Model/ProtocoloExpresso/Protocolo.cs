/*
 * Carries one protocol record: number, date and time, type, linked protocol, unique number, year,
 * location and description. UsuarioProtocolou, Observacao and GrupoProtocolo have internal
 * setters, so only this assembly can assign them.
 */
using System;
using System.Data.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Model.ProtocoloExpresso
{
    public class Protocolo
    {

        public int NumeroProtocolo { get; set; }
        public DateTime? DataProtocolo { get; set; }
        public DateTime? HoraProtocolo { get; set; }
        public int? CodTipoProtocolo { get; set; }
        public string TipoProtocolo { get; set; }
        public int? ProtocoloVinculado { get; set; }
        public string NumeroUnico { get; set; }
        /// <summary>
        /// A stored flag; nothing here derives it from ProtocoloVinculado.
        /// </summary>
        public bool IsJuntada { get; set; }
        public string AnoProtocolo { get; set; }
        public string NumeroProtocoloComputado { get; set; }
        public string Lotacao { get; set; }
        public int IDDocumento { get; set; }
        public byte? Cod_Situacao { get; set; }
        public string Localizacao { get; set; }

        public string UsuarioProtocolou { get; internal set; }

        public string Observacao { get; internal set; }

        public byte? GrupoProtocolo { get; internal set; }

        public string Descricao { get; set; }
    }
}
