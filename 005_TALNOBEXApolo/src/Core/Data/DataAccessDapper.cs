/*
 * Gives model types generic add, find, update, list and delete operations by forwarding each call
 * to SqlHelper's cascade routines together with the stored Transaction. Connection is stored but
 * not used here; the Escaninho subclass runs its queries through it.
 */
using System.Collections.Generic;
using TALNOBEX.Apolo.Core.Helper;
using TALNOBEX.Apolo.Model;
using System.Data;

namespace TALNOBEX.Apolo.Core.Data
{
    public class DataAccessDapper<T> : IDataAccess<T> where T : IModel
    {
        public IDbConnection Connection { get; set; }
        public IDbTransaction Transaction { get; set; }

        /// <summary>
        /// Both Connection and Transaction stay null until they are set through the public
        /// properties.
        /// </summary>
        public DataAccessDapper() { }

        public DataAccessDapper(IDbConnection connection, IDbTransaction transaction)
        {
            Connection = connection;
            Transaction = transaction;
        }

        public virtual void Add(T entity)
        {
            SqlHelper.InsertOnCascade(Transaction, entity);
        }

        public virtual T Find(int key)
        {
            // Entities are addressed by a single integer key, both here and in Delete.
            return SqlHelper.SelectOnCascade<T>(Transaction, key);
        }

        public virtual void Update(T entity)
        {
            SqlHelper.UpdateOnCascade(Transaction, entity);
        }

        public virtual IEnumerable<T> GetAll()
        {
            return SqlHelper.GetAll<T>(Transaction);
        }

        public virtual void Delete(int key)
        {
            SqlHelper.DeleteOnCascade<T>(Transaction, key);
        }
    }
}
