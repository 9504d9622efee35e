/*
 * Maps one row of dbo.ExpedicaoDocumentoParte for LINQ to SQL, using the same pattern of notifying
 * only on real changes. Each instance belongs to one ExpedicaoDocumentoItem through the
 * IDExpedicaoDocumentoItem foreign key. The ExpedicaoDocumentoItem setter moves this entity
 * between items' ExpedicaoDocumentoPartes collections and copies the item's key. The instance also
 * owns a collection of ExpedicaoParteEndereco rows, whose attach and detach callbacks set each
 * child's back-reference to this parent. CloneEntity copies column values only.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExpedicaoDocumentoParte")]
	public class ExpedicaoDocumentoParte : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDExpedicaoDocumentoParte;
		
		private int _IDExpedicaoDocumentoItem;
		
		private int _IDParte;
		
		private int _Cod_comarca;
		
		private int _IDEnderecoParte;
		
		private int _IDTipoParte;
		
		private int _IDTipoCampo;
		
		private EntitySet<ExpedicaoParteEndereco> _ExpedicaoParteEnderecos;

		private EntityRef<ExpedicaoDocumentoItem> _ExpedicaoDocumentoItem;

		public ExpedicaoDocumentoParte()
		{
			// The EntitySet receives the attach and detach callbacks. Adding a child to the
			// collection sets its ExpedicaoDocumentoParte to this instance, and removing a child
			// sets it to null.
			this._ExpedicaoParteEnderecos = new EntitySet<ExpedicaoParteEndereco>(new Action<ExpedicaoParteEndereco>(this.attach_ExpedicaoParteEnderecos), new Action<ExpedicaoParteEndereco>(this.detach_ExpedicaoParteEnderecos));
			this._ExpedicaoDocumentoItem = default(EntityRef<ExpedicaoDocumentoItem>);
		}
		
		/// <summary>
		/// Identity primary key, generated by the database on insert and copied back by
		/// AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoDocumentoParte", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDExpedicaoDocumentoParte
		{
			get
			{
				return this._IDExpedicaoDocumentoParte;
			}
			set
			{
				if ((this._IDExpedicaoDocumentoParte != value))
				{
					this.SendPropertyChanging();
					this._IDExpedicaoDocumentoParte = value;
					this.SendPropertyChanged("IDExpedicaoDocumentoParte");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoDocumentoItem", DbType="Int NOT NULL")]
		public int IDExpedicaoDocumentoItem
		{
			get
			{
				return this._IDExpedicaoDocumentoItem;
			}
			set
			{
				if ((this._IDExpedicaoDocumentoItem != value))
				{
					// After the ExpedicaoDocumentoItem reference is loaded or assigned, this key
					// can only change through that reference. Setting it directly here throws.
					if (this._ExpedicaoDocumentoItem.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDExpedicaoDocumentoItem = value;
					this.SendPropertyChanged("IDExpedicaoDocumentoItem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDParte", DbType="Int NOT NULL")]
		public int IDParte
		{
			get
			{
				return this._IDParte;
			}
			set
			{
				if ((this._IDParte != value))
				{
					this.SendPropertyChanging();
					this._IDParte = value;
					this.SendPropertyChanged("IDParte");
				}
			}
		}
		
		/// <summary>
		/// Because it is IsDbGenerated, LINQ to SQL leaves this column out of the INSERT and the
		/// database supplies the value. A value set here before insert is not sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_comarca", DbType="Int NOT NULL", IsDbGenerated=true)]
		public int Cod_comarca
		{
			get
			{
				return this._Cod_comarca;
			}
			set
			{
				if ((this._Cod_comarca != value))
				{
					this.SendPropertyChanging();
					this._Cod_comarca = value;
					this.SendPropertyChanged("Cod_comarca");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEnderecoParte", DbType="Int NOT NULL")]
		public int IDEnderecoParte
		{
			get
			{
				return this._IDEnderecoParte;
			}
			set
			{
				if ((this._IDEnderecoParte != value))
				{
					this.SendPropertyChanging();
					this._IDEnderecoParte = value;
					this.SendPropertyChanged("IDEnderecoParte");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoParte", DbType="Int NOT NULL")]
		public int IDTipoParte
		{
			get
			{
				return this._IDTipoParte;
			}
			set
			{
				if ((this._IDTipoParte != value))
				{
					this.SendPropertyChanging();
					this._IDTipoParte = value;
					this.SendPropertyChanged("IDTipoParte");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoCampo", DbType="Int NOT NULL")]
		public int IDTipoCampo
		{
			get
			{
				return this._IDTipoCampo;
			}
			set
			{
				if ((this._IDTipoCampo != value))
				{
					this.SendPropertyChanging();
					this._IDTipoCampo = value;
					this.SendPropertyChanged("IDTipoCampo");
				}
			}
		}
		
		/// <summary>
		/// One-to-many: the children are the ExpedicaoParteEndereco rows whose
		/// IDExpedicaoDocumentoParte equals this row's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoDocumentoParte_ExpedicaoParteEndereco", Storage="_ExpedicaoParteEnderecos", ThisKey="IDExpedicaoDocumentoParte", OtherKey="IDExpedicaoDocumentoParte")]
		public EntitySet<ExpedicaoParteEndereco> ExpedicaoParteEnderecos
		{
			get
			{
				return this._ExpedicaoParteEnderecos;
			}
			set
			{
				// Assign replaces the collection's contents. Each removed child passes through
				// detach_ExpedicaoParteEnderecos and each added child passes through
				// attach_ExpedicaoParteEnderecos.
				this._ExpedicaoParteEnderecos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoDocumentoItem_ExpedicaoDocumentoParte", Storage="_ExpedicaoDocumentoItem", ThisKey="IDExpedicaoDocumentoItem", OtherKey="IDExpedicaoDocumentoItem", IsForeignKey=true)]
		public ExpedicaoDocumentoItem ExpedicaoDocumentoItem
		{
			get
			{
				return this._ExpedicaoDocumentoItem.Entity;
			}
			set
			{
				ExpedicaoDocumentoItem previousValue = this._ExpedicaoDocumentoItem.Entity;
				// The block also runs for an unchanged value while the reference is still
				// unloaded, so assigning null still marks it as assigned.
				if (((previousValue != value) 
							|| (this._ExpedicaoDocumentoItem.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ExpedicaoDocumentoItem.Entity = null;
						// The entity leaves the old item's collection before joining the new one,
						// so it is never listed under two items.
						previousValue.ExpedicaoDocumentoPartes.Remove(this);
					}
					this._ExpedicaoDocumentoItem.Entity = value;
					if ((value != null))
					{
						value.ExpedicaoDocumentoPartes.Add(this);
						// The foreign key follows the item. For example, assigning an item whose
						// key is 7 sets IDExpedicaoDocumentoItem to 7, and assigning null sets it
						// to 0 because the column is NOT NULL.
						this._IDExpedicaoDocumentoItem = value.IDExpedicaoDocumentoItem;
					}
					else
					{
						this._IDExpedicaoDocumentoItem = default(int);
					}
					this.SendPropertyChanged("ExpedicaoDocumentoItem");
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
		/// The parent raises PropertyChanging before the child's reference is changed, so the
		/// tracker records this parent as affected too.
		/// </summary>
		private void attach_ExpedicaoParteEnderecos(ExpedicaoParteEndereco entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoDocumentoParte = this;
		}
		
		private void detach_ExpedicaoParteEnderecos(ExpedicaoParteEndereco entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoDocumentoParte = null;
		}

		/// <summary>
		/// Copies every column, including IDExpedicaoDocumentoItem and Cod_comarca, but not the
		/// related collection or item. With keepKey false the key stays 0 and the database
		/// generates a new one on insert.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			ExpedicaoDocumentoParte entity_copy = new ExpedicaoDocumentoParte();
			if(true == keepKey)
			{
				entity_copy.IDExpedicaoDocumentoParte = this.IDExpedicaoDocumentoParte;
			}
			entity_copy.IDExpedicaoDocumentoItem = this.IDExpedicaoDocumentoItem;
			entity_copy.IDParte = this.IDParte;
			entity_copy.Cod_comarca = this.Cod_comarca;
			entity_copy.IDEnderecoParte = this.IDEnderecoParte;
			entity_copy.IDTipoParte = this.IDTipoParte;
			entity_copy.IDTipoCampo = this.IDTipoCampo;
			return entity_copy;
		}
	}
}
