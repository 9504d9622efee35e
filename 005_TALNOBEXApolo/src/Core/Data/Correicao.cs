/*
 * LINQ to SQL entity for dbo.Correicao: an identity key, eight data columns, and a one-to-many set
 * of CorreicaoxUsuario rows. Every setter compares against the stored value and does nothing on
 * equality. Otherwise it calls the Changing hook, raises PropertyChanging, stores the value,
 * raises PropertyChanged and calls the Changed hook. The CorreicaoxUsuarios set hands every added
 * or removed child to that child's Correicao setter, which also writes the child's foreign key
 * field. CloneEntity copies the data columns into a new instance and copies the key only when
 * asked to.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Correicao")]
	public partial class Correicao : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// Shared empty-name args reused by every PropertyChanging call instead of allocating one
		/// per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Numero_correicao;
		
		private string _Cod_lotacao;
		
		/// <summary>
		/// Nullable because the column allows NULL; setters compare with lifted !=, so null to null
		/// is no change, and null to a date is a change.
		/// </summary>
		private System.Nullable<System.DateTime> _Data_inicio;
		
		private System.Nullable<System.DateTime> _Data_fim;
		
		private string _Portaria;
		
		private string _Cod_lotacao_carga;
		
		private System.Nullable<System.DateTime> _dataProcessamento;
		
		private System.Nullable<System.DateTime> _dataEncerramentoAuditoria;
		
		/// <summary>
		/// Held as short for a TinyInt column; the setter stores any short without limiting it to
		/// the column's 0 to 255 range.
		/// </summary>
		private short _TipoCorreicao;
		
		/// <summary>
		/// Children linked by this entity's Numero_correicao and the child's lowercase
		/// numero_correicao.
		/// </summary>
		private EntitySet<CorreicaoxUsuario> _CorreicaoxUsuarios;
		
		partial void OnCreated();
		partial void OnNumero_correicaoChanging(int value);
		partial void OnNumero_correicaoChanged();
		partial void OnCod_lotacaoChanging(string value);
		partial void OnCod_lotacaoChanged();
		partial void OnData_inicioChanging(System.Nullable<System.DateTime> value);
		partial void OnData_inicioChanged();
		partial void OnData_fimChanging(System.Nullable<System.DateTime> value);
		partial void OnData_fimChanged();
		partial void OnPortariaChanging(string value);
		partial void OnPortariaChanged();
		partial void OnCod_lotacao_cargaChanging(string value);
		partial void OnCod_lotacao_cargaChanged();
		partial void OndataProcessamentoChanging(System.Nullable<System.DateTime> value);
		partial void OndataProcessamentoChanged();
		partial void OndataEncerramentoAuditoriaChanging(System.Nullable<System.DateTime> value);
		partial void OndataEncerramentoAuditoriaChanged();
		partial void OnTipoCorreicaoChanging(short value);
		partial void OnTipoCorreicaoChanged();
		
    public Correicao()
		{
			// The callbacks are wired before OnCreated so hook code sees a working set.
			this._CorreicaoxUsuarios = new EntitySet<CorreicaoxUsuario>(new Action<CorreicaoxUsuario>(this.attach_CorreicaoxUsuarios), new Action<CorreicaoxUsuario>(this.detach_CorreicaoxUsuarios));
			OnCreated();
		}
		
		/// <summary>
		/// Identity key filled by the database; AutoSync.OnInsert copies it back after insert, so a
		/// new, unsaved Correicao reports 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numero_correicao", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Numero_correicao
		{
			get
			{
				return this._Numero_correicao;
			}
			set
			{
				if ((this._Numero_correicao != value))
				{
					this.OnNumero_correicaoChanging(value);
					this.SendPropertyChanging();
					this._Numero_correicao = value;
					this.SendPropertyChanged("Numero_correicao");
					this.OnNumero_correicaoChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL that null is not valid here; the setter itself accepts
		/// null and strings of any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_lotacao", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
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
					this.OnCod_lotacaoChanging(value);
					this.SendPropertyChanging();
					this._Cod_lotacao = value;
					this.SendPropertyChanged("Cod_lotacao");
					this.OnCod_lotacaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_inicio", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_inicio
		{
			get
			{
				return this._Data_inicio;
			}
			set
			{
				// Example: the stored value is null and the new value is a date, so != is true and
				// the events fire; assigning null again afterwards changes the stored value back
				// to null.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Portaria", DbType="VarChar(100)")]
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
		/// Same width as Cod_lotacao, but nullable in both the column and the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_lotacao_carga", DbType="VarChar(8)")]
		public string Cod_lotacao_carga
		{
			get
			{
				return this._Cod_lotacao_carga;
			}
			set
			{
				if ((this._Cod_lotacao_carga != value))
				{
					this.OnCod_lotacao_cargaChanging(value);
					this.SendPropertyChanging();
					this._Cod_lotacao_carga = value;
					this.SendPropertyChanged("Cod_lotacao_carga");
					this.OnCod_lotacao_cargaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dataProcessamento", DbType="DateTime")]
		public System.Nullable<System.DateTime> dataProcessamento
		{
			get
			{
				return this._dataProcessamento;
			}
			set
			{
				if ((this._dataProcessamento != value))
				{
					this.OndataProcessamentoChanging(value);
					this.SendPropertyChanging();
					this._dataProcessamento = value;
					this.SendPropertyChanged("dataProcessamento");
					this.OndataProcessamentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dataEncerramentoAuditoria", DbType="DateTime")]
		public System.Nullable<System.DateTime> dataEncerramentoAuditoria
		{
			get
			{
				return this._dataEncerramentoAuditoria;
			}
			set
			{
				if ((this._dataEncerramentoAuditoria != value))
				{
					this.OndataEncerramentoAuditoriaChanging(value);
					this.SendPropertyChanging();
					this._dataEncerramentoAuditoria = value;
					this.SendPropertyChanged("dataEncerramentoAuditoria");
					this.OndataEncerramentoAuditoriaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoCorreicao", DbType="TinyInt NOT NULL")]
		public short TipoCorreicao
		{
			get
			{
				return this._TipoCorreicao;
			}
			set
			{
				if ((this._TipoCorreicao != value))
				{
					this.OnTipoCorreicaoChanging(value);
					this.SendPropertyChanging();
					this._TipoCorreicao = value;
					this.SendPropertyChanged("TipoCorreicao");
					this.OnTipoCorreicaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Correicao_CorreicaoxUsuario", Storage="_CorreicaoxUsuarios", ThisKey="Numero_correicao", OtherKey="numero_correicao")]
		public EntitySet<CorreicaoxUsuario> CorreicaoxUsuarios
		{
			get
			{
				return this._CorreicaoxUsuarios;
			}
			set
			{
				// Assign swaps the set's contents in place, so attach_ and detach_ still run for
				// each item that enters or leaves.
				this._CorreicaoxUsuarios.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Without subscribers this does nothing; with them, every member change reports the same
		/// empty property name.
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
		/// Called by the set on Add; the child's Correicao setter then copies this entity's
		/// Numero_correicao into the child's foreign key field.
		/// </summary>
		private void attach_CorreicaoxUsuarios(CorreicaoxUsuario entity)
		{
			this.SendPropertyChanging();
			entity.Correicao = this;
		}
		
		/// <summary>
		/// Called on Remove; clearing the child's reference also resets its numero_correicao to 0.
		/// </summary>
		private void detach_CorreicaoxUsuarios(CorreicaoxUsuario entity)
		{
			this.SendPropertyChanging();
			entity.Correicao = null;
		}
		/// <summary>
		/// The CorreicaoxUsuarios children are not copied, so the clone starts with an empty set;
		/// with keepKey false Numero_correicao stays 0 and the clone reads as a new row.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
		    Correicao result = new Correicao();
            
            if(keepKey)
		    {
                result.Numero_correicao = Numero_correicao;
            }
             result.Cod_lotacao = Cod_lotacao;
            
             result.Data_inicio = Data_inicio;
            
             result.Data_fim = Data_fim;
            
             result.Portaria = Portaria;
            
             result.Cod_lotacao_carga = Cod_lotacao_carga;
            
             result.dataProcessamento = dataProcessamento;
            
             result.dataEncerramentoAuditoria = dataEncerramentoAuditoria;
            
             result.TipoCorreicao = TipoCorreicao;
            
		    return result;
		}
	}
}
