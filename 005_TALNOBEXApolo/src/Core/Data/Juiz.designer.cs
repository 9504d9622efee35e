#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Juiz")]
	public class Juiz : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private int _Cod_juiz;
		
		private string _Nome_juiz;
		
		private string _cargo;
		
		private System.Nullable<int> _matricula;
		
		private System.Nullable<System.DateTime> _Data_nomeacao;
		
		private string _Doc_nomeacao;
		
		private System.Nullable<System.DateTime> _Data_posse;
		
		private System.Nullable<bool> _Produtividade;
		
		private string _Cpf;
		
		private System.Nullable<char> _Tipo_juiz;

    public Juiz()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_juiz", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_juiz
		{
			get
			{
				return this._Cod_juiz;
			}
			set
			{
				if ((this._Cod_juiz != value))
				{
					this.SendPropertyChanging();
					this._Cod_juiz = value;
					this.SendPropertyChanged("Cod_juiz");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nome_juiz", DbType="VarChar(50)")]
		public string Nome_juiz
		{
			get
			{
				return this._Nome_juiz;
			}
			set
			{
				if ((this._Nome_juiz != value))
				{
					this.SendPropertyChanging();
					this._Nome_juiz = value;
					this.SendPropertyChanged("Nome_juiz");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cargo", DbType="VarChar(50)")]
		public string cargo
		{
			get
			{
				return this._cargo;
			}
			set
			{
				if ((this._cargo != value))
				{
					this.SendPropertyChanging();
					this._cargo = value;
					this.SendPropertyChanged("cargo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_matricula", DbType="Int")]
		public System.Nullable<int> matricula
		{
			get
			{
				return this._matricula;
			}
			set
			{
				if ((this._matricula != value))
				{
					this.SendPropertyChanging();
					this._matricula = value;
					this.SendPropertyChanged("matricula");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_nomeacao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_nomeacao
		{
			get
			{
				return this._Data_nomeacao;
			}
			set
			{
				if ((this._Data_nomeacao != value))
				{
					this.SendPropertyChanging();
					this._Data_nomeacao = value;
					this.SendPropertyChanged("Data_nomeacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Doc_nomeacao", DbType="VarChar(50)")]
		public string Doc_nomeacao
		{
			get
			{
				return this._Doc_nomeacao;
			}
			set
			{
				if ((this._Doc_nomeacao != value))
				{
					this.SendPropertyChanging();
					this._Doc_nomeacao = value;
					this.SendPropertyChanged("Doc_nomeacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_posse", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_posse
		{
			get
			{
				return this._Data_posse;
			}
			set
			{
				if ((this._Data_posse != value))
				{
					this.SendPropertyChanging();
					this._Data_posse = value;
					this.SendPropertyChanged("Data_posse");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Produtividade", DbType="Bit")]
		public System.Nullable<bool> Produtividade
		{
			get
			{
				return this._Produtividade;
			}
			set
			{
				if ((this._Produtividade != value))
				{
					this.SendPropertyChanging();
					this._Produtividade = value;
					this.SendPropertyChanged("Produtividade");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cpf", DbType="VarChar(14)")]
		public string Cpf
		{
			get
			{
				return this._Cpf;
			}
			set
			{
				if ((this._Cpf != value))
				{
					this.SendPropertyChanging();
					this._Cpf = value;
					this.SendPropertyChanged("Cpf");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_juiz", DbType="Char(1)")]
		public System.Nullable<char> Tipo_juiz
		{
			get
			{
				return this._Tipo_juiz;
			}
			set
			{
				if ((this._Tipo_juiz != value))
				{
					this.SendPropertyChanging();
					this._Tipo_juiz = value;
					this.SendPropertyChanged("Tipo_juiz");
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

    public object CloneEntity(bool keepKey)
    {
      Juiz entity = new Juiz();
      if (keepKey) { entity.Cod_juiz = this.Cod_juiz; };
      entity.Nome_juiz = this.Nome_juiz;
      entity.cargo = this.cargo;
      entity.matricula = this.matricula;
      entity.Data_nomeacao = this.Data_nomeacao;
      entity.Doc_nomeacao = this.Doc_nomeacao;
      entity.Data_posse = this.Data_posse;
      entity.Produtividade = this.Produtividade;
      entity.Cpf = this.Cpf;
      entity.Tipo_juiz = this.Tipo_juiz;
      return entity;
    }

    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
  }
}
#pragma warning restore 1591
