namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tipo_de_Entidade")]
	public class Tipo_de_Entidade : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Cod_Tipo_Entidade;
		
		private string _Tipo_Entidade;
		
		private System.Nullable<int> _Ult_Cod_Entidade;
		
		private System.Nullable<bool> _Distribuir;
		
		private System.Nullable<bool> _Controle_agenda;
		
		private string _palavra_chave;
		
		private System.Nullable<bool> _Lot_agenda_vinc;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Tipo_Entidade", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_Tipo_Entidade
		{
			get
			{
				return this._Cod_Tipo_Entidade;
			}
			set
			{
				if ((this._Cod_Tipo_Entidade != value))
				{
					this.SendPropertyChanging();
					this._Cod_Tipo_Entidade = value;
					this.SendPropertyChanged("Cod_Tipo_Entidade");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_Entidade", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Tipo_Entidade
		{
			get
			{
				return this._Tipo_Entidade;
			}
			set
			{
				if ((this._Tipo_Entidade != value))
				{
					this.SendPropertyChanging();
					this._Tipo_Entidade = value;
					this.SendPropertyChanged("Tipo_Entidade");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ult_Cod_Entidade", DbType="Int")]
		public System.Nullable<int> Ult_Cod_Entidade
		{
			get
			{
				return this._Ult_Cod_Entidade;
			}
			set
			{
				if ((this._Ult_Cod_Entidade != value))
				{
					this.SendPropertyChanging();
					this._Ult_Cod_Entidade = value;
					this.SendPropertyChanged("Ult_Cod_Entidade");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Distribuir", DbType="Bit")]
		public System.Nullable<bool> Distribuir
		{
			get
			{
				return this._Distribuir;
			}
			set
			{
				if ((this._Distribuir != value))
				{
					this.SendPropertyChanging();
					this._Distribuir = value;
					this.SendPropertyChanged("Distribuir");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Controle_agenda", DbType="Bit")]
		public System.Nullable<bool> Controle_agenda
		{
			get
			{
				return this._Controle_agenda;
			}
			set
			{
				if ((this._Controle_agenda != value))
				{
					this.SendPropertyChanging();
					this._Controle_agenda = value;
					this.SendPropertyChanged("Controle_agenda");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_palavra_chave", DbType="VarChar(50)")]
		public string palavra_chave
		{
			get
			{
				return this._palavra_chave;
			}
			set
			{
				if ((this._palavra_chave != value))
				{
					this.SendPropertyChanging();
					this._palavra_chave = value;
					this.SendPropertyChanged("palavra_chave");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lot_agenda_vinc", DbType="Bit")]
		public System.Nullable<bool> Lot_agenda_vinc
		{
			get
			{
				return this._Lot_agenda_vinc;
			}
			set
			{
				if ((this._Lot_agenda_vinc != value))
				{
					this.SendPropertyChanging();
					this._Lot_agenda_vinc = value;
					this.SendPropertyChanged("Lot_agenda_vinc");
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
            Tipo_de_Entidade entity = new Tipo_de_Entidade();

            //If keeping the keys is specified
            if (keepKey)
                entity.Cod_Tipo_Entidade = this.Cod_Tipo_Entidade;

            entity.Tipo_Entidade = this.Tipo_Entidade;
            entity.Ult_Cod_Entidade = this.Ult_Cod_Entidade;
            entity.Distribuir = this.Distribuir;
            entity.Controle_agenda = this.Controle_agenda;
            entity.palavra_chave = this.palavra_chave;
            entity.Lot_agenda_vinc = this.Lot_agenda_vinc;

            return entity;
        }
	}

}
