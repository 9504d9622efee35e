/*
 * Maps one row of the dbo.ExpedicaoDocumentoItem table to an object for LINQ to SQL, linking it to
 * a parent ExpedicaoDocumento, an optional single ExpedicaoDocumentoCorreio and child collections
 * of ExpedicaoDocumentoParte, Mandado and Etiqueta. Every setter raises PropertyChanging before
 * and PropertyChanged after a real change, which lets a change tracker notice edits. Association
 * setters keep both ends of each link in step: the parent setter moves this item between parents'
 * ExpedicaoDocumentoItems and copies the parent's key, while the child sets call back into the
 * attach and detach methods to set each child's back-reference. CloneEntity copies only the scalar
 * columns.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExpedicaoDocumentoItem")]
	public class ExpedicaoDocumentoItem : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// raise, so handlers of that event cannot tell which property is about to change.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _IDExpedicaoDocumentoItem;
		
		private int _IDExpedicaoDocumento;
		
		private System.Nullable<int> _IDZona;
		
		private EntitySet<ExpedicaoDocumentoParte> _ExpedicaoDocumentoPartes;
		
		private EntitySet<Mandado> _Mandados;
		
		private EntitySet<Etiqueta> _Etiquetas;
		
		private EntityRef<ExpedicaoDocumentoCorreio> _ExpedicaoDocumentoCorreios;
		
		private EntityRef<ExpedicaoDocumento> _ExpedicaoDocumento;
		
		public ExpedicaoDocumentoItem()
		{
			// Each set gets the attach and detach callbacks below, which the EntitySet runs when
			// an entity is added or removed, so the child's ExpedicaoDocumentoItem reference
			// follows membership.
			this._ExpedicaoDocumentoPartes = new EntitySet<ExpedicaoDocumentoParte>(new Action<ExpedicaoDocumentoParte>(this.attach_ExpedicaoDocumentoPartes), new Action<ExpedicaoDocumentoParte>(this.detach_ExpedicaoDocumentoPartes));
			this._Mandados = new EntitySet<Mandado>(new Action<Mandado>(this.attach_Mandados), new Action<Mandado>(this.detach_Mandados));
			this._Etiquetas = new EntitySet<Etiqueta>(new Action<Etiqueta>(this.attach_Etiquetas), new Action<Etiqueta>(this.detach_Etiquetas));
			// A default EntityRef has neither loaded nor been assigned a value, which is what lets
			// the foreign-key setter change IDExpedicaoDocumento freely until the reference is
			// used.
			this._ExpedicaoDocumentoCorreios = default(EntityRef<ExpedicaoDocumentoCorreio>);
			this._ExpedicaoDocumento = default(EntityRef<ExpedicaoDocumento>);
		}
		
		/// <summary>
		/// Identity key produced by the database; AutoSync.OnInsert reads the new value back into
		/// this field after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoDocumentoItem", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._IDExpedicaoDocumentoItem = value;
					this.SendPropertyChanged("IDExpedicaoDocumentoItem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoDocumento", DbType="Int")]
		public int IDExpedicaoDocumento
		{
			get
			{
				return this._IDExpedicaoDocumento;
			}
			set
			{
				if ((this._IDExpedicaoDocumento != value))
				{
					// Once the ExpedicaoDocumento reference is loaded or assigned, the raw key may
					// no longer diverge from it; change the parent through the ExpedicaoDocumento
					// property instead. Setting the same value returns early and never throws.
					if (this._ExpedicaoDocumento.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDExpedicaoDocumento = value;
					this.SendPropertyChanged("IDExpedicaoDocumento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZona", DbType="Int")]
		public System.Nullable<int> IDZona
		{
			get
			{
				return this._IDZona;
			}
			set
			{
				if ((this._IDZona != value))
				{
					this.SendPropertyChanging();
					this._IDZona = value;
					this.SendPropertyChanged("IDZona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoDocumentoItem_ExpedicaoDocumentoParte", Storage="_ExpedicaoDocumentoPartes", ThisKey="IDExpedicaoDocumentoItem", OtherKey="IDExpedicaoDocumentoItem")]
		public EntitySet<ExpedicaoDocumentoParte> ExpedicaoDocumentoPartes
		{
			get
			{
				return this._ExpedicaoDocumentoPartes;
			}
			set
			{
				// Assign replaces the set's contents, so the detach and attach callbacks run for
				// the removed and added entities.
				this._ExpedicaoDocumentoPartes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoDocumentoItem_Mandado", Storage="_Mandados", ThisKey="IDExpedicaoDocumentoItem", OtherKey="IDExpedicaoDocumentoItem")]
		public EntitySet<Mandado> Mandados
		{
			get
			{
				return this._Mandados;
			}
			set
			{
				this._Mandados.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoDocumentoItem_Etiqueta", Storage="_Etiquetas", ThisKey="IDExpedicaoDocumentoItem", OtherKey="IDExpedicaoDocumentoItem")]
		public EntitySet<Etiqueta> Etiquetas
		{
			get
			{
				return this._Etiquetas;
			}
			set
			{
				this._Etiquetas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoDocumentoItem_ExpedicaoDocumentoCorreio", Storage="_ExpedicaoDocumentoCorreios", ThisKey="IDExpedicaoDocumentoItem", OtherKey="IDExpedicaoDocumentoItem", IsUnique=true, IsForeignKey=false)]
		public ExpedicaoDocumentoCorreio ExpedicaoDocumentoCorreios
		{
			get
			{
				return this._ExpedicaoDocumentoCorreios.Entity;
			}
			set
			{
				ExpedicaoDocumentoCorreio previousValue = this._ExpedicaoDocumentoCorreios.Entity;
				// The HasLoadedOrAssignedValue test lets even a first assignment of null go
				// through, marking the reference as assigned.
				if (((previousValue != value) 
							|| (this._ExpedicaoDocumentoCorreios.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old entity's back-reference is reset, so
						// no stale link is held here while that update runs.
						this._ExpedicaoDocumentoCorreios.Entity = null;
						previousValue.ExpedicaoDocumentoItem = null;
					}
					this._ExpedicaoDocumentoCorreios.Entity = value;
					if ((value != null))
					{
						value.ExpedicaoDocumentoItem = this;
					}
					this.SendPropertyChanged("ExpedicaoDocumentoCorreios");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoDocumento_ExpedicaoDocumentoItem", Storage="_ExpedicaoDocumento", ThisKey="IDExpedicaoDocumento", OtherKey="IDExpedicaoDocumento", IsForeignKey=true)]
		public ExpedicaoDocumento ExpedicaoDocumento
		{
			get
			{
				return this._ExpedicaoDocumento.Entity;
			}
			set
			{
				ExpedicaoDocumento previousValue = this._ExpedicaoDocumento.Entity;
				// Same check as above: proceeds on a real change or when the reference has never
				// been loaded or assigned.
				if (((previousValue != value) 
							|| (this._ExpedicaoDocumento.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ExpedicaoDocumento.Entity = null;
						// Moves this item out of the old parent's collection so the two sides of
						// the link stay consistent.
						previousValue.ExpedicaoDocumentoItems.Remove(this);
					}
					this._ExpedicaoDocumento.Entity = value;
					if ((value != null))
					{
						value.ExpedicaoDocumentoItems.Add(this);
						// The field is written directly, skipping the IDExpedicaoDocumento setter
						// and its exception. For example, assigning a document whose
						// IDExpedicaoDocumento is 7 sets the key to 7; assigning null later resets
						// it to 0.
						this._IDExpedicaoDocumento = value.IDExpedicaoDocumento;
					}
					else
					{
						this._IDExpedicaoDocumento = default(int);
					}
					this.SendPropertyChanged("ExpedicaoDocumento");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before any field changes, always with the shared empty-name arguments.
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
		/// Invoked by the Partes EntitySet on add; setting the child's reference ties the child to
		/// this item.
		/// </summary>
		private void attach_ExpedicaoDocumentoPartes(ExpedicaoDocumentoParte entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoDocumentoItem = this;
		}
		
		/// <summary>
		/// Invoked on removal from the set; clears the child's link to this item.
		/// </summary>
		private void detach_ExpedicaoDocumentoPartes(ExpedicaoDocumentoParte entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoDocumentoItem = null;
		}

		private void attach_Mandados(Mandado entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoDocumentoItem = this;
		}
		
		private void detach_Mandados(Mandado entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoDocumentoItem = null;
		}
		
		private void attach_Etiquetas(Etiqueta entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoDocumentoItem = this;
		}
		
		private void detach_Etiquetas(Etiqueta entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoDocumentoItem = null;
		}

		/// <summary>
		/// Builds a detached copy with scalar columns only; no associated entities or collections
		/// are copied. The fresh copy has an unassigned ExpedicaoDocumento reference, so setting
		/// its IDExpedicaoDocumento does not throw.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			ExpedicaoDocumentoItem entity = new ExpedicaoDocumentoItem();
			// Without braces, only the key line depends on keepKey; when it is false the key stays
			// 0, the default for a row not yet given an identity, and the next two lines always
			// run.
			if (keepKey)
			entity.IDExpedicaoDocumentoItem = IDExpedicaoDocumentoItem;
			entity.IDExpedicaoDocumento = IDExpedicaoDocumento;
			entity.IDZona = IDZona;
			return entity;
		}
	}
}
