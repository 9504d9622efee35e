/*
 * Copies values between objects by reflection. For each public property of the target type, the
 * first source property with the same name is read and assigned when it has a getter, the target
 * has a setter and both types are identical; any other property keeps its value. CreateFrom and
 * CopyTo first create the target with its parameterless constructor.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

namespace TALNOBEX.Apolo.Core.Helper
{
    public static class ClassHelper
    {
        public static void PopulateFrom<T, TFrom>(this T to, TFrom from)
        {
            PopulateFrom(to, from, typeof(T), typeof(TFrom));
        }

        public static void PopulateFrom(this object to, object from, Type typeTo, Type typeFrom)
        {
            var toProperties = typeTo.GetProperties();
            var fromProperties = typeFrom.GetProperties();

            foreach (var prop in toProperties)
            {
                // Names are matched case-sensitively.
                var fromProp = fromProperties.FirstOrDefault(x => x.Name == prop.Name);

                if (fromProp != null && fromProp.GetGetMethod() != null && prop.GetSetMethod() != null)
                {
                    // A type mismatch, even int to int?, copies nothing.
                    if (fromProp.PropertyType != prop.PropertyType)
                    {
                        var p = fromProp.PropertyType;
                    }
                    else
                    {
                        prop.SetValue(to, fromProp.GetValue(from, null), null);
                    }
                }
            }
        }

        public static T CreateFrom<T, TFrom>(TFrom from)
        {
            var to = Activator.CreateInstance<T>();
            PopulateFrom<T, TFrom>(to, from);
            return to;
        }

        public static T CopyTo<T>(this object from)
        {
            var to = Activator.CreateInstance<T>();
            var tFrom = (from).GetType();

            PopulateFrom(to, from, typeof(T), tFrom);
            return to;
        }
    }
}
