#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Substituicao_juiz")]
	public class Substituicao_juiz : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private string _Cod_lotacao;
		
		private System.DateTime _Data_inicio;
		
		private int _Cod_juiz;
		
		private System.Nullable<System.DateTime> _Data_fim;
		
		private System.Nullable<int> _Cod_situacao_juiz;
		
		private System.Nullable<System.DateTime> _ultima_atualizacao;
		
		private System.Nullable<int> _seq_transmissao;
		
		private int _Chave_substituicao;
		
		private bool _Juiz_simultaneo;
		
		private System.Nullable<short> _Criterio;
		
		private System.Nullable<System.DateTime> _Data_designacao;
		
		private string _Doc_designacao;
		
		private System.Nullable<System.DateTime> _Data_exercicio;
		
		private string _Cod_lotacao_gab;

    public Substituicao_juiz()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_lotacao", DbType="VarChar(8) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._Cod_lotacao = value;
					this.SendPropertyChanged("Cod_lotacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_inicio", DbType="DateTime NOT NULL", IsPrimaryKey=true)]
		public System.DateTime Data_inicio
		{
			get
			{
				return this._Data_inicio;
			}
			set
			{
				if ((this._Data_inicio != value))
				{
					this.SendPropertyChanging();
					this._Data_inicio = value;
					this.SendPropertyChanged("Data_inicio");
				}
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_fim", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_fim
		{
			get
			{
				return this._Data_fim;
			}
			set
			{
				if ((this._Data_fim != value))
				{
					this.SendPropertyChanging();
					this._Data_fim = value;
					this.SendPropertyChanged("Data_fim");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_situacao_juiz", DbType="Int")]
		public System.Nullable<int> Cod_situacao_juiz
		{
			get
			{
				return this._Cod_situacao_juiz;
			}
			set
			{
				if ((this._Cod_situacao_juiz != value))
				{
					this.SendPropertyChanging();
					this._Cod_situacao_juiz = value;
					this.SendPropertyChanged("Cod_situacao_juiz");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ultima_atualizacao", DbType="DateTime")]
		public System.Nullable<System.DateTime> ultima_atualizacao
		{
			get
			{
				return this._ultima_atualizacao;
			}
			set
			{
				if ((this._ultima_atualizacao != value))
				{
					this.SendPropertyChanging();
					this._ultima_atualizacao = value;
					this.SendPropertyChanged("ultima_atualizacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_seq_transmissao", DbType="Int")]
		public System.Nullable<int> seq_transmissao
		{
			get
			{
				return this._seq_transmissao;
			}
			set
			{
				if ((this._seq_transmissao != value))
				{
					this.SendPropertyChanging();
					this._seq_transmissao = value;
					this.SendPropertyChanged("seq_transmissao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chave_substituicao", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Chave_substituicao
		{
			get
			{
				return this._Chave_substituicao;
			}
			set
			{
				if ((this._Chave_substituicao != value))
				{
					this.SendPropertyChanging();
					this._Chave_substituicao = value;
					this.SendPropertyChanged("Chave_substituicao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Juiz_simultaneo", DbType="Bit NOT NULL")]
		public bool Juiz_simultaneo
		{
			get
			{
				return this._Juiz_simultaneo;
			}
			set
			{
				if ((this._Juiz_simultaneo != value))
				{
					this.SendPropertyChanging();
					this._Juiz_simultaneo = value;
					this.SendPropertyChanged("Juiz_simultaneo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Criterio", DbType="SmallInt")]
		public System.Nullable<short> Criterio
		{
			get
			{
				return this._Criterio;
			}
			set
			{
				if ((this._Criterio != value))
				{
					this.SendPropertyChanging();
					this._Criterio = value;
					this.SendPropertyChanged("Criterio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_designacao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_designacao
		{
			get
			{
				return this._Data_designacao;
			}
			set
			{
				if ((this._Data_designacao != value))
				{
					this.SendPropertyChanging();
					this._Data_designacao = value;
					this.SendPropertyChanged("Data_designacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Doc_designacao", DbType="VarChar(50)")]
		public string Doc_designacao
		{
			get
			{
				return this._Doc_designacao;
			}
			set
			{
				if ((this._Doc_designacao != value))
				{
					this.SendPropertyChanging();
					this._Doc_designacao = value;
					this.SendPropertyChanged("Doc_designacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_exercicio", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_exercicio
		{
			get
			{
				return this._Data_exercicio;
			}
			set
			{
				if ((this._Data_exercicio != value))
				{
					this.SendPropertyChanging();
					this._Data_exercicio = value;
					this.SendPropertyChanged("Data_exercicio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_lotacao_gab", DbType="VarChar(8)")]
		public string Cod_lotacao_gab
		{
			get
			{
				return this._Cod_lotacao_gab;
			}
			set
			{
				if ((this._Cod_lotacao_gab != value))
				{
					this.SendPropertyChanging();
					this._Cod_lotacao_gab = value;
					this.SendPropertyChanged("Cod_lotacao_gab");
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
      Substituicao_juiz entity = new Substituicao_juiz();
      if (keepKey) { entity.Cod_lotacao = this.Cod_lotacao; };
      if (keepKey) { entity.Data_inicio = this.Data_inicio; };
      if (keepKey) { entity.Cod_juiz = this.Cod_juiz; };
      entity.Data_fim = this.Data_fim;
      entity.Cod_situacao_juiz = this.Cod_situacao_juiz;
      entity.ultima_atualizacao = this.ultima_atualizacao;
      entity.seq_transmissao = this.seq_transmissao;
      entity.Chave_substituicao = this.Chave_substituicao;
      entity.Juiz_simultaneo = this.Juiz_simultaneo;
      entity.Criterio = this.Criterio;
      entity.Data_designacao = this.Data_designacao;
      entity.Doc_designacao = this.Doc_designacao;
      entity.Data_exercicio = this.Data_exercicio;
      entity.Cod_lotacao_gab = this.Cod_lotacao_gab;
      return entity;
    }

    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
  }
}
#pragma warning restore 1591
