/*
 * Holds the processo row that owns items and movements through two association lists. The
 * constructor sets a fresh GUID and empty lists, and DataCadastro is stamped at construction. A
 * second, unmapped class Processo carries a smaller set of processo fields with differently styled
 * names.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.BensApreendidos
{
    public class BensApreendidosProcesso : IModel
    {
        public BensApreendidosProcesso()
        {
            this.BensApreendidosProcessoGUID = Guid.NewGuid();
            // Empty lists from the start let callers add items or movements to a new processo
            // without checking for null.
            this.BensApreendidosItems = new List<BensApreendidosItem>();
            this.BensApreendidosMovimentos = new List<BensApreendidosMovimento>();
        }

        [Column(IsPrimaryKey = true)]
        public int BensApreendidosProcessoID { get; set; }

        public int? Protocolo
        {
            get;
            set;
        }
        
        public int? ComarcaID
        {
            get;
            set;
        }

        public Guid? BensApreendidosProcessoGUID { get; set; }

        public string NumeroInquerito { get; set; }

        public string NumeroUnico { get; set; }

        /// <summary>
        /// The initializer runs on every construction, so it takes the local clock time when the
        /// object is created, not when it is saved; a loaded row is expected to overwrite it.
        /// </summary>
        public DateTime DataCadastro { get; set; } = DateTime.Now;

        /// <summary>
        /// Virtual; a new processo starts with false.
        /// </summary>
        public virtual bool Encerrado
        {
            get;
            set;
        }

        [Association]
        public virtual List<BensApreendidosItem> BensApreendidosItems
        {
            get;
            set;
        }

        [Association]
        public virtual List<BensApreendidosMovimento> BensApreendidosMovimentos
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Implements no IModel and has no key attribute. Protocolo is int? here, and Numero_inquerito
    /// and Cod_lotacao use underscore names.
    /// </summary>
    public class Processo
    {
        public string Numero_inquerito { get; set; }

        public string NumeroUnico { get; set; }

        public string Cod_lotacao { get; set; }

        public int? Protocolo { get; set; }
    }
}
