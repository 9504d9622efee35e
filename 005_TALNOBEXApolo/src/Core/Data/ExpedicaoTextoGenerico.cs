/*
 * Maps each row of dbo.ExpedicaoTextoGenerico to an object whose setters raise PropertyChanging
 * before and PropertyChanged after each real change. The nullable IDExpedicaoCampoFormulario
 * column is also the key of a many-to-one link to ExpedicaoCampoFormulario. The association setter
 * keeps that id, the private EntityRef and the parent's ExpedicaoTextoGenericos collection in
 * step. The plain id setter refuses changes once the reference is loaded or assigned. CloneEntity
 * copies the column values, and the key only when asked, into a fresh instance.
 */
namespace TALNOBEX.Apolo.Core.Data
{
	using global::System.Data.Linq;
	using global::System.Data.Linq.Mapping;
	using global::System.Data;
	using global::System.Collections.Generic;
	using global::System.Reflection;
	using global::System.Linq;
	using global::System.Linq.Expressions;
	using global::System.ComponentModel;
	using global::System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExpedicaoTextoGenerico")]
	public class ExpedicaoTextoGenerico : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// Shared by every instance and every PropertyChanging raise; its property name is empty,
		/// so listeners learn that something will change but not which column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDExpedicaoTextoGenerico;
		
		private System.Nullable<int> _IDExpedicaoCampoFormulario;
		
		private string _Conteudo;
		
		private System.Nullable<bool> _Ativo;
		
		private string _CodLotacao;
		
		private string _CodLotacaoCriou;
		
		private System.Nullable<int> _CodUsuario;
		
		private System.Nullable<System.DateTime> _DataCriacao;
		
		/// <summary>
		/// The default struct reports no loaded or assigned value until something is assigned to
		/// it; that flag drives both the guard in the id setter and the first-assignment case in
		/// the association setter.
		/// </summary>
		private EntityRef<ExpedicaoCampoFormulario> _ExpedicaoCampoFormulario;
		
		public ExpedicaoTextoGenerico()
		{
			this._ExpedicaoCampoFormulario = default(EntityRef<ExpedicaoCampoFormulario>);
		}
		
		/// <summary>
		/// Identity column: the database generates the value and, with AutoSync OnInsert, it is
		/// read back into this property after an insert, so a new row can leave it at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoTextoGenerico", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDExpedicaoTextoGenerico
		{
			get
			{
				return this._IDExpedicaoTextoGenerico;
			}
			set
			{
				// Equal values return without raising either event, so assigning the current value
				// does not mark the entity as changed.
				if ((this._IDExpedicaoTextoGenerico != value))
				{
					this.SendPropertyChanging();
					this._IDExpedicaoTextoGenerico = value;
					this.SendPropertyChanged("IDExpedicaoTextoGenerico");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoCampoFormulario", DbType="Int")]
		public System.Nullable<int> IDExpedicaoCampoFormulario
		{
			get
			{
				return this._IDExpedicaoCampoFormulario;
			}
			set
			{
				if ((this._IDExpedicaoCampoFormulario != value))
				{
					// Once the parent reference is loaded or assigned, the id may only change
					// through the ExpedicaoCampoFormulario property, so id and reference cannot
					// point at different rows.
					if (this._ExpedicaoCampoFormulario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDExpedicaoCampoFormulario = value;
					this.SendPropertyChanged("IDExpedicaoCampoFormulario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Conteudo", DbType="VarChar(MAX)")]
		public string Conteudo
		{
			get
			{
				return this._Conteudo;
			}
			set
			{
				if ((this._Conteudo != value))
				{
					this.SendPropertyChanging();
					this._Conteudo = value;
					this.SendPropertyChanged("Conteudo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ativo", DbType="Bit")]
		public System.Nullable<bool> Ativo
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodLotacao", DbType="VarChar(20)")]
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
					this.SendPropertyChanging();
					this._CodLotacao = value;
					this.SendPropertyChanged("CodLotacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodLotacaoCriou", DbType="VarChar(20)")]
		public string CodLotacaoCriou
		{
			get
			{
				return this._CodLotacaoCriou;
			}
			set
			{
				if ((this._CodLotacaoCriou != value))
				{
					this.SendPropertyChanging();
					this._CodLotacaoCriou = value;
					this.SendPropertyChanged("CodLotacaoCriou");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodUsuario", DbType="Int")]
		public System.Nullable<int> CodUsuario
		{
			get
			{
				return this._CodUsuario;
			}
			set
			{
				if ((this._CodUsuario != value))
				{
					this.SendPropertyChanging();
					this._CodUsuario = value;
					this.SendPropertyChanged("CodUsuario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataCriacao", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataCriacao
		{
			get
			{
				return this._DataCriacao;
			}
			set
			{
				if ((this._DataCriacao != value))
				{
					this.SendPropertyChanging();
					this._DataCriacao = value;
					this.SendPropertyChanged("DataCriacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoCampoFormulario_ExpedicaoTextoGenerico", Storage="_ExpedicaoCampoFormulario", ThisKey="IDExpedicaoCampoFormulario", OtherKey="IDExpedicaoCampoFormulario", IsForeignKey=true)]
		public ExpedicaoCampoFormulario ExpedicaoCampoFormulario
		{
			get
			{
				return this._ExpedicaoCampoFormulario.Entity;
			}
			set
			{
				ExpedicaoCampoFormulario previousValue = this._ExpedicaoCampoFormulario.Entity;
				// Also runs when the reference was never assigned, so even assigning null to a
				// fresh instance goes through and leaves the reference marked as assigned with a
				// null id.
				if (((previousValue != value) 
							|| (this._ExpedicaoCampoFormulario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection drops this
						// row, so a callback that sets this property again finds the state already
						// settled.
						this._ExpedicaoCampoFormulario.Entity = null;
						previousValue.ExpedicaoTextoGenericos.Remove(this);
					}
					this._ExpedicaoCampoFormulario.Entity = value;
					if ((value != null))
					{
						value.ExpedicaoTextoGenericos.Add(this);
						// Writes the backing field directly, because the public id setter would
						// throw now that the reference counts as assigned; a parent with id 7
						// gives this row 7.
						this._IDExpedicaoCampoFormulario = value.IDExpedicaoCampoFormulario;
					}
					else
					{
						this._IDExpedicaoCampoFormulario = default(Nullable<int>);
					}
					this.SendPropertyChanged("ExpedicaoCampoFormulario");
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
		/// <summary>
		/// Copies through the public setters. The new instance has no listeners yet, so no events
		/// reach anyone. With keepKey false, the key stays 0 for the identity column to fill. Only
		/// the parent id is copied, not the reference, and the setter accepts it because the
		/// clone's EntityRef is still unassigned.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			ExpedicaoTextoGenerico entity = new ExpedicaoTextoGenerico();
			if (keepKey)
				entity.IDExpedicaoTextoGenerico = this.IDExpedicaoTextoGenerico;
			entity.IDExpedicaoCampoFormulario = this.IDExpedicaoCampoFormulario;
			entity.Conteudo = this.Conteudo;
			entity.Ativo = this.Ativo;
			entity.CodLotacao = this.CodLotacao;
			entity.CodLotacaoCriou = this.CodLotacaoCriou;
			entity.CodUsuario = this.CodUsuario;
			entity.DataCriacao = this.DataCriacao;
			return entity; 
		}
	}
}
