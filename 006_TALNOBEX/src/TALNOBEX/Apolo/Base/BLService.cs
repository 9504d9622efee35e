/*
 * BLService preloads form assemblies when it is constructed. It looks for three fixed DLL names
 * beside the executing assembly, skips any that are missing, and loads the rest. In each loaded
 * assembly, every class implementing IFormularioApolo or IFlowUserControl is instantiated once
 * through TypeFactory; the instances are not kept, and a failure for a single type is ignored.
 * Each loaded assembly is recorded by name in the static AssemblyHistory, which is replaced with a
 * new dictionary on every construction.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using TALNOBEX.Apolo.Core;
using TALNOBEX.Apolo.Desktop.UI.Composite;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using WizardFlow.Core;

namespace TALNOBEX.Apolo.Base
{
    public class BLService
    {
        public static Dictionary<string, Assembly> AssemblyHistory { get; private set; }

        public BLService()
        {
            try
            {
                List<string> namespaces = new List<string> { "TALNOBEX.Apolo", "TALNOBEX.Apolo.Interop", "TALNOBEX.Apolo.Desktop.UI" };
                // Because the history is recreated here, the ContainsKey checks in LoadAssembly
                // only see assemblies loaded by this construction.
                AssemblyHistory = new Dictionary<string, Assembly>();
                foreach (string name in namespaces)
                    LoadAssembly(name);

            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        private Assembly LoadAssembly(string assemblyName)
        {
            try
            {
                // CodeBase is a URI, so its local path is the one File.Exists can test.
                var dll = Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath), assemblyName + ".dll");

                if (!File.Exists(dll))
                {
                    return null;
                }

                var assembly = Assembly.LoadFrom(dll);

                var classes = assembly.GetTypes();
                foreach (Type type in classes)
                {
                    if (type.IsClass)
                    {
                        var interfaces = type.GetInterfaces();
                        if (interfaces.Contains(typeof(IFormularioApolo)))
                        {
                            try
                            {
                                if (!AssemblyHistory.ContainsKey(assembly.GetName().Name))
                                {
                                    // The instance is discarded; creating it is what registers the
                                    // type.
                                    TypeFactory.CriarInstancia<IFormularioApolo>(type, new string[] { }, new ControlesComplementoFactory());
                                }
                            }
                            catch
                            {
                            }
                        }
                        if (interfaces.Contains(typeof(IFlowUserControl)))
                        {
                            try
                            {
                                if (!AssemblyHistory.ContainsKey(assembly.GetName().Name))
                                {
                                    TypeFactory.CriarInstancia<IFlowUserControl>(type);
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }

                // The assembly is recorded only after its types have been instantiated. Add throws
                // if an assembly with the same name was already recorded by this construction.
                AssemblyHistory.Add(assembly.GetName().Name, assembly);

                return (assembly == null) ? AssemblyHistory[assemblyName] : AssemblyHistory[assembly.GetName().Name];
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
    }
}
