/*
 * Adds a chainable Add, and converts a sequence into a DataTable whose columns are the public
 * properties of the first element's runtime type, or of T when the sequence is empty, with one row
 * per element.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace System.Collections.Generic
{
    public static class CollectionExtensions
    {
        public static ICollection<T> AddFluent<T>(this ICollection<T> colecao, T item)
        {
            colecao.Add(item);

            // Returns the same collection so calls can be chained.
            return colecao;
        }

        public static DataTable ToDataTable<T>(this IEnumerable<T> enumerable)
        {
            Type tipo = typeof(T);
            
            if (enumerable.Any())
            {
                var first = enumerable.First();
                // Using the runtime type lets a derived type's properties become columns. The
                // sequence is enumerated again for the rows.
                tipo = first.GetType();
            }

            PropertyInfo[] properties = tipo.GetProperties();

            var dt = new DataTable();

            //Coluna
            foreach (var pi in properties)
            {
                //Caso for tipo nullable, altera a variável pi para o tipo base do nullable.
                dt.Columns.Add(pi.Name, Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType);
            }
            
            //Linhas
            foreach (var entity in enumerable)
            {
                var dataRow = new List<object>();
                foreach (var pi in properties)
                {
                    if (pi.CanRead)
                    {
                        // An element that is not an instance of the property's declaring type gets
                        // null for that column instead of throwing.
                        dataRow.Add(pi.DeclaringType.IsInstanceOfType(entity) ? pi.GetValue(entity, new object[] { }) : null);
                    }
                }

                //Adiciona valor nas colunas equivalentes da row atual.
                dt.LoadDataRow(dataRow.ToArray(), true);
            }

            return dt;
        }
    }
}
