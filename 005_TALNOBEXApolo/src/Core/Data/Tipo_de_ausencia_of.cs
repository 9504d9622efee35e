/*
 * Maps rows of dbo.Tipo_de_ausencia_of, whose key Cod_tipo_ausencia is an identity column that the
 * database assigns on insert. Setters follow the guarded compare, notify, store, notify sequence
 * used by the other entities here. CloneEntity copies the three non-key columns and carries the
 * key over only when asked.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tipo_de_ausencia_of")]
	public partial class Tipo_de_ausencia_of : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Cod_tipo_ausencia;
		
		private string _Tipo_ausencia;
		
		/// <summary>
		/// A Bit NOT NULL column, so a plain bool that starts as false on a new instance.
		/// </summary>
		private bool _Recebe_processo;
		
		/// <summary>
		/// SmallInt column held as short?; null means no value is stored and stays distinct from 0.
		/// </summary>
		private System.Nullable<short> _Qtd_dias_antes_data_inicial;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCod_tipo_ausenciaChanging(int value);
    partial void OnCod_tipo_ausenciaChanged();
    partial void OnTipo_ausenciaChanging(string value);
    partial void OnTipo_ausenciaChanged();
    partial void OnRecebe_processoChanging(bool value);
    partial void OnRecebe_processoChanged();
    partial void OnQtd_dias_antes_data_inicialChanging(System.Nullable<short> value);
    partial void OnQtd_dias_antes_data_inicialChanged();
    #endregion
		public Tipo_de_ausencia_of()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated leaves the key out of the INSERT, and AutoSync.OnInsert reads the new
		/// identity back into _Cod_tipo_ausencia once the insert completes; until then a new entity
		/// reads 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_ausencia", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Cod_tipo_ausencia
		{
			get
			{
				return this._Cod_tipo_ausencia;
			}
			set
			{
				if ((this._Cod_tipo_ausencia != value))
				{
					this.OnCod_tipo_ausenciaChanging(value);
					this.SendPropertyChanging();
					this._Cod_tipo_ausencia = value;
					this.SendPropertyChanged("Cod_tipo_ausencia");
					this.OnCod_tipo_ausenciaChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not check length; the 50-character limit of VarChar(50) is enforced only
		/// by the database when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_ausencia", DbType="VarChar(50)")]
		public string Tipo_ausencia
		{
			get
			{
				return this._Tipo_ausencia;
			}
			set
			{
				// String != compares contents, so null and an empty string count as different
				// values and switching between them raises both events.
				if ((this._Tipo_ausencia != value))
				{
					this.OnTipo_ausenciaChanging(value);
					this.SendPropertyChanging();
					this._Tipo_ausencia = value;
					this.SendPropertyChanged("Tipo_ausencia");
					this.OnTipo_ausenciaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Recebe_processo", DbType="Bit NOT NULL")]
		public bool Recebe_processo
		{
			get
			{
				return this._Recebe_processo;
			}
			set
			{
				if ((this._Recebe_processo != value))
				{
					this.OnRecebe_processoChanging(value);
					this.SendPropertyChanging();
					this._Recebe_processo = value;
					this.SendPropertyChanged("Recebe_processo");
					this.OnRecebe_processoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qtd_dias_antes_data_inicial", DbType="SmallInt")]
		public System.Nullable<short> Qtd_dias_antes_data_inicial
		{
			get
			{
				return this._Qtd_dias_antes_data_inicial;
			}
			set
			{
				if ((this._Qtd_dias_antes_data_inicial != value))
				{
					this.OnQtd_dias_antes_data_inicialChanging(value);
					this.SendPropertyChanging();
					this._Qtd_dias_antes_data_inicial = value;
					this.SendPropertyChanged("Qtd_dias_antes_data_inicial");
					this.OnQtd_dias_antes_data_inicialChanged();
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

    public object CloneEntity(bool keepKey) {
      Tipo_de_ausencia_of clone = new Tipo_de_ausencia_of();
      // With keepKey false the clone's key stays 0, so inserting it lets the database assign a
      // fresh identity; with keepKey true it carries the source's identity value.
      if (keepKey) {
        clone._Cod_tipo_ausencia = this._Cod_tipo_ausencia;
      }
      clone._Tipo_ausencia = this._Tipo_ausencia;
      clone._Recebe_processo = this._Recebe_processo;
      clone._Qtd_dias_antes_data_inicial = this._Qtd_dias_antes_data_inicial;
      // The fields were set directly, so the clone raised no events; it is returned as object
      // through IEntityCloneable and callers cast it back.
      return clone;
    }
  }
}
#pragma warning restore 1591
