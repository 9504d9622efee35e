/*
 * Maps rows of dbo.ProcessoGabinete for LINQ to SQL, identified by the pair IDComarca and
 * Protocolo and carrying optional ids and an optional OrdemJulgamento number. Unlike the tables
 * with identity keys, both key parts are plain NOT NULL ints that the application supplies.
 * Setters skip equal values; otherwise they raise PropertyChanging before the write and
 * PropertyChanged after it, wrapped by partial hooks. CloneEntity copies the row into a new
 * object.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProcessoGabinete")]
	public partial class ProcessoGabinete : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		/// <summary>
		/// Reused empty-name args, so each PropertyChanging raise carries no property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDComarca;
		
		private int _Protocolo;
		
		private System.Nullable<int> _IDTipoConclusao;
		
		private System.Nullable<int> _ChaveConclusao;
		
		private System.Nullable<int> _IDCarga;
		
		private System.Nullable<int> _OrdemJulgamento;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDComarcaChanging(int value);
    partial void OnIDComarcaChanged();
    partial void OnProtocoloChanging(int value);
    partial void OnProtocoloChanged();
    partial void OnIDTipoConclusaoChanging(System.Nullable<int> value);
    partial void OnIDTipoConclusaoChanged();
    partial void OnChaveConclusaoChanging(System.Nullable<int> value);
    partial void OnChaveConclusaoChanged();
    partial void OnIDCargaChanging(System.Nullable<int> value);
    partial void OnIDCargaChanged();
    partial void OnOrdemJulgamentoChanging(System.Nullable<int> value);
    partial void OnOrdemJulgamentoChanged();
    #endregion
		
		public ProcessoGabinete()
		{
			OnCreated();
		}
		
		/// <summary>
		/// First half of the composite key. It is not generated by the database, so it and
		/// Protocolo are sent on insert exactly as set. Together they identify the row for updates
		/// and deletes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDComarca", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDComarca
		{
			get
			{
				return this._IDComarca;
			}
			set
			{
				if ((this._IDComarca != value))
				{
					this.OnIDComarcaChanging(value);
					this.SendPropertyChanging();
					this._IDComarca = value;
					this.SendPropertyChanged("IDComarca");
					this.OnIDComarcaChanged();
				}
			}
		}
		
		/// <summary>
		/// Second half of the composite key. The pair (IDComarca, Protocolo) must be unique, not
		/// either value alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocolo", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoConclusao", DbType="Int")]
		public System.Nullable<int> IDTipoConclusao
		{
			get
			{
				return this._IDTipoConclusao;
			}
			set
			{
				if ((this._IDTipoConclusao != value))
				{
					this.OnIDTipoConclusaoChanging(value);
					this.SendPropertyChanging();
					this._IDTipoConclusao = value;
					this.SendPropertyChanged("IDTipoConclusao");
					this.OnIDTipoConclusaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChaveConclusao", DbType="Int")]
		public System.Nullable<int> ChaveConclusao
		{
			get
			{
				return this._ChaveConclusao;
			}
			set
			{
				if ((this._ChaveConclusao != value))
				{
					this.OnChaveConclusaoChanging(value);
					this.SendPropertyChanging();
					this._ChaveConclusao = value;
					this.SendPropertyChanged("ChaveConclusao");
					this.OnChaveConclusaoChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int with no association property; it is stored and compared as a plain number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDCarga", DbType="Int")]
        public System.Nullable<int> IDCarga
		{
			get
			{
				return this._IDCarga;
			}
			set
			{
				if ((this._IDCarga != value))
				{
					this.OnIDCargaChanging(value);
					this.SendPropertyChanging();
					this._IDCarga = value;
					this.SendPropertyChanged("IDCarga");
					this.OnIDCargaChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable, and any int, including 0 or a negative value, is stored unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdemJulgamento", DbType="Int")]
		public System.Nullable<int> OrdemJulgamento
		{
			get
			{
				return this._OrdemJulgamento;
			}
			set
			{
				if ((this._OrdemJulgamento != value))
				{
					this.OnOrdemJulgamentoChanging(value);
					this.SendPropertyChanging();
					this._OrdemJulgamento = value;
					this.SendPropertyChanged("OrdemJulgamento");
					this.OnOrdemJulgamentoChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Must come before the field write, as in every setter, so change tracking sees values
        /// from before the change.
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
		
		/// <summary>
		/// Each key part is copied only when keepKey is true, under its own check. With false, the
		/// clone's IDComarca and Protocolo both stay 0 until the caller assigns them, for example
		/// clone.IDComarca = 3 and clone.Protocolo = 1200.
		/// </summary>
		public Object CloneEntity(Boolean keepKey)
        {
            ProcessoGabinete clone = new ProcessoGabinete() ;
            if (keepKey == true)
            {
                clone.IDComarca = this.IDComarca ;
            }
            if (keepKey == true)
            {
                clone.Protocolo = this.Protocolo ;
            }
            // Non-key columns are copied whatever keepKey says.
            clone.IDTipoConclusao = this.IDTipoConclusao ;
            clone.ChaveConclusao = this.ChaveConclusao ;
            clone.IDCarga = this.IDCarga ;
            clone.OrdemJulgamento = this.OrdemJulgamento ;
            return clone ;
        }
	}
}
