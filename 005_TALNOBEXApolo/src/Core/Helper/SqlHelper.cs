/*
 * Builds SQL text from a model's public properties by reflection and runs it with Dapper on the
 * connection of the transaction the caller passes in. The mapping helpers (Colunas, Chave,
 * Associacoes) feed the SQL builders, and those feed the simple and the cascade operations. The
 * cascade methods recurse through [Association] lists. Before a child is written, Filhos copies
 * the parent's key into it, and CarregarFilhos loads children with one query per list. Nothing
 * here opens, commits or rolls back the transaction. The key is read back as SCOPE_IDENTITY cast
 * to INT, so it must be an int identity.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;
using Dapper;

namespace TALNOBEX.Apolo.Core.Helper
{
    /// <summary>
    /// Gera o SQL dos modelos Dapper a partir do mapeamento: a tabela tem o nome da classe, as
    /// colunas são as propriedades públicas simples e não virtuais, a chave é a marcada com
    /// [Column(IsPrimaryKey = true)] (gerada pelo banco) e as listas marcadas com [Association]
    /// são os filhos, ligados pela propriedade de mesmo nome da chave do pai. Os valores vão
    /// sempre como parâmetros (@Propriedade).
    /// </summary>
    public static partial class SqlHelper
    {
        #region Mapeamento

        /// <summary>
        /// Besides primitives and enums, only these types count as columns; classes and lists are
        /// skipped, so association lists never enter the column list.
        /// </summary>
        private static readonly Type[] TiposSimples =
        {
            typeof(string), typeof(decimal), typeof(DateTime), typeof(DateTimeOffset), typeof(TimeSpan), typeof(Guid), typeof(byte[])
        };

        /// <summary>
        /// A getter that implements an interface member is virtual but final, so it still counts;
        /// only overridable getters are excluded. The key property must pass this test too, or
        /// Chave will not find it.
        /// </summary>
        private static bool EhColuna(PropertyInfo propriedade)
        {
            if (!propriedade.CanRead || !propriedade.CanWrite || propriedade.GetIndexParameters().Length > 0)
                return false;

            MethodInfo get = propriedade.GetGetMethod();
            // && binds tighter than ||, so this reads get == null || (IsVirtual && !IsFinal).
            if (get == null || get.IsVirtual && !get.IsFinal)
                return false;

            // Nullable is unwrapped first: int? becomes int (primitive) and decimal? becomes
            // decimal (listed), so both are columns.
            Type tipo = Nullable.GetUnderlyingType(propriedade.PropertyType) ?? propriedade.PropertyType;
            return tipo.IsPrimitive || tipo.IsEnum || TiposSimples.Contains(tipo);
        }

        private static string Tabela(Type tipo)
        {
            // The table is the bare class name, with no schema; class Pessoa maps to table Pessoa.
            return tipo.Name;
        }

        private static IEnumerable<PropertyInfo> Colunas(Type tipo)
        {
            // Parameters are bound by name, so the order reflection returns only changes the SQL
            // text, not the binding.
            return tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(EhColuna);
        }

        private static PropertyInfo Chave(Type tipo)
        {
            // If several columns are marked IsPrimaryKey, the first one returned is the key.
            PropertyInfo chave = Colunas(tipo).FirstOrDefault(p =>
                p.GetCustomAttributes(typeof(ColumnAttribute), true).Cast<ColumnAttribute>().Any(c => c.IsPrimaryKey));

            if (chave == null)
                throw new InvalidOperationException(string.Format("O modelo {0} não tem chave primária mapeada.", tipo.Name));

            return chave;
        }

        /// <summary>
        /// Listas filhas marcadas com [Association].
        /// </summary>
        private static IEnumerable<PropertyInfo> Associacoes(Type tipo)
        {
            // Only generic lists count, such as List<Filho>; arrays are not generic and are
            // skipped.
            return tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.IsDefined(typeof(AssociationAttribute), true)
                         && p.PropertyType.IsGenericType
                         && typeof(IList).IsAssignableFrom(p.PropertyType));
        }

        private static Type TipoItem(PropertyInfo associacao)
        {
            // The first generic argument is taken as the child type.
            return associacao.PropertyType.GetGenericArguments()[0];
        }

        #endregion

        #region Geração de SQL

        /// <summary>
        /// INSERT sem a chave; devolve a chave gerada numa única linha.
        /// </summary>
        public static string ToSqlForInsert<T>(this T entity)
        {
            // When the entity is not null, its runtime type is used, so a derived instance maps to
            // the derived class's table and columns.
            return SqlInsert(entity == null ? typeof(T) : entity.GetType());
        }

        /// <summary>
        /// UPDATE de todas as colunas pela chave.
        /// </summary>
        public static string ToSqlForUpdate<T>(T entity)
        {
            return SqlUpdate(entity == null ? typeof(T) : entity.GetType());
        }

        /// <summary>
        /// DELETE sem condição; quem chama acrescenta o WHERE.
        /// </summary>
        public static string ToSqlForDeleteAll<T>()
        {
            // As returned, this deletes every row of the table.
            return "DELETE FROM " + Tabela(typeof(T));
        }

        /// <summary>
        /// SELECT de todas as linhas; quem chama pode acrescentar o WHERE.
        /// </summary>
        public static string ToSqlForSelectAll<T>()
        {
            return SqlSelect(typeof(T));
        }

        /// <summary>
        /// SELECT pela chave (@Chave).
        /// </summary>
        public static string ToSqlForSelectOne<T>()
        {
            return SqlSelectUm(typeof(T));
        }

        private static string SqlInsert(Type tipo)
        {
            string chave = Chave(tipo).Name;
            // The key is left out so the database generates it. Pessoa {Id key, Nome, Idade} gives
            // "INSERT INTO Pessoa (Nome, Idade) VALUES (@Nome, @Idade); SELECT
            // CAST(SCOPE_IDENTITY() AS INT)".
            List<string> colunas = Colunas(tipo).Select(p => p.Name).Where(n => n != chave).ToList();

            return string.Format("INSERT INTO {0} ({1}) VALUES ({2}); SELECT CAST(SCOPE_IDENTITY() AS INT)",
                Tabela(tipo), string.Join(", ", colunas), string.Join(", ", colunas.Select(c => "@" + c)));
        }

        private static string SqlUpdate(Type tipo)
        {
            string chave = Chave(tipo).Name;
            IEnumerable<string> sets = Colunas(tipo).Select(p => p.Name).Where(n => n != chave).Select(c => c + " = @" + c);

            // Same Pessoa: "UPDATE Pessoa SET Nome = @Nome, Idade = @Idade WHERE Id = @Id".
            return string.Format("UPDATE {0} SET {1} WHERE {2} = @{2}", Tabela(tipo), string.Join(", ", sets), chave);
        }

        private static string SqlSelect(Type tipo)
        {
            return string.Format("SELECT {0} FROM {1}", string.Join(", ", Colunas(tipo).Select(p => p.Name)), Tabela(tipo));
        }

        private static string SqlSelectUm(Type tipo)
        {
            string chave = Chave(tipo).Name;
            return string.Format("{0} WHERE {1} = @{1}", SqlSelect(tipo), chave);
        }

        private static string SqlWhere(Type tipo, object filtro)
        {
            // Each filter property name is used as both column and parameter and compared with =,
            // joined by AND: new { Nome, Idade } gives "WHERE Nome = @Nome AND Idade = @Idade".
            List<string> condicoes = filtro == null ? new List<string>() :
                filtro.GetType().GetProperties().Select(p => p.Name + " = @" + p.Name).ToList();

            // A null filter or one with no properties (new { }) yields the plain SELECT of all
            // rows.
            return condicoes.Count == 0 ? SqlSelect(tipo) : SqlSelect(tipo) + " WHERE " + string.Join(" AND ", condicoes);
        }

        #endregion

        #region Operações simples

        /// <summary>
        /// Grava o modelo e devolve nele a chave gerada.
        /// </summary>
        public static int Insert<T>(IDbTransaction transaction, T entity)
        {
            return Inserir(transaction, entity);
        }

        public static void Update<T>(IDbTransaction transaction, T entity)
        {
            transaction.Connection.Execute(SqlUpdate(entity.GetType()), entity, transaction);
        }

        public static void Delete<T>(IDbTransaction transaction, T entity)
        {
            Type tipo = entity.GetType();
            string chave = Chave(tipo).Name;
            // Only the key is used; the entity's other values are ignored.
            transaction.Connection.Execute(string.Format("DELETE FROM {0} WHERE {1} = @{1}", Tabela(tipo), chave), entity, transaction);
        }

        /// <summary>
        /// Linhas cujas colunas são iguais às propriedades do filtro (objeto anônimo); filtro vazio traz todas.
        /// </summary>
        public static IEnumerable<T> Select<T>(IDbTransaction transaction, object filtro)
        {
            // The same filter object supplies Dapper's parameter values.
            return transaction.Connection.Query<T>(SqlWhere(typeof(T), filtro), filtro, transaction);
        }

        /// <summary>
        /// A linha da chave, ou null.
        /// </summary>
        public static T Select<T>(IDbTransaction transaction, int key)
        {
            return (T)SelecionarUm(transaction, typeof(T), key);
        }

        public static IEnumerable<T> GetAll<T>(IDbTransaction transaction)
        {
            return transaction.Connection.Query<T>(SqlSelect(typeof(T)), null, transaction);
        }

        private static int Inserir(IDbTransaction transaction, object entity)
        {
            Type tipo = entity.GetType();
            // Single throws unless exactly one row comes back. The key is written into the entity
            // so that the caller and Filhos see it.
            int chave = transaction.Connection.Query<int>(SqlInsert(tipo), entity, transaction).Single();
            // The key property must accept a boxed int.
            Chave(tipo).SetValue(entity, chave, null);
            return chave;
        }

        private static object SelecionarUm(IDbTransaction transaction, Type tipo, int key)
        {
            var parametros = new DynamicParameters();
            // DynamicParameters lets the parameter name follow the key property's name, whatever
            // it is.
            parametros.Add(Chave(tipo).Name, key);
            // SingleOrDefault gives null when no row matches and throws if more than one does.
            return transaction.Connection.Query(tipo, SqlSelectUm(tipo), parametros, transaction).SingleOrDefault();
        }

        private static IEnumerable<object> SelecionarFilhos(IDbTransaction transaction, Type tipoFilho, string chavePai, object valor)
        {
            var parametros = new DynamicParameters();
            parametros.Add(chavePai, valor);
            // Children are the rows whose column named like the parent key equals the parent's key
            // value.
            return transaction.Connection.Query(tipoFilho, string.Format("{0} WHERE {1} = @{1}", SqlSelect(tipoFilho), chavePai), parametros, transaction);
        }

        #endregion

        #region Operações em cascata

        /// <summary>
        /// Grava o modelo e, depois, os filhos das associações com a chave do pai.
        /// </summary>
        public static void InsertOnCascade<T>(IDbTransaction transaction, T entity)
        {
            InserirCascata(transaction, entity);
        }

        /// <summary>
        /// Lê o modelo pela chave com os filhos das associações; null se não existir.
        /// </summary>
        public static T SelectOnCascade<T>(IDbTransaction transaction, int key)
        {
            object entity = SelecionarUm(transaction, typeof(T), key);
            if (entity != null)
                CarregarFilhos(transaction, entity);
            return (T)entity;
        }

        /// <summary>
        /// Atualiza o modelo; filhos sem chave são gravados, os demais atualizados.
        /// </summary>
        public static void UpdateOnCascade<T>(IDbTransaction transaction, T entity)
        {
            AtualizarCascata(transaction, entity);
        }

        /// <summary>
        /// Exclui os filhos das associações e depois o modelo.
        /// </summary>
        public static void DeleteOnCascade<T>(IDbTransaction transaction, int key)
        {
            // The row is read first, so a key with no row does nothing.
            object entity = SelecionarUm(transaction, typeof(T), key);
            if (entity != null)
                ExcluirCascata(transaction, entity);
        }

        private static void InserirCascata(IDbTransaction transaction, object entity)
        {
            // The parent goes in first, so its generated key exists before Filhos copies it into
            // the children; reversing the order would give them key 0.
            Inserir(transaction, entity);
            foreach (object filho in Filhos(entity))
                InserirCascata(transaction, filho);
        }

        private static void AtualizarCascata(IDbTransaction transaction, object entity)
        {
            Type tipo = entity.GetType();
            transaction.Connection.Execute(SqlUpdate(tipo), entity, transaction);
            foreach (object filho in Filhos(entity))
            {
                // A child whose key is 0 is treated as new. A child with Id 0 is inserted under
                // the parent, while Id 7 is updated. Rows whose children no longer appear in the
                // list are left untouched.
                if (Convert.ToInt32(Chave(filho.GetType()).GetValue(filho, null)) == 0)
                    InserirCascata(transaction, filho);
                else
                    AtualizarCascata(transaction, filho);
            }
        }

        private static void ExcluirCascata(IDbTransaction transaction, object entity)
        {
            // Children are reloaded from the database rather than taken from the in-memory lists.
            // They are deleted depth-first, before their parent.
            CarregarFilhos(transaction, entity);
            foreach (object filho in Filhos(entity))
                ExcluirCascata(transaction, filho);
            Delete(transaction, entity);
        }

        /// <summary>
        /// Os filhos de todas as associações, já com a chave do pai copiada.
        /// </summary>
        private static IEnumerable<object> Filhos(object entity)
        {
            PropertyInfo chave = Chave(entity.GetType());
            object valor = chave.GetValue(entity, null);
            var filhos = new List<object>();

            foreach (PropertyInfo associacao in Associacoes(entity.GetType()))
            {
                IList lista = associacao.GetValue(entity, null) as IList;
                if (lista == null)
                    continue;

                // The link is the child's property with the same name as the parent's key: parent
                // key IdPedido needs Filho.IdPedido.
                PropertyInfo chavePai = TipoItem(associacao).GetProperty(chave.Name);
                foreach (object filho in lista)
                {
                    // The value is converted to the child property's type: int 5 into a short
                    // property becomes (short)5. Nullable is unwrapped because ChangeType cannot
                    // target Nullable<T>.
                    if (chavePai != null && EhColuna(chavePai))
                        chavePai.SetValue(filho, Convert.ChangeType(valor, Nullable.GetUnderlyingType(chavePai.PropertyType) ?? chavePai.PropertyType), null);
                    // The child is kept even without a link property, so it is still inserted or
                    // updated, just without the parent's key.
                    filhos.Add(filho);
                }
            }
            return filhos;
        }

        private static void CarregarFilhos(IDbTransaction transaction, object entity)
        {
            PropertyInfo chave = Chave(entity.GetType());
            object valor = chave.GetValue(entity, null);

            foreach (PropertyInfo associacao in Associacoes(entity.GetType()))
            {
                Type tipoFilho = TipoItem(associacao);
                // An association whose child type lacks the parent-key property is skipped and
                // keeps its current value.
                if (tipoFilho.GetProperty(chave.Name) == null)
                    continue;

                // A new list of the property's own declared type replaces whatever was there, so
                // that type needs a parameterless constructor.
                IList lista = (IList)Activator.CreateInstance(associacao.PropertyType);
                foreach (object filho in SelecionarFilhos(transaction, tipoFilho, chave.Name, valor))
                {
                    // Recursion loads grandchildren, which costs one query per child per
                    // association.
                    CarregarFilhos(transaction, filho);
                    lista.Add(filho);
                }
                associacao.SetValue(entity, lista, null);
            }
        }

        #endregion
    }
}
