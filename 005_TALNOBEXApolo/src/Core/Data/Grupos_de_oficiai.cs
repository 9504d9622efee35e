/*
 * Maps rows of dbo.Grupos_de_oficiais, each pairing a Cod_tipo_oficial with a Cod_oficial_justica,
 * with the pair as the composite primary key and an optional Data_inclusao. Setters use the same
 * guarded compare, notify, store, notify sequence as the other entities here, and CloneEntity
 * copies fields directly, keeping or zeroing both key parts together.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Grupos_de_oficiais")]
	public partial class Grupos_de_oficiai : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Cod_tipo_oficial;
		
		private int _Cod_oficial_justica;
		
		private System.Nullable<System.DateTime> _Data_inclusao;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCod_tipo_oficialChanging(int value);
    partial void OnCod_tipo_oficialChanged();
    partial void OnCod_oficial_justicaChanging(int value);
    partial void OnCod_oficial_justicaChanged();
    partial void OnData_inclusaoChanging(System.Nullable<System.DateTime> value);
    partial void OnData_inclusaoChanged();
    #endregion
		public Grupos_de_oficiai()
		{
			OnCreated();
		}
		
		/// <summary>
		/// First half of the composite key; a row is identified only by both ints together, so
		/// several rows may share a Cod_tipo_oficial. Change it only before LINQ to SQL tracks the
		/// entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_oficial", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_tipo_oficial
		{
			get
			{
				return this._Cod_tipo_oficial;
			}
			set
			{
				// Int comparison, so assigning 0 to a new instance raises nothing, because 0 is
				// already the default.
				if ((this._Cod_tipo_oficial != value))
				{
					this.OnCod_tipo_oficialChanging(value);
					this.SendPropertyChanging();
					this._Cod_tipo_oficial = value;
					this.SendPropertyChanged("Cod_tipo_oficial");
					this.OnCod_tipo_oficialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_oficial_justica", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.OnCod_oficial_justicaChanging(value);
					this.SendPropertyChanging();
					this._Cod_oficial_justica = value;
					this.SendPropertyChanged("Cod_oficial_justica");
					this.OnCod_oficial_justicaChanged();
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
					this.OnData_inclusaoChanging(value);
					this.SendPropertyChanging();
					this._Data_inclusao = value;
					this.SendPropertyChanged("Data_inclusao");
					this.OnData_inclusaoChanged();
				}
			}
		}
		
    public event PropertyChangingEventHandler PropertyChanging;

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raised before each field write; LINQ to SQL uses it to snapshot the original values of the
    /// entities it tracks.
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

    public object CloneEntity(bool keepKey) {
      Grupos_de_oficiai clone = new Grupos_de_oficiai();
      // Both key checks test the same keepKey, so the clone gets either the full key or 0 for both
      // parts, never just one of them.
      if (keepKey) {
        clone._Cod_tipo_oficial = this._Cod_tipo_oficial;
      }
      if (keepKey) {
        clone._Cod_oficial_justica = this._Cod_oficial_justica;
      }
      // Always copied, so even an unkeyed clone keeps the source's Data_inclusao value.
      clone._Data_inclusao = this._Data_inclusao;
      return clone;
    }
  }
}
#pragma warning restore 1591
