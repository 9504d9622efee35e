/*
 * Maps rows of dbo.InventarioProcesso for LINQ to SQL, each tying an inventory id to a protocol, a
 * CodComarca, a CodLotacao, a status, a user and registration and verification dates. Every mapped
 * column except the key is nullable. The database produces the key and DescricaoStatus,
 * recomputing the latter on every insert and update. The application sets the other columns
 * through setters that skip unchanged values and notify listeners around each write. CloneEntity
 * copies all columns, and the key only on request, into a detached object.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InventarioProcesso")]
	public partial class InventarioProcesso : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		/// <summary>
		/// Single static instance reused for every PropertyChanging notification of every
		/// InventarioProcesso.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDInventarioProcesso;
		
		/// <summary>
		/// A plain nullable int. No association property in this class resolves it to an Inventario
		/// object; it is handled as a number.
		/// </summary>
		private System.Nullable<int> _IDInventario;
		
		private System.Nullable<int> _Protocolo;
		
		private System.Nullable<int> _CodComarca;
		
		private string _CodLotacao;
		
		private System.Nullable<int> _Status;
		
		private System.Nullable<int> _Usuario;
		
		private System.Nullable<System.DateTime> _DataCadastro;
		
		/// <summary>
		/// DataCadastro and DataVerificacao are nullable DateTime values. Nothing here fills them
		/// in automatically or orders one against the other.
		/// </summary>
		private System.Nullable<System.DateTime> _DataVerificacao;
		
		private System.Nullable<bool> _EncerradoNaVerificacao;
		
		private string _DescricaoStatus;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDInventarioProcessoChanging(int value);
    partial void OnIDInventarioProcessoChanged();
    partial void OnIDInventarioChanging(System.Nullable<int> value);
    partial void OnIDInventarioChanged();
    partial void OnProtocoloChanging(System.Nullable<int> value);
    partial void OnProtocoloChanged();
    partial void OnCodComarcaChanging(System.Nullable<int> value);
    partial void OnCodComarcaChanged();
    partial void OnCodLotacaoChanging(string value);
    partial void OnCodLotacaoChanged();
    partial void OnStatusChanging(System.Nullable<int> value);
    partial void OnStatusChanged();
    partial void OnUsuarioChanging(System.Nullable<int> value);
    partial void OnUsuarioChanged();
    partial void OnDataCadastroChanging(System.Nullable<System.DateTime> value);
    partial void OnDataCadastroChanged();
    partial void OnDataVerificacaoChanging(System.Nullable<System.DateTime> value);
    partial void OnDataVerificacaoChanged();
    partial void OnEncerradoNaVerificacaoChanging(System.Nullable<bool> value);
    partial void OnEncerradoNaVerificacaoChanged();
    partial void OnDescricaoStatusChanging(string value);
    partial void OnDescricaoStatusChanged();
    #endregion
		
		public InventarioProcesso()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Identity key, read back into the object after insert because of AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDInventarioProcesso", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDInventarioProcesso
		{
			get
			{
				return this._IDInventarioProcesso;
			}
			set
			{
				if ((this._IDInventarioProcesso != value))
				{
					this.OnIDInventarioProcessoChanging(value);
					this.SendPropertyChanging();
					this._IDInventarioProcesso = value;
					this.SendPropertyChanged("IDInventarioProcesso");
					this.OnIDInventarioProcessoChanged();
				}
			}
		}
		
		/// <summary>
		/// Setting null where the field already holds null is no change. Moving between null and a
		/// number, or between two different numbers, raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDInventario", DbType="Int")]
		public System.Nullable<int> IDInventario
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocolo", DbType="Int")]
		public System.Nullable<int> Protocolo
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodComarca", DbType="Int")]
		public System.Nullable<int> CodComarca
		{
			get
			{
				return this._CodComarca;
			}
			set
			{
				if ((this._CodComarca != value))
				{
					this.OnCodComarcaChanging(value);
					this.SendPropertyChanging();
					this._CodComarca = value;
					this.SendPropertyChanged("CodComarca");
					this.OnCodComarcaChanged();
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
		
		/// <summary>
		/// A nullable int with no range check here; any int or null is accepted and stored as
		/// given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int")]
		public System.Nullable<int> Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Usuario", DbType="Int")]
		public System.Nullable<int> Usuario
		{
			get
			{
				return this._Usuario;
			}
			set
			{
				if ((this._Usuario != value))
				{
					this.OnUsuarioChanging(value);
					this.SendPropertyChanging();
					this._Usuario = value;
					this.SendPropertyChanged("Usuario");
					this.OnUsuarioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataCadastro", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataCadastro
		{
			get
			{
				return this._DataCadastro;
			}
			set
			{
				if ((this._DataCadastro != value))
				{
					this.OnDataCadastroChanging(value);
					this.SendPropertyChanging();
					this._DataCadastro = value;
					this.SendPropertyChanged("DataCadastro");
					this.OnDataCadastroChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataVerificacao", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataVerificacao
		{
			get
			{
				return this._DataVerificacao;
			}
			set
			{
				if ((this._DataVerificacao != value))
				{
					this.OnDataVerificacaoChanging(value);
					this.SendPropertyChanging();
					this._DataVerificacao = value;
					this.SendPropertyChanged("DataVerificacao");
					this.OnDataVerificacaoChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit column mapped to bool?, so it has three states: true, false and null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EncerradoNaVerificacao", DbType="Bit")]
		public System.Nullable<bool> EncerradoNaVerificacao
		{
			get
			{
				return this._EncerradoNaVerificacao;
			}
			set
			{
				if ((this._EncerradoNaVerificacao != value))
				{
					this.OnEncerradoNaVerificacaoChanging(value);
					this.SendPropertyChanging();
					this._EncerradoNaVerificacao = value;
					this.SendPropertyChanged("EncerradoNaVerificacao");
					this.OnEncerradoNaVerificacaoChanged();
				}
			}
		}
		
		/// <summary>
		/// Generated by the database, so LINQ to SQL does not write it and leaves it out of
		/// concurrency checks. With AutoSync.Always it reads the value back after every insert and
		/// update of this row, replacing any value set here. VarChar(13) caps the text at 13
		/// characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescricaoStatus", AutoSync=AutoSync.Always, DbType="VarChar(13)", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public string DescricaoStatus
		{
			get
			{
				return this._DescricaoStatus;
			}
			set
			{
				if ((this._DescricaoStatus != value))
				{
					this.OnDescricaoStatusChanging(value);
					this.SendPropertyChanging();
					this._DescricaoStatus = value;
					this.SendPropertyChanged("DescricaoStatus");
					this.OnDescricaoStatusChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before the write so a listener can record the original values. With no subscriber
        /// it does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the write with the specific property name, so bound views can refresh just
		/// that value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Copies the columns through the setters, so the clone's partial Changing and Changed
		/// hooks run for each value that differs from its default. With keepKey false,
		/// IDInventarioProcesso stays 0 and the database assigns a fresh identity on insert.
		/// DescricaoStatus is copied as well, but because that column is database-generated, the
		/// copy lasts only until the clone is submitted.
		/// </summary>
		public Object CloneEntity(Boolean keepKey)
        {
            InventarioProcesso clone = new InventarioProcesso() ;
            if (keepKey == true)
            {
                clone.IDInventarioProcesso = this.IDInventarioProcesso ;
            }
            clone.IDInventario = this.IDInventario ;
            clone.Protocolo = this.Protocolo ;
            clone.CodComarca = this.CodComarca ;
            clone.CodLotacao = this.CodLotacao ;
            clone.Status = this.Status ;
            clone.Usuario = this.Usuario ;
            clone.DataCadastro = this.DataCadastro ;
            clone.DataVerificacao = this.DataVerificacao ;
            clone.EncerradoNaVerificacao = this.EncerradoNaVerificacao ;
            clone.DescricaoStatus = this.DescricaoStatus ;
            return clone ;
        }
	}
}
