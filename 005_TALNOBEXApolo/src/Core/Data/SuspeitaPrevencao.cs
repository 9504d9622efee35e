/*
 * Maps each row of the dbo.SuspeitaPrevencao table to an object for LINQ to SQL, whose change
 * tracking relies on the PropertyChanging and PropertyChanged events raised by every setter. The
 * integer foreign key and the SuspeitaPrevencaoSituacao reference describe the same link.
 * Assigning the reference copies its key and updates the related object's SuspeitaPrevencaos
 * collection. Setting the key directly is refused once the reference has been loaded or assigned.
 * CloneEntity copies the column values into a new instance, optionally keeping the primary key.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SuspeitaPrevencao")]
	public class SuspeitaPrevencao : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		/// <summary>
		/// One shared args object with an empty property name is reused for every changing
		/// notification, so listeners learn that something is about to change but not which
		/// property.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		private int _IDSuspeitaPrevencao;
		private int _Protocolo;
		private int _CodComarca;
		private string _NumeroUnico;
		private int _IDSuspeitaPrevencaoSituacao;
		private System.DateTime _DataAtualizacao;
		/// <summary>
		/// Starts as a default EntityRef, so HasLoadedOrAssignedValue is false until the
		/// association is loaded or assigned; the key setter and the reference setter both test
		/// that flag.
		/// </summary>
		private EntityRef<SuspeitaPrevencaoSituacao> _SuspeitaPrevencaoSituacao;
	
		public SuspeitaPrevencao()
		{
			this._SuspeitaPrevencaoSituacao = default(EntityRef<SuspeitaPrevencaoSituacao>);
		}
		
		/// <summary>
		/// Identity primary key generated by the database; AutoSync.OnInsert makes LINQ to SQL copy
		/// the generated value back after insert, so a new object holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSuspeitaPrevencao", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDSuspeitaPrevencao
		{
			get
			{
				return this._IDSuspeitaPrevencao;
			}
			set
			{
				// Comparing first means assigning the current value raises no events and does not
				// mark the entity as modified.
				if ((this._IDSuspeitaPrevencao != value))
				{
					// Notifying before the write lets the change tracker capture the original
					// value used when building the update.
					this.SendPropertyChanging();
					this._IDSuspeitaPrevencao = value;
					this.SendPropertyChanged("IDSuspeitaPrevencao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocolo", DbType="Int NOT NULL")]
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
					this.SendPropertyChanging();
					this._Protocolo = value;
					this.SendPropertyChanged("Protocolo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodComarca", DbType="Int NOT NULL")]
		public int CodComarca
		{
			get
			{
				return this._CodComarca;
			}
			set
			{
				if ((this._CodComarca != value))
				{
					this.SendPropertyChanging();
					this._CodComarca = value;
					this.SendPropertyChanged("CodComarca");
				}
			}
		}
		
		/// <summary>
		/// The setter accepts null without checking; the mapping declares the column mandatory, so
		/// a null is only rejected when the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroUnico", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string NumeroUnico
		{
			get
			{
				return this._NumeroUnico;
			}
			set
			{
				if ((this._NumeroUnico != value))
				{
					this.SendPropertyChanging();
					this._NumeroUnico = value;
					this.SendPropertyChanged("NumeroUnico");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSuspeitaPrevencaoSituacao", DbType="Int NOT NULL")]
		public int IDSuspeitaPrevencaoSituacao
		{
			get
			{
				return this._IDSuspeitaPrevencaoSituacao;
			}
			set
			{
				if ((this._IDSuspeitaPrevencaoSituacao != value))
				{
					// With the reference present, changing only the raw key would make the two
					// disagree, so the change is refused; change the link through the
					// SuspeitaPrevencaoSituacao property instead.
					if (this._SuspeitaPrevencaoSituacao.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDSuspeitaPrevencaoSituacao = value;
					this.SendPropertyChanged("IDSuspeitaPrevencaoSituacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataAtualizacao", DbType="DateTime NOT NULL")]
		public System.DateTime DataAtualizacao
		{
			get
			{
				return this._DataAtualizacao;
			}
			set
			{
				if ((this._DataAtualizacao != value))
				{
					this.SendPropertyChanging();
					this._DataAtualizacao = value;
					this.SendPropertyChanged("DataAtualizacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SuspeitaPrevencaoSituacao_SuspeitaPrevencao", Storage="_SuspeitaPrevencaoSituacao", ThisKey="IDSuspeitaPrevencaoSituacao", OtherKey="IDSuspeitaPrevencaoSituacao", IsForeignKey=true)]
		public SuspeitaPrevencaoSituacao SuspeitaPrevencaoSituacao
		{
			get
			{
				return this._SuspeitaPrevencaoSituacao.Entity;
			}
			set
			{
				SuspeitaPrevencaoSituacao previousValue = this._SuspeitaPrevencaoSituacao.Entity;
				// The second condition lets an assignment through even when it equals the current
				// value, as long as nothing was loaded or assigned yet, so assigning null still
				// marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._SuspeitaPrevencaoSituacao.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old status loses this object from its SuspeitaPrevencaos collection,
						// keeping both sides of the association consistent.
						this._SuspeitaPrevencaoSituacao.Entity = null;
						previousValue.SuspeitaPrevencaos.Remove(this);
					}
					this._SuspeitaPrevencaoSituacao.Entity = value;
					if ((value != null))
					{
						value.SuspeitaPrevencaos.Add(this);
						// Written to the field, not the property, because the property's guard
						// would throw now that the reference holds a value; a status with
						// IDSuspeitaPrevencaoSituacao 3 sets this field to 3.
						this._IDSuspeitaPrevencaoSituacao = value.IDSuspeitaPrevencaoSituacao;
					}
					else
					{
						// The key column is a non-nullable int, so clearing the reference leaves 0
						// rather than null.
						this._IDSuspeitaPrevencaoSituacao = default(int);
					}
					this.SendPropertyChanged("SuspeitaPrevencaoSituacao");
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
			// The fresh instance has no subscribers and no loaded reference, so its setters raise
			// no tracked changes and the foreign key assignment below cannot throw.
			SuspeitaPrevencao entityToClone = new SuspeitaPrevencao();
			if(keepKey)
			{
				// With keepKey false the key stays 0 and the identity column supplies a new value
				// on insert.
				entityToClone.IDSuspeitaPrevencao = _IDSuspeitaPrevencao;
			}
			entityToClone.Protocolo = _Protocolo;
			entityToClone.CodComarca = _CodComarca;
			entityToClone.NumeroUnico = _NumeroUnico;
			// Only the status key is copied, not the related object, so the clone does not join
			// that status's collection.
			entityToClone.IDSuspeitaPrevencaoSituacao = _IDSuspeitaPrevencaoSituacao;
			entityToClone.DataAtualizacao = _DataAtualizacao;
			return entityToClone;
		}
		#endregion
	}
}
#pragma warning restore 1591
