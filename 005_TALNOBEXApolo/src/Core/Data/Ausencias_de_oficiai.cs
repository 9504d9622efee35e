/*
 * Maps each row of the dbo.Ausencias_de_oficiais table onto an object that LINQ to SQL can load,
 * track and save, identified by the pair Cod_oficial_justica plus Data_inicial_real. Every
 * property setter runs one sequence: it skips equal values, then calls the partial Changing hook,
 * raises PropertyChanging, stores the field, raises PropertyChanged and calls the partial Changed
 * hook. LINQ to SQL reads and writes the private fields named in each Storage setting directly, so
 * loading rows fires none of this. CloneEntity copies fields straight across, optionally leaving
 * both key fields at their defaults.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ausencias_de_oficiais")]
	public partial class Ausencias_de_oficiai : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// One args instance is shared by every object and every property, so raising
		/// PropertyChanging allocates nothing; only PropertyChanged passes the specific property
		/// name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Cod_oficial_justica;
		
		private System.Nullable<System.DateTime> _Data_inicial;
		
		/// <summary>
		/// The column is Float, so the value is held as a nullable double, unlike the int-typed
		/// fields of the same name in the other entities of this document.
		/// </summary>
		private System.Nullable<double> _Cod_tipo_ausencia;
		
		private System.Nullable<System.DateTime> _Data_final;
		
		private System.Nullable<System.DateTime> _Data_inclusao;
		
		/// <summary>
		/// Non-nullable to match the NOT NULL key column; a fresh or unkeyed clone holds
		/// default(DateTime), which is DateTime.MinValue.
		/// </summary>
		private System.DateTime _Data_inicial_real;
		
		private System.Nullable<System.DateTime> _Data_final_real;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Any of these partial hooks left without an implementing declaration in another part of this
    /// class is dropped together with its calls, so unused hooks cost nothing.
    /// </summary>
    partial void OnCreated();
    partial void OnCod_oficial_justicaChanging(int value);
    partial void OnCod_oficial_justicaChanged();
    partial void OnData_inicialChanging(System.Nullable<System.DateTime> value);
    partial void OnData_inicialChanged();
    partial void OnCod_tipo_ausenciaChanging(System.Nullable<double> value);
    partial void OnCod_tipo_ausenciaChanged();
    partial void OnData_finalChanging(System.Nullable<System.DateTime> value);
    partial void OnData_finalChanged();
    partial void OnData_inclusaoChanging(System.Nullable<System.DateTime> value);
    partial void OnData_inclusaoChanged();
    partial void OnData_inicial_realChanging(System.DateTime value);
    partial void OnData_inicial_realChanged();
    partial void OnData_final_realChanging(System.Nullable<System.DateTime> value);
    partial void OnData_final_realChanged();
    #endregion
		public Ausencias_de_oficiai()
		{
			// Runs on every construction, including the bare instance CloneEntity creates, before
			// any field has been copied into it.
			OnCreated();
		}
		
		/// <summary>
		/// Together with Data_inicial_real this forms the composite key; LINQ to SQL rejects a
		/// changed key on an entity it already tracks, so set both before attaching or inserting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_oficial_justica", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_oficial_justica
		{
			get
			{
				return this._Cod_oficial_justica;
			}
			set
			{
				// Assigning the current value raises nothing and leaves the entity unmodified in
				// change tracking.
				if ((this._Cod_oficial_justica != value))
				{
					this.OnCod_oficial_justicaChanging(value);
					// Raised before the field changes so a change tracker can still capture the
					// old value; raising it after the assignment would lose the original.
					this.SendPropertyChanging();
					this._Cod_oficial_justica = value;
					this.SendPropertyChanged("Cod_oficial_justica");
					this.OnCod_oficial_justicaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_inicial", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_inicial
		{
			get
			{
				return this._Data_inicial;
			}
			set
			{
				if ((this._Data_inicial != value))
				{
					this.OnData_inicialChanging(value);
					this.SendPropertyChanging();
					this._Data_inicial = value;
					this.SendPropertyChanged("Data_inicial");
					this.OnData_inicialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_ausencia", DbType="Float")]
		public System.Nullable<double> Cod_tipo_ausencia
		{
			get
			{
				return this._Cod_tipo_ausencia;
			}
			set
			{
				// NaN never equals itself, so assigning NaN while NaN is already stored still
				// passes this check and raises both events.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_final", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_final
		{
			get
			{
				return this._Data_final;
			}
			set
			{
				if ((this._Data_final != value))
				{
					this.OnData_finalChanging(value);
					this.SendPropertyChanging();
					this._Data_final = value;
					this.SendPropertyChanged("Data_final");
					this.OnData_finalChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_inicial_real", DbType="DateTime NOT NULL", IsPrimaryKey=true)]
		public System.DateTime Data_inicial_real
		{
			get
			{
				return this._Data_inicial_real;
			}
			set
			{
				// DateTime equality compares ticks only, so a value that differs from the stored
				// one just in Kind counts as unchanged and is not stored.
				if ((this._Data_inicial_real != value))
				{
					this.OnData_inicial_realChanging(value);
					this.SendPropertyChanging();
					this._Data_inicial_real = value;
					this.SendPropertyChanged("Data_inicial_real");
					this.OnData_inicial_realChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_final_real", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_final_real
		{
			get
			{
				return this._Data_final_real;
			}
			set
			{
				if ((this._Data_final_real != value))
				{
					this.OnData_final_realChanging(value);
					this.SendPropertyChanging();
					this._Data_final_real = value;
					this.SendPropertyChanged("Data_final_real");
					this.OnData_final_realChanged();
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
      Ausencias_de_oficiai clone = new Ausencias_de_oficiai();
      // With keepKey false the clone keeps 0 and DateTime.MinValue in its two key fields, leaving
      // the caller to assign a new key.
      if (keepKey) {
        clone._Cod_oficial_justica = this._Cod_oficial_justica;
      }
      clone._Data_inicial = this._Data_inicial;
      clone._Cod_tipo_ausencia = this._Cod_tipo_ausencia;
      clone._Data_final = this._Data_final;
      clone._Data_inclusao = this._Data_inclusao;
      if (keepKey) {
        clone._Data_inicial_real = this._Data_inicial_real;
      }
      clone._Data_final_real = this._Data_final_real;
      // The copy bypasses the setters, so no hooks apart from OnCreated run and no events fire;
      // callers cast the returned object back.
      return clone;
    }
  }
}
#pragma warning restore 1591
