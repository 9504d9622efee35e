// Stand-in for AutoMapper: the static CreateMap/Map of the old API, mapping each row of an IDataReader to a new object by column name = property name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace AutoMapper
{
    public static class Mapper
    {
        private static readonly HashSet<Type> mapas = new HashSet<Type>();

        public static void CreateMap<TSource, TDestination>()
        {
            lock (mapas) mapas.Add(typeof(TDestination));
        }

        public static TDestination Map<TSource, TDestination>(TSource source)
        {
            var reader = source as IDataReader;
            var tipoLista = typeof(TDestination);
            // Only an IDataReader mapped to List<T> is handled; any other pair throws here even
            // after CreateMap, unlike AutoMapper, which maps objects member by member.
            if (reader == null || !tipoLista.IsGenericType || tipoLista.GetGenericTypeDefinition() != typeof(List<>))
                throw new InvalidOperationException("Missing map from " + typeof(TSource) + " to " + tipoLista + ".");
            var tipoItem = tipoLista.GetGenericArguments()[0];
            lock (mapas)
                if (!mapas.Contains(tipoItem))
                    throw new InvalidOperationException("Missing map from " + typeof(TSource) + " to " + tipoItem + ". Call Mapper.CreateMap first.");
            var lista = (IList)Activator.CreateInstance(tipoLista);
            using (reader)
            {
                while (reader.Read())
                {
                    var item = Activator.CreateInstance(tipoItem);
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        var valor = reader.GetValue(i);
                        var prop = tipoItem.GetProperty(reader.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                        if (prop == null || !prop.CanWrite || valor == null || valor is DBNull) continue;
                        var destino = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                        if (!destino.IsInstanceOfType(valor))
                            valor = destino.IsEnum ? Enum.ToObject(destino, valor) : Convert.ChangeType(valor, destino);
                        prop.SetValue(item, valor, null);
                    }
                    lista.Add(item);
                }
            }
            return (TDestination)lista;
        }
    }
}
