/*
 * Abstract LINQ to SQL base that queues inserts and deletes on the DataContext's table for T and
 * leaves Find and Update to subclasses. Queued changes reach the database only when SubmitChanges
 * is called on that context, which this class never does.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;

namespace TALNOBEX.Apolo.Core.Data
{
    public abstract class DataAccessLinqContext<T> : IDataAccess<T> where T : class
    {
        internal IDbConnection Connection { get; private set; }
        internal IDbTransaction Transaction { get; private set; }
        internal DataContext DataContext { get; private set; }
        /// <summary>
        /// Asks the DataContext for the table on every access.
        /// </summary>
        public System.Data.Linq.Table<T> TableEntity { get { return DataContext.GetTable<T>(); } }

        public DataAccessLinqContext()
        {
        }

        public DataAccessLinqContext(DataContext dataContext)
        {
            DataContext = dataContext;
            Connection = dataContext.Connection;
            // The connection and transaction are captured once here, so a transaction set on the
            // context later is not seen through these properties.
            Transaction = dataContext.Transaction;
        }

        public virtual void Add(T entity)
        {
            TableEntity.InsertOnSubmit(entity);
        }
        
        public virtual void Delete(T entity)
        {
            TableEntity.DeleteOnSubmit(entity);
        }

        public virtual IEnumerable<T> GetAll()
        {
            // ToList runs the query and loads every row of the table.
            return TableEntity.ToList();
        }

        public abstract T Find(int key);

        public abstract void Update(T entity);

        /// <summary>
        /// Deletes by key through the subclass's Find; a key that Find does not resolve is ignored,
        /// and the deletion is only queued.
        /// </summary>
        public void Delete(int key)
        {
            T entity = Find(key);
            if (entity != null)
                Delete(entity);
        }
    }
}
