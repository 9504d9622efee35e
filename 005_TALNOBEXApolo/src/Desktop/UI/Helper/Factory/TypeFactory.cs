/*
 * Creates objects whose type is found by name at run time and returns them as T. The type lookup
 * scans loaded types for ones assignable to T whose name matches. Instance then calls the
 * constructor whose parameter types equal the runtime types of the given arguments, and returns
 * null when no type is found.
 */
using System;
using System.Linq;
using System.Reflection;

namespace TALNOBEX.Apolo.Desktop.UI.Helper.Factory
{
    public static class TypeFactory
    {

        /// <summary>
        /// A null parametros becomes an empty array, so the parameterless constructor is used; a
        /// null element inside the array throws on GetType.
        /// </summary>
        public static T Instance<T>(string nome, params object[] parametros) where T : class
        {
            var result = TypeFactory.GetType<T>(nome);
            if (result == null) { return null; }
            if (parametros == null) { parametros = new object[] { }; }
            return (T)result.GetConstructor(parametros.Select(x => x.GetType()).ToArray()).Invoke(parametros);
        }

        public static T Instance<T>(string nome, string withNamespace,params object[] parametros) where T : class
        {
            var result = TypeFactory.GetType<T>(nome,withNamespace);
            if (result == null) { return null; }
            if (parametros == null) { parametros = new object[] { }; }
            return (T)result.GetConstructor(parametros.Select(x => x.GetType()).ToArray()).Invoke(parametros);
        }

        /// <summary>
        /// Scans every assembly loaded in the AppDomain and matches only the short Name, so when
        /// two namespaces hold the same name, whichever type comes first is returned.
        /// </summary>
        public static Type GetType<T>(string nome) where T: class
        {
            return AppDomain.CurrentDomain.GetAssemblies().SelectMany(asm => asm.GetTypes())
                    .Where(x => typeof(T).IsAssignableFrom(x)).Where(x => x.Name == nome)
                    .FirstOrDefault();
        }
        /// <summary>
        /// Searches only the assembly that defines T and compares FullName; e.g. wNamespace "Forms"
        /// and nome "CadastroForm" match the type "Forms.CadastroForm".
        /// </summary>
        public static Type GetType<T>(string nome,string wNamespace) where T : class
        {
            return typeof(T).Assembly.GetTypes()
                    .Where(x => typeof(T).IsAssignableFrom(x)).Where(x => x.FullName == (wNamespace + "." + nome).Trim())
                    .FirstOrDefault();
        }
    }
}
