/*
 * Describes one carga listing and derives its item counts and status text from CargasItens each
 * time a property is read. The counting properties and Situacao all enumerate CargasItens, so that
 * collection must be assigned before any of them is read.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using TALNOBEX.Apolo.Core.Data;
using System.Linq;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Model.ProtocoloExpresso
{
    public class CargaListagem
    {
        public int SeqCarga { get; set; }
        public int TipoOrigem { get; set; }
        public string Origem { get; set; }
        public int TipoDestino { get; set; }
        public string Destino { get; set; }
        public DateTime? Data { get; set; }
        public string Obs { get; set; }
        public bool ConfirmadoEnvio { get; set; }
        public int? CodigoTipoAndamento { get; set; }
        public bool DelegarAnd { get; set; }
        public int? CodUsuarioRemetente { get; set; }
        public bool Urgente { get; set; }
        public bool ListaFinalizada { get; set; }
        public int CodigoComarca { get; set; }

        public int QuantidadeItens { get { return CargasItens.Count; } }

        public int QuantidadeItens_NaoCancelados
        {
            // Only items with no Data_cancelamento count here, while QuantidadeItens counts every
            // item.
            get { return CargasItens.Where(x=>!x.Data_cancelamento.HasValue).ToList().Count; }
        }

        public int ItensRecebidos
        {
            get 
            {
                // Counts over all items, cancelled ones included, and gives 0 for an empty
                // collection.
                if (CargasItens.Any())
                    return CargasItens.Where(x => x.Recebido == (int)RecebimentoSituacao.Recebido).Count();
                else
                    return 0;
            }
        }

        public string Situacao
        {
            get
            {
                // Checks run in order and the first match wins; for example, a finalized, sent
                // listing with 3 non-cancelled items of which 2 are received gives Parcialmente
                // Recebida, and with 0 received gives Não Recebida.
                if (!ListaFinalizada)
                    return "Aberta";
                else if (!ConfirmadoEnvio)
                    return "Não Enviada";
                else if (ItensRecebidos <= 0)
                    return "Não Recebida";
                else if (ItensRecebidos != QuantidadeItens_NaoCancelados)
                    return "Parcialmente Recebida";
                else if (ItensRecebidos == QuantidadeItens_NaoCancelados)
                    return "Recebida";
                else
                    return "Sit. Desconhecida";
            }
        }

        public ICollection<Cargas_Iten> CargasItens { get; set; }
        public string LotacaoOrigem { get; set; }
        public string LotacaoDestino { get; set; }
    }
}
