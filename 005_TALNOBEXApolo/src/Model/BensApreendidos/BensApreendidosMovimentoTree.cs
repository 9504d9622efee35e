/*
 * Plain tree node for a movement. It holds display strings and a list of item nodes beneath it.
 */
using System.Collections.Generic;

namespace TALNOBEX.Apolo.Model.BensApreendidos
{
    public class BensApreendidosMovimentoTree
    {
        public int BensApreendidosMovimentoID { get; set; }

        public string NumeroOficio { get; set; }

        /// <summary>
        /// The dates are kept as preformatted strings, so sorting or comparing them here follows
        /// text order, not date order.
        /// </summary>
        public string DataOficio { get; set; }
        
        public string DataCadastro { get; set; }
        
        public string DataRecebimento { get; set; }
        
        public string Leitura { get; set; }

        /// <summary>
        /// No initializer, so this list is null until a caller assigns it.
        /// </summary>
        public List<BensApreendidosMovimentoItemTree> BensApreendidosMovimentoItemTree { get; set; }
    }
}
