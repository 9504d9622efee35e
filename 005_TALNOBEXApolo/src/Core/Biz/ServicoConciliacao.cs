/*
 * Holds one conciliation-service client in static fields, shared by the whole class. The first
 * read of Service picks the homologation or production endpoint from settings and builds the
 * client with a default BasicHttpBinding. Every later read returns that same instance.
 */
using System.ServiceModel;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Core.Biz
{
    public class ServicoConciliacao
    {
        static TALNOBEX.Apolo.WsConciliacao.ConciliacaoServiceClient service;

        static string endPoint;

        static private TALNOBEX.Apolo.WsConciliacao.ConciliacaoServiceClient Service
        {
            get
            {
                if (service == null)
                {
                    // The environment is checked only when the client is first built, so a later
                    // change in ApoloApp.isHomologacao does not switch the endpoint.
                    if (ApoloApp.isHomologacao())
                    {
                        endPoint = TALNOBEX.Apolo.Properties.Settings.Default.ConciliacaoServiceHomologacao;
                    }
                    else
                    {
                        endPoint = TALNOBEX.Apolo.Properties.Settings.Default.ConciliacaoService;
                    }

                    BasicHttpBinding basicHttpBinding = new BasicHttpBinding();

                    EndpointAddress endPointAddress = new EndpointAddress(endPoint);

                    service = new TALNOBEX.Apolo.WsConciliacao.ConciliacaoServiceClient(basicHttpBinding, endPointAddress);
                }

                return service;
            }


        }

        static public void EnviarCarga(int seqCarga, int codComarca, string codLotacao)
        {
        }
    }
}
