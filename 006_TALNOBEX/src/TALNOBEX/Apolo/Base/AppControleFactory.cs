/*
 * Finds, by reflection over the executing assembly, each class whose namespace is exactly
 * TALNOBEX.Apolo.Desktop. Nested namespaces do not match, and the filter runs again each time the
 * result is enumerated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace TALNOBEX.Apolo.Base
{
    public static class AppControleFactory
    {
        /// <summary>
        /// Retorna lista de todos os formularios
        /// </summary>
        public static IEnumerable<Type> ObterTodosFormularios()
        {
            string nspace = "TALNOBEX.Apolo.Desktop";
            IEnumerable<Type> typelist = Assembly
                                         .GetExecutingAssembly()
                                         .GetTypes()
                                         .Where(x => x.IsClass && x.Namespace == nspace)
                                         .OfType<Type>();
            return typelist;
        }
    }
}
