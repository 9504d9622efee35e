// The MS Access front end's part (a host program that can't be had here): it starts the Apolo program through TALNOBEX.Apolo.Base.App.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TALNOBEX.Apolo.Base;

namespace ApoloHost
{
    /// <summary>
    /// ApoloHost "connection string" FormName|code codUsuario codLotacao [key=value ...]
    /// A name opens that form (App.OpenForm, the pairs are the extras); a number opens the screen of
    /// that code (App.LoadApp, the values are its parameter: one value, or an array of several);
    /// the name of another App method (getFrameworkVersion, buscarParteDispositiva, ExecutaApp...) calls
    /// it with its parameters taken by name from the pairs and prints what it returns.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("ApoloHost \"<connection string>\" <FormName|code> <codUsuario> <codLotacao> [key=value ...]");
                return 1;
            }

            // The front end runs on Brazilian Windows: the program reads and writes dates as dd/MM/yyyy.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            var app = new App();
            var adicionais = new DicionarioApolo();
            var valores = new List<object>();
            foreach (var par in args.Skip(4).Select(a => a.Split(new[] { '=' }, 2)))
            {
                adicionais[par[0]] = Valor(par.Last());
                valores.Add(Valor(par.Last()));
            }

            int codigo;
            var metodo = typeof(App).GetMethod(args[1]);
            if (int.TryParse(args[1], out codigo))
            {
                app.LoadApp(args[0], int.Parse(args[2]), args[3], codigo, valores.Count > 1 ? valores.Select(v => v.ToString()).ToArray() : valores.FirstOrDefault());
            }
            else if (metodo != null && metodo.DeclaringType == typeof(App))
            {
                var dados = ((Dictionary<string, object>)adicionais).ToDictionary(x => x.Key.ToLower(), x => x.Value);
                dados["cnx"] = args[0];
                dados["codusuario"] = args[2];
                dados["codlotacao"] = args[3];
                Console.WriteLine(metodo.Invoke(app, metodo.GetParameters().Select(p => dados.TryGetValue(p.Name.ToLower(), out var valor) ? Convert.ChangeType(valor, p.ParameterType) : null).ToArray()));
                return 0;
            }
            else
            {
                app.OpenForm(args[0], args[1], int.Parse(args[2]), args[3], adicionais);
            }

            // The WinForms loop runs while a form is open.
            while (Application.OpenForms.Count > 0)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }

            // What the program wrote back: the extras of a form (varaRetorno...) and the key of the last andamento.
            if (codigo == 0)
                foreach (var item in (Dictionary<string, object>)adicionais)
                    Console.WriteLine("{0}={1}", item.Key, item.Value);
            else
                Console.WriteLine("ChaveGerada={0}", app.GetChaveGerada());
            return 0;
        }

        /// <summary>
        /// As Access passes them: a whole number as int, a comma list of them as int[] (a trailing comma
        /// makes a one-item list: 5,), a value in quotes as text ("123"), else text.
        /// </summary>
        static object Valor(string texto)
        {
            int numero;
            if (texto.Length > 1 && texto.StartsWith("\"") && texto.EndsWith("\"")) return texto.Substring(1, texto.Length - 2);
            var partes = texto.TrimEnd(',').Split(',');
            if (int.TryParse(texto, out numero)) return numero;
            if ((partes.Length > 1 || texto.EndsWith(",")) && partes.All(p => int.TryParse(p, out numero))) return partes.Select(int.Parse).ToArray();
            return texto;
        }
    }
}
