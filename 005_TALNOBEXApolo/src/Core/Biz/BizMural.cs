/*
 * Loads the active mural categories, ordered by Ordem and then IDMural, and all items in a second
 * query on the same connection, then gives each mural the items with its IDMural. A mural with no
 * items gets an empty list, and items of inactive murals are dropped. GetAnexo returns one
 * attachment, or null when the id does not exist.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using TALNOBEX.Apolo.Model.Mural;

namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Mural de avisos: categorias ativas (dbo.Mural) com seus itens (dbo.MuralItem) e anexos
    /// (dbo.MuralAnexo).
    /// </summary>
    public static class BizMural
    {
        public static List<Mural> GetDadosMural()
        {
            using (SqlConnection cn = new SqlConnection(ApoloApp.GetConnection()))
            {
                List<Mural> murais = cn.Query<Mural>("select IDMural, Descricao, Ativo, Grupo from Mural where Ativo = 1 order by Ordem, IDMural").ToList();
                List<MuralItem> itens = cn.Query<MuralItem>("select IDMural, IDMuralAnexo, Texto from MuralItem order by IDMuralItem").ToList();

                murais.ForEach(mural => mural.Itens = itens.Where(item => item.IDMural == mural.IDMural).ToList());
                return murais;
            }
        }

        public static MuralAnexo GetAnexo(int idMuralAnexo)
        {
            using (SqlConnection cn = new SqlConnection(ApoloApp.GetConnection()))
            {
                return cn.Query<MuralAnexo>("select IDMuralAnexo, Nome, Link, Binario from MuralAnexo where IDMuralAnexo = @idMuralAnexo", new { idMuralAnexo }).FirstOrDefault();
            }
        }
    }
}
