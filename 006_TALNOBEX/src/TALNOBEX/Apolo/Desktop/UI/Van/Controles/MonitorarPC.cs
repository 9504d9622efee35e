using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Desktop.UI.Van.Controles
{
    /// <summary>
    /// Monitoramento de máquinas pela tabela dbo.MonitorarPC.
    /// </summary>
    public static class MonitorarPC
    {
        /// <summary>
        /// Para cada registro ativo desta máquina (IpMaquina) cujo horário (HoraInicio a HoraFim)
        /// abrange a hora atual, testa o endereço IpMonitorar (ping) e grava a resposta em
        /// dbo.MonitoramentoResposta.
        /// </summary>
        public static void ExecutarMonitoramento()
        {
            // IpMaquina may hold any local address string or the host name.
            var ipsMaquina = Dns.GetHostAddresses(Dns.GetHostName()).Select(ip => ip.ToString()).Concat(new[] { Dns.GetHostName() }).ToList();
            var agora = DateTime.Now;

            using (var dc = new SQLMandadosDataContext(ApoloApp.GetConnection()))
            {
                // Only Ativo is filtered in SQL; the rest runs in memory. Only the time of day is
                // compared, and a null bound leaves that side open.
                var monitorar = dc.MonitorarPCs.Where(x => x.Ativo == true).ToList()
                    .Where(x => ipsMaquina.Contains(x.IpMaquina)
                             && (x.HoraInicio == null || x.HoraInicio.Value.TimeOfDay <= agora.TimeOfDay)
                             && (x.HoraFim == null || agora.TimeOfDay <= x.HoraFim.Value.TimeOfDay));

                foreach (var item in monitorar)
                {
                    string resposta;
                    try
                    {
                        // Synchronous with a 3000 ms timeout, so each record can add about three
                        // seconds.
                        resposta = new Ping().Send(item.IpMonitorar, 3000).Status.ToString();
                    }
                    catch (Exception erro)
                    {
                        // A send failure is stored as its message, and the remaining records still
                        // run.
                        resposta = erro.Message;
                    }

                    dc.MonitoramentoRespostas.InsertOnSubmit(new MonitoramentoResposta
                    {
                        IDMonitorarPC = item.IDMonitorarPC,
                        HoraEnvio = DateTime.Now,
                        resposta = resposta.Length > 50 ? resposta.Substring(0, 50) : resposta
                    });
                }

                dc.SubmitChanges();
            }
        }
    }
}
