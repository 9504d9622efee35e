/*
 * Maps three database tables, dbo.Etiquetas, dbo.ExpedicaoDocumentoCorreio and
 * dbo.PalavraChaveDispositivo, to entity classes for LINQ to SQL, using mapping attributes on
 * private fields and public properties. Every scalar setter follows the same order: it ignores an
 * equal value, runs a partial Changing hook, raises PropertyChanging so a listening change tracker
 * can record the original state, writes the field, raises PropertyChanged, then runs a partial
 * Changed hook. The first two classes each hold an EntityRef to an ExpedicaoDocumentoItem and keep
 * their foreign key field and the item's back-reference in step whenever that reference is
 * assigned. Each class can copy its column values into a new instance through CloneEntity,
 * optionally keeping the database-generated key.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Provider;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Etiquetas")]
	public partial class Etiqueta : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		/// <summary>
		/// Every PropertyChanging notification of this class shares this instance, since the
		/// property name is left empty; reusing one static object avoids an allocation on each
		/// setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields named in each Storage attribute; when LINQ to SQL materializes a row it
		/// writes these fields directly, so setters, hooks and events do not run while loading.
		/// </summary>
		private int _Seq_etiqueta;
		
		private System.Nullable<int> _COD_USUARIO;
		
		private System.Nullable<short> _TIPO_ETIQUETA;
		
		private string _COD_LOTACAO;
		
		private System.Nullable<int> _PROTOCOLO;
		
		private string _COD_PARTE;
		
		private string _NOME_PARTE;
		
		private string _ENDERECO_PARTE;
		
		private string _BAIRRO_PARTE;
		
		private string _CIDADE_PARTE;
		
		private string _UF_PARTE;
		
		/// <summary>
		/// Held as a double because its column is Float, so the setter's change test is a
		/// floating-point equality test.
		/// </summary>
		private System.Nullable<double> _CEP_PARTE;
		
		private string _OBSERVACAO;
		
		private System.Nullable<short> _SEQ_PARTE;
		
		private System.Nullable<byte> _Status;
		
		private System.Nullable<System.DateTime> _Data_baixa;
		
		private string _cod_servico;
		
		private string _servicos_adicionais;
		
		private string _conteudo;
		
		private System.Nullable<bool> _gerou_and;
		
		private System.Nullable<int> _Lote;
		
		private string _NumeroUnico;
		
		private System.Nullable<System.DateTime> _data_envio;
		
		private System.Nullable<System.DateTime> _data_impressao;
		
		private System.Nullable<int> _peso;
		
		private System.Nullable<byte> _tipo_carta;
		
		private string _NR_CORREIO;
		
		private System.Nullable<int> _Seq_carga_correio;
		
		private System.Nullable<byte> _Destinatario;
		
		/// <summary>
		/// Foreign key value for the association in _ExpedicaoDocumentoItem; the
		/// ExpedicaoDocumentoItem setter overwrites it whenever the reference is assigned.
		/// </summary>
		private System.Nullable<int> _IDExpedicaoDocumentoItem;

		/// <summary>
		/// A default EntityRef holds no item and reports HasLoadedOrAssignedValue as false until an
		/// entity is loaded or assigned, which is the state the foreign key setter tests.
		/// </summary>
		private EntityRef<ExpedicaoDocumentoItem> _ExpedicaoDocumentoItem;

		#region Extensibility Method Definitions
		/// <summary>
		/// Each Changing hook receives the incoming value while the field still holds the old one;
		/// each Changed hook runs after the field is written and PropertyChanged is raised. If no
		/// other part of this partial class implements a hook, the language removes the call
		/// together with its argument evaluation, so unused hooks cost nothing.
		/// </summary>
		partial void OnCreated();
		partial void OnSeq_etiquetaChanging(int value);
		partial void OnSeq_etiquetaChanged();
		partial void OnCOD_USUARIOChanging(System.Nullable<int> value);
		partial void OnCOD_USUARIOChanged();
		partial void OnTIPO_ETIQUETAChanging(System.Nullable<short> value);
		partial void OnTIPO_ETIQUETAChanged();
		partial void OnCOD_LOTACAOChanging(string value);
		partial void OnCOD_LOTACAOChanged();
		partial void OnPROTOCOLOChanging(System.Nullable<int> value);
		partial void OnPROTOCOLOChanged();
		partial void OnCOD_PARTEChanging(string value);
		partial void OnCOD_PARTEChanged();
		partial void OnNOME_PARTEChanging(string value);
		partial void OnNOME_PARTEChanged();
		partial void OnENDERECO_PARTEChanging(string value);
		partial void OnENDERECO_PARTEChanged();
		partial void OnBAIRRO_PARTEChanging(string value);
		partial void OnBAIRRO_PARTEChanged();
		partial void OnCIDADE_PARTEChanging(string value);
		partial void OnCIDADE_PARTEChanged();
		partial void OnUF_PARTEChanging(string value);
		partial void OnUF_PARTEChanged();
		partial void OnCEP_PARTEChanging(System.Nullable<double> value);
		partial void OnCEP_PARTEChanged();
		partial void OnOBSERVACAOChanging(string value);
		partial void OnOBSERVACAOChanged();
		partial void OnSEQ_PARTEChanging(System.Nullable<short> value);
		partial void OnSEQ_PARTEChanged();
		partial void OnStatusChanging(System.Nullable<byte> value);
		partial void OnStatusChanged();
		partial void OnData_baixaChanging(System.Nullable<System.DateTime> value);
		partial void OnData_baixaChanged();
		partial void Oncod_servicoChanging(string value);
		partial void Oncod_servicoChanged();
		partial void Onservicos_adicionaisChanging(string value);
		partial void Onservicos_adicionaisChanged();
		partial void OnconteudoChanging(string value);
		partial void OnconteudoChanged();
		partial void Ongerou_andChanging(System.Nullable<bool> value);
		partial void Ongerou_andChanged();
		partial void OnLoteChanging(System.Nullable<int> value);
		partial void OnLoteChanged();
		partial void OnNumeroUnicoChanging(string value);
		partial void OnNumeroUnicoChanged();
		partial void Ondata_envioChanging(System.Nullable<System.DateTime> value);
		partial void Ondata_envioChanged();
		partial void Ondata_impressaoChanging(System.Nullable<System.DateTime> value);
		partial void Ondata_impressaoChanged();
		partial void OnpesoChanging(System.Nullable<int> value);
		partial void OnpesoChanged();
		partial void Ontipo_cartaChanging(System.Nullable<byte> value);
		partial void Ontipo_cartaChanged();
		partial void OnNR_CORREIOChanging(string value);
		partial void OnNR_CORREIOChanged();
		partial void OnSeq_carga_correioChanging(System.Nullable<int> value);
		partial void OnSeq_carga_correioChanged();
		partial void OnDestinatarioChanging(System.Nullable<byte> value);
		partial void OnDestinatarioChanged();
		partial void OnIDExpedicaoDocumentoItemChanging(System.Nullable<int> value);
		partial void OnIDExpedicaoDocumentoItemChanged();
		#endregion

		public Etiqueta()
		{
			// Puts the reference into its empty state before OnCreated runs, so an OnCreated
			// implementation starts with no loaded or assigned item.
			this._ExpedicaoDocumentoItem = default(EntityRef<ExpedicaoDocumentoItem>);
			OnCreated();
		}
		
		/// <summary>
		/// IDENTITY key: IsDbGenerated leaves the value out of inserts, and AutoSync.OnInsert reads
		/// the generated value back into this field after the row is inserted; a new instance holds
		/// 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_etiqueta", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Seq_etiqueta
		{
			get
			{
				return this._Seq_etiqueta;
			}
			set
			{
				// Early return on an equal value, shared by every scalar setter here: re-assigning
				// the same value runs no hooks and raises no events.
				if ((this._Seq_etiqueta != value))
				{
					this.OnSeq_etiquetaChanging(value);
					// Raised before the write so a listening change tracker can still capture the
					// entity's original state.
					this.SendPropertyChanging();
					this._Seq_etiqueta = value;
					// Raised only after the field holds the new value, so handlers that read the
					// property see it.
					this.SendPropertyChanged("Seq_etiqueta");
					this.OnSeq_etiquetaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COD_USUARIO", DbType="Int")]
		public System.Nullable<int> COD_USUARIO
		{
			get
			{
				return this._COD_USUARIO;
			}
			set
			{
				// For Nullable<int> the != is lifted: null against null counts as equal and
				// returns early, while null against 5, or 5 against null, counts as a change.
				if ((this._COD_USUARIO != value))
				{
					this.OnCOD_USUARIOChanging(value);
					this.SendPropertyChanging();
					this._COD_USUARIO = value;
					this.SendPropertyChanged("COD_USUARIO");
					this.OnCOD_USUARIOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIPO_ETIQUETA", DbType="SmallInt")]
		public System.Nullable<short> TIPO_ETIQUETA
		{
			get
			{
				return this._TIPO_ETIQUETA;
			}
			set
			{
				if ((this._TIPO_ETIQUETA != value))
				{
					this.OnTIPO_ETIQUETAChanging(value);
					this.SendPropertyChanging();
					this._TIPO_ETIQUETA = value;
					this.SendPropertyChanged("TIPO_ETIQUETA");
					this.OnTIPO_ETIQUETAChanged();
				}
			}
		}
		
		/// <summary>
		/// Nothing in the setter checks the VarChar(8) length; that limit belongs to the database
		/// column and applies only when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COD_LOTACAO", DbType="VarChar(8)")]
		public string COD_LOTACAO
		{
			get
			{
				return this._COD_LOTACAO;
			}
			set
			{
				// String != compares contents rather than references, so an equal string built
				// elsewhere is ignored; null and an empty string count as different values.
				if ((this._COD_LOTACAO != value))
				{
					this.OnCOD_LOTACAOChanging(value);
					this.SendPropertyChanging();
					this._COD_LOTACAO = value;
					this.SendPropertyChanged("COD_LOTACAO");
					this.OnCOD_LOTACAOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PROTOCOLO", DbType="Int")]
		public System.Nullable<int> PROTOCOLO
		{
			get
			{
				return this._PROTOCOLO;
			}
			set
			{
				if ((this._PROTOCOLO != value))
				{
					this.OnPROTOCOLOChanging(value);
					this.SendPropertyChanging();
					this._PROTOCOLO = value;
					this.SendPropertyChanged("PROTOCOLO");
					this.OnPROTOCOLOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COD_PARTE", DbType="VarChar(15)")]
		public string COD_PARTE
		{
			get
			{
				return this._COD_PARTE;
			}
			set
			{
				if ((this._COD_PARTE != value))
				{
					this.OnCOD_PARTEChanging(value);
					this.SendPropertyChanging();
					this._COD_PARTE = value;
					this.SendPropertyChanged("COD_PARTE");
					this.OnCOD_PARTEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOME_PARTE", DbType="VarChar(220)")]
		public string NOME_PARTE
		{
			get
			{
				return this._NOME_PARTE;
			}
			set
			{
				if ((this._NOME_PARTE != value))
				{
					this.OnNOME_PARTEChanging(value);
					this.SendPropertyChanging();
					this._NOME_PARTE = value;
					this.SendPropertyChanged("NOME_PARTE");
					this.OnNOME_PARTEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ENDERECO_PARTE", DbType="VarChar(80)")]
		public string ENDERECO_PARTE
		{
			get
			{
				return this._ENDERECO_PARTE;
			}
			set
			{
				if ((this._ENDERECO_PARTE != value))
				{
					this.OnENDERECO_PARTEChanging(value);
					this.SendPropertyChanging();
					this._ENDERECO_PARTE = value;
					this.SendPropertyChanged("ENDERECO_PARTE");
					this.OnENDERECO_PARTEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BAIRRO_PARTE", DbType="VarChar(50)")]
		public string BAIRRO_PARTE
		{
			get
			{
				return this._BAIRRO_PARTE;
			}
			set
			{
				if ((this._BAIRRO_PARTE != value))
				{
					this.OnBAIRRO_PARTEChanging(value);
					this.SendPropertyChanging();
					this._BAIRRO_PARTE = value;
					this.SendPropertyChanged("BAIRRO_PARTE");
					this.OnBAIRRO_PARTEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIDADE_PARTE", DbType="VarChar(25)")]
		public string CIDADE_PARTE
		{
			get
			{
				return this._CIDADE_PARTE;
			}
			set
			{
				if ((this._CIDADE_PARTE != value))
				{
					this.OnCIDADE_PARTEChanging(value);
					this.SendPropertyChanging();
					this._CIDADE_PARTE = value;
					this.SendPropertyChanged("CIDADE_PARTE");
					this.OnCIDADE_PARTEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UF_PARTE", DbType="VarChar(2)")]
		public string UF_PARTE
		{
			get
			{
				return this._UF_PARTE;
			}
			set
			{
				if ((this._UF_PARTE != value))
				{
					this.OnUF_PARTEChanging(value);
					this.SendPropertyChanging();
					this._UF_PARTE = value;
					this.SendPropertyChanged("UF_PARTE");
					this.OnUF_PARTEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CEP_PARTE", DbType="Float")]
		public System.Nullable<double> CEP_PARTE
		{
			get
			{
				return this._CEP_PARTE;
			}
			set
			{
				if ((this._CEP_PARTE != value))
				{
					this.OnCEP_PARTEChanging(value);
					this.SendPropertyChanging();
					this._CEP_PARTE = value;
					this.SendPropertyChanged("CEP_PARTE");
					this.OnCEP_PARTEChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic-concurrency comparison
		/// on update and delete, so a concurrent edit to this column alone raises no change
		/// conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OBSERVACAO", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string OBSERVACAO
		{
			get
			{
				return this._OBSERVACAO;
			}
			set
			{
				if ((this._OBSERVACAO != value))
				{
					this.OnOBSERVACAOChanging(value);
					this.SendPropertyChanging();
					this._OBSERVACAO = value;
					this.SendPropertyChanged("OBSERVACAO");
					this.OnOBSERVACAOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SEQ_PARTE", DbType="SmallInt")]
		public System.Nullable<short> SEQ_PARTE
		{
			get
			{
				return this._SEQ_PARTE;
			}
			set
			{
				if ((this._SEQ_PARTE != value))
				{
					this.OnSEQ_PARTEChanging(value);
					this.SendPropertyChanging();
					this._SEQ_PARTE = value;
					this.SendPropertyChanged("SEQ_PARTE");
					this.OnSEQ_PARTEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="TinyInt")]
		public System.Nullable<byte> Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				// A byte? covers 0 to 255 or null, matching the TinyInt column; a move between
				// null and any number counts as a change.
				if ((this._Status != value))
				{
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_baixa", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_baixa
		{
			get
			{
				return this._Data_baixa;
			}
			set
			{
				if ((this._Data_baixa != value))
				{
					this.OnData_baixaChanging(value);
					this.SendPropertyChanging();
					this._Data_baixa = value;
					this.SendPropertyChanged("Data_baixa");
					this.OnData_baixaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cod_servico", DbType="VarChar(15)")]
		public string cod_servico
		{
			get
			{
				return this._cod_servico;
			}
			set
			{
				if ((this._cod_servico != value))
				{
					this.Oncod_servicoChanging(value);
					this.SendPropertyChanging();
					this._cod_servico = value;
					this.SendPropertyChanged("cod_servico");
					this.Oncod_servicoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_servicos_adicionais", DbType="VarChar(15)")]
		public string servicos_adicionais
		{
			get
			{
				return this._servicos_adicionais;
			}
			set
			{
				if ((this._servicos_adicionais != value))
				{
					this.Onservicos_adicionaisChanging(value);
					this.SendPropertyChanging();
					this._servicos_adicionais = value;
					this.SendPropertyChanged("servicos_adicionais");
					this.Onservicos_adicionaisChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_conteudo", DbType="VarChar(300)")]
		public string conteudo
		{
			get
			{
				return this._conteudo;
			}
			set
			{
				if ((this._conteudo != value))
				{
					this.OnconteudoChanging(value);
					this.SendPropertyChanging();
					this._conteudo = value;
					this.SendPropertyChanged("conteudo");
					this.OnconteudoChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable&lt;bool&gt; has three states, true, false and null, and a move between any two
		/// of them counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gerou_and", DbType="Bit")]
		public System.Nullable<bool> gerou_and
		{
			get
			{
				return this._gerou_and;
			}
			set
			{
				if ((this._gerou_and != value))
				{
					this.Ongerou_andChanging(value);
					this.SendPropertyChanging();
					this._gerou_and = value;
					this.SendPropertyChanged("gerou_and");
					this.Ongerou_andChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lote", DbType="Int")]
		public System.Nullable<int> Lote
		{
			get
			{
				return this._Lote;
			}
			set
			{
				if ((this._Lote != value))
				{
					this.OnLoteChanging(value);
					this.SendPropertyChanging();
					this._Lote = value;
					this.SendPropertyChanged("Lote");
					this.OnLoteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroUnico", DbType="VarChar(25)")]
		public string NumeroUnico
		{
			get
			{
				return this._NumeroUnico;
			}
			set
			{
				if ((this._NumeroUnico != value))
				{
					this.OnNumeroUnicoChanging(value);
					this.SendPropertyChanging();
					this._NumeroUnico = value;
					this.SendPropertyChanged("NumeroUnico");
					this.OnNumeroUnicoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_data_envio", DbType="DateTime")]
		public System.Nullable<System.DateTime> data_envio
		{
			get
			{
				return this._data_envio;
			}
			set
			{
				if ((this._data_envio != value))
				{
					this.Ondata_envioChanging(value);
					this.SendPropertyChanging();
					this._data_envio = value;
					this.SendPropertyChanged("data_envio");
					this.Ondata_envioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_data_impressao", DbType="DateTime")]
		public System.Nullable<System.DateTime> data_impressao
		{
			get
			{
				return this._data_impressao;
			}
			set
			{
				if ((this._data_impressao != value))
				{
					this.Ondata_impressaoChanging(value);
					this.SendPropertyChanging();
					this._data_impressao = value;
					this.SendPropertyChanged("data_impressao");
					this.Ondata_impressaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_peso", DbType="Int")]
		public System.Nullable<int> peso
		{
			get
			{
				return this._peso;
			}
			set
			{
				if ((this._peso != value))
				{
					this.OnpesoChanging(value);
					this.SendPropertyChanging();
					this._peso = value;
					this.SendPropertyChanged("peso");
					this.OnpesoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tipo_carta", DbType="TinyInt")]
		public System.Nullable<byte> tipo_carta
		{
			get
			{
				return this._tipo_carta;
			}
			set
			{
				if ((this._tipo_carta != value))
				{
					this.Ontipo_cartaChanging(value);
					this.SendPropertyChanging();
					this._tipo_carta = value;
					this.SendPropertyChanged("tipo_carta");
					this.Ontipo_cartaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NR_CORREIO", DbType="VarChar(13)")]
		public string NR_CORREIO
		{
			get
			{
				return this._NR_CORREIO;
			}
			set
			{
				if ((this._NR_CORREIO != value))
				{
					this.OnNR_CORREIOChanging(value);
					this.SendPropertyChanging();
					this._NR_CORREIO = value;
					this.SendPropertyChanged("NR_CORREIO");
					this.OnNR_CORREIOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_carga_correio", DbType="Int")]
		public System.Nullable<int> Seq_carga_correio
		{
			get
			{
				return this._Seq_carga_correio;
			}
			set
			{
				if ((this._Seq_carga_correio != value))
				{
					this.OnSeq_carga_correioChanging(value);
					this.SendPropertyChanging();
					this._Seq_carga_correio = value;
					this.SendPropertyChanged("Seq_carga_correio");
					this.OnSeq_carga_correioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Destinatario", DbType="TinyInt")]
		public System.Nullable<byte> Destinatario
		{
			get
			{
				return this._Destinatario;
			}
			set
			{
				if ((this._Destinatario != value))
				{
					this.OnDestinatarioChanging(value);
					this.SendPropertyChanging();
					this._Destinatario = value;
					this.SendPropertyChanged("Destinatario");
					this.OnDestinatarioChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign key column for the association below; it can be set directly only while no
		/// ExpedicaoDocumentoItem has been loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoDocumentoItem", DbType="Int")]
		public System.Nullable<int> IDExpedicaoDocumentoItem
		{
			get
			{
				return this._IDExpedicaoDocumentoItem;
			}
			set
			{
				if ((this._IDExpedicaoDocumentoItem != value))
				{
					// Once the EntityRef holds a loaded or assigned item, the key belongs to the
					// association, and changing it here would leave the key and the object
					// disagreeing. The setter therefore throws
					// ForeignKeyReferenceAlreadyHasValueException before any hook or event runs
					// and leaves the field unchanged.
					if (this._ExpedicaoDocumentoItem.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDExpedicaoDocumentoItemChanging(value);
					this.SendPropertyChanging();
					this._IDExpedicaoDocumentoItem = value;
					this.SendPropertyChanged("IDExpedicaoDocumentoItem");
					this.OnIDExpedicaoDocumentoItemChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign-key side of the ExpedicaoDocumentoItem_Etiqueta association: this class's
		/// IDExpedicaoDocumentoItem is matched against the item's IDExpedicaoDocumentoItem, and
		/// IsForeignKey marks this class as the one holding the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoDocumentoItem_Etiqueta", Storage="_ExpedicaoDocumentoItem", ThisKey="IDExpedicaoDocumentoItem", OtherKey="IDExpedicaoDocumentoItem", IsForeignKey=true)]
		public ExpedicaoDocumentoItem ExpedicaoDocumentoItem
		{
			get
			{
				// Under deferred loading through a DataContext, reading Entity may load the item
				// on first access; otherwise it returns whatever was assigned, or null.
				return this._ExpedicaoDocumentoItem.Entity;
			}
			set
			{
				// Captured before anything changes so that the old item can be detached below.
				ExpedicaoDocumentoItem previousValue = this._ExpedicaoDocumentoItem.Entity;
				// Proceeds for a different item, and also for the first assignment even of null,
				// because that assignment marks the reference as assigned; re-assigning the item
				// already held does nothing.
				if (((previousValue != value) 
							|| (this._ExpedicaoDocumentoItem.HasLoadedOrAssignedValue == false)))
				{
					// Only PropertyChanging is raised here, with no partial hook, and no
					// IDExpedicaoDocumentoItem hooks or events fire even though the key field
					// changes below.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before the old item's Etiquetas collection is
						// touched. If that Remove calls back into this setter with null,
						// previousValue is then already null, and the guard ends the call instead
						// of repeating the detach.
						this._ExpedicaoDocumentoItem.Entity = null;
						previousValue.Etiquetas.Remove(this);
					}
					this._ExpedicaoDocumentoItem.Entity = value;
					if ((value != null))
					{
						// Adds this entity to the new item's Etiquetas collection so that each
						// side refers to the other.
						value.Etiquetas.Add(this);
						// The key is written straight into the field because the
						// IDExpedicaoDocumentoItem setter would now throw, since the EntityRef
						// holds a value. Example: assigning an item whose IDExpedicaoDocumentoItem
						// is 12 leaves this key at 12; for any item the key takes whatever value
						// that item holds at this moment.
						this._IDExpedicaoDocumentoItem = value.IDExpedicaoDocumentoItem;
					}
					else
					{
						// Detaching sets the nullable key to null, so the column is written as
						// NULL on submit.
						this._IDExpedicaoDocumentoItem = default(Nullable<int>);
					}
					this.SendPropertyChanged("ExpedicaoDocumentoItem");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the shared empty-name args to any subscribers; it is virtual so a subclass can
		/// override how the notification is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing notification, this one carries the property name in a new
		/// PropertyChangedEventArgs, so handlers can tell which property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Builds a new instance that is not attached to any DataContext, filling it through the
		/// public setters, so each assignment runs the usual hooks and events on the clone. With
		/// keepKey false the identity key stays 0 for the database to generate; with keepKey true,
		/// a source whose Seq_etiqueta is 42 gives a clone with 42. Only the foreign key value is
		/// copied, not the ExpedicaoDocumentoItem reference itself.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			Etiqueta clone = new Etiqueta();
			if (keepKey)
			{
				clone.Seq_etiqueta = this.Seq_etiqueta;
				
			}
			clone.COD_USUARIO = this.COD_USUARIO;
			clone.TIPO_ETIQUETA = this.TIPO_ETIQUETA;
			clone.COD_LOTACAO = this.COD_LOTACAO;
			clone.PROTOCOLO = this.PROTOCOLO;
			clone.COD_PARTE = this.COD_PARTE;
			clone.NOME_PARTE = this.NOME_PARTE;
			clone.ENDERECO_PARTE = this.ENDERECO_PARTE;
			clone.BAIRRO_PARTE = this.BAIRRO_PARTE;
			clone.CIDADE_PARTE = this.CIDADE_PARTE;
			clone.UF_PARTE = this.UF_PARTE;
			clone.CEP_PARTE = this.CEP_PARTE;
			clone.OBSERVACAO = this.OBSERVACAO;
			clone.SEQ_PARTE = this.SEQ_PARTE;
			clone.Status = this.Status;
			clone.Data_baixa = this.Data_baixa;
			clone.cod_servico = this.cod_servico;
			clone.servicos_adicionais = this.servicos_adicionais;
			clone.conteudo = this.conteudo;
			clone.gerou_and = this.gerou_and;
			clone.Lote = this.Lote;
			clone.NumeroUnico = this.NumeroUnico;
			clone.data_envio = this.data_envio;
			clone.data_impressao = this.data_impressao;
			clone.peso = this.peso;
			clone.tipo_carta = this.tipo_carta;
			clone.NR_CORREIO = this.NR_CORREIO;
			clone.Seq_carga_correio = this.Seq_carga_correio;
			clone.Destinatario = this.Destinatario;
			// Assigning through the guarded setter works here because the fresh clone's EntityRef
			// holds no loaded or assigned item, as long as nothing in OnCreated assigned one, so
			// ForeignKeyReferenceAlreadyHasValueException is not thrown.
			clone.IDExpedicaoDocumentoItem = this.IDExpedicaoDocumentoItem;
			return clone;
		}		

	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExpedicaoDocumentoCorreio")]
	public partial class ExpedicaoDocumentoCorreio : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		/// <summary>
		/// Used in the same way as in Etiqueta: one empty-name args instance is reused for every
		/// PropertyChanging notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDExpedicaoDocumentoCorreio;
		
		/// <summary>
		/// Non-nullable key to the item; it holds 0 after the association is cleared.
		/// </summary>
		private int _IDExpedicaoDocumentoItem;
		
		private string _NumeroCorreio;

		/// <summary>
		/// Single item reference behind the key above; here the item points back through a single
		/// property rather than a collection.
		/// </summary>
		private EntityRef<ExpedicaoDocumentoItem> _ExpedicaoDocumentoItem;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDExpedicaoDocumentoCorreioChanging(int value);
		partial void OnIDExpedicaoDocumentoCorreioChanged();
		partial void OnIDExpedicaoDocumentoItemChanging(int value);
		partial void OnIDExpedicaoDocumentoItemChanged();
		partial void OnNumeroCorreioChanging(string value);
		partial void OnNumeroCorreioChanged();
		#endregion

		public ExpedicaoDocumentoCorreio()
		{
			this._ExpedicaoDocumentoItem = default(EntityRef<ExpedicaoDocumentoItem>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity key, generated by the database and read back after insert, as in Etiqueta.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoDocumentoCorreio", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDExpedicaoDocumentoCorreio
		{
			get
			{
				return this._IDExpedicaoDocumentoCorreio;
			}
			set
			{
				if ((this._IDExpedicaoDocumentoCorreio != value))
				{
					this.OnIDExpedicaoDocumentoCorreioChanging(value);
					this.SendPropertyChanging();
					this._IDExpedicaoDocumentoCorreio = value;
					this.SendPropertyChanged("IDExpedicaoDocumentoCorreio");
					this.OnIDExpedicaoDocumentoCorreioChanged();
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, so this key cannot hold null; clearing the association stores 0 instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoDocumentoItem", DbType="Int NOT NULL")]
		public int IDExpedicaoDocumentoItem
		{
			get
			{
				return this._IDExpedicaoDocumentoItem;
			}
			set
			{
				if ((this._IDExpedicaoDocumentoItem != value))
				{
					// As in Etiqueta, changing the key while an item is loaded or assigned throws
					// ForeignKeyReferenceAlreadyHasValueException and leaves the field as it was.
					if (this._ExpedicaoDocumentoItem.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDExpedicaoDocumentoItemChanging(value);
					this.SendPropertyChanging();
					this._IDExpedicaoDocumentoItem = value;
					this.SendPropertyChanged("IDExpedicaoDocumentoItem");
					this.OnIDExpedicaoDocumentoItemChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(13) is the database column's limit; the setter accepts a string of any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroCorreio", DbType="VarChar(13)")]
		public string NumeroCorreio
		{
			get
			{
				return this._NumeroCorreio;
			}
			set
			{
				if ((this._NumeroCorreio != value))
				{
					this.OnNumeroCorreioChanging(value);
					this.SendPropertyChanging();
					this._NumeroCorreio = value;
					this.SendPropertyChanged("NumeroCorreio");
					this.OnNumeroCorreioChanged();
				}
			}
		}
		
		/// <summary>
		/// The item's end of this association is the single ExpedicaoDocumentoCorreios property
		/// rather than a collection, so from this side the two entities are linked one to one.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoDocumentoItem_ExpedicaoDocumentoCorreio", Storage="_ExpedicaoDocumentoItem", ThisKey="IDExpedicaoDocumentoItem", OtherKey="IDExpedicaoDocumentoItem", IsForeignKey=true)]
		public ExpedicaoDocumentoItem ExpedicaoDocumentoItem
		{
			get
			{
				return this._ExpedicaoDocumentoItem.Entity;
			}
			set
			{
				ExpedicaoDocumentoItem previousValue = this._ExpedicaoDocumentoItem.Entity;
				// Same guard as in Etiqueta: a different item, or the first assignment, goes
				// ahead; re-assigning the current item does nothing.
				if (((previousValue != value) 
							|| (this._ExpedicaoDocumentoItem.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Emptied before the old item's back-reference is set to null, so a call
						// back into this setter from that property finds previousValue already
						// null and stops.
						this._ExpedicaoDocumentoItem.Entity = null;
						previousValue.ExpedicaoDocumentoCorreios = null;
					}
					this._ExpedicaoDocumentoItem.Entity = value;
					if ((value != null))
					{
						// Points the new item's single back-reference at this instance.
						value.ExpedicaoDocumentoCorreios = this;
						// Example: assigning an item whose IDExpedicaoDocumentoItem is 7 sets this
						// key to 7 directly in the field, bypassing the setter, which would now
						// throw.
						this._IDExpedicaoDocumentoItem = value.IDExpedicaoDocumentoItem;
					}
					else
					{
						// The key is a non-nullable int, so detaching stores default(int), which
						// is 0, and a submit writes 0 into the NOT NULL column rather than NULL.
						this._IDExpedicaoDocumentoItem = default(int);
					}
					this.SendPropertyChanged("ExpedicaoDocumentoItem");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same notification helper as in Etiqueta, sending the shared empty-name args to any
		/// subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Copies the item key and NumeroCorreio into a new instance; the identity key is copied
		/// only when keepKey is true and otherwise stays 0 for the database to generate.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			ExpedicaoDocumentoCorreio clone = new ExpedicaoDocumentoCorreio();
			if (keepKey)
			{
				clone.IDExpedicaoDocumentoCorreio = this.IDExpedicaoDocumentoCorreio;
				
			}
			// Goes through the guarded setter, which does not throw on the fresh instance because
			// its EntityRef is empty unless OnCreated filled it.
			clone.IDExpedicaoDocumentoItem = this.IDExpedicaoDocumentoItem;
			clone.NumeroCorreio = this.NumeroCorreio;
			return clone;
		}		

	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PalavraChaveDispositivo")]
	public partial class PalavraChaveDispositivo : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDPalavraChaveDispositivo;
		
		private string _CodigoLotacao;
		
		private string _PalavraChave;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDPalavraChaveDispositivoChanging(int value);
		partial void OnIDPalavraChaveDispositivoChanged();
		partial void OnCodigoLotacaoChanging(string value);
		partial void OnCodigoLotacaoChanged();
		partial void OnPalavraChaveChanging(string value);
		partial void OnPalavraChaveChanged();
		#endregion

		/// <summary>
		/// This class has no associations, so the constructor only runs OnCreated.
		/// </summary>
		public PalavraChaveDispositivo()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Identity key generated by the database on insert and read back through
		/// AutoSync.OnInsert; it stays 0 on a new instance until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPalavraChaveDispositivo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDPalavraChaveDispositivo
		{
			get
			{
				return this._IDPalavraChaveDispositivo;
			}
			set
			{
				if ((this._IDPalavraChaveDispositivo != value))
				{
					this.OnIDPalavraChaveDispositivoChanging(value);
					this.SendPropertyChanging();
					this._IDPalavraChaveDispositivo = value;
					this.SendPropertyChanged("IDPalavraChaveDispositivo");
					this.OnIDPalavraChaveDispositivoChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(8), the same width as COD_LOTACAO in Etiqueta; the setter enforces no length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoLotacao", DbType="VarChar(8)")]
		public string CodigoLotacao
		{
			get
			{
				return this._CodigoLotacao;
			}
			set
			{
				// String comparison by contents, so setting an equal string raises nothing.
				if ((this._CodigoLotacao != value))
				{
					this.OnCodigoLotacaoChanging(value);
					this.SendPropertyChanging();
					this._CodigoLotacao = value;
					this.SendPropertyChanged("CodigoLotacao");
					this.OnCodigoLotacaoChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) column; length is checked only by the database on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PalavraChave", DbType="VarChar(50)")]
		public string PalavraChave
		{
			get
			{
				return this._PalavraChave;
			}
			set
			{
				if ((this._PalavraChave != value))
				{
					this.OnPalavraChaveChanging(value);
					this.SendPropertyChanging();
					this._PalavraChave = value;
					this.SendPropertyChanged("PalavraChave");
					this.OnPalavraChaveChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Copies both text columns into a new instance. With keepKey false the copy's
		/// IDPalavraChaveDispositivo stays 0, so an insert gets a database-generated key; with
		/// keepKey true it repeats the source's key, for example 3.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			PalavraChaveDispositivo clone = new PalavraChaveDispositivo();
			if (keepKey)
			{
				clone.IDPalavraChaveDispositivo = this.IDPalavraChaveDispositivo;
				
			}
			clone.CodigoLotacao = this.CodigoLotacao;
			clone.PalavraChave = this.PalavraChave;
			return clone;
		}		

	}
}
