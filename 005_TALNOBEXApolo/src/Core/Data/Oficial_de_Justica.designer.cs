namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Oficial_de_Justica")]
	public class Oficial_de_Justica : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Cod_oficial_justica;
		
		private string _Nome_oficial_justica;
		
		private bool _Ativo;
		
		private System.Nullable<System.DateTime> _Data_inclusao;
		
		private string _Nome_Oficial_Abrev;
		
		private System.Nullable<int> _Matricula;
		
		private int _Cod_Comarca;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_oficial_justica", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Cod_oficial_justica
		{
			get
			{
				return this._Cod_oficial_justica;
			}
			set
			{
				if ((this._Cod_oficial_justica != value))
				{
					this.SendPropertyChanging();
					this._Cod_oficial_justica = value;
					this.SendPropertyChanged("Cod_oficial_justica");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nome_oficial_justica", DbType="VarChar(50)")]
		public string Nome_oficial_justica
		{
			get
			{
				return this._Nome_oficial_justica;
			}
			set
			{
				if ((this._Nome_oficial_justica != value))
				{
					this.SendPropertyChanging();
					this._Nome_oficial_justica = value;
					this.SendPropertyChanged("Nome_oficial_justica");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ativo", DbType="Bit NOT NULL")]
		public bool Ativo
		{
			get
			{
				return this._Ativo;
			}
			set
			{
				if ((this._Ativo != value))
				{
					this.SendPropertyChanging();
					this._Ativo = value;
					this.SendPropertyChanged("Ativo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_inclusao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_inclusao
		{
			get
			{
				return this._Data_inclusao;
			}
			set
			{
				if ((this._Data_inclusao != value))
				{
					this.SendPropertyChanging();
					this._Data_inclusao = value;
					this.SendPropertyChanged("Data_inclusao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nome_Oficial_Abrev", DbType="VarChar(50)")]
		public string Nome_Oficial_Abrev
		{
			get
			{
				return this._Nome_Oficial_Abrev;
			}
			set
			{
				if ((this._Nome_Oficial_Abrev != value))
				{
					this.SendPropertyChanging();
					this._Nome_Oficial_Abrev = value;
					this.SendPropertyChanged("Nome_Oficial_Abrev");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Matricula", DbType="Int")]
		public System.Nullable<int> Matricula
		{
			get
			{
				return this._Matricula;
			}
			set
			{
				if ((this._Matricula != value))
				{
					this.SendPropertyChanging();
					this._Matricula = value;
					this.SendPropertyChanged("Matricula");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._Cod_Comarca = value;
					this.SendPropertyChanged("Cod_Comarca");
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
            Oficial_de_Justica entity = new Oficial_de_Justica();

            //If keeping the keys is specified
            if (keepKey)
                entity.Cod_oficial_justica = this.Cod_oficial_justica;

            entity.Nome_oficial_justica = this.Nome_oficial_justica;
            entity.Ativo = this.Ativo;
            entity.Data_inclusao = this.Data_inclusao;
            entity.Nome_Oficial_Abrev = this.Nome_Oficial_Abrev;
            entity.Matricula = this.Matricula;
            entity.Cod_Comarca = this.Cod_Comarca;
            
            return entity;
        }
	}

}
