/*
 * Static lookups read entities for the expedition module through the shared DataContext, each
 * filtering one table by a key and materialising the result before returning. Single-record
 * lookups return null when nothing matches, and list lookups return an empty list. The two
 * GetEntidade overloads give other entities the same ParteExpedicao shape, filled with fixed
 * default values.
 */
#region Diretivas

using System;
using System.Linq;
using TALNOBEX.Apolo.Core.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Collections.Generic;
using TALNOBEX.Apolo.Model;

#endregion

namespace TALNOBEX.Apolo.Modulos.Expedicao.Biz
{
    public partial class BizExpedicao
    {
        #region Métodos

        /// <summary>
        /// Returns every AndamentoParteDispositiva row whose Chave_ocorrencia equals the key, or an
        /// empty list when there is none.
        /// </summary>
        public static List<AndamentoParteDispositiva> GetParteDispositiva(Int32 chave)
        {
            var query = (from t in DataContext.AndamentoParteDispositivas where t.Chave_ocorrencia == chave select t).ToList();
            return query.ToList();
        }

        /// <summary>
        /// Matches on Cod_usuario and returns the matches as a list, so callers must handle zero or
        /// several users.
        /// </summary>
        public static List<Usuario> GetUsuario(Int32 codUsuario)
        {
            var query = (from t in DataContext.Usuarios where t.Cod_usuario == codUsuario select t).ToList();
            return query.ToList();
        }

        /// <summary>
        /// Returns the first Outras_Entidades row with this Matricula, or null; if several share a
        /// Matricula, which one comes back is not fixed because no ordering is applied.
        /// </summary>
        public static Outras_Entidades GetEntidadeByMatricula(Int32 Matricula)
        {
            var query = (from t in DataContext.Outras_Entidades where t.Matricula == Matricula select t).FirstOrDefault();

            return query;
        }

        /// <summary>
        /// Reads the Oficial_de_Justica table through GetTable and returns all officers with the
        /// given Matricula.
        /// </summary>
        public static List<Oficial_de_Justica> GetOficialJusticabyMatricula(Int32 Matricula)
        {
            var query = (from Of in DataContext.GetTable<Oficial_de_Justica>() where Of.Matricula == Matricula select Of).ToList();

            return query;
        }

        /// <summary>
        /// The inner join means an entity whose Cod_Tipo_Entidade has no Tipo_de_Entidades row
        /// yields null, not a partial Entidade.
        /// </summary>
        public static Entidade GetEntidadeByCodigo(Double codEscrivao)
        {
            return
            (
                from t in DataContext.Outras_Entidades
                join te in DataContext.Tipo_de_Entidades
                on t.Cod_Tipo_Entidade equals te.Cod_Tipo_Entidade
                where t.Cod_Entidade == codEscrivao
                select new Entidade
                {
                    Cod_entidade = t.Cod_Entidade,
                    Nome_entidade = t.Nome_Entidade,
                    Tipo_entidade = te.Tipo_Entidade,
                    Matricula = t.Matricula ?? 0
                }
            ).FirstOrDefault();
        }

        /// <summary>
        /// Contains becomes a membership test on Cod_Entidade, so an empty list returns an empty
        /// result.
        /// </summary>
        public static List<ParteExpedicao> GetEntidade(List<int> Codigo)
        {
            return
            (
                from ta in DataContext.Outras_Entidades
                where Codigo.Contains(ta.Cod_Entidade)
                select new ParteExpedicao
                {
                    Parte = null,
                    CodParte = ta.Cod_Entidade,
                    NomeParte = ta.Nome_Entidade,
                    IDTipoParte = 300,
                    CodGrupoParte = 0,
                    TipoParte = "",
                    SeqEndereco = (int?)ta.Seq_endereco ?? 0,
                    IDZona = (int?)ta.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.IDZona ?? 0,
                    Zona = ta.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.ZonaTerritorial.Descricao,
                    EhGrandeDemandado = false,
                    EnderecoParte = ta.Enderecos_Parte
                }
            ).ToList();
        }

        /// <summary>
        /// Same projection as the list overload, for one code, still returned as a list of zero or
        /// more items.
        /// </summary>
        public static List<ParteExpedicao> GetEntidade(Int32 Codigo)
        {
            return
            (
                from ta in DataContext.Outras_Entidades
                where ta.Cod_Entidade == Codigo
                select new ParteExpedicao
                {
                    Parte = null,
                    CodParte = ta.Cod_Entidade,
                    NomeParte = ta.Nome_Entidade,
                    IDTipoParte = 300,
                    CodGrupoParte = 0,
                    TipoParte = "",
                    SeqEndereco = (int?)ta.Seq_endereco ?? 0,
                    IDZona = (int?)ta.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.IDZona ?? 0,
                    Zona = ta.Enderecos_Parte.Bairro1.ZonaTerritorialBairro.ZonaTerritorial.Descricao,
                    EhGrandeDemandado = false,
                    EnderecoParte = ta.Enderecos_Parte
                }
            ).ToList();
        }

        #endregion
    }
}
