/*
 * Maps one row of the dbo.Cargas table for LINQ to SQL and keeps it linked to its child rows in
 * Cargas_Iten. Every column setter follows the same order. It skips equal values, runs the partial
 * Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged with the column
 * name, and then runs the Changed hook. The Cargas_Itens set is built with attach and detach
 * callbacks that set each item's Carga back-reference, and the Cargas_Iten.Carga setter in turn
 * adds the item to this set or removes it. Both sides of the link stay consistent whichever side
 * is edited. CloneEntity copies the column values into a new, unattached instance.
 */
namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cargas")]
	public partial class Carga : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// One static instance is shared by every Carga and every setter, so raising
		/// PropertyChanging never allocates. Handlers cannot learn from it which property is about
		/// to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key of the row, and the ThisKey of the Carga_Cargas_Iten association that child
		/// items match on.
		/// </summary>
		private int _Seq_Carga;
		
		private short _Tipo_Origem;
		
		private string _Origem;
		
		private short _Tipo_Destino;
		
		private string _Destino;
		
		private System.Nullable<System.DateTime> _Data;
		
		private string _Obs;
		
		private bool _Confirmado_Envio;
		
		private System.Nullable<int> _Cod_Tipo_Andamento;
		
		private bool _Delegar_And;
		
		private System.Nullable<int> _Cod_Usuario_Remetente;
		
		private System.Nullable<int> _Cod_Usuario_Destinatario;
		
		private string _Maco_arquivamento;
		
		private System.Nullable<bool> _Localizacao;
		
		private System.Nullable<bool> _Urgente;
		
		private System.Nullable<char> _UG;
		
		private string _Obs_interna;
		
		private System.Nullable<bool> _Lista_finalizada;
		
		private System.Nullable<int> _Cod_escaninho;
		
		private int _Cod_Comarca;
		
		private System.Nullable<int> _Seq_transmissao;
		
		/// <summary>
		/// Holds the child item rows whose Seq_Carga equals this row's Seq_Carga. The constructor
		/// creates it and the property setter never replaces it.
		/// </summary>
		private EntitySet<Cargas_Iten> _Cargas_Itens;

		#region Métodos de Extensibilidade
		/// <summary>
		/// When no other part of this partial class implements one of these hooks, the compiler
		/// removes both the declaration and every call to it, so the setters pay nothing for unused
		/// hooks.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnSeq_CargaChanging(int value);
		partial void OnSeq_CargaChanged();
		partial void OnTipo_OrigemChanging(short value);
		partial void OnTipo_OrigemChanged();
		partial void OnOrigemChanging(string value);
		partial void OnOrigemChanged();
		partial void OnTipo_DestinoChanging(short value);
		partial void OnTipo_DestinoChanged();
		partial void OnDestinoChanging(string value);
		partial void OnDestinoChanged();
		partial void OnDataChanging(System.Nullable<System.DateTime> value);
		partial void OnDataChanged();
		partial void OnObsChanging(string value);
		partial void OnObsChanged();
		partial void OnConfirmado_EnvioChanging(bool value);
		partial void OnConfirmado_EnvioChanged();
		partial void OnCod_Tipo_AndamentoChanging(System.Nullable<int> value);
		partial void OnCod_Tipo_AndamentoChanged();
		partial void OnDelegar_AndChanging(bool value);
		partial void OnDelegar_AndChanged();
		partial void OnCod_Usuario_RemetenteChanging(System.Nullable<int> value);
		partial void OnCod_Usuario_RemetenteChanged();
		partial void OnCod_Usuario_DestinatarioChanging(System.Nullable<int> value);
		partial void OnCod_Usuario_DestinatarioChanged();
		partial void OnMaco_arquivamentoChanging(string value);
		partial void OnMaco_arquivamentoChanged();
		partial void OnLocalizacaoChanging(System.Nullable<bool> value);
		partial void OnLocalizacaoChanged();
		partial void OnUrgenteChanging(System.Nullable<bool> value);
		partial void OnUrgenteChanged();
		partial void OnUGChanging(System.Nullable<char> value);
		partial void OnUGChanged();
		partial void OnObs_internaChanging(string value);
		partial void OnObs_internaChanged();
		partial void OnLista_finalizadaChanging(System.Nullable<bool> value);
		partial void OnLista_finalizadaChanged();
		partial void OnCod_escaninhoChanging(System.Nullable<int> value);
		partial void OnCod_escaninhoChanged();
		partial void OnCod_ComarcaChanging(int value);
		partial void OnCod_ComarcaChanged();
		partial void OnSeq_transmissaoChanging(System.Nullable<int> value);
		partial void OnSeq_transmissaoChanged();
		#endregion
		
		/// <summary>
		/// The set is created before OnCreated runs, so an OnCreated implementation can already add
		/// items and have the callbacks fire.
		/// </summary>
		public Carga()
		{
			this._Cargas_Itens = new EntitySet<Cargas_Iten>(new Action<Cargas_Iten>(this.attach_Cargas_Itens), new Action<Cargas_Iten>(this.detach_Cargas_Itens));
			OnCreated();
		}
		
		/// <summary>
		/// Assigning the current value does nothing, with no hooks and no events. PropertyChanging
		/// fires before the field is written, so a change tracker listening to it can record the
		/// row as modified while the old value is still in place.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_Carga", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Seq_Carga
		{
			get
			{
				return this._Seq_Carga;
			}
			set
			{
				if ((this._Seq_Carga != value))
				{
					this.OnSeq_CargaChanging(value);
					this.SendPropertyChanging();
					this._Seq_Carga = value;
					this.SendPropertyChanged("Seq_Carga");
					this.OnSeq_CargaChanged();
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL SmallInt column, so a new instance starts at 0 rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_Origem", DbType="SmallInt NOT NULL")]
		public short Tipo_Origem
		{
			get
			{
				return this._Tipo_Origem;
			}
			set
			{
				if ((this._Tipo_Origem != value))
				{
					this.OnTipo_OrigemChanging(value);
					this.SendPropertyChanging();
					this._Tipo_Origem = value;
					this.SendPropertyChanged("Tipo_Origem");
					this.OnTipo_OrigemChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not enforce the 15-character width of the column, so any longer string
		/// is passed on to the database unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Origem", DbType="VarChar(15)")]
		public string Origem
		{
			get
			{
				return this._Origem;
			}
			set
			{
				if ((this._Origem != value))
				{
					this.OnOrigemChanging(value);
					this.SendPropertyChanging();
					this._Origem = value;
					this.SendPropertyChanged("Origem");
					this.OnOrigemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_Destino", DbType="SmallInt NOT NULL")]
		public short Tipo_Destino
		{
			get
			{
				return this._Tipo_Destino;
			}
			set
			{
				if ((this._Tipo_Destino != value))
				{
					this.OnTipo_DestinoChanging(value);
					this.SendPropertyChanging();
					this._Tipo_Destino = value;
					this.SendPropertyChanged("Tipo_Destino");
					this.OnTipo_DestinoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Destino", DbType="VarChar(15)")]
		public string Destino
		{
			get
			{
				return this._Destino;
			}
			set
			{
				if ((this._Destino != value))
				{
					this.OnDestinoChanging(value);
					this.SendPropertyChanging();
					this._Destino = value;
					this.SendPropertyChanged("Destino");
					this.OnDestinoChanged();
				}
			}
		}
		
		/// <summary>
		/// The != operator on Nullable&lt;DateTime&gt; is true when exactly one side is null, so
		/// null to a date and a date to null both count as changes and raise events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this.OnDataChanging(value);
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
					this.OnDataChanged();
				}
			}
		}
		
		/// <summary>
		/// Text columns are left out of the optimistic-concurrency check on update and delete,
		/// because SQL Server cannot compare Text values with equality.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obs", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Obs
		{
			get
			{
				return this._Obs;
			}
			set
			{
				if ((this._Obs != value))
				{
					this.OnObsChanging(value);
					this.SendPropertyChanging();
					this._Obs = value;
					this.SendPropertyChanged("Obs");
					this.OnObsChanged();
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL Bit column, so a new instance starts as false and can never hold null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Confirmado_Envio", DbType="Bit NOT NULL")]
		public bool Confirmado_Envio
		{
			get
			{
				return this._Confirmado_Envio;
			}
			set
			{
				if ((this._Confirmado_Envio != value))
				{
					this.OnConfirmado_EnvioChanging(value);
					this.SendPropertyChanging();
					this._Confirmado_Envio = value;
					this.SendPropertyChanged("Confirmado_Envio");
					this.OnConfirmado_EnvioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Tipo_Andamento", DbType="Int")]
		public System.Nullable<int> Cod_Tipo_Andamento
		{
			get
			{
				return this._Cod_Tipo_Andamento;
			}
			set
			{
				if ((this._Cod_Tipo_Andamento != value))
				{
					this.OnCod_Tipo_AndamentoChanging(value);
					this.SendPropertyChanging();
					this._Cod_Tipo_Andamento = value;
					this.SendPropertyChanged("Cod_Tipo_Andamento");
					this.OnCod_Tipo_AndamentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Delegar_And", DbType="Bit NOT NULL")]
		public bool Delegar_And
		{
			get
			{
				return this._Delegar_And;
			}
			set
			{
				if ((this._Delegar_And != value))
				{
					this.OnDelegar_AndChanging(value);
					this.SendPropertyChanging();
					this._Delegar_And = value;
					this.SendPropertyChanged("Delegar_And");
					this.OnDelegar_AndChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Usuario_Remetente", DbType="Int")]
		public System.Nullable<int> Cod_Usuario_Remetente
		{
			get
			{
				return this._Cod_Usuario_Remetente;
			}
			set
			{
				if ((this._Cod_Usuario_Remetente != value))
				{
					this.OnCod_Usuario_RemetenteChanging(value);
					this.SendPropertyChanging();
					this._Cod_Usuario_Remetente = value;
					this.SendPropertyChanged("Cod_Usuario_Remetente");
					this.OnCod_Usuario_RemetenteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Usuario_Destinatario", DbType="Int")]
		public System.Nullable<int> Cod_Usuario_Destinatario
		{
			get
			{
				return this._Cod_Usuario_Destinatario;
			}
			set
			{
				if ((this._Cod_Usuario_Destinatario != value))
				{
					this.OnCod_Usuario_DestinatarioChanging(value);
					this.SendPropertyChanging();
					this._Cod_Usuario_Destinatario = value;
					this.SendPropertyChanged("Cod_Usuario_Destinatario");
					this.OnCod_Usuario_DestinatarioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Maco_arquivamento", DbType="VarChar(8)")]
		public string Maco_arquivamento
		{
			get
			{
				return this._Maco_arquivamento;
			}
			set
			{
				if ((this._Maco_arquivamento != value))
				{
					this.OnMaco_arquivamentoChanging(value);
					this.SendPropertyChanging();
					this._Maco_arquivamento = value;
					this.SendPropertyChanged("Maco_arquivamento");
					this.OnMaco_arquivamentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Localizacao", DbType="Bit")]
		public System.Nullable<bool> Localizacao
		{
			get
			{
				return this._Localizacao;
			}
			set
			{
				if ((this._Localizacao != value))
				{
					this.OnLocalizacaoChanging(value);
					this.SendPropertyChanging();
					this._Localizacao = value;
					this.SendPropertyChanged("Localizacao");
					this.OnLocalizacaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Urgente", DbType="Bit")]
		public System.Nullable<bool> Urgente
		{
			get
			{
				return this._Urgente;
			}
			set
			{
				if ((this._Urgente != value))
				{
					this.OnUrgenteChanging(value);
					this.SendPropertyChanging();
					this._Urgente = value;
					this.SendPropertyChanged("Urgente");
					this.OnUrgenteChanged();
				}
			}
		}
		
		/// <summary>
		/// A Char(1) column mapped to a nullable char, so exactly one character or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UG", DbType="Char(1)")]
		public System.Nullable<char> UG
		{
			get
			{
				return this._UG;
			}
			set
			{
				if ((this._UG != value))
				{
					this.OnUGChanging(value);
					this.SendPropertyChanging();
					this._UG = value;
					this.SendPropertyChanged("UG");
					this.OnUGChanged();
				}
			}
		}
		
		/// <summary>
		/// Like Obs, this Text column is excluded from the concurrency check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obs_interna", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Obs_interna
		{
			get
			{
				return this._Obs_interna;
			}
			set
			{
				if ((this._Obs_interna != value))
				{
					this.OnObs_internaChanging(value);
					this.SendPropertyChanging();
					this._Obs_interna = value;
					this.SendPropertyChanged("Obs_interna");
					this.OnObs_internaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lista_finalizada", DbType="Bit")]
		public System.Nullable<bool> Lista_finalizada
		{
			get
			{
				return this._Lista_finalizada;
			}
			set
			{
				if ((this._Lista_finalizada != value))
				{
					this.OnLista_finalizadaChanging(value);
					this.SendPropertyChanging();
					this._Lista_finalizada = value;
					this.SendPropertyChanged("Lista_finalizada");
					this.OnLista_finalizadaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_escaninho", DbType="Int")]
		public System.Nullable<int> Cod_escaninho
		{
			get
			{
				return this._Cod_escaninho;
			}
			set
			{
				if ((this._Cod_escaninho != value))
				{
					this.OnCod_escaninhoChanging(value);
					this.SendPropertyChanging();
					this._Cod_escaninho = value;
					this.SendPropertyChanged("Cod_escaninho");
					this.OnCod_escaninhoChanged();
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL Int column, so a new instance holds 0 until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Comarca", DbType="Int NOT NULL")]
		public int Cod_Comarca
		{
			get
			{
				return this._Cod_Comarca;
			}
			set
			{
				if ((this._Cod_Comarca != value))
				{
					this.OnCod_ComarcaChanging(value);
					this.SendPropertyChanging();
					this._Cod_Comarca = value;
					this.SendPropertyChanged("Cod_Comarca");
					this.OnCod_ComarcaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_transmissao", DbType="Int")]
		public System.Nullable<int> Seq_transmissao
		{
			get
			{
				return this._Seq_transmissao;
			}
			set
			{
				if ((this._Seq_transmissao != value))
				{
					this.OnSeq_transmissaoChanging(value);
					this.SendPropertyChanging();
					this._Seq_transmissao = value;
					this.SendPropertyChanged("Seq_transmissao");
					this.OnSeq_transmissaoChanged();
				}
			}
		}
		
		/// <summary>
		/// The parent side of the association, matching Seq_Carga on both tables. The setter keeps
		/// the same EntitySet instance and its callbacks, and loads the given items into it through
		/// Assign.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Carga_Cargas_Iten", Storage="_Cargas_Itens", ThisKey="Seq_Carga", OtherKey="Seq_Carga")]
		public EntitySet<Cargas_Iten> Cargas_Itens
		{
			get
			{
				return this._Cargas_Itens;
			}
			set
			{
				this._Cargas_Itens.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Checks for subscribers, so the event can be raised safely when nobody listens. It is
		/// also used by attach and detach, so changing the child collection marks this parent as
		/// changing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this builds new arguments on each call so that listeners
		/// receive the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an item enters Cargas_Itens. Setting entity.Carga starts the item's setter,
		/// which stores this Carga before calling Cargas_Itens.Add. If that Add reached this
		/// callback again, the nested setter would find this Carga already assigned and do nothing.
		/// </summary>
		private void attach_Cargas_Itens(Cargas_Iten entity)
		{
			this.SendPropertyChanging();
			entity.Carga = this;
		}
		
		/// <summary>
		/// Runs when an item leaves Cargas_Itens. Setting entity.Carga to null resets the item's
		/// Seq_Carga to 0. Because the item's association is marked DeleteOnNull, LINQ to SQL then
		/// deletes the orphaned item row on SubmitChanges instead of leaving it without a parent.
		/// </summary>
		private void detach_Cargas_Itens(Cargas_Iten entity)
		{
			this.SendPropertyChanging();
			entity.Carga = null;
		}
		
		/// <summary>
		/// The values are copied through the public setters, so the clone raises change events for
		/// each value that differs from its default. Child items are not copied, so the clone's
		/// Cargas_Itens starts empty. For example, cloning a row with Seq_Carga 42 gives 42 when
		/// keepKey is true and 0 when it is false. The result is returned as object, so callers
		/// must cast it back to Carga.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			Carga entity = new Carga();
			if (keepKey)
			{
				entity.Seq_Carga = this.Seq_Carga;
			}
			entity.Tipo_Origem = this.Tipo_Origem;
			entity.Origem = this.Origem;
			entity.Tipo_Destino = this.Tipo_Destino;
			entity.Destino = this.Destino;
			entity.Data = this.Data;
			entity.Obs = this.Obs;
			entity.Confirmado_Envio = this.Confirmado_Envio;
			entity.Cod_Tipo_Andamento = this.Cod_Tipo_Andamento;
			entity.Delegar_And = this.Delegar_And;
			entity.Cod_Usuario_Remetente = this.Cod_Usuario_Remetente;
			entity.Cod_Usuario_Destinatario = this.Cod_Usuario_Destinatario;
			entity.Maco_arquivamento = this.Maco_arquivamento;
			entity.Localizacao = this.Localizacao;
			entity.Urgente = this.Urgente;
			entity.UG = this.UG;
			entity.Obs_interna = this.Obs_interna;
			entity.Lista_finalizada = this.Lista_finalizada;
			entity.Cod_escaninho = this.Cod_escaninho;
			entity.Cod_Comarca = this.Cod_Comarca;
			entity.Seq_transmissao = this.Seq_transmissao;
			return entity;
		}
	}
}
#pragma warning restore 1591
