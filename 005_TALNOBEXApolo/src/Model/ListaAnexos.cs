/*
 * Holds two flat row shapes for listings: ListaAndamentos describes one progress entry with dates,
 * codes, flags and an attachment count, and ListaAnexos describes one attached file. Neither has
 * methods or validation; the values are whatever the filling code sets.
 */
using System;
using System.Data.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Model
{
    public class ListaAndamentos
    {
        /// <summary>
        /// Typed as object, so any value can be stored and readers must cast it.
        /// </summary>
        public object Clip { get; set; }
        public DateTime? Data { get; set; }
        public string TipoAndamento { get; set; }
        public int ChaveOcorrencia { get; set; }
        public Int16 CodGrupoAndamento { get; set; }
        public string Folhas { get; set; }
        public bool Agendar { get; set; }
        public string Lotacao { get; set; }
        public Int16? CodResponsavel { get; set; }
        public int CodTipoAndamento { get; set; }
        public DateTime? DataDigitacao { get; set; }
        public string DescricaoOcorrencia { get; set; }
        public string Publicacao { get; set; }
        public int QtdeAnexos { get; set; }
        public int Protocolo { get; set; }
        public int? IdDocumento { get; set; }
        public int? IdDocumentoJuntada { get; set; }
        public int? CodUsuario { get; set; }
        public Byte? Situacao { get; set; }
        public bool Confirmado { get; set; }
        /// <summary>
        /// Confidencial is a byte rather than a bool, so it can hold more than two values.
        /// </summary>
        public byte Confidencial { get; set; }
        public bool MostrarAoUsuario { get; set; }
        public string cod_lotacao { get; set; }
    }

    public class ListaAnexos
    {
        public int IdAnexo { get; set; }
        public string DescricaoDocAnexo { get; set; }
        public string Descricao { get; set; }
        public int Protocolo { get; set; }
        public string ExtensaoArquivo { get; set; }
        public Byte TipoAssinatura { get; set; }
        public string NomeArquivo { get; set; }
        public int CodUsuario { get; set; }
        public string Situacao { get; set; }
        /// <summary>
        /// Internal setter: only code in the same assembly can assign the size, and outside code
        /// sees it as read-only.
        /// </summary>
        public int Tamanho { get; internal set; }
    }


}
