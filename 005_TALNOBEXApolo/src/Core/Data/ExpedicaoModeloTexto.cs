/*
 * Maps one row of dbo.ExpedicaoModeloTexto for LINQ to SQL: a text, its order and a version id
 * under a database-generated key, plus a link to a parent ExpedicaoCampoFormulario row. Each
 * setter does nothing when the new value equals the stored one. Otherwise it runs the partial
 * Changing hook, raises PropertyChanging while the old value is still stored, writes the field,
 * raises PropertyChanged and runs the Changed hook. The parent is held both as an integer column
 * and as an EntityRef, and the association setter keeps these two and the parent's
 * ExpedicaoModeloTextos collection in step.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.ComponentModel;
using System.Collections.Generic;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExpedicaoModeloTexto")]
	public partial class ExpedicaoModeloTexto : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		/// <summary>
		/// One shared args instance with an empty property name serves every setter, so raising
		/// PropertyChanging allocates nothing. Listeners learn only that this object is about to
		/// change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDExpedicaoModeloTexto;
		
		private int _IDExpedicaoCampoFormulario;
		
		private string _Texto;
		
		private int _Ordem;
		
		private int _IDExpedicaoTextoVersao;
		
		/// <summary>
		/// Holds the parent entity behind the ExpedicaoCampoFormulario property. Until it has been
		/// loaded or assigned, only the integer key identifies the parent.
		/// </summary>
		private EntityRef<ExpedicaoCampoFormulario> _ExpedicaoCampoFormulario;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDExpedicaoModeloTextoChanging(int value);
    partial void OnIDExpedicaoModeloTextoChanged();
    partial void OnIDExpedicaoCampoFormularioChanging(int value);
    partial void OnIDExpedicaoCampoFormularioChanged();
    partial void OnTextoChanging(string value);
    partial void OnTextoChanged();
    partial void OnOrdemChanging(int value);
    partial void OnOrdemChanged();
    partial void OnIDExpedicaoTextoVersaoChanging(int value);
    partial void OnIDExpedicaoTextoVersaoChanged();
    #endregion
		
		public ExpedicaoModeloTexto()
		{
			this._ExpedicaoCampoFormulario = default(EntityRef<ExpedicaoCampoFormulario>);
			OnCreated();
		}
		
		/// <summary>
		/// Primary key generated by the database, so LINQ to SQL leaves it out of the INSERT.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoModeloTexto", DbType="Int NOT NULL", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDExpedicaoModeloTexto
		{
			get
			{
				return this._IDExpedicaoModeloTexto;
			}
			set
			{
				if ((this._IDExpedicaoModeloTexto != value))
				{
					this.OnIDExpedicaoModeloTextoChanging(value);
					this.SendPropertyChanging();
					this._IDExpedicaoModeloTexto = value;
					this.SendPropertyChanged("IDExpedicaoModeloTexto");
					this.OnIDExpedicaoModeloTextoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoCampoFormulario", DbType="Int NOT NULL")]
        public int IDExpedicaoCampoFormulario
		{
			get
			{
				return this._IDExpedicaoCampoFormulario;
			}
			set
			{
				if ((this._IDExpedicaoCampoFormulario != value))
				{
					// Once the parent reference has been loaded or assigned, the key can change
					// only through the ExpedicaoCampoFormulario property. For example, after a
					// parent with id 7 is assigned, setting this to 9 throws instead of leaving
					// key and reference disagreeing.
					if (this._ExpedicaoCampoFormulario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDExpedicaoCampoFormularioChanging(value);
					this.SendPropertyChanging();
					this._IDExpedicaoCampoFormulario = value;
					this.SendPropertyChanged("IDExpedicaoCampoFormulario");
					this.OnIDExpedicaoCampoFormularioChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this Text column out of the optimistic-concurrency comparison on
		/// update, because SQL Server can't compare text values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Texto", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Texto
		{
			get
			{
				return this._Texto;
			}
			set
			{
				if ((this._Texto != value))
				{
					this.OnTextoChanging(value);
					this.SendPropertyChanging();
					this._Texto = value;
					this.SendPropertyChanged("Texto");
					this.OnTextoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordem", DbType="Int NOT NULL")]
		public int Ordem
		{
			get
			{
				return this._Ordem;
			}
			set
			{
				if ((this._Ordem != value))
				{
					this.OnOrdemChanging(value);
					this.SendPropertyChanging();
					this._Ordem = value;
					this.SendPropertyChanged("Ordem");
					this.OnOrdemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoTextoVersao", DbType="Int NOT NULL")]
		public int IDExpedicaoTextoVersao
		{
			get
			{
				return this._IDExpedicaoTextoVersao;
			}
			set
			{
				if ((this._IDExpedicaoTextoVersao != value))
				{
					this.OnIDExpedicaoTextoVersaoChanging(value);
					this.SendPropertyChanging();
					this._IDExpedicaoTextoVersao = value;
					this.SendPropertyChanged("IDExpedicaoTextoVersao");
					this.OnIDExpedicaoTextoVersaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoCampoFormulario_ExpedicaoModeloTexto", Storage="_ExpedicaoCampoFormulario", ThisKey="IDExpedicaoCampoFormulario", OtherKey="IDExpedicaoCampoFormulario", IsForeignKey=true)]
        public ExpedicaoCampoFormulario ExpedicaoCampoFormulario
		{
			get
			{
				return this._ExpedicaoCampoFormulario.Entity;
			}
			set
			{
				ExpedicaoCampoFormulario previousValue = this._ExpedicaoCampoFormulario.Entity;
				// The second condition lets the first assignment through even when it equals the
				// current value, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._ExpedicaoCampoFormulario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before this object is removed from the old parent's
					// collection. If that removal comes back into this setter with null, the guard
					// then finds nothing to change.
					if ((previousValue != null))
					{
						this._ExpedicaoCampoFormulario.Entity = null;
						previousValue.ExpedicaoModeloTextos.Remove(this);
					}
					this._ExpedicaoCampoFormulario.Entity = value;
					if ((value != null))
					{
						value.ExpedicaoModeloTextos.Add(this);
						// The backing field is written directly, which skips the key property's
						// throw and its change events. Assigning a parent whose
						// IDExpedicaoCampoFormulario is 7 leaves this key at 7.
						this._IDExpedicaoCampoFormulario = value.IDExpedicaoCampoFormulario;
					}
					else
					{
						// With no parent, the key falls back to 0.
						this._IDExpedicaoCampoFormulario = default(int);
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
		/// Builds a new object from the column values only; the parent reference and event
		/// subscribers are not carried over. With keepKey false the key stays 0. The clone's parent
		/// reference is unset, so setting its foreign key here never throws.
		/// </summary>
		public Object CloneEntity(Boolean keepKey)
        {
            ExpedicaoModeloTexto clone = new ExpedicaoModeloTexto() ;
            if (keepKey == true)
            {
                clone.IDExpedicaoModeloTexto = this.IDExpedicaoModeloTexto ;
            }
            clone.IDExpedicaoCampoFormulario = this.IDExpedicaoCampoFormulario ;
            clone.Texto = this.Texto ;
            clone.Ordem = this.Ordem ;
            clone.IDExpedicaoTextoVersao = this.IDExpedicaoTextoVersao ;
            return clone ;
        }
	}
}
