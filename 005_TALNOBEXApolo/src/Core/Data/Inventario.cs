/*
 * Maps rows of dbo.Inventario for LINQ to SQL: an identity key, two optional text codes, an
 * optional user id and optional start and end dates. Every setter compares the new value with the
 * stored one. Only when they differ does it run the partial Changing hook, raise PropertyChanging,
 * write the field, raise PropertyChanged and run the Changed hook. CloneEntity copies the columns
 * into a new object, taking the key only when asked.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Inventario")]
	public partial class Inventario : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		/// <summary>
		/// Shared across all instances. The empty name tells PropertyChanging listeners only that
		/// the object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDInventario;
		
		private string _CodLotacao;
		
		private string _Portaria;
		
		private System.Nullable<int> _IDUsuario;
		
		private System.Nullable<System.DateTime> _Data_inicio;
		
		private System.Nullable<System.DateTime> _Data_fim;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Hooks that a partner partial class may implement. Any left unimplemented are removed by the
    /// compiler together with their calls.
    /// </summary>
    partial void OnCreated();
    partial void OnIDInventarioChanging(int value);
    partial void OnIDInventarioChanged();
    partial void OnCodLotacaoChanging(string value);
    partial void OnCodLotacaoChanged();
    partial void OnPortariaChanging(string value);
    partial void OnPortariaChanged();
    partial void OnIDUsuarioChanging(System.Nullable<int> value);
    partial void OnIDUsuarioChanged();
    partial void OnData_inicioChanging(System.Nullable<System.DateTime> value);
    partial void OnData_inicioChanged();
    partial void OnData_fimChanging(System.Nullable<System.DateTime> value);
    partial void OnData_fimChanged();
    #endregion
		
		public Inventario()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Identity key. LINQ to SQL reads the generated value back after insert, so a new object
		/// holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDInventario", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDInventario
		{
			get
			{
				return this._IDInventario;
			}
			set
			{
				if ((this._IDInventario != value))
				{
					this.OnIDInventarioChanging(value);
					this.SendPropertyChanging();
					this._IDInventario = value;
					this.SendPropertyChanged("IDInventario");
					this.OnIDInventarioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodLotacao", DbType="VarChar(100)")]
		public string CodLotacao
		{
			get
			{
				return this._CodLotacao;
			}
			set
			{
				if ((this._CodLotacao != value))
				{
					this.OnCodLotacaoChanging(value);
					this.SendPropertyChanging();
					this._CodLotacao = value;
					this.SendPropertyChanged("CodLotacao");
					this.OnCodLotacaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Portaria", DbType="VarChar(200)")]
		public string Portaria
		{
			get
			{
				return this._Portaria;
			}
			set
			{
				if ((this._Portaria != value))
				{
					this.OnPortariaChanging(value);
					this.SendPropertyChanging();
					this._Portaria = value;
					this.SendPropertyChanged("Portaria");
					this.OnPortariaChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int compared with the lifted != operator: null to null is no change, while 5 to
		/// null or null to 5 raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDUsuario", DbType="Int")]
		public System.Nullable<int> IDUsuario
		{
			get
			{
				return this._IDUsuario;
			}
			set
			{
				if ((this._IDUsuario != value))
				{
					this.OnIDUsuarioChanging(value);
					this.SendPropertyChanging();
					this._IDUsuario = value;
					this.SendPropertyChanged("IDUsuario");
					this.OnIDUsuarioChanged();
				}
			}
		}
		
		/// <summary>
		/// No rule here relates Data_inicio and Data_fim; either date may be null or set
		/// independently of the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_inicio", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_inicio
		{
			get
			{
				return this._Data_inicio;
			}
			set
			{
				if ((this._Data_inicio != value))
				{
					this.OnData_inicioChanging(value);
					this.SendPropertyChanging();
					this._Data_inicio = value;
					this.SendPropertyChanged("Data_inicio");
					this.OnData_inicioChanged();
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
					this.OnData_fimChanging(value);
					this.SendPropertyChanging();
					this._Data_fim = value;
					this.SendPropertyChanged("Data_fim");
					this.OnData_fimChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called after the Changing hook and before the field write, so listeners see the object
        /// while it still holds its old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new args carrying the exact property name for each change, unlike the shared
		/// empty args used before the write.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Returns object to fit IEntityCloneable, so callers cast the result back to Inventario.
		/// Nullable values and string references are copied as they are, and no event subscriber of
		/// this object reaches the clone.
		/// </summary>
		public Object CloneEntity(Boolean keepKey)
        {
            Inventario clone = new Inventario() ;
            if (keepKey == true)
            {
                clone.IDInventario = this.IDInventario ;
            }
            clone.CodLotacao = this.CodLotacao ;
            clone.Portaria = this.Portaria ;
            clone.IDUsuario = this.IDUsuario ;
            clone.Data_inicio = this.Data_inicio ;
            clone.Data_fim = this.Data_fim ;
            return clone ;
        }
	}
}
