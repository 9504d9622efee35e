/*
 * Plain property bag with no logic of its own, carrying the values for one progress entry on a
 * protocol, in three groups: identity, yes/no options and publication data.
 */
using Dapper;
using System;
using System.Data.SqlClient;
using System.Web;

namespace TALNOBEX.Apolo.Core.Biz
{
    public class Retorno2Instancia_ParametrosAndamento
    {
        public int Protocolo { get; set; }
        public string Cod_lotacao { get; set; }
        public DateTime Data_andamento { get; set; }
        public int Cod_tipo_andamento { get; set; }
        public int Cod_usuario { get; set; }

        /// <summary>
        /// Yes/no options for the entry; confidencial is a byte, not a bool, so it can hold values
        /// beyond 0 and 1.
        /// </summary>
        public bool Agendar { get; set; }
        public int Cod_juiz { get; set; }
        public bool Corregedoria { get; set; }
        public bool Imprensa { get; set; }
        public bool Impedir_Alt { get; set; }
        public bool Baixa_Estoque { get; set; }
        public bool Confirmado { get; set; }
        public byte confidencial { get; set; }

        /// <summary>
        /// Comarca, year, sequence and press class of the publication.
        /// </summary>
        public int Cod_Comarca { get; set; }
        public short Ano_publicacao { get; set; }
        public int Seq_publicacao { get; set; }
        public int Cod_Classe_Imprensa { get; set; }
        public bool Divulgar { get; set; }
        public bool Padronizavel { get; set; }
        public bool visto_correicao { get; set; }
    }
}
