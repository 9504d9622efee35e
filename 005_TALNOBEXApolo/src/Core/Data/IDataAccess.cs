using System.Collections.Generic;

namespace TALNOBEX.Apolo.Core.Data
{
    /// <summary>
    /// Operações básicas de um repositório (Dapper ou LINQ to SQL), usadas pela Biz genérica.
    /// </summary>
    public interface IDataAccess<T>
    {
        void Add(T entity);
        T Find(int key);
        void Update(T entity);
        IEnumerable<T> GetAll();
        void Delete(int key);
    }
}
