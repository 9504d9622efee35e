#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.ComponentModel;
	using System.Linq.Expressions;
	using System;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Escaninho")]
	public partial class Escaninhos : INotifyPropertyChanging, INotifyPropertyChanged ,IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Cod_escaninho;
		
		private string _Escaninho;
		
		private System.Nullable<int> _Ordem;
		
		private System.Nullable<int> _IDGrupoEscaninho;
		
		private System.Nullable<int> _Cod_escaninho_pai;
		
		private System.Nullable<bool> _Padrao;
		
		private EntitySet<InstituicaoEscaninho> _InstituicaoEscaninhos;
		
		private EntitySet<InstituicaoEscaninho> _InstituicaoEscaninhos1;
		
		private EntityRef<HistoricoTrocaEscaninho> _HistoricoTrocaEscaninho;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCod_escaninhoChanging(int value);
    partial void OnCod_escaninhoChanged();
    partial void OnEscaninhoChanging(string value);
    partial void OnEscaninhoChanged();
    partial void OnOrdemChanging(System.Nullable<int> value);
    partial void OnOrdemChanged();
    partial void OnIDGrupoEscaninhoChanging(System.Nullable<int> value);
    partial void OnIDGrupoEscaninhoChanged();
    partial void OnCod_escaninho_paiChanging(System.Nullable<int> value);
    partial void OnCod_escaninho_paiChanged();
    partial void OnPadraoChanging(System.Nullable<bool> value);
    partial void OnPadraoChanged();
    #endregion
	
		public Escaninhos()
		{
			this._InstituicaoEscaninhos = new EntitySet<InstituicaoEscaninho>(new Action<InstituicaoEscaninho>(this.attach_InstituicaoEscaninhos), new Action<InstituicaoEscaninho>(this.detach_InstituicaoEscaninhos));
			this._InstituicaoEscaninhos1 = new EntitySet<InstituicaoEscaninho>(new Action<InstituicaoEscaninho>(this.attach_InstituicaoEscaninhos1), new Action<InstituicaoEscaninho>(this.detach_InstituicaoEscaninhos1));
			this._HistoricoTrocaEscaninho = default(EntityRef<HistoricoTrocaEscaninho>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_escaninho", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_escaninho
		{
			get
			{
				return this._Cod_escaninho;
			}
			set
			{
				if ((this._Cod_escaninho != value))
				{
					if (this._HistoricoTrocaEscaninho.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCod_escaninhoChanging(value);
					this.SendPropertyChanging();
					this._Cod_escaninho = value;
					this.SendPropertyChanged("Cod_escaninho");
					this.OnCod_escaninhoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Escaninho", DbType="VarChar(200)")]
		public string Escaninho
		{
			get
			{
				return this._Escaninho;
			}
			set
			{
				if ((this._Escaninho != value))
				{
					this.OnEscaninhoChanging(value);
					this.SendPropertyChanging();
					this._Escaninho = value;
					this.SendPropertyChanged("Escaninho");
					this.OnEscaninhoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordem", DbType="Int")]
		public System.Nullable<int> Ordem
		{
			get
			{
				return this._Ordem;
			}
			set
			{
				if ((this._Ordem != value))
				{
					this.OnOrdemChanging(value);
					this.SendPropertyChanging();
					this._Ordem = value;
					this.SendPropertyChanged("Ordem");
					this.OnOrdemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDGrupoEscaninho", DbType="Int NULL")]
		public System.Nullable<int> IDGrupoEscaninho
		{
			get
			{
				return this._IDGrupoEscaninho;
			}
			set
			{
				if ((this._IDGrupoEscaninho != value))
				{
					this.OnIDGrupoEscaninhoChanging(value);
					this.SendPropertyChanging();
					this._IDGrupoEscaninho = value;
					this.SendPropertyChanged("IDGrupoEscaninho");
					this.OnIDGrupoEscaninhoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_escaninho_pai", DbType="Int NULL")]
		public System.Nullable<int> Cod_escaninho_pai
		{
			get
			{
				return this._Cod_escaninho_pai;
			}
			set
			{
				if ((this._Cod_escaninho_pai != value))
				{
					this.OnCod_escaninho_paiChanging(value);
					this.SendPropertyChanging();
					this._Cod_escaninho_pai = value;
					this.SendPropertyChanged("Cod_escaninho_pai");
					this.OnCod_escaninho_paiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Padrao", DbType="Bit Null")]
		public System.Nullable<bool> Padrao
		{
			get
			{
				return this._Padrao;
			}
			set
			{
				if ((this._Padrao != value))
				{
					this.OnPadraoChanging(value);
					this.SendPropertyChanging();
					this._Padrao = value;
					this.SendPropertyChanged("Padrao");
					this.OnPadraoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Escaninhos_InstituicaoEscaninho", Storage="_InstituicaoEscaninhos", ThisKey="Cod_escaninho", OtherKey="IdEscaninho")]
		public EntitySet<InstituicaoEscaninho> InstituicaoEscaninhos
		{
			get
			{
				return this._InstituicaoEscaninhos;
			}
			set
			{
				this._InstituicaoEscaninhos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Escaninhos_InstituicaoEscaninho1", Storage="_InstituicaoEscaninhos1", ThisKey="Cod_escaninho", OtherKey="IdEscaninhoResposta")]
		public EntitySet<InstituicaoEscaninho> InstituicaoEscaninhos1
		{
			get
			{
				return this._InstituicaoEscaninhos1;
			}
			set
			{
				this._InstituicaoEscaninhos1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HistoricoTrocaEscaninho_Escaninhos", Storage="_HistoricoTrocaEscaninho", ThisKey="Cod_escaninho", OtherKey="Cod_Escaninho", IsForeignKey=true)]
		public HistoricoTrocaEscaninho HistoricoTrocaEscaninho
		{
			get
			{
				return this._HistoricoTrocaEscaninho.Entity;
			}
			set
			{
				HistoricoTrocaEscaninho previousValue = this._HistoricoTrocaEscaninho.Entity;
				if (((previousValue != value) 
							|| (this._HistoricoTrocaEscaninho.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._HistoricoTrocaEscaninho.Entity = null;
						previousValue.Escaninhos = null;
					}
					this._HistoricoTrocaEscaninho.Entity = value;
					if ((value != null))
					{
						value.Escaninhos = this;
						this._Cod_escaninho = value.Cod_Escaninho;
					}
					else
					{
						this._Cod_escaninho = default(int);
					}
					this.SendPropertyChanged("HistoricoTrocaEscaninho");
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
		
		private void attach_InstituicaoEscaninhos(InstituicaoEscaninho entity)
		{
			this.SendPropertyChanging();
			entity.Escaninhos = this;
		}
		
		private void detach_InstituicaoEscaninhos(InstituicaoEscaninho entity)
		{
			this.SendPropertyChanging();
			entity.Escaninhos = null;
		}
		
		private void attach_InstituicaoEscaninhos1(InstituicaoEscaninho entity)
		{
			this.SendPropertyChanging();
			entity.Escaninhos1 = this;
		}
		
		private void detach_InstituicaoEscaninhos1(InstituicaoEscaninho entity)
		{
			this.SendPropertyChanging();
			entity.Escaninhos1 = null;
		}

        #region IEntityCloneable Members

        public object CloneEntity(bool keepKey)
        {
            Escaninhos item = new Escaninhos();
                        
            if (keepKey == true) item.Cod_escaninho = this.Cod_escaninho;

            item.Escaninho = this.Escaninho;
            item.Ordem = this.Ordem;
            item.IDGrupoEscaninho = this.IDGrupoEscaninho;
            item.Cod_escaninho_pai = this.Cod_escaninho_pai;
            item.Padrao = this.Padrao;

            return item;
        }

        #endregion

    }
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HistoricoTrocaEscaninho")]
	public partial class HistoricoTrocaEscaninho : INotifyPropertyChanging, INotifyPropertyChanged ,IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdTrocaEscaninho;
		
		private System.DateTime _DataTrocaEscaninho;
		
		private int _Protocolo;
		
		private int _Cod_Escaninho;
		
		private int _Cod_Usuario;
		
		private System.Nullable<int> _Chave_andamento;
		
		private EntityRef<Escaninhos> _Escaninhos;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdTrocaEscaninhoChanging(int value);
    partial void OnIdTrocaEscaninhoChanged();
    partial void OnDataTrocaEscaninhoChanging(System.DateTime value);
    partial void OnDataTrocaEscaninhoChanged();
    partial void OnProtocoloChanging(int value);
    partial void OnProtocoloChanged();
    partial void OnCod_EscaninhoChanging(int value);
    partial void OnCod_EscaninhoChanged();
    partial void OnCod_UsuarioChanging(int value);
    partial void OnCod_UsuarioChanged();
    partial void OnChave_andamentoChanging(System.Nullable<int> value);
    partial void OnChave_andamentoChanged();
    #endregion
	
		public HistoricoTrocaEscaninho()
		{
			this._Escaninhos = default(EntityRef<Escaninhos>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTrocaEscaninho", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IdTrocaEscaninho
		{
			get
			{
				return this._IdTrocaEscaninho;
			}
			set
			{
				if ((this._IdTrocaEscaninho != value))
				{
					this.OnIdTrocaEscaninhoChanging(value);
					this.SendPropertyChanging();
					this._IdTrocaEscaninho = value;
					this.SendPropertyChanged("IdTrocaEscaninho");
					this.OnIdTrocaEscaninhoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataTrocaEscaninho", DbType="DateTime NOT NULL")]
		public System.DateTime DataTrocaEscaninho
		{
			get
			{
				return this._DataTrocaEscaninho;
			}
			set
			{
				if ((this._DataTrocaEscaninho != value))
				{
					this.OnDataTrocaEscaninhoChanging(value);
					this.SendPropertyChanging();
					this._DataTrocaEscaninho = value;
					this.SendPropertyChanged("DataTrocaEscaninho");
					this.OnDataTrocaEscaninhoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocolo", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Escaninho", DbType="Int NOT NULL")]
		public int Cod_Escaninho
		{
			get
			{
				return this._Cod_Escaninho;
			}
			set
			{
				if ((this._Cod_Escaninho != value))
				{
					this.OnCod_EscaninhoChanging(value);
					this.SendPropertyChanging();
					this._Cod_Escaninho = value;
					this.SendPropertyChanged("Cod_Escaninho");
					this.OnCod_EscaninhoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Usuario", DbType="Int NOT NULL")]
		public int Cod_Usuario
		{
			get
			{
				return this._Cod_Usuario;
			}
			set
			{
				if ((this._Cod_Usuario != value))
				{
					this.OnCod_UsuarioChanging(value);
					this.SendPropertyChanging();
					this._Cod_Usuario = value;
					this.SendPropertyChanged("Cod_Usuario");
					this.OnCod_UsuarioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chave_andamento", DbType="Int")]
		public System.Nullable<int> Chave_andamento
		{
			get
			{
				return this._Chave_andamento;
			}
			set
			{
				if ((this._Chave_andamento != value))
				{
					this.OnChave_andamentoChanging(value);
					this.SendPropertyChanging();
					this._Chave_andamento = value;
					this.SendPropertyChanged("Chave_andamento");
					this.OnChave_andamentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HistoricoTrocaEscaninho_Escaninhos", Storage="_Escaninhos", ThisKey="Cod_Escaninho", OtherKey="Cod_escaninho", IsUnique=true, IsForeignKey=false)]
		public Escaninhos Escaninhos
		{
			get
			{
				return this._Escaninhos.Entity;
			}
			set
			{
				Escaninhos previousValue = this._Escaninhos.Entity;
				if (((previousValue != value) 
							|| (this._Escaninhos.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Escaninhos.Entity = null;
						previousValue.HistoricoTrocaEscaninho = null;
					}
					this._Escaninhos.Entity = value;
					if ((value != null))
					{
						value.HistoricoTrocaEscaninho = this;
					}
					this.SendPropertyChanged("Escaninhos");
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

        #region IEntityCloneable Members

        public object CloneEntity(bool keepKey)
        {
            HistoricoTrocaEscaninho item = new HistoricoTrocaEscaninho();

            if (keepKey == true) item.IdTrocaEscaninho = this.IdTrocaEscaninho;

            item.DataTrocaEscaninho = this.DataTrocaEscaninho;
            item.Protocolo = this.Protocolo;
            item.Cod_Escaninho = this.Cod_Escaninho;
            item.Cod_Usuario = this.Cod_Usuario;
            item.Chave_andamento = this.Chave_andamento;

            return item;
        }

        #endregion
    }
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Demandados")]
	public partial class Demandado : INotifyPropertyChanging, INotifyPropertyChanged ,IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Nome;
		
		private string _Cpf_Cnpj;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnNomeChanging(string value);
    partial void OnNomeChanged();
    partial void OnCpf_CnpjChanging(string value);
    partial void OnCpf_CnpjChanged();
    #endregion
		
		public Demandado()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nome", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string Nome
		{
			get
			{
				return this._Nome;
			}
			set
			{
				if ((this._Nome != value))
				{
					this.OnNomeChanging(value);
					this.SendPropertyChanging();
					this._Nome = value;
					this.SendPropertyChanged("Nome");
					this.OnNomeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cpf_Cnpj", DbType="VarChar(18) NOT NULL", CanBeNull=false)]
		public string Cpf_Cnpj
		{
			get
			{
				return this._Cpf_Cnpj;
			}
			set
			{
				if ((this._Cpf_Cnpj != value))
				{
					this.OnCpf_CnpjChanging(value);
					this.SendPropertyChanging();
					this._Cpf_Cnpj = value;
					this.SendPropertyChanged("Cpf_Cnpj");
					this.OnCpf_CnpjChanged();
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

        #region IEntityCloneable Members

        public object CloneEntity(bool keepKey)
        {
            Demandado item = new Demandado();

            if (keepKey == true) item.Id = this.Id;

            item.Nome = this.Nome;
            item.Cpf_Cnpj = this.Cpf_Cnpj;

            return item;
        }

        #endregion
    }
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Pais")]
	public partial class Pais : INotifyPropertyChanging, INotifyPropertyChanged ,IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _Cod_pais;
		
		private string _pais;
		
		private string _Nacionalidade;
		
		private EntityRef<Parte> _Partes;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCod_paisChanging(short value);
    partial void OnCod_paisChanged();
    partial void OnpaisChanging(string value);
    partial void OnpaisChanged();
    partial void OnNacionalidadeChanging(string value);
    partial void OnNacionalidadeChanged();
    #endregion
		
		public Pais()
		{
			this._Partes = default(EntityRef<Parte>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_pais", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short Cod_pais
		{
			get
			{
				return this._Cod_pais;
			}
			set
			{
				if ((this._Cod_pais != value))
				{
					this.OnCod_paisChanging(value);
					this.SendPropertyChanging();
					this._Cod_pais = value;
					this.SendPropertyChanged("Cod_pais");
					this.OnCod_paisChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pais", DbType="VarChar(50)")]
		public string pais
		{
			get
			{
				return this._pais;
			}
			set
			{
				if ((this._pais != value))
				{
					this.OnpaisChanging(value);
					this.SendPropertyChanging();
					this._pais = value;
					this.SendPropertyChanged("pais");
					this.OnpaisChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nacionalidade", DbType="VarChar(50)")]
		public string Nacionalidade
		{
			get
			{
				return this._Nacionalidade;
			}
			set
			{
				if ((this._Nacionalidade != value))
				{
					this.OnNacionalidadeChanging(value);
					this.SendPropertyChanging();
					this._Nacionalidade = value;
					this.SendPropertyChanged("Nacionalidade");
					this.OnNacionalidadeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Pais_Parte", Storage="_Partes", ThisKey="Cod_pais", OtherKey="Cod_nacionalidade", IsUnique=true, IsForeignKey=false)]
		public Parte Partes
		{
			get
			{
				return this._Partes.Entity;
			}
			set
			{
				Parte previousValue = this._Partes.Entity;
				if (((previousValue != value) 
							|| (this._Partes.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Partes.Entity = null;
						previousValue.Pais = null;
					}
					this._Partes.Entity = value;
					if ((value != null))
					{
						value.Pais = this;
					}
					this.SendPropertyChanged("Partes");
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

        #region IEntityCloneable Members

        public object CloneEntity(bool keepKey)
        {
            Pais item = new Pais();

            if (keepKey == true) item.Cod_pais = this.Cod_pais;

            item.pais = this.pais;
            item.Nacionalidade = this.Nacionalidade;

            return item;
        }

        #endregion

    }
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Estado_Civil")]
	public partial class Estado_Civil : INotifyPropertyChanging, INotifyPropertyChanged ,IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _Cod_estado_civil;
		
		private string _Estado_civil1;

        private EntityRef<Parte> _Partes;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCod_estado_civilChanging(short value);
    partial void OnCod_estado_civilChanged();
    partial void OnEstado_civil1Changing(string value);
    partial void OnEstado_civil1Changed();
    #endregion
		
		public Estado_Civil()
		{
			this._Partes = default(EntityRef<Parte>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_estado_civil", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short Cod_estado_civil
		{
			get
			{
				return this._Cod_estado_civil;
			}
			set
			{
				if ((this._Cod_estado_civil != value))
				{
					this.OnCod_estado_civilChanging(value);
					this.SendPropertyChanging();
					this._Cod_estado_civil = value;
					this.SendPropertyChanged("Cod_estado_civil");
					this.OnCod_estado_civilChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Estado_civil", Storage="_Estado_civil1", DbType="VarChar(40)")]
		public string Estado_civil1
		{
			get
			{
				return this._Estado_civil1;
			}
			set
			{
				if ((this._Estado_civil1 != value))
				{
					this.OnEstado_civil1Changing(value);
					this.SendPropertyChanging();
					this._Estado_civil1 = value;
					this.SendPropertyChanged("Estado_civil1");
					this.OnEstado_civil1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Estado_Civil_Parte", Storage="_Partes", ThisKey="Cod_estado_civil", OtherKey="Cod_estado_civil", IsUnique=true, IsForeignKey=false)]
		public Parte Partes
		{
			get
			{
				return this._Partes.Entity;
			}
			set
			{
				Parte previousValue = this._Partes.Entity;
				if (((previousValue != value) 
							|| (this._Partes.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Partes.Entity = null;
						previousValue.Estado_Civil = null;
					}
					this._Partes.Entity = value;
					if ((value != null))
					{
						value.Estado_Civil = this;
					}
					this.SendPropertyChanged("Partes");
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

        #region IEntityCloneable Members

        public object CloneEntity(bool keepKey)
        {
            Estado_Civil item = new Estado_Civil();

            if (keepKey == true) item.Cod_estado_civil = this.Cod_estado_civil;

            item.Estado_civil1 = this.Estado_civil1;

            return item;
        }

        #endregion
    }
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Textos_Padroes")]
	public partial class Textos_Padroes : INotifyPropertyChanging, INotifyPropertyChanged ,IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDTextosPadroes;
		
		private System.Nullable<int> _IDFormulario;
		
		private string _Cod_lotacao;
		
		private System.Nullable<int> _Cod_tipo_feito;
		
		private System.Nullable<short> _Tipo_form;
		
		private System.Nullable<int> _Cod_formulario;
		
		private System.Nullable<int> _Cod_campo;
		
		private System.Nullable<int> _Ordem;
		
		private string _Texto;
		
		private int _Chave_textos;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDTextosPadroesChanging(int value);
    partial void OnIDTextosPadroesChanged();
    partial void OnIDFormularioChanging(System.Nullable<int> value);
    partial void OnIDFormularioChanged();
    partial void OnCod_lotacaoChanging(string value);
    partial void OnCod_lotacaoChanged();
    partial void OnCod_tipo_feitoChanging(System.Nullable<int> value);
    partial void OnCod_tipo_feitoChanged();
    partial void OnTipo_formChanging(System.Nullable<short> value);
    partial void OnTipo_formChanged();
    partial void OnCod_formularioChanging(System.Nullable<int> value);
    partial void OnCod_formularioChanged();
    partial void OnCod_campoChanging(System.Nullable<int> value);
    partial void OnCod_campoChanged();
    partial void OnOrdemChanging(System.Nullable<int> value);
    partial void OnOrdemChanged();
    partial void OnTextoChanging(string value);
    partial void OnTextoChanged();
    partial void OnChave_textosChanging(int value);
    partial void OnChave_textosChanged();
    #endregion
		
		public Textos_Padroes()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTextosPadroes", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int IDTextosPadroes
		{
			get
			{
				return this._IDTextosPadroes;
			}
			set
			{
				if ((this._IDTextosPadroes != value))
				{
					this.OnIDTextosPadroesChanging(value);
					this.SendPropertyChanging();
					this._IDTextosPadroes = value;
					this.SendPropertyChanged("IDTextosPadroes");
					this.OnIDTextosPadroesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDFormulario", DbType="Int")]
		public System.Nullable<int> IDFormulario
		{
			get
			{
				return this._IDFormulario;
			}
			set
			{
				if ((this._IDFormulario != value))
				{
					this.OnIDFormularioChanging(value);
					this.SendPropertyChanging();
					this._IDFormulario = value;
					this.SendPropertyChanged("IDFormulario");
					this.OnIDFormularioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_lotacao", DbType="VarChar(8)")]
		public string Cod_lotacao
		{
			get
			{
				return this._Cod_lotacao;
			}
			set
			{
				if ((this._Cod_lotacao != value))
				{
					this.OnCod_lotacaoChanging(value);
					this.SendPropertyChanging();
					this._Cod_lotacao = value;
					this.SendPropertyChanged("Cod_lotacao");
					this.OnCod_lotacaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_feito", DbType="Int")]
		public System.Nullable<int> Cod_tipo_feito
		{
			get
			{
				return this._Cod_tipo_feito;
			}
			set
			{
				if ((this._Cod_tipo_feito != value))
				{
					this.OnCod_tipo_feitoChanging(value);
					this.SendPropertyChanging();
					this._Cod_tipo_feito = value;
					this.SendPropertyChanged("Cod_tipo_feito");
					this.OnCod_tipo_feitoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_form", DbType="SmallInt")]
		public System.Nullable<short> Tipo_form
		{
			get
			{
				return this._Tipo_form;
			}
			set
			{
				if ((this._Tipo_form != value))
				{
					this.OnTipo_formChanging(value);
					this.SendPropertyChanging();
					this._Tipo_form = value;
					this.SendPropertyChanged("Tipo_form");
					this.OnTipo_formChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_formulario", DbType="Int")]
		public System.Nullable<int> Cod_formulario
		{
			get
			{
				return this._Cod_formulario;
			}
			set
			{
				if ((this._Cod_formulario != value))
				{
					this.OnCod_formularioChanging(value);
					this.SendPropertyChanging();
					this._Cod_formulario = value;
					this.SendPropertyChanged("Cod_formulario");
					this.OnCod_formularioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_campo", DbType="Int")]
		public System.Nullable<int> Cod_campo
		{
			get
			{
				return this._Cod_campo;
			}
			set
			{
				if ((this._Cod_campo != value))
				{
					this.OnCod_campoChanging(value);
					this.SendPropertyChanging();
					this._Cod_campo = value;
					this.SendPropertyChanged("Cod_campo");
					this.OnCod_campoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordem", DbType="Int")]
		public System.Nullable<int> Ordem
		{
			get
			{
				return this._Ordem;
			}
			set
			{
				if ((this._Ordem != value))
				{
					this.OnOrdemChanging(value);
					this.SendPropertyChanging();
					this._Ordem = value;
					this.SendPropertyChanged("Ordem");
					this.OnOrdemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Texto", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Texto
		{
			get
			{
				return this._Texto;
			}
			set
			{
				if ((this._Texto != value))
				{
					this.OnTextoChanging(value);
					this.SendPropertyChanging();
					this._Texto = value;
					this.SendPropertyChanged("Texto");
					this.OnTextoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chave_textos", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Chave_textos
		{
			get
			{
				return this._Chave_textos;
			}
			set
			{
				if ((this._Chave_textos != value))
				{
					this.OnChave_textosChanging(value);
					this.SendPropertyChanging();
					this._Chave_textos = value;
					this.SendPropertyChanged("Chave_textos");
					this.OnChave_textosChanged();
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

        #region IEntityCloneable Members

        public object CloneEntity(bool keepKey)
        {
            Textos_Padroes item = new Textos_Padroes();

            item.IDTextosPadroes = this.IDTextosPadroes;
            item.IDFormulario = this.IDFormulario;
            item.Cod_lotacao = this.Cod_lotacao;
            item.Cod_tipo_feito = this.Cod_tipo_feito;
            item.Tipo_form = this.Tipo_form;
            item.Cod_formulario = this.Cod_formulario;
            item.Cod_campo = this.Cod_campo;
            item.Ordem = this.Ordem;
            item.Texto = this.Texto;

            if (keepKey == true) item.Chave_textos = this.Chave_textos;

            return item;
        }

        #endregion
    }
}
#pragma warning restore 1591
