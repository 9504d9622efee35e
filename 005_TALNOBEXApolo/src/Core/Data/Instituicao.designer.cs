#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Instituicao")]
	public partial class Instituicao : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdInstituicao;
		
		private string _Nome;
		
		private string _Email;
		
		private string _Cnpj;
		
		private int _IdGrupoInstituicao;
		
		private System.Nullable<int> _IdCidade;

		private int _IdEsfera;
		
		private EntitySet<InstituicaoEscaninho> _InstituicaoEscaninhos;
		
		private EntityRef<Cidade> _Cidade;
		
		private EntityRef<GrupoInstituicao> _GrupoInstituicao;
		
	#region Extensibility Method Definitions
	partial void OnCreated();
	partial void OnIdInstituicaoChanging(int value);
	partial void OnIdInstituicaoChanged();
	partial void OnNomeChanging(string value);
	partial void OnNomeChanged();
	partial void OnEmailChanging(string value);
	partial void OnEmailChanged();
	partial void OnCnpjChanging(string value);
	partial void OnCnpjChanged();
	partial void OnIdGrupoInstituicaoChanging(int value);
	partial void OnIdGrupoInstituicaoChanged();
	partial void OnIdCidadeChanging(System.Nullable<int> value);
	partial void OnIdCidadeChanged();
	partial void OnIdEsferaChanging(int value);
	partial void OnIdEsferaChanged();
	#endregion
		
		public Instituicao()
		{
			this._InstituicaoEscaninhos = new EntitySet<InstituicaoEscaninho>(new Action<InstituicaoEscaninho>(this.attach_InstituicaoEscaninhos), new Action<InstituicaoEscaninho>(this.detach_InstituicaoEscaninhos));
			this._Cidade = default(EntityRef<Cidade>);
			this._GrupoInstituicao = default(EntityRef<GrupoInstituicao>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdInstituicao", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IdInstituicao
		{
			get
			{
				return this._IdInstituicao;
			}
			set
			{
				if ((this._IdInstituicao != value))
				{
					this.OnIdInstituicaoChanging(value);
					this.SendPropertyChanging();
					this._IdInstituicao = value;
					this.SendPropertyChanged("IdInstituicao");
					this.OnIdInstituicaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nome", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(100)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.OnEmailChanging(value);
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
					this.OnEmailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cnpj", DbType="NVarChar(14) NOT NULL", CanBeNull=false)]
		public string Cnpj
		{
			get
			{
				return this._Cnpj;
			}
			set
			{
				if ((this._Cnpj != value))
				{
					this.OnCnpjChanging(value);
					this.SendPropertyChanging();
					this._Cnpj = value;
					this.SendPropertyChanged("Cnpj");
					this.OnCnpjChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdGrupoInstituicao", DbType="Int NOT NULL")]
		public int IdGrupoInstituicao
		{
			get
			{
				return this._IdGrupoInstituicao;
			}
			set
			{
				if ((this._IdGrupoInstituicao != value))
				{
					if (this._GrupoInstituicao.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdGrupoInstituicaoChanging(value);
					this.SendPropertyChanging();
					this._IdGrupoInstituicao = value;
					this.SendPropertyChanged("IdGrupoInstituicao");
					this.OnIdGrupoInstituicaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdCidade", DbType="Int")]
		public System.Nullable<int> IdCidade
		{
			get
			{
				return this._IdCidade;
			}
			set
			{
				if ((this._IdCidade != value))
				{
					if (this._Cidade.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdCidadeChanging(value);
					this.SendPropertyChanging();
					this._IdCidade = value;
					this.SendPropertyChanged("IdCidade");
					this.OnIdCidadeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdEsfera", DbType="Int NOT NULL")]
		public int IdEsfera
		{
			get
			{
				return this._IdEsfera;
			}
			set
			{
				if ((this._IdEsfera != value))
				{
					this.OnIdEsferaChanging(value);
					this.SendPropertyChanging();
					this._IdEsfera = value;
					this.SendPropertyChanged("IdEsfera");
					this.OnIdEsferaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Instituicao_InstituicaoEscaninho", Storage="_InstituicaoEscaninhos", ThisKey="IdInstituicao", OtherKey="IdInstituicao")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Cidade_Instituicao", Storage="_Cidade", ThisKey="IdCidade", OtherKey="IdCidade", IsForeignKey=true)]
		public Cidade Cidade
		{
			get
			{
				return this._Cidade.Entity;
			}
			set
			{
				Cidade previousValue = this._Cidade.Entity;
				if (((previousValue != value) 
							|| (this._Cidade.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Cidade.Entity = null;
						previousValue.Instituicaos.Remove(this);
					}
					this._Cidade.Entity = value;
					if ((value != null))
					{
						value.Instituicaos.Add(this);
						this._IdCidade = value.IdCidade;
					}
					else
					{
						this._IdCidade = default(Nullable<int>);
					}
					this.SendPropertyChanged("Cidade");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="GrupoInstituicao_Instituicao", Storage="_GrupoInstituicao", ThisKey="IdGrupoInstituicao", OtherKey="IdGrupoInstituicao", IsForeignKey=true)]
		public GrupoInstituicao GrupoInstituicao
		{
			get
			{
				return this._GrupoInstituicao.Entity;
			}
			set
			{
				GrupoInstituicao previousValue = this._GrupoInstituicao.Entity;
				if (((previousValue != value) 
							|| (this._GrupoInstituicao.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._GrupoInstituicao.Entity = null;
						previousValue.Instituicaos.Remove(this);
					}
					this._GrupoInstituicao.Entity = value;
					if ((value != null))
					{
						value.Instituicaos.Add(this);
						this._IdGrupoInstituicao = value.IdGrupoInstituicao;
					}
					else
					{
						this._IdGrupoInstituicao = default(int);
					}
					this.SendPropertyChanged("GrupoInstituicao");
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
			entity.Instituicao = this;
		}
		
		private void detach_InstituicaoEscaninhos(InstituicaoEscaninho entity)
		{
			this.SendPropertyChanging();
			entity.Instituicao = null;
		}

		public object CloneEntity(bool keepKey) {
			Instituicao r = new Instituicao();
			if (keepKey) {
				r.IdInstituicao = IdInstituicao;
			}
			r.Nome = Nome;
			r.Email = Email;
			r.Cnpj = Cnpj;
			r.IdGrupoInstituicao = IdGrupoInstituicao;
			r.IdCidade = IdCidade;
			r.IdEsfera = IdEsfera;
			return r;
		}
	}
}
#pragma warning restore 1591
