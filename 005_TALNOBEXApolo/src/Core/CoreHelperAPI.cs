/*
 * Shared helpers for the core layer: a dictionary reader that converts stored values to a
 * requested type, an array reorder that moves the first matching item to the front, synchronous
 * JSON GET and POST calls that report results and errors through callbacks, URL builders for the
 * Arrecadacao service based on an application setting, and a factory for LINQ to SQL data
 * contexts. The contexts are either created fresh on each call or cached per web request or per
 * thread. The cached contexts are the only shared state; they are kept under string keys in
 * HttpContext.Items or in named thread data slots.
 */
using System;
using System.Net;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace TALNOBEX.Apolo.Core
{
    public static class CoreHelperAPI
    {
        /// <summary>
        /// Returns default(T) when the key is absent or holds null or DBNull. Otherwise it returns
        /// the value unchanged if it already is a T, or converts it with Convert.ChangeType, using
        /// the underlying type when T is Nullable. Example: a stored long 5 read as int? is
        /// converted to int 5 and then unboxed as int?. A value that cannot be converted makes
        /// Convert.ChangeType throw to the caller.
        /// </summary>
        public static T GetValue<T>(this IDictionary<string, object> dictionary, string key)
        {
            if (dictionary.ContainsKey(key) && dictionary[key] != null && dictionary[key] != DBNull.Value)
            {
                if (dictionary[key] is T)
                {
                    return (T)dictionary[key];
                }
                if (Nullable.GetUnderlyingType(typeof(T)) != null)
                {
                    return (T)Convert.ChangeType(dictionary[key], Nullable.GetUnderlyingType(typeof(T)));
                }
                return (T)Convert.ChangeType(dictionary[key], typeof(T));
            }
            return default(T);
        }

        /// <summary>
        /// Copies the array with the first element containing value (a substring match) moved to
        /// index 0, and the old first element placed in every slot that held the matched string.
        /// Example: {"a","bx","c"} with "x" gives {"bx","a","c"}. A null or empty value gives an
        /// empty array. When nothing matches, the result has the input's length but every slot is
        /// null.
        /// </summary>
        public static string[] Ordenar(this string[] vetor, string value)
        {
            if (string.IsNullOrEmpty(value))
                return new string[] { };
            string[] strings = new string[vetor.Length];
            string itemArray = vetor.Where(e => e.Contains(value)).FirstOrDefault();
            if (itemArray != null)
            {
                strings[0] = itemArray;
                // Saved so that the loop, which starts at 1 because slot 0 already holds the
                // match, can put the original first element where the match used to be.
                string temItemPrincipal = vetor[0];
                for (int i = 1; i < vetor.Length; i++)
                {
                    if (vetor[i] != itemArray)
                        strings[i] = vetor[i];
                    else
                        strings[i] = temItemPrincipal;
                }
            }

            return strings;
        }
        #region [Métodos de Consumir dados via API]
        /// <summary>
        /// Método para obter dados via serviço API
        /// </summary>
        public static void GettHttpClient(string url, Action<IDictionary<string, object>> actionCallBack, Action<Exception> actionCallBackError = null)
        {
            // Json.NET fills the dictionary with top-level property names as keys; nested objects
            // and arrays stay as Json.NET token objects.
            GettHttpClient<IDictionary<string, object>>(url, actionCallBack, actionCallBackError);
        }
        /// <summary>
        /// Método para obter dados via serviço API
        /// </summary>
        /// <param name="url">Endereço do serviço a ser chamado, obrigatório o GET na url</param>
        public static void GettHttpClient<T>(string url, Action<T> actionCallBack, Action<Exception> actionCallBackError = null)
        {
            // The call blocks until the whole response is read. actionCallBack runs only when the
            // request and deserialization both succeed and the result is not null. Every exception
            // goes to actionCallBackError and then returns, so without an error callback a failure
            // passes silently.
            T objResult = default(T);
            try
            {
                // A malformed URL makes Create throw, and a non-HTTP scheme makes the cast throw;
                // the outer catch handles both.
                var webRequest = (HttpWebRequest)WebRequest.Create(url);

                webRequest.Method = "GET";
                // No body is written for GET, so this header only labels the request.
                webRequest.ContentType = "application/json";

                // GetResponse throws WebException for non-success HTTP status codes, and the outer
                // catch forwards it to the error callback.
                using (WebResponse webResponse = webRequest.GetResponse())
                {
                    using (Stream responseStream = webResponse.GetResponseStream())
                    {
                        using (StreamReader streamReader = new StreamReader(responseStream))
                        {
                            try
                            {
                                // An empty response body deserializes to null, so the success
                                // callback is skipped instead of raising an error.
                                objResult = JsonConvert.DeserializeObject<T>(streamReader.ReadToEnd());
                            }
                            catch (Exception ex)
                            {
                                if (actionCallBackError != null)
                                {
                                    actionCallBackError(ex);
                                }
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (actionCallBackError != null)
                {
                    actionCallBackError(ex);
                }
                return;
            }
            // This runs outside the try blocks, so exceptions thrown by actionCallBack reach the
            // caller. For a non-nullable value type T the null check always passes.
            if (objResult != null && actionCallBack != null)
            {
                actionCallBack(objResult);
            }
        }
        /// <summary>
        /// Método para enviar dados via serviço API
        /// </summary>
        public static void PostHttpClient(string url, object objRawBody, Action<IDictionary<string, object>> actionCallBack, Action<Exception> actionCallBackError = null)
        {
            PostHttpClient<IDictionary<string, object>>(url, objRawBody, actionCallBack, actionCallBackError);
        }
        /// <summary>
        /// Método para enviar dados via serviço API
        /// </summary>
        /// <param name="url">Endereço do serviço a ser chamado</param>
        public static void PostHttpClient<T>(string url, object objRawBody, Action<T> actionCallBack, Action<Exception> actionCallBackError = null)
        {
            // Same flow and callback rules as the GET variant, except that the serialized body is
            // written before the response is requested.
            T objResult = default(T);
            try
            {
                var webRequest = (HttpWebRequest)WebRequest.Create(url);
                // The body is sent as UTF-8 bytes; ContentLength is the byte count after encoding.
                var json = JsonConvert.SerializeObject(objRawBody);
                var data = Encoding.UTF8.GetBytes(json);

                webRequest.Method = "POST";
                webRequest.ContentType = "application/json";
                // ContentLength must be set before GetRequestStream is called, and HttpWebRequest
                // then expects exactly this many bytes to be written.
                webRequest.ContentLength = data.Length;

                using (var stream = webRequest.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);

                    using (WebResponse webResponse = webRequest.GetResponse())
                    {
                        using (Stream responseStream = webResponse.GetResponseStream())
                        {
                            using (StreamReader streamReader = new StreamReader(responseStream))
                            {
                                try
                                {
                                    objResult = JsonConvert.DeserializeObject<T>(streamReader.ReadToEnd());
                                }
                                catch (Exception ex)
                                {
                                    if (actionCallBackError != null)
                                    {
                                        actionCallBackError(ex);
                                    }
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (actionCallBackError != null)
                {
                    actionCallBackError(ex);
                }
                return;
            }
            if (objResult != null && actionCallBack != null)
            {
                actionCallBack(objResult);
            }
        }
        #endregion
        #region [Serviços de integração de sistemas externos]
        /// <summary>
        /// Route builders for the Arrecadacao service; each one joins the trimmed base URL to a
        /// relative path.
        /// </summary>
        public static class Arrecadacao
        {
            public static class ServiceRoute
            {
                #region [Url services de integração]

                /// <summary>
                /// Read from Settings.Default each time a route is built and not cached in this
                /// class.
                /// </summary>
                public static string BaseUrlServiceArrecadacao
                {
                    get
                    {
                        return TALNOBEX.Apolo.Properties.Settings.Default.ArrecadacaoApi;
                    }
                }

                /// <summary>
                /// Every '.' and '-' is removed from the number before it fills the placeholder, so
                /// "123.45-6" becomes "123456". Path.Combine adds a directory separator only when
                /// the trimmed base does not already end with one, so a base ending in '/' has the
                /// path appended directly.
                /// </summary>
                public static string ConsultaGuias(string processoNumeroUnico)
                {
                    return Path.Combine(BaseUrlServiceArrecadacao.Trim(), "guia/consulta/arrecadacao/{processoNumeroUnico}".Replace("{processoNumeroUnico}", processoNumeroUnico.Replace(".", "").Replace("-", "")));
                }

                /// <summary>
                /// Fixed route with no parameters; the numbers to be checked are not part of the
                /// URL.
                /// </summary>
                public static string ChecarQuitacaoGuiaPeticao
                {
                    get
                    {
                        return Path.Combine(BaseUrlServiceArrecadacao.Trim(), "guia/guias-arrecadadas-lista-numero-unico");
                    }
                }

                /// <summary>
                /// Same number stripping as ConsultaGuias; the segments 1 and false are fixed
                /// literals in the path.
                /// </summary>
                public static string ConsultaProcessoPJE(string processoNumeroUnico)
                {
                    return Path.Combine(BaseUrlServiceArrecadacao.Trim(), "processo/1/{processoNumeroUnico}/false".Replace("{processoNumeroUnico}", processoNumeroUnico.Replace(".", "").Replace("-", "")));
                }
                #endregion

            }
        }
        #endregion
    }

    /// <summary>
    /// Creates LINQ to SQL contexts with three lifetimes: a new instance per call, one cached per
    /// web request, or one cached per thread.
    /// </summary>
    public class DataContextFactory
    {
        /// <summary>
        /// Returns a new, uncached instance from the parameterless constructor on every call, so no
        /// other caller holds it.
        /// </summary>
        public static TDataContext GetDataContext<TDataContext>() where TDataContext : System.Data.Linq.DataContext, new()
        {
            TDataContext dataContext = null;

            dataContext = (TDataContext)Activator.CreateInstance(typeof(TDataContext));
            return dataContext;
        }

        public static TDataContext GetDataContext<TDataContext>(string connectionString) where TDataContext : System.Data.Linq.DataContext, new()
        {
            // The type needs a public constructor that takes a single string, or
            // Activator.CreateInstance throws MissingMethodException.
            return (TDataContext)Activator.CreateInstance(typeof(TDataContext), connectionString);
        }

        public static TDataContext GetWebRequestScopedDataContext<TDataContext>() where TDataContext : System.Data.Linq.DataContext, new()
        {
            return (TDataContext)GetWebRequestScopedDataContextInternal(typeof(TDataContext), null, null);
        }

        public static TDataContext GetWebRequestScopedDataContext<TDataContext>(string key) where TDataContext : System.Data.Linq.DataContext, new()
        {
            return (TDataContext)GetWebRequestScopedDataContextInternal(typeof(TDataContext), key, null);
        }

        public static TDataContext GetWebRequestScopedDataContext<TDataContext>(string key, string connectionString) where TDataContext : System.Data.Linq.DataContext, new()
        {
            return (TDataContext)GetWebRequestScopedDataContextInternal(typeof(TDataContext), key, connectionString);
        }

        /// <summary>
        /// Outside a web request nothing is cached, and every call builds a new context. Inside
        /// one, the context is stored in HttpContext.Items, which lasts only for the current
        /// request, so all calls in that request with the same key share one instance. Once an
        /// instance is cached, later calls return it and ignore any connection string they pass.
        /// </summary>
        private static object GetWebRequestScopedDataContextInternal(Type type, string key, string connectionString)
        {
            if (System.Web.HttpContext.Current == null)
            {
                if (connectionString == null)
                {
                    return Activator.CreateInstance(type);
                }
                return Activator.CreateInstance(type, connectionString);
            }
            if (key == null)
                key = "__WRSCDC_" + System.Web.HttpContext.Current.GetHashCode().ToString("x") + System.Threading.Thread.CurrentContext.ContextID.ToString() + type.FullName;

            object result = System.Web.HttpContext.Current.Items[key];
            if (result == null)
            {
                if (connectionString == null)
                {
                    result = Activator.CreateInstance(type);
                }
                else
                {
                    result = Activator.CreateInstance(type, connectionString);
                }

                if (result != null)
                    System.Web.HttpContext.Current.Items[key] = result;
            }
            return result;
        }

        public static TDataContext GetThreadScopedDataContext<TDataContext>() where TDataContext : System.Data.Linq.DataContext, new()
        {
            return (TDataContext)GetThreadScopedDataContextInternal(typeof(TDataContext), null, null);
        }

        public static TDataContext GetThreadScopedDataContext<TDataContext>(string key) where TDataContext : System.Data.Linq.DataContext, new()
        {
            return (TDataContext)GetThreadScopedDataContextInternal(typeof(TDataContext), key, null);
        }

        /// <summary>
        /// The default key is built from the thread context id and the type name, so each context
        /// type gets its own slot on the same thread unless a key is given.
        /// </summary>
        private static object GetThreadScopedDataContextInternal(Type type, string key, string ConnectionString)
        {
            if (key == null)
                key = "__WRSCDC_" + System.Threading.Thread.CurrentContext.ContextID.ToString() + type.FullName;

            // Thread.GetData reads only the current thread's value from the slot, so each thread
            // holds its own instance under the same key.
            var namedDataSlot = System.Threading.Thread.GetNamedDataSlot(key);

            object obj = null;

            if (namedDataSlot != null)
                obj = System.Threading.Thread.GetData(namedDataSlot);

            // As in the web variant, a context that is already cached is returned unchanged and
            // the connection string is not used.
            if (obj == null)
            {
                if (ConnectionString == null)
                {
                    obj = Activator.CreateInstance(type);
                }
                else
                {
                    obj = Activator.CreateInstance(type, ConnectionString);
                }
                if (obj != null)
                {
                    if (namedDataSlot == null)
                        namedDataSlot = System.Threading.Thread.AllocateNamedDataSlot(key);
                    System.Threading.Thread.SetData(namedDataSlot, obj);
                }
            }
            return obj;
        }

        /// <summary>
        /// Uses the per-request cache when an HttpContext exists and the per-thread cache
        /// otherwise. These overloads have no generic constraint, so the type's constructors are
        /// checked only at runtime by Activator.CreateInstance.
        /// </summary>
        public static TDataContext GetScopedDataContext<TDataContext>(string key, string connectionString)
        {
            if (System.Web.HttpContext.Current != null)
            {
                return (TDataContext)GetWebRequestScopedDataContextInternal(typeof(TDataContext), key, connectionString);
            }
            return (TDataContext)GetThreadScopedDataContextInternal(typeof(TDataContext), key, connectionString);
        }

        public static TDataContext GetScopedDataContext<TDataContext>(string key)
        {
            if (System.Web.HttpContext.Current != null)
            {
                return (TDataContext)GetWebRequestScopedDataContextInternal(typeof(TDataContext), key, null);
            }
            return (TDataContext)GetThreadScopedDataContextInternal(typeof(TDataContext), key, null);
        }

        public static TDataContext GetScopedDataContext<TDataContext>()
        {
            if (System.Web.HttpContext.Current != null)
            {
                return (TDataContext)GetWebRequestScopedDataContextInternal(typeof(TDataContext), null, null);
            }
            return (TDataContext)GetThreadScopedDataContextInternal(typeof(TDataContext), null, null);
        }
    }
}
