/*
 * Models a mural with items and attachments: Mural owns a list of MuralItem, and each item may
 * point by a nullable IDMuralAnexo to a MuralAnexo that carries a link, raw bytes, or both.
 */
using System.Collections.Generic;
using System.Data.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Model.Mural
{
    public class MuralAnexo
    {
        public string Nome { get; set; }
        public string Link { get; set; }
        public byte[] Binario { get; set; }
        public int IDMuralAnexo { get; set; }
    }

    public class Mural
    {
        public int IDMural { get; set; }
        public string Descricao { get; set; }
        public bool Ativo { get; set; }
        public string Grupo { get; set; }
        
        /// <summary>
        /// Left null until a caller assigns a list.
        /// </summary>
        public List<MuralItem> Itens{ get; set; }
    }

    public class MuralItem
    {
        public int IDMural { get; set; }
        public int? IDMuralAnexo { get; set; }
        public string Texto { get; set; }
    }
}
