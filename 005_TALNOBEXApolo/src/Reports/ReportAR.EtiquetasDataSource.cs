/*
 * Gives a Stimulsoft report typed, read-only access to the rows of the "Etiquetas" table. The
 * report engine moves the source through the rows. Each property reads one column of the current
 * row by name and converts it with StiReport.ChangeType before casting it to its .NET type. The
 * class keeps no state of its own beyond what the StiDataTableSource base holds.
 */
#region StiReport Designer generated code - do not modify
#pragma warning disable 1591

namespace Reports {
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    
    public partial class ReportAR : Stimulsoft.Report.StiReport {
		
		#region DataSource
		/// <summary>
		/// Nested inside the partial ReportAR so that the report's generated code can refer to it
		/// as its data source type.
		/// </summary>
		public class EtiquetasDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource {
			/// <summary>
			/// The first base argument names the table inside the DataSetCRUDApolo data set that
			/// this source binds to; the second is the name the report uses for it.
			/// </summary>
			public EtiquetasDataSource() : 
					base("DataSetCRUDApolo.Etiquetas", "Etiquetas") {
			}
			/// <summary>
			/// Each property uses the same pattern: the indexer looks up the column by the exact
			/// string given. The property name matches that string, casing included, so renaming a
			/// column means changing both.
			/// </summary>
			public virtual int Seq_etiqueta {
				get {
					return ((int)(StiReport.ChangeType(this["Seq_etiqueta"], typeof(int), true)));
				}
			}
			public virtual int COD_USUARIO {
				get {
					return ((int)(StiReport.ChangeType(this["COD_USUARIO"], typeof(int), true)));
				}
			}
			/// <summary>
			/// Converted to short, not int, so values outside the Int16 range cannot be held by
			/// this property.
			/// </summary>
			public virtual short TIPO_ETIQUETA {
				get {
					return ((short)(StiReport.ChangeType(this["TIPO_ETIQUETA"], typeof(short), true)));
				}
			}
			public virtual string COD_LOTACAO {
				get {
					return ((string)(StiReport.ChangeType(this["COD_LOTACAO"], typeof(string), true)));
				}
			}
			public virtual int PROTOCOLO {
				get {
					return ((int)(StiReport.ChangeType(this["PROTOCOLO"], typeof(int), true)));
				}
			}
			public virtual string COD_PARTE {
				get {
					return ((string)(StiReport.ChangeType(this["COD_PARTE"], typeof(string), true)));
				}
			}
			public virtual string NOME_PARTE {
				get {
					return ((string)(StiReport.ChangeType(this["NOME_PARTE"], typeof(string), true)));
				}
			}
			public virtual string ENDERECO_PARTE {
				get {
					return ((string)(StiReport.ChangeType(this["ENDERECO_PARTE"], typeof(string), true)));
				}
			}
			public virtual string BAIRRO_PARTE {
				get {
					return ((string)(StiReport.ChangeType(this["BAIRRO_PARTE"], typeof(string), true)));
				}
			}
			public virtual string CIDADE_PARTE {
				get {
					return ((string)(StiReport.ChangeType(this["CIDADE_PARTE"], typeof(string), true)));
				}
			}
			public virtual string UF_PARTE {
				get {
					return ((string)(StiReport.ChangeType(this["UF_PARTE"], typeof(string), true)));
				}
			}
			/// <summary>
			/// Exposed as a double rather than a string. Any digits or layout the printed label
			/// needs must therefore be formatted where the value is used.
			/// </summary>
			public virtual double CEP_PARTE {
				get {
					return ((double)(StiReport.ChangeType(this["CEP_PARTE"], typeof(double), true)));
				}
			}
			public virtual string OBSERVACAO {
				get {
					return ((string)(StiReport.ChangeType(this["OBSERVACAO"], typeof(string), true)));
				}
			}
			public virtual short SEQ_PARTE {
				get {
					return ((short)(StiReport.ChangeType(this["SEQ_PARTE"], typeof(short), true)));
				}
			}
			/// <summary>
			/// Status, tipo_carta and Destinatario are read as byte, which limits each of them to 0
			/// through 255.
			/// </summary>
			public virtual byte Status {
				get {
					return ((byte)(StiReport.ChangeType(this["Status"], typeof(byte), true)));
				}
			}
			/// <summary>
			/// DateTime columns go through the same conversion as the others before the cast; the
			/// shown code does not treat empty dates in any special way.
			/// </summary>
			public virtual System.DateTime Data_baixa {
				get {
					return ((System.DateTime)(StiReport.ChangeType(this["Data_baixa"], typeof(System.DateTime), true)));
				}
			}
			public virtual string cod_servico {
				get {
					return ((string)(StiReport.ChangeType(this["cod_servico"], typeof(string), true)));
				}
			}
			public virtual string servicos_adicionais {
				get {
					return ((string)(StiReport.ChangeType(this["servicos_adicionais"], typeof(string), true)));
				}
			}
			public virtual string conteudo {
				get {
					return ((string)(StiReport.ChangeType(this["conteudo"], typeof(string), true)));
				}
			}
			/// <summary>
			/// This is the only boolean column in the source.
			/// </summary>
			public virtual bool gerou_and {
				get {
					return ((bool)(StiReport.ChangeType(this["gerou_and"], typeof(bool), true)));
				}
			}
			public virtual int Lote {
				get {
					return ((int)(StiReport.ChangeType(this["Lote"], typeof(int), true)));
				}
			}
			public virtual string NumeroUnico {
				get {
					return ((string)(StiReport.ChangeType(this["NumeroUnico"], typeof(string), true)));
				}
			}
			public virtual System.DateTime data_envio {
				get {
					return ((System.DateTime)(StiReport.ChangeType(this["data_envio"], typeof(System.DateTime), true)));
				}
			}
			public virtual System.DateTime data_impressao {
				get {
					return ((System.DateTime)(StiReport.ChangeType(this["data_impressao"], typeof(System.DateTime), true)));
				}
			}
			public virtual int peso {
				get {
					return ((int)(StiReport.ChangeType(this["peso"], typeof(int), true)));
				}
			}
			public virtual byte tipo_carta {
				get {
					return ((byte)(StiReport.ChangeType(this["tipo_carta"], typeof(byte), true)));
				}
			}
			public virtual string NR_CORREIO {
				get {
					return ((string)(StiReport.ChangeType(this["NR_CORREIO"], typeof(string), true)));
				}
			}
			public virtual int Seq_carga_correio {
				get {
					return ((int)(StiReport.ChangeType(this["Seq_carga_correio"], typeof(int), true)));
				}
			}
			public virtual byte Destinatario {
				get {
					return ((byte)(StiReport.ChangeType(this["Destinatario"], typeof(byte), true)));
				}
			}
			public virtual int IDExpedicaoDocumentoItem {
				get {
					return ((int)(StiReport.ChangeType(this["IDExpedicaoDocumentoItem"], typeof(int), true)));
				}
			}
			/// <summary>
			/// The last mapped column; a column added to the table is only reachable through a
			/// typed property once a matching property like these is added here.
			/// </summary>
			public virtual int Cod_Alerta {
				get {
					return ((int)(StiReport.ChangeType(this["Cod_Alerta"], typeof(int), true)));
				}
			}
		}
		#endregion
    }
}
#pragma warning restore 1591
#endregion
