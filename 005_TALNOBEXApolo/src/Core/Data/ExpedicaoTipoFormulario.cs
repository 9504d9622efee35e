/*
 * Maps one row of dbo.ExpedicaoTipoFormulario for LINQ to SQL, with scalar columns plus two
 * single-entity links held in EntityRef fields. IDExpedicaoTipoFormulario is both this table's key
 * and the foreign-key side of the link to ExpedicaoFormulario. Assigning that link writes the id,
 * and once the link is loaded or assigned the id setter refuses further changes. Both link setters
 * keep the other object's back-reference in step, detaching the old partner before attaching the
 * new one. CloneEntity copies scalar columns only, never the links.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExpedicaoTipoFormulario")]
	public class ExpedicaoTipoFormulario : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDExpedicaoTipoFormulario;
		
		private string _TipoFormulario;
		
		private string _Finalidade;
		
		private string _NomeRelatorio;
		
		private System.Nullable<int> _IDClasseImprensa;
		
		private int _IDTipoComposicao;
		
		private EntityRef<ExpedicaoTipoComposicao> _ExpedicaoTipoComposicaos;
		
		private EntityRef<ExpedicaoFormulario> _ExpedicaoFormulario;
		
		public ExpedicaoTipoFormulario()
		{
			// EntityRef is a struct whose default starts unloaded and unassigned, which lets the
			// id setter run freely until the ExpedicaoFormulario link is first set.
			this._ExpedicaoTipoComposicaos = default(EntityRef<ExpedicaoTipoComposicao>);
			this._ExpedicaoFormulario = default(EntityRef<ExpedicaoFormulario>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoTipoFormulario", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDExpedicaoTipoFormulario
		{
			get
			{
				return this._IDExpedicaoTipoFormulario;
			}
			set
			{
				if ((this._IDExpedicaoTipoFormulario != value))
				{
					// Once the ExpedicaoFormulario link has a loaded or assigned value, the id
					// belongs to that link and changing it here throws. The link's setter writes
					// the field directly instead.
					if (this._ExpedicaoFormulario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDExpedicaoTipoFormulario = value;
					this.SendPropertyChanged("IDExpedicaoTipoFormulario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoFormulario", DbType="VarChar(40)")]
		public string TipoFormulario
		{
			get
			{
				return this._TipoFormulario;
			}
			set
			{
				if ((this._TipoFormulario != value))
				{
					this.SendPropertyChanging();
					this._TipoFormulario = value;
					this.SendPropertyChanged("TipoFormulario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Finalidade", DbType="VarChar(50)")]
		public string Finalidade
		{
			get
			{
				return this._Finalidade;
			}
			set
			{
				if ((this._Finalidade != value))
				{
					this.SendPropertyChanging();
					this._Finalidade = value;
					this.SendPropertyChanged("Finalidade");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NomeRelatorio", DbType="VarChar(40)")]
		public string NomeRelatorio
		{
			get
			{
				return this._NomeRelatorio;
			}
			set
			{
				if ((this._NomeRelatorio != value))
				{
					this.SendPropertyChanging();
					this._NomeRelatorio = value;
					this.SendPropertyChanged("NomeRelatorio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDClasseImprensa", DbType="Int")]
		public System.Nullable<int> IDClasseImprensa
		{
			get
			{
				return this._IDClasseImprensa;
			}
			set
			{
				if ((this._IDClasseImprensa != value))
				{
					this.SendPropertyChanging();
					this._IDClasseImprensa = value;
					this.SendPropertyChanged("IDClasseImprensa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoComposicao", DbType="Int NOT NULL")]
		public int IDTipoComposicao
		{
			get
			{
				return this._IDTipoComposicao;
			}
			set
			{
				if ((this._IDTipoComposicao != value))
				{
					this.SendPropertyChanging();
					this._IDTipoComposicao = value;
					this.SendPropertyChanged("IDTipoComposicao");
				}
			}
		}
		
		/// <summary>
		/// The link resolves by matching IDTipoComposicao to the other entity's
		/// IDExpedicaoTipoComposicao. This side holds no foreign key, so assigning the link never
		/// changes IDTipoComposicao.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoTipoFormulario_ExpedicaoTipoComposicao", Storage="_ExpedicaoTipoComposicaos", ThisKey="IDTipoComposicao", OtherKey="IDExpedicaoTipoComposicao", IsUnique=true, IsForeignKey=false)]
		public ExpedicaoTipoComposicao ExpedicaoTipoComposicaos
		{
			get
			{
				return this._ExpedicaoTipoComposicaos.Entity;
			}
			set
			{
				ExpedicaoTipoComposicao previousValue = this._ExpedicaoTipoComposicaos.Entity;
				// This also runs when the reference has never been loaded or assigned, so a first
				// assignment, even of null, still goes through and is recorded on the EntityRef.
				if (((previousValue != value) 
							|| (this._ExpedicaoTipoComposicaos.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old partner is detached on this side first and then has its
					// back-reference cleared, before the new partner is stored and pointed back at
					// this object.
					if ((previousValue != null))
					{
						this._ExpedicaoTipoComposicaos.Entity = null;
						previousValue.ExpedicaoTipoFormulario = null;
					}
					this._ExpedicaoTipoComposicaos.Entity = value;
					if ((value != null))
					{
						value.ExpedicaoTipoFormulario = this;
					}
					this.SendPropertyChanged("ExpedicaoTipoComposicaos");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoFormulario_ExpedicaoTipoFormulario", Storage="_ExpedicaoFormulario", ThisKey="IDExpedicaoTipoFormulario", OtherKey="IDTipoFormulario", IsForeignKey=true)]
		public ExpedicaoFormulario ExpedicaoFormulario
		{
			get
			{
				return this._ExpedicaoFormulario.Entity;
			}
			set
			{
				ExpedicaoFormulario previousValue = this._ExpedicaoFormulario.Entity;
				if (((previousValue != value) 
							|| (this._ExpedicaoFormulario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ExpedicaoFormulario.Entity = null;
						previousValue.ExpedicaoTipoFormularios = null;
					}
					this._ExpedicaoFormulario.Entity = value;
					if ((value != null))
					{
						value.ExpedicaoTipoFormularios = this;
						// Writing the backing field, not the property, skips the id setter's guard
						// and raises no separate id event. For example, linking a form whose
						// IDTipoFormulario is 12 sets this key to 12, and unlinking sets it to 0.
						this._IDExpedicaoTipoFormulario = value.IDTipoFormulario;
					}
					else
					{
						this._IDExpedicaoTipoFormulario = default(int);
					}
					this.SendPropertyChanged("ExpedicaoFormulario");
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
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The links are not copied, so the clone starts with both EntityRefs unassigned and its id
		/// setter cannot throw. With keepKey false the id stays 0, while IDTipoComposicao, a plain
		/// column here, is still copied.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			var clone = new ExpedicaoTipoFormulario();

			if (keepKey)
			{
				clone.IDExpedicaoTipoFormulario = this.IDExpedicaoTipoFormulario;
			}
			clone.TipoFormulario = this.TipoFormulario;
			clone.Finalidade = this.Finalidade;
			clone.NomeRelatorio = this.NomeRelatorio;
			clone.IDClasseImprensa = this.IDClasseImprensa;
			clone.IDTipoComposicao = this.IDTipoComposicao;

			return clone;
		}
	}
}
#pragma warning restore 1591
