/*
 * Plain record of one publication entry, tied to a process by protocol and unique number. It
 * carries publication flags, a sequence number, timestamps, counts of lawyers for each side and
 * certificate text.
 */
using System;

namespace TALNOBEX.Apolo.Model
{
    public class PublicacaoDJE
    {
        public int Protocolo { get; set; }
        public int Chave_ocorrencia { get; set; }
        public string NumeroUnico { get; set; }
        public string desc_classe { get; set; }
        public string Cod_lotacao { get; set; }
        /// <summary>
        /// Like Data_digitacao and Ultima_Atualizacao, this is non-nullable, so an unset value
        /// reads as DateTime.MinValue instead of null.
        /// </summary>
        public DateTime Data_andamento { get; set; }
        public string Tipo_andamento { get; set; }
        public string Classe_Imprensa { get; set; }
        public bool Imprensa { get; set; }
        public bool Confirmado { get; set; }
        public bool Corregedoria { get; set; }
        public int Seq_publicacao { get; set; }
        public DateTime Data_digitacao { get; set; }
        public DateTime Ultima_Atualizacao { get; set; }
        public string Descricao_ocorrencia { get; set; }
        public int QtdAdvAutor { get; set; }
        public int QtdAdvReu { get; set; }
        public string CertidaoPublicacao { get; set; }

    }
}
