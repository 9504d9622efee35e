/*
 * Fetches payment-slip data from the collection service and turns the JSON replies into
 * GuiaArrecadacaoApi objects. One path queries all slips of a process and labels them Nova;
 * another posts a list of slip numbers and builds each result from either a full slip view or an
 * older-format entry. Results are filled inside callbacks passed to the HTTP helpers, so each
 * method returns null if its callback does not run.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using TALNOBEX.Apolo.Core;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Modulos.Guias
{
    public class BizGuia
    {
        /// <summary>
        /// Obter guias associada a um determinado processo
        /// </summary>
        /// <param name="processoNumeroUnico">Processo Numero Unico (uuid) do processo</param>
        public static List<GuiaArrecadacaoApi> ObterGuia(string processoNumeroUnico)
        {
            List<GuiaArrecadacaoApi> guiaArrecadacaoResult = null;

            // The reply's guiaCompletaVm value is serialized back to JSON and read as a typed
            // list, since the callback receives it as an untyped object.
            CoreHelperAPI.GettHttpClient(CoreHelperAPI.Arrecadacao.ServiceRoute.ConsultaGuias(processoNumeroUnico),
                objReturn => {
                    string guias = JsonConvert.SerializeObject(objReturn["guiaCompletaVm"]);
                    guiaArrecadacaoResult = JsonConvert.DeserializeObject<List<GuiaArrecadacaoApi>>(guias);
                    guiaArrecadacaoResult.ForEach(delegate (GuiaArrecadacaoApi x)
                    {
                        x.TipoGuia = "Nova";
                    });

                }, null);
            return guiaArrecadacaoResult;
        }
        
        public static GuiaArrecadacaoApi ObterGuia(string processoNumeroUnico, string numeroUnicoGuia)
        {
            // SingleOrDefault returns null when no slip has that number and throws if more than
            // one does.
            return ObterGuia(processoNumeroUnico).SingleOrDefault(x =>x.NumeroUnicoGuia == numeroUnicoGuia);
        }

        public static  List<GuiaArrecadacaoApi>  ObterGuia(List<string> listNumerosUnicosGuias)
        {

            List< GuiaArrecadacaoApi > listGuias = null;

            CoreHelperAPI.PostHttpClient<IDictionary<string, object>>(CoreHelperAPI.Arrecadacao.ServiceRoute.ChecarQuitacaoGuiaPeticao, new {

                NumeroUnicoGuia = string.Join(",", listNumerosUnicosGuias.ToArray())
            },
            objReturn =>
                 {
                    
                     List < IDictionary <string, object> >obj = JsonConvert.DeserializeObject<List<IDictionary<string, object>>>(JsonConvert.SerializeObject(objReturn["guiasArrecadadas"]));
                     listGuias = new List<GuiaArrecadacaoApi>();
                     foreach (IDictionary<string, object> item in obj)
                     {
                         GuiaArrecadacaoApi g = new GuiaArrecadacaoApi();

                         // Entries carrying guiaCompletaVm are built from that view as Nova,
                         // taking status and collected value from the outer entry; others are read
                         // from the entry itself as Antiga, with the number taken from
                         // numeroUnico.
                         if (item["guiaCompletaVm"] != null)
                         {
                             g = JsonConvert.DeserializeObject<GuiaArrecadacaoApi>(JsonConvert.SerializeObject(item["guiaCompletaVm"]));
                             g.TipoGuia = "Nova"; 
                             g.SituacaoGuia = CoreHelperAPI.GetValue<string>(item, "situacaoGuia");
                             g.ValorArrecadadoDecimal = CoreHelperAPI.GetValue<decimal>(item, "valorArrecadacao");
                         }
                         else
                         {
                             g = JsonConvert.DeserializeObject<GuiaArrecadacaoApi>(JsonConvert.SerializeObject(item));
                             g.TipoGuia = "Antiga";
                             g.NumeroUnicoGuia = CoreHelperAPI.GetValue<string>(item, "numeroUnico");
                             
                         }
                         // Every returned slip gets situation id 1 regardless of its type.
                         g.IdSituacaoGuia = 1;
                         listGuias.Add(g);
                     }



                 }, null);
            return listGuias;
        }

      
    }
}
