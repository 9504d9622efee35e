namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comarcas")]
	public class Comarca : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Cod_Comarca;
		
		private string _DescComarca;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Comarca", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Comarca", Storage="_DescComarca", DbType="VarChar(50)")]
		public string DescComarca
		{
			get
			{
				return this._DescComarca;
			}
			set
			{
				if ((this._DescComarca != value))
				{
					this.SendPropertyChanging();
					this._DescComarca = value;
					this.SendPropertyChanged("DescComarca");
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
            Comarca entity = new Comarca();

            //If keeping the keys is specified
            if (keepKey)
                entity.Cod_Comarca = this.Cod_Comarca;

            entity.DescComarca = this.DescComarca;
            
            return entity;
        }
	}
}
