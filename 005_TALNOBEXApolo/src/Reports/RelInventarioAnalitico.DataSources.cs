#pragma warning disable 1591

namespace Reports {
    
    using System;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    
    
    /// <summary>
    /// Summary description for RelInventarioAnalitico.
    /// </summary>
    public partial class RelInventarioAnalitico : Stimulsoft.Report.StiReport {

        #region Report
        /// <summary>
        /// Row view for the InventarioInconsistente table; its Data_andamento is read as a
        /// DateTime, unlike the same column in InventarioPorDestinatarioDataSource.
        /// </summary>
        public class InventarioInconsistenteDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource {
            
            /// <summary>
            /// The dotted first argument names the data set and then the table the source binds to;
            /// the second is the name the report dictionary lists it under, and it must match the
            /// table part.
            /// </summary>
            public InventarioInconsistenteDataSource() : 
                    base("DataSetInventario.InventarioInconsistente", "InventarioInconsistente") {
            }

            
            public virtual string Tipo_processo {
                get {
                    // Every getter follows this pattern: the indexer key string must equal the
                    // column name exactly, and ChangeType turns the raw cell into the requested
                    // type before the cast.
                    return ((string)(StiReport.ChangeType(this["Tipo_processo"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime Data_andamento {
                get {
                    // The cast unboxes the converted value, so the result is a DateTime value, not
                    // a reference.
                    return ((System.DateTime)(StiReport.ChangeType(this["Data_andamento"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string Tipo_andamento {
                get {
                    return ((string)(StiReport.ChangeType(this["Tipo_andamento"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Read as an int through the same conversion as the other properties.
            /// </summary>
            public virtual int Prot1 {
                get {
                    return ((int)(StiReport.ChangeType(this["Prot1"], typeof(int), true)));
                }
            }
            
            public virtual string DescricaoStatus {
                get {
                    return ((string)(StiReport.ChangeType(this["DescricaoStatus"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Row view for InventarioPendente, with the protocol number, process and step types, and a
        /// DateTime step date.
        /// </summary>
        public class InventarioPendenteDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource {
            
            public InventarioPendenteDataSource() : 
                    base("DataSetInventario.InventarioPendente", "InventarioPendente") {
            }

            
            public virtual int Protocolo {
                get {
                    return ((int)(StiReport.ChangeType(this["Protocolo"], typeof(int), true)));
                }
            }
            
            public virtual string Tipo_processo {
                get {
                    return ((string)(StiReport.ChangeType(this["Tipo_processo"], typeof(string), true)));
                }
            }
            
            public virtual string Tipo_andamento {
                get {
                    return ((string)(StiReport.ChangeType(this["Tipo_andamento"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime Data_andamento {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["Data_andamento"], typeof(System.DateTime), true)));
                }
            }
        }
        
        /// <summary>
        /// Row view for InventarioPorDestinatario; besides the common columns it carries
        /// destination, specific destination and a Cabecalho text per row.
        /// </summary>
        public class InventarioPorDestinatarioDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource {
            
            public InventarioPorDestinatarioDataSource() : 
                    base("DataSetInventario.InventarioPorDestinatario", "InventarioPorDestinatario") {
            }

            
            public virtual int Protocolo {
                get {
                    return ((int)(StiReport.ChangeType(this["Protocolo"], typeof(int), true)));
                }
            }
            
            public virtual string Tipo_processo {
                get {
                    return ((string)(StiReport.ChangeType(this["Tipo_processo"], typeof(string), true)));
                }
            }
            
            public virtual string Destino {
                get {
                    return ((string)(StiReport.ChangeType(this["Destino"], typeof(string), true)));
                }
            }

            /// <summary>
            /// Declared as string here, so report expressions get text for this date, and any
            /// sorting or comparing on it follows string order rather than date order.
            /// </summary>
            public virtual string Data_andamento {
                get {
                    return ((string)(StiReport.ChangeType(this["Data_andamento"], typeof(string), true)));
                }
            }
            
            public virtual string DestinoEspecifico {
                get {
                    return ((string)(StiReport.ChangeType(this["DestinoEspecifico"], typeof(string), true)));
                }
            }
            
            public virtual string Cabecalho {
                get {
                    return ((string)(StiReport.ChangeType(this["Cabecalho"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Row view for InventarioLancamentoObrigatorio, which adds Lotacao, Escaninho and
        /// SubEscaninho to the protocol and process type.
        /// </summary>
        public class InventarioLancamentoObrigatorioDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource {
            
            public InventarioLancamentoObrigatorioDataSource() : 
                    base("DataSetInventario.InventarioLancamentoObrigatorio", "InventarioLancamentoObrigatorio") {
            }

            
            public virtual int Protocolo {
                get {
                    return ((int)(StiReport.ChangeType(this["Protocolo"], typeof(int), true)));
                }
            }
            
            public virtual string Lotacao {
                get {
                    return ((string)(StiReport.ChangeType(this["Lotacao"], typeof(string), true)));
                }
            }
            
            public virtual string Tipo_processo {
                get {
                    return ((string)(StiReport.ChangeType(this["Tipo_processo"], typeof(string), true)));
                }
            }
            
            public virtual string Escaninho {
                get {
                    return ((string)(StiReport.ChangeType(this["Escaninho"], typeof(string), true)));
                }
            }
            
            public virtual string SubEscaninho {
                get {
                    return ((string)(StiReport.ChangeType(this["SubEscaninho"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Row view for InventarioPorDestinatarioAgrupado, which has only two columns: a Destino
        /// text and the integer qtde.
        /// </summary>
        public class InventarioPorDestinatarioAgrupadoDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource {
            
            public InventarioPorDestinatarioAgrupadoDataSource() : 
                    base("DataSetInventario.InventarioPorDestinatarioAgrupado", "InventarioPorDestinatarioAgrupado") {
            }

            public virtual string Destino {
                get {
                    return ((string)(StiReport.ChangeType(this["Destino"], typeof(string), true)));
                }
            }

            /// <summary>
            /// The lowercase property name mirrors the column key used in the indexer; renaming it
            /// would change how report expressions reach the value, not which column is read.
            /// </summary>
            public virtual int qtde {
                get {
                    return ((int)(StiReport.ChangeType(this["qtde"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// A separate source from InventarioLancamentoObrigatorioDataSource, bound to its own table
        /// with the suffix 1 and a different column set.
        /// </summary>
        public class InventarioLancamentoObrigatorio1DataSource : Stimulsoft.Report.Dictionary.StiDataTableSource {
            
            public InventarioLancamentoObrigatorio1DataSource() : 
                    base("DataSetInventario.InventarioLancamentoObrigatorio1", "InventarioLancamentoObrigatorio1") {
            }
            
            public virtual string Descricao {
                get {
                    return ((string)(StiReport.ChangeType(this["Descricao"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Returned as a string, so a report total over this column needs an explicit numeric
            /// conversion first; for example, "3" and "12" as text sort with "12" before "3".
            /// </summary>
            public virtual string Quantidade {
                get {
                    return ((string)(StiReport.ChangeType(this["Quantidade"], typeof(string), true)));
                }
            }
        }
		#endregion
    }
}
#pragma warning restore 1591
