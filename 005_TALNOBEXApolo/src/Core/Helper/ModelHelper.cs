using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data.SqlClient;
using System.Reflection;

namespace TALNOBEX.Apolo.Core.Helper
{
    public static class ModelHelper
    {
        /// <summary>
        /// Converte um SqlDataReader em uma entidade do tipo informado
        /// importante executar o método read no dataReader antes de enviar ao converter
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dataReader"></param>
        /// <returns>Um objeto do tipo desejado</returns>
        public static T ConvertTo<T>(this SqlDataReader dataReader)
        {
            // Calls Read itself, so callers must not call Read first or a row is skipped. Returns
            // default(T) when there are no more rows.
            if (dataReader == null || !dataReader.Read())
                return default(T);

            T returnItem = Activator.CreateInstance<T>();

            PropertyInfo[] properties = typeof(T).GetProperties();
            List<string> schemaColumns = new List<string>();

            for (Int32 i = 0; i < dataReader.FieldCount; i++)
                schemaColumns.Add(dataReader.GetName(i));


            foreach (PropertyInfo property in properties)
            {
                //verificando se a entidade possui um atributo de mesmo nome da coluna da dataReader
                string columnName = schemaColumns.Where(field => field.ToLower() == property.Name.ToLower()).FirstOrDefault();
                if (columnName != null)
                {
                    object value = dataReader[columnName];

                    var propType = property.PropertyType;

                    // Nullable properties are converted through their underlying type, so int?
                    // uses int's converter.
                    if (propType.IsGenericType && propType.GetGenericTypeDefinition() == typeof(Nullable<>))
                        propType = Nullable.GetUnderlyingType(property.PropertyType);

                    //atribuindo o valor através da reflexão
                    if (value.GetType().IsAssignableFrom(propType))
                    {
                        property.SetValue(returnItem, value, null); // propriedade é do mesmo tipo do objeto do banco
                    }
                    else
                    {
                        var converter = TypeDescriptor.GetConverter(propType); // obtem o conversos do tipo desconhecido

                        if (converter.CanConvertFrom(value.GetType()))
                            property.SetValue(returnItem, converter.ConvertFrom(value), null); // converte do tipo de banco para o tipo da propriedade
                    }
                }
            }

            return returnItem;
        }

        /// <summary>
        /// Converte para o tipo de objeto informado
        /// </summary>
        /// <typeparam name="T">Tipo de Item da lista retornada</typeparam>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        public static List<T> ConvertAllTo<T>(this SqlDataReader dataReader)
        {
            List<T> objectList = new List<T>();
            T item;

            // Stops at the first default(T) (null for reference types). For a value type, a row
            // that converts to default(T) also ends the list.
            while (!EqualityComparer<T>.Default.Equals(item = dataReader.ConvertTo<T>(), default(T)))
                objectList.Add(item);

            return objectList;
        }
    }
}
