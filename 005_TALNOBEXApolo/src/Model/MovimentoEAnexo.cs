/*
 * A flat row that joins attachment values (id, extension, byte content, file name) with movement
 * values (date, description, type, order) under one Protocolo. Nullable members keep "absent"
 * apart from zero, while the non-nullable ones read as their type defaults when unset.
 */
using System;

namespace TALNOBEX.Apolo.Model
{
    public class MovimentoEAnexo
    {
        /// <summary>
        /// OrdemAnexo is a long, so it can exceed the int range used by most other keys here.
        /// </summary>
        public long OrdemAnexo { get; set; }
        public int Id_anexo { get; set; }
        public string Extensao { get; set; }
        public byte[] Conteudo { get; set; }
        public byte? TipoAssinatura { get; set; }
        public string NomeArquivo { get; set; }
        public string Folhas { get; set; }
        public string DescricaoArquivo { get; set; }
        public int ChaveAndamento { get; set; }
        public string Documento_Requerente { get; set; }
        public string Cpf_requerente { get; set; }
        public int? Cod_tipo_protocolo { get; set; }
        public int? Id_outro_documento { get; set; }
        /// <summary>
        /// data_protocolo_documento and hora_protocolo_documento are two separate nullable DateTime
        /// values, and nothing in this class merges them.
        /// </summary>
        public DateTime? data_protocolo_documento { get; set; }
        public DateTime? hora_protocolo_documento { get; set; }
        public byte? Documento_Autenticidade { get; set; }
        public Guid Autenticidade { get; set; }
        public DateTime? Data_andamento { get; set; }
        public string Descricao_ocorrencia { get; set; }
        public string Tipo_andamento { get; set; }
        public short? Ordem { get; set; }
        public int Protocolo { get; set; }
        public short Cod_grupo_andamento { get; set; }
        public int Cod_tipo_andamento { get; set; }
        public int Cod_tipo_usuario { get; internal set; }
        /// <summary>
        /// CodComarca and CodLotacao are typed object and have internal setters. Only this assembly
        /// assigns them, and readers must cast the boxed value.
        /// </summary>
        public object CodComarca { get; internal set; }
        public object CodLotacao { get; internal set; }
        public int? Cod_juiz { get; internal set; }
        public string NomeDoUsuarioQueConfirmou { get; set; }
    }
}
