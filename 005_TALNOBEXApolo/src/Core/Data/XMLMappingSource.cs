/*
 * Maps three database tables to LINQ to SQL entity classes: a redistribution header, its detail
 * rows, and an RTF content record that owns composition rows. Every scalar setter runs the same
 * sequence: compare, partial Changing hook, PropertyChanging, store, PropertyChanged, partial
 * Changed hook. Associations are kept two-sided. The parent's EntitySet callbacks set the child's
 * back-reference. The child's EntityRef setter moves itself between parent collections and copies
 * the parent's key into its own foreign-key field. CloneEntity builds a fresh instance from column
 * values and copies key columns only when asked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Xml.Linq;


namespace TALNOBEX.Apolo.Core.Data
{
	#pragma warning disable 1591

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Lista_Redistribuicao_Cab")]
	public partial class Lista_Redistribuicao_Cab : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// One shared argument object with an empty property name. SendPropertyChanging always
		/// raises PropertyChanging with this instance, so listeners learn that something is about
		/// to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backs the primary key. Both associations below use Lista as ThisKey, so child rows are
		/// matched to this header by this value.
		/// </summary>
		private int _Lista;
		
		private string _Cod_Lotacao;
		
		private string _Complemento;
		
		private int _Tipo;

        private bool? _Alterar_livro;

        private int? _Livro_novo;

        private string _Cod_lotacao_ult_distrib;
        private DateTime? _Data_inicio_red;

		/// <summary>
		/// Created in the constructor with attach/detach callbacks, so adding or removing a child
		/// also updates that child's back-reference.
		/// </summary>
		private EntitySet<Destinos_Redistribuicoe> _Destinos_Redistribuicoes;
		
		private EntitySet<Lista_Redistribuicao> _Lista_Redistribuicaos;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// A partial method with no implementing declaration does nothing. Each call to these hooks
		/// is a no-op unless another part of this partial class supplies a body.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(global::System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnListaChanging(int value);
		partial void OnListaChanged();
		partial void OnCod_LotacaoChanging(string value);
		partial void OnCod_LotacaoChanged();
		partial void OnComplementoChanging(string value);
		partial void OnComplementoChanged();
		partial void OnTipoChanging(int value);
		partial void OnTipoChanged();
		partial void OnAlterar_livroChanging(bool? value);
		partial void OnAlterar_livroChanged();
		partial void OnLivro_novoChanging(int? value);
		partial void OnLivro_novoChanged();
		partial void OnCod_lotacao_ult_distribChanging(string value);
		partial void OnCod_lotacao_ult_distribChanged();
		partial void OnData_inicio_redChanging(DateTime? value);
		partial void OnData_inicio_redChanged();
		#endregion
		
		/// <summary>
		/// The child sets are built before OnCreated runs, so an OnCreated body can already use
		/// both collections.
		/// </summary>
		public Lista_Redistribuicao_Cab()
		{
			this._Destinos_Redistribuicoes = new EntitySet<Destinos_Redistribuicoe>(new Action<Destinos_Redistribuicoe>(this.attach_Destinos_Redistribuicoes), new Action<Destinos_Redistribuicoe>(this.detach_Destinos_Redistribuicoes));
			this._Lista_Redistribuicaos = new EntitySet<Lista_Redistribuicao>(new Action<Lista_Redistribuicao>(this.attach_Lista_Redistribuicaos), new Action<Lista_Redistribuicao>(this.detach_Lista_Redistribuicaos));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lista", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Lista
		{
			get
			{
				return this._Lista;
			}
			set
			{
				// Assigning the current value returns early, so no events fire and change tracking
				// does not mark the entity as modified.
				if ((this._Lista != value))
				{
					this.OnListaChanging(value);
					// PropertyChanging is raised before the field is overwritten. A listener such
					// as the DataContext change tracker can therefore capture the original value
					// first.
					this.SendPropertyChanging();
					this._Lista = value;
					this.SendPropertyChanged("Lista");
					this.OnListaChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not check null or length. The mapping declares a non-null column of at
		/// most 8 characters, and those limits are not enforced here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Lotacao", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string Cod_Lotacao
		{
			get
			{
				return this._Cod_Lotacao;
			}
			set
			{
				if ((this._Cod_Lotacao != value))
				{
					this.OnCod_LotacaoChanging(value);
					this.SendPropertyChanging();
					this._Cod_Lotacao = value;
					this.SendPropertyChanged("Cod_Lotacao");
					this.OnCod_LotacaoChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic concurrency comparison
		/// when an update is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Complemento", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Complemento
		{
			get
			{
				return this._Complemento;
			}
			set
			{
				if ((this._Complemento != value))
				{
					this.OnComplementoChanging(value);
					this.SendPropertyChanging();
					this._Complemento = value;
					this.SendPropertyChanged("Complemento");
					this.OnComplementoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="Int NOT NULL")]
		public int Tipo
		{
			get
			{
				return this._Tipo;
			}
			set
			{
				if ((this._Tipo != value))
				{
					this.OnTipoChanging(value);
					this.SendPropertyChanging();
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
					this.OnTipoChanged();
				}
			}
		}

        /// <summary>
        /// Nullable comparison with != treats null and a value as different. For example, changing
        /// null to false makes the test true, so the events still fire.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Alterar_livro", DbType = "Bit")]
        public bool? Alterar_livro
        {
            get
            {
                return this._Alterar_livro;
            }
            set
            {
                if ((this._Alterar_livro != value))
                {
                    this.OnAlterar_livroChanging(value);
                    this.SendPropertyChanging();
                    this._Alterar_livro = value;
                    this.SendPropertyChanged("Alterar_livro");
                    this.OnAlterar_livroChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Livro_novo", DbType = "Int")]
        public int? Livro_novo
        {
            get
            {
                return this._Livro_novo;
            }
            set
            {
                if ((this._Livro_novo != value))
                {
                    this.OnLivro_novoChanging(value);
                    this.SendPropertyChanging();
                    this._Livro_novo = value;
                    this.SendPropertyChanged("Livro_novo");
                    this.OnLivro_novoChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cod_lotacao_ult_distrib", DbType = "VarChar(8)")]
        public string Cod_lotacao_ult_distrib
        {
            get
            {
                return this._Cod_lotacao_ult_distrib;
            }
            set
            {
                if ((this._Cod_lotacao_ult_distrib != value))
                {
                    this.OnCod_lotacao_ult_distribChanging(value);
                    this.SendPropertyChanging();
                    this._Cod_lotacao_ult_distrib = value;
                    this.SendPropertyChanged("Cod_lotacao_ult_distrib");
                    this.OnCod_lotacao_ult_distribChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Data_inicio_red", DbType = "DateTime")]
        public DateTime? Data_inicio_red
        {
            get
            {
                return this._Data_inicio_red;
            }
            set
            {
                if ((this._Data_inicio_red != value))
                {
                    this.OnData_inicio_redChanging(value);
                    this.SendPropertyChanging();
                    this._Data_inicio_red = value;
                    this.SendPropertyChanged("Data_inicio_red");
                    this.OnData_inicio_redChanged();
                }
            }
        }
		
		/// <summary>
		/// Links this header to destination rows whose Lista equals this Lista. The setter does not
		/// replace the field; Assign loads value's items into the existing set, so the
		/// attach/detach callbacks stay wired.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Lista_Redistribuicao_Cab_Destinos_Redistribuicoe", Storage="_Destinos_Redistribuicoes", ThisKey="Lista", OtherKey="Lista")]
		public EntitySet<Destinos_Redistribuicoe> Destinos_Redistribuicoes
		{
			get
			{
				return this._Destinos_Redistribuicoes;
			}
			set
			{
				this._Destinos_Redistribuicoes.Assign(value);
			}
		}
		
		/// <summary>
		/// Links this header to detail rows by Lista. Adding a row to this set runs
		/// attach_Lista_Redistribuicaos, which sets the row's back-reference and so its key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Lista_Redistribuicao_Cab_Lista_Redistribuicao", Storage="_Lista_Redistribuicaos", ThisKey="Lista", OtherKey="Lista")]
		public EntitySet<Lista_Redistribuicao> Lista_Redistribuicaos
		{
			get
			{
				return this._Lista_Redistribuicaos;
			}
			set
			{
				this._Lista_Redistribuicaos.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised by every scalar setter and by the attach/detach callbacks before any state
		/// changes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, each call allocates new arguments carrying the specific
		/// property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        #region IEntityCloneable
        /// <summary>
        /// Builds a new header from this one's column values. With keepKey false, Lista keeps its
        /// default 0. Neither child set is copied, so the clone starts with empty collections. The
        /// setters raise events on the new object, which has no subscribers yet.
        /// </summary>
        public object CloneEntity(bool keepKey)
        {
            Lista_Redistribuicao_Cab _object = new Lista_Redistribuicao_Cab();
            if (keepKey)
            {
                _object.Lista = this.Lista;
            }
            _object.Cod_Lotacao = this.Cod_Lotacao;
            _object.Complemento = this.Complemento;
            _object.Tipo = this.Tipo;
            _object.Alterar_livro = this.Alterar_livro;
            _object.Livro_novo = this.Livro_novo;
            _object.Cod_lotacao_ult_distrib = this.Cod_lotacao_ult_distrib;
            _object.Data_inicio_red = this.Data_inicio_red;
            return _object;
        }
        #endregion
		
		/// <summary>
		/// Runs when an entity is added to Destinos_Redistribuicoes. It raises PropertyChanging on
		/// the header, then points the child's back-reference at this header.
		/// </summary>
		private void attach_Destinos_Redistribuicoes(Destinos_Redistribuicoe entity)
		{
			this.SendPropertyChanging();
			entity.Lista_Redistribuicao_Cab = this;
		}
		
		/// <summary>
		/// Runs when an entity is removed from Destinos_Redistribuicoes and clears the child's
		/// back-reference.
		/// </summary>
		private void detach_Destinos_Redistribuicoes(Destinos_Redistribuicoe entity)
		{
			this.SendPropertyChanging();
			entity.Lista_Redistribuicao_Cab = null;
		}
		
		/// <summary>
		/// Setting the back-reference runs the child's Lista_Redistribuicao_Cab setter below, which
		/// copies this header's key. For example, if this header's Lista is 7, the added row's
		/// Lista becomes 7.
		/// </summary>
		private void attach_Lista_Redistribuicaos(Lista_Redistribuicao entity)
		{
			this.SendPropertyChanging();
			entity.Lista_Redistribuicao_Cab = this;
		}
		
		/// <summary>
		/// Clearing the back-reference runs the child's setter with null, which resets the child's
		/// Lista to 0.
		/// </summary>
		private void detach_Lista_Redistribuicaos(Lista_Redistribuicao entity)
		{
			this.SendPropertyChanging();
			entity.Lista_Redistribuicao_Cab = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Lista_Redistribuicao")]
	public partial class Lista_Redistribuicao : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// Same shared empty-name argument as in the header class; listeners are not told which
		/// property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Part of the composite primary key together with _Protocolo. It also holds the foreign
		/// key to the header, and that header's association setter writes it directly.
		/// </summary>
		private int _Lista;
		
		private int _Protocolo;
		
		private System.Nullable<System.DateTime> _Data_Distrib;
		
		private System.Nullable<System.DateTime> _Hora_Distrib;

		private System.Nullable<int> _Chave_Ocorrencia;
		
		private string _Cod_Lotacao_d;
		
		private System.Nullable<int> _Protocolo_C;
		
		private System.Nullable<int> _Cod_Grupo_Processo_d;
		
		private System.Nullable<bool> _Conexao;
		
		private System.Nullable<short> _Cod_tipo_conexao;
		
		/// <summary>
		/// Identity column filled by the database. It is not part of the primary key.
		/// </summary>
		private int _Id;
		
		private System.Nullable<int> _SeqCarga;
		
		private System.Nullable<int> _SeqCargaEnvio;
		
		/// <summary>
		/// Despite the plural name, this is a single reference: the association below is marked
		/// unique and matched on Protocolo.
		/// </summary>
		private EntityRef<Processo> _Processos;
		
		private EntityRef<Lista_Redistribuicao_Cab> _Lista_Redistribuicao_Cab;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(global::System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnListaChanging(int value);
		partial void OnListaChanged();
		partial void OnProtocoloChanging(int value);
		partial void OnProtocoloChanged();
		partial void OnData_DistribChanging(System.Nullable<System.DateTime> value);
		partial void OnData_DistribChanged();
		partial void OnHora_DistribChanging(System.Nullable<System.DateTime> value);
		partial void OnHora_DistribChanged();
		partial void OnChave_OcorrenciaChanging(System.Nullable<int> value);
		partial void OnChave_OcorrenciaChanged();
		partial void OnCod_Lotacao_dChanging(string value);
		partial void OnCod_Lotacao_dChanged();
		partial void OnProtocolo_CChanging(System.Nullable<int> value);
		partial void OnProtocolo_CChanged();
		partial void OnCod_Grupo_Processo_dChanging(System.Nullable<int> value);
		partial void OnCod_Grupo_Processo_dChanged();
		partial void OnConexaoChanging(System.Nullable<bool> value);
		partial void OnConexaoChanged();
		partial void OnCod_tipo_conexaoChanging(System.Nullable<short> value);
		partial void OnCod_tipo_conexaoChanged();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnSeqCargaChanging(System.Nullable<int> value);
		partial void OnSeqCargaChanged();
		partial void OnSeqCargaEnvioChanging(System.Nullable<int> value);
		partial void OnSeqCargaEnvioChanged();
		#endregion
		
		/// <summary>
		/// Default EntityRef values hold nothing loaded or assigned, so HasLoadedOrAssignedValue
		/// starts false for both references.
		/// </summary>
		public Lista_Redistribuicao()
		{
			this._Processos = default(EntityRef<Processo>);
			this._Lista_Redistribuicao_Cab = default(EntityRef<Lista_Redistribuicao_Cab>);
			OnCreated();
		}
		
		/// <summary>
		/// One half of the composite key (Lista, Protocolo), and also the foreign key to the
		/// header.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lista", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Lista
		{
			get
			{
				return this._Lista;
			}
			set
			{
				if ((this._Lista != value))
				{
					// Once the header reference holds a loaded or assigned value, Lista can no
					// longer be set directly and an exception is thrown. Change the key by
					// assigning Lista_Redistribuicao_Cab instead, which writes _Lista itself.
					if (this._Lista_Redistribuicao_Cab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnListaChanging(value);
					this.SendPropertyChanging();
					this._Lista = value;
					this.SendPropertyChanged("Lista");
					this.OnListaChanged();
				}
			}
		}
		
		/// <summary>
		/// Second half of the composite key. The association to Processo also matches on this
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocolo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Protocolo
		{
			get
			{
				return this._Protocolo;
			}
			set
			{
				if ((this._Protocolo != value))
				{
					this.OnProtocoloChanging(value);
					this.SendPropertyChanging();
					this._Protocolo = value;
					this.SendPropertyChanged("Protocolo");
					this.OnProtocoloChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_Distrib", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_Distrib
		{
			get
			{
				return this._Data_Distrib;
			}
			set
			{
				if ((this._Data_Distrib != value))
				{
					this.OnData_DistribChanging(value);
					this.SendPropertyChanging();
					this._Data_Distrib = value;
					this.SendPropertyChanged("Data_Distrib");
					this.OnData_DistribChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hora_Distrib", DbType="DateTime")]
		public System.Nullable<System.DateTime> Hora_Distrib
		{
			get
			{
				return this._Hora_Distrib;
			}
			set
			{
				if ((this._Hora_Distrib != value))
				{
					this.OnHora_DistribChanging(value);
					this.SendPropertyChanging();
					this._Hora_Distrib = value;
					this.SendPropertyChanged("Hora_Distrib");
					this.OnHora_DistribChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chave_Ocorrencia", DbType="Int")]
		public System.Nullable<int> Chave_Ocorrencia
		{
			get
			{
				return this._Chave_Ocorrencia;
			}
			set
			{
				if ((this._Chave_Ocorrencia != value))
				{
					this.OnChave_OcorrenciaChanging(value);
					this.SendPropertyChanging();
					this._Chave_Ocorrencia = value;
					this.SendPropertyChanged("Chave_Ocorrencia");
					this.OnChave_OcorrenciaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Lotacao_d", DbType="VarChar(8)")]
		public string Cod_Lotacao_d
		{
			get
			{
				return this._Cod_Lotacao_d;
			}
			set
			{
				if ((this._Cod_Lotacao_d != value))
				{
					this.OnCod_Lotacao_dChanging(value);
					this.SendPropertyChanging();
					this._Cod_Lotacao_d = value;
					this.SendPropertyChanged("Cod_Lotacao_d");
					this.OnCod_Lotacao_dChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocolo_C", DbType="Int")]
		public System.Nullable<int> Protocolo_C
		{
			get
			{
				return this._Protocolo_C;
			}
			set
			{
				if ((this._Protocolo_C != value))
				{
					this.OnProtocolo_CChanging(value);
					this.SendPropertyChanging();
					this._Protocolo_C = value;
					this.SendPropertyChanged("Protocolo_C");
					this.OnProtocolo_CChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Grupo_Processo_d", DbType="Int")]
		public System.Nullable<int> Cod_Grupo_Processo_d
		{
			get
			{
				return this._Cod_Grupo_Processo_d;
			}
			set
			{
				if ((this._Cod_Grupo_Processo_d != value))
				{
					this.OnCod_Grupo_Processo_dChanging(value);
					this.SendPropertyChanging();
					this._Cod_Grupo_Processo_d = value;
					this.SendPropertyChanged("Cod_Grupo_Processo_d");
					this.OnCod_Grupo_Processo_dChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Conexao", DbType="Bit")]
		public System.Nullable<bool> Conexao
		{
			get
			{
				return this._Conexao;
			}
			set
			{
				if ((this._Conexao != value))
				{
					this.OnConexaoChanging(value);
					this.SendPropertyChanging();
					this._Conexao = value;
					this.SendPropertyChanged("Conexao");
					this.OnConexaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_conexao", DbType="SmallInt")]
		public System.Nullable<short> Cod_tipo_conexao
		{
			get
			{
				return this._Cod_tipo_conexao;
			}
			set
			{
				if ((this._Cod_tipo_conexao != value))
				{
					this.OnCod_tipo_conexaoChanging(value);
					this.SendPropertyChanging();
					this._Cod_tipo_conexao = value;
					this.SendPropertyChanged("Cod_tipo_conexao");
					this.OnCod_tipo_conexaoChanged();
				}
			}
		}
		
		/// <summary>
		/// IDENTITY column generated by the database. AutoSync.Always makes LINQ to SQL read the
		/// value back after both inserts and updates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqCarga", DbType="Int")]
		public System.Nullable<int> SeqCarga
		{
			get
			{
				return this._SeqCarga;
			}
			set
			{
				if ((this._SeqCarga != value))
				{
					this.OnSeqCargaChanging(value);
					this.SendPropertyChanging();
					this._SeqCarga = value;
					this.SendPropertyChanged("SeqCarga");
					this.OnSeqCargaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqCargaEnvio", DbType="Int")]
		public System.Nullable<int> SeqCargaEnvio
		{
			get
			{
				return this._SeqCargaEnvio;
			}
			set
			{
				if ((this._SeqCargaEnvio != value))
				{
					this.OnSeqCargaEnvioChanging(value);
					this.SendPropertyChanging();
					this._SeqCargaEnvio = value;
					this.SendPropertyChanged("SeqCargaEnvio");
					this.OnSeqCargaEnvioChanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-one link to Processo on Protocolo. IsForeignKey=false means this side does not
		/// own the key. Unlike the header setter, this setter never writes _Protocolo.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Lista_Redistribuicao_Processo", Storage="_Processos", ThisKey="Protocolo", OtherKey="Protocolo", IsUnique=true, IsForeignKey=false)]
		public Processo Processos
		{
			get
			{
				return this._Processos.Entity;
			}
			set
			{
				Processo previousValue = this._Processos.Entity;
				// The second condition lets the first assignment go through even when it equals
				// the current empty value. For example, assigning null to a never-touched
				// reference still marks it as assigned.
				if (((previousValue != value) 
							|| (this._Processos.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old Processo's back-reference is
						// reset. This order means any re-entry into this setter sees no previous
						// value.
						this._Processos.Entity = null;
						previousValue.Lista_Redistribuicao = null;
					}
					this._Processos.Entity = value;
					if ((value != null))
					{
						value.Lista_Redistribuicao = this;
					}
					this.SendPropertyChanged("Processos");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key side of the header link. Assigning it keeps the header's
		/// Lista_Redistribuicaos collection and this row's _Lista in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Lista_Redistribuicao_Cab_Lista_Redistribuicao", Storage="_Lista_Redistribuicao_Cab", ThisKey="Lista", OtherKey="Lista", IsForeignKey=true)]
		public Lista_Redistribuicao_Cab Lista_Redistribuicao_Cab
		{
			get
			{
				return this._Lista_Redistribuicao_Cab.Entity;
			}
			set
			{
				Lista_Redistribuicao_Cab previousValue = this._Lista_Redistribuicao_Cab.Entity;
				if (((previousValue != value) 
							|| (this._Lista_Redistribuicao_Cab.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the entity first stops a loop. Remove runs the header's detach
						// callback, which sets this property to null again. That re-entry finds
						// previousValue null, value null and the reference already assigned, so it
						// does nothing.
						this._Lista_Redistribuicao_Cab.Entity = null;
						previousValue.Lista_Redistribuicaos.Remove(this);
					}
					// Stored before Add on purpose. Add runs the header's attach callback, which
					// assigns this property again. The re-entry then sees previousValue equal to
					// value and exits.
					this._Lista_Redistribuicao_Cab.Entity = value;
					if ((value != null))
					{
						value.Lista_Redistribuicaos.Add(this);
						// The field is written directly, not through the Lista property, because
						// that property's guard would throw now that a header is assigned.
						this._Lista = value.Lista;
					}
					else
					{
						// Detaching from every header resets the key to 0, not to the old header's
						// value.
						this._Lista = default(int);
					}
					this.SendPropertyChanged("Lista_Redistribuicao_Cab");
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

		#region IEntityCloneable

		/// <summary>
		/// Builds a new detail row. Lista and Protocolo are copied only when keepKey is true,
		/// otherwise both stay 0. Id is copied in either case. The Processo and header references
		/// are not copied.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			Lista_Redistribuicao _object = new Lista_Redistribuicao();
			if (keepKey)
			{
				// The Lista setter's guard does not throw here, because the new object's header
				// reference has never been loaded or assigned.
				_object.Lista = this.Lista;
			}
			if (keepKey)
			{
				_object.Protocolo = this.Protocolo;
			}
			_object.Data_Distrib = this.Data_Distrib;
			_object.Hora_Distrib = this.Hora_Distrib;
			_object.Chave_Ocorrencia = this.Chave_Ocorrencia;
			_object.Cod_Lotacao_d = this.Cod_Lotacao_d;
			_object.Protocolo_C = this.Protocolo_C;
			_object.Cod_Grupo_Processo_d = this.Cod_Grupo_Processo_d;
			_object.Conexao = this.Conexao;
			_object.Cod_tipo_conexao = this.Cod_tipo_conexao;
			_object.Id = this.Id;
			_object.SeqCarga = this.SeqCarga;
			_object.SeqCargaEnvio = this.SeqCargaEnvio;
			return _object;
		}
	
		#endregion
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExpedicaoConteudoRtf")]
	public partial class ExpedicaoConteudoRtf : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// Same shared empty-name argument used by every PropertyChanging raise in this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDConteudoRtf;
		
		private string _Descricao;
		
		/// <summary>
		/// Raw bytes of an Image column. The setter compares references with != before storing the
		/// new value.
		/// </summary>
		private System.Data.Linq.Binary _ConteudoRtf;
		
		/// <summary>
		/// Composition rows whose IDConteudoRtf matches this record, wired to the attach/detach
		/// callbacks in the constructor.
		/// </summary>
		private EntitySet<ExpedicaoComposicao> _ExpedicaoComposicaos;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(global::System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnIDConteudoRtfChanging(int value);
		partial void OnIDConteudoRtfChanged();
		partial void OnDescricaoChanging(string value);
		partial void OnDescricaoChanged();
		partial void OnConteudoRtfChanging(System.Data.Linq.Binary value);
		partial void OnConteudoRtfChanged();
		#endregion
		
		/// <summary>
		/// The collection exists before OnCreated runs, so an OnCreated body can use it.
		/// </summary>
		public ExpedicaoConteudoRtf()
		{
			this._ExpedicaoComposicaos = new EntitySet<ExpedicaoComposicao>(new Action<ExpedicaoComposicao>(this.attach_ExpedicaoComposicaos), new Action<ExpedicaoComposicao>(this.detach_ExpedicaoComposicaos));
			OnCreated();
		}
		
		/// <summary>
		/// Identity primary key. AutoSync.OnInsert makes LINQ to SQL read the generated value back
		/// only after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDConteudoRtf", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDConteudoRtf
		{
			get
			{
				return this._IDConteudoRtf;
			}
			set
			{
				if ((this._IDConteudoRtf != value))
				{
					this.OnIDConteudoRtfChanging(value);
					this.SendPropertyChanging();
					this._IDConteudoRtf = value;
					this.SendPropertyChanged("IDConteudoRtf");
					this.OnIDConteudoRtfChanged();
				}
			}
		}
		
		/// <summary>
		/// The mapping declares a non-null column of at most 60 characters. The setter enforces
		/// neither limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descricao", DbType="VarChar(60) NOT NULL", CanBeNull=false)]
		public string Descricao
		{
			get
			{
				return this._Descricao;
			}
			set
			{
				if ((this._Descricao != value))
				{
					this.OnDescricaoChanging(value);
					this.SendPropertyChanging();
					this._Descricao = value;
					this.SendPropertyChanged("Descricao");
					this.OnDescricaoChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Image column out of the optimistic concurrency comparison
		/// on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConteudoRtf", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary ConteudoRtf
		{
			get
			{
				return this._ConteudoRtf;
			}
			set
			{
				if ((this._ConteudoRtf != value))
				{
					this.OnConteudoRtfChanging(value);
					this.SendPropertyChanging();
					this._ConteudoRtf = value;
					this.SendPropertyChanged("ConteudoRtf");
					this.OnConteudoRtfChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoConteudoRtf_ExpedicaoComposicao", Storage="_ExpedicaoComposicaos", ThisKey="IDConteudoRtf", OtherKey="IDConteudoRtf")]
		public EntitySet<ExpedicaoComposicao> ExpedicaoComposicaos
		{
			get
			{
				return this._ExpedicaoComposicaos;
			}
			set
			{
				// Assign fills the existing set rather than replacing the field, so the
				// attach/detach callbacks remain in effect.
				this._ExpedicaoComposicaos.Assign(value);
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
		/// Runs when a composition row is added to ExpedicaoComposicaos. It raises PropertyChanging
		/// on this record and points the row back at it.
		/// </summary>
		private void attach_ExpedicaoComposicaos(ExpedicaoComposicao entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoConteudoRtf = this;
		}
		
		/// <summary>
		/// Runs when a composition row is removed from the set and clears that row's
		/// back-reference.
		/// </summary>
		private void detach_ExpedicaoComposicaos(ExpedicaoComposicao entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoConteudoRtf = null;
		}

		#region IEntityCloneable
        /// <summary>
        /// Copies Descricao and ConteudoRtf. The clone refers to the same Binary instance as this
        /// record. With keepKey false, IDConteudoRtf stays 0 for the database to generate on
        /// insert, and the composition rows are not copied.
        /// </summary>
        public object CloneEntity(bool keepKey)
        {
            ExpedicaoConteudoRtf _object = new ExpedicaoConteudoRtf();
            if (keepKey)
            {
                _object.IDConteudoRtf = this.IDConteudoRtf;
            }
            _object.Descricao = this.Descricao;
            _object.ConteudoRtf = this.ConteudoRtf;
            return _object;
        }
		#endregion
	}
	#pragma warning restore 1591
}
