/*
 * Maps each row of the dbo.SuspeitaPrevencaoObjeto table to an object for LINQ to SQL, raising
 * PropertyChanging before and PropertyChanged after each real value change so the change tracker
 * can follow edits. Each row belongs to a SuspeitaPrevencaoProcesso. The integer key and the
 * object reference are kept in step by the reference setter. The key setter refuses changes once
 * the reference is loaded or assigned. CloneEntity builds a new detached instance with the same
 * column values, copying the primary key only on request.
 */
namespace TALNOBEX.Apolo.Core.Data
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SuspeitaPrevencaoObjeto")]
	public class SuspeitaPrevencaoObjeto : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// Reused for every changing notification; the empty property name means listeners are not
		/// told which property is changing.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _IDSuspeitaPrevencaoObjeto;
		
		private int _IDSuspeitaPrevencaoProcesso;
		
		private int _Chave;
		
		private string _Tipo;
		
		private string _Descricao;
		
		private string _Serializado;
		
		/// <summary>
		/// Default EntityRef, so no parent is loaded or assigned until the association is read from
		/// the database or set.
		/// </summary>
		private EntityRef<SuspeitaPrevencaoProcesso> _SuspeitaPrevencaoProcesso;
		
		public SuspeitaPrevencaoObjeto()
		{
			this._SuspeitaPrevencaoProcesso = default(EntityRef<SuspeitaPrevencaoProcesso>);
		}
		
		/// <summary>
		/// Unlike an identity column, this key is not generated by the database, so the caller must
		/// assign it before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSuspeitaPrevencaoObjeto", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDSuspeitaPrevencaoObjeto
		{
			get
			{
				return this._IDSuspeitaPrevencaoObjeto;
			}
			set
			{
				// Equal values are ignored, so no notification fires and the entity is not marked
				// modified.
				if ((this._IDSuspeitaPrevencaoObjeto != value))
				{
					this.SendPropertyChanging();
					this._IDSuspeitaPrevencaoObjeto = value;
					this.SendPropertyChanged("IDSuspeitaPrevencaoObjeto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSuspeitaPrevencaoProcesso", DbType="Int NOT NULL")]
		public int IDSuspeitaPrevencaoProcesso
		{
			get
			{
				return this._IDSuspeitaPrevencaoProcesso;
			}
			set
			{
				if ((this._IDSuspeitaPrevencaoProcesso != value))
				{
					// A loaded or assigned parent would disagree with a new raw key, so the change
					// is refused; reassign the SuspeitaPrevencaoProcesso property instead.
					if (this._SuspeitaPrevencaoProcesso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDSuspeitaPrevencaoProcesso = value;
					this.SendPropertyChanged("IDSuspeitaPrevencaoProcesso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chave", DbType="Int NOT NULL")]
		public int Chave
		{
			get
			{
				return this._Chave;
			}
			set
			{
				if ((this._Chave != value))
				{
					this.SendPropertyChanging();
					this._Chave = value;
					this.SendPropertyChanged("Chave");
				}
			}
		}
		
		/// <summary>
		/// Mandatory column; the setter does not check for null, so a null surfaces only when
		/// changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Tipo
		{
			get
			{
				return this._Tipo;
			}
			set
			{
				if ((this._Tipo != value))
				{
					this.SendPropertyChanging();
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descricao", DbType="VarChar(500) NOT NULL", CanBeNull=false)]
		public string Descricao
		{
			get
			{
				return this._Descricao;
			}
			set
			{
				if ((this._Descricao != value))
				{
					this.SendPropertyChanging();
					this._Descricao = value;
					this.SendPropertyChanged("Descricao");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of optimistic concurrency comparisons in
		/// update statements.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serializado", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Serializado
		{
			get
			{
				return this._Serializado;
			}
			set
			{
				if ((this._Serializado != value))
				{
					this.SendPropertyChanging();
					this._Serializado = value;
					this.SendPropertyChanged("Serializado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SuspeitaPrevencaoProcesso_SuspeitaPrevencaoObjeto", Storage="_SuspeitaPrevencaoProcesso", ThisKey="IDSuspeitaPrevencaoProcesso", OtherKey="IDSuspeitaPrevencaoProcesso", IsForeignKey=true)]
		public SuspeitaPrevencaoProcesso SuspeitaPrevencaoProcesso
		{
			get
			{
				return this._SuspeitaPrevencaoProcesso.Entity;
			}
			set
			{
				SuspeitaPrevencaoProcesso previousValue = this._SuspeitaPrevencaoProcesso.Entity;
				// Passes when the parent differs, or when no parent was loaded or assigned yet, so
				// even a first assignment of null is recorded.
				if (((previousValue != value) 
							|| (this._SuspeitaPrevencaoProcesso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared and this object removed from the old parent's
						// SuspeitaPrevencaoObjetos, keeping both sides of the association
						// consistent.
						this._SuspeitaPrevencaoProcesso.Entity = null;
						previousValue.SuspeitaPrevencaoObjetos.Remove(this);
					}
					this._SuspeitaPrevencaoProcesso.Entity = value;
					if ((value != null))
					{
						value.SuspeitaPrevencaoObjetos.Add(this);
						// Set through the field because the property setter would throw once the
						// reference holds a value; a parent with IDSuspeitaPrevencaoProcesso 12
						// sets this key to 12.
						this._IDSuspeitaPrevencaoProcesso = value.IDSuspeitaPrevencaoProcesso;
					}
					else
					{
						// The key column cannot be null, so removing the parent resets it to 0.
						this._IDSuspeitaPrevencaoProcesso = default(int);
					}
					this.SendPropertyChanged("SuspeitaPrevencaoProcesso");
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

		#region ICloneable Members
		
		/// <summary>
		/// Clone the current entity, optionally setting its key. The cloned key might be needed because A) of automatic
		/// key setting of TypedEntity objects: the clone will be persisted into a different row, which every datarow set it's
		/// own key on save action B) keys can differ because they're set by the database per row so a clone can never
		/// become a clone but a new entity.
		/// </summary>
		/// <param name="keepKey">If set to  true then the clone will have the same key as the current entity, otherwise the key in the clone
		/// will be default. When you're going to save the clone to a new row in the db, specify false. Otherwise, use true</param>
		public object CloneEntity(bool keepKey)
		{
			// A fresh instance with no loaded parent, so setting the foreign key below does not
			// throw.
			SuspeitaPrevencaoObjeto entityToClone = new SuspeitaPrevencaoObjeto();
			if(keepKey)
			{
				// With keepKey false the key stays 0, and since the database does not generate it,
				// the caller must assign one before inserting the clone.
				entityToClone.IDSuspeitaPrevencaoObjeto = _IDSuspeitaPrevencaoObjeto;
			}
			// Only the parent's key is copied; the clone is not added to the parent's
			// SuspeitaPrevencaoObjetos collection.
			entityToClone.IDSuspeitaPrevencaoProcesso = _IDSuspeitaPrevencaoProcesso;
			entityToClone.Chave = _Chave;
			entityToClone.Tipo = _Tipo;
			entityToClone.Descricao = _Descricao;
			entityToClone.Serializado = _Serializado;
			return entityToClone;
		}
		#endregion
	}
}
#pragma warning restore 1591
