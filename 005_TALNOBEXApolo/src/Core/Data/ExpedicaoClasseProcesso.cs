/*
 * Maps rows of dbo.ExpedicaoClasseProcesso for LINQ to SQL: a database-generated identity key plus
 * the integer columns IDExpedicaoFormulario and IDClasseCnj. Column setters raise PropertyChanging
 * and PropertyChanged around each real change, so the data context can track edits. The
 * ExpedicaoFormularios set holds the ExpedicaoFormulario rows whose IDExpedicaoFormulario equals
 * this row's. Its attach and detach callbacks set or clear each child's back reference as the set
 * changes. CloneEntity copies the columns but not the related set.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExpedicaoClasseProcesso")]
	public partial class ExpedicaoClasseProcesso : INotifyPropertyChanging, INotifyPropertyChanged,  IEntityCloneable 
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDExpedicaoClasseProcesso;
		
		private int _IDExpedicaoFormulario;
		
		private int _IDClasseCnj;
		
		private EntitySet<ExpedicaoFormulario> _ExpedicaoFormularios;
		
		#region Construtor
		public ExpedicaoClasseProcesso()
		{
			// The set is built with the attach and detach callbacks, so every add or remove
			// through it updates each child's ExpedicaoClasseProcesso reference. OnCreated runs
			// afterwards, once the set exists.
			this._ExpedicaoFormularios = new EntitySet<ExpedicaoFormulario>(new Action<ExpedicaoFormulario>(this.attach_ExpedicaoFormularios), new Action<ExpedicaoFormulario>(this.detach_ExpedicaoFormularios));
			OnCreated();
		}
		#endregion
		
		#region Propriedades
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database assigns this value on insert and
		/// LINQ to SQL reads it back into the field, so a new row normally leaves it at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoClasseProcesso", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDExpedicaoClasseProcesso
		{
			get
			{
				return this._IDExpedicaoClasseProcesso;
			}
			set
			{
				if ((this._IDExpedicaoClasseProcesso != value))
				{
					this.OnIDExpedicaoClasseProcessoChanging(value);
					this.SendPropertyChanging();
					this._IDExpedicaoClasseProcesso = value;
					this.SendPropertyChanged("IDExpedicaoClasseProcesso");
					this.OnIDExpedicaoClasseProcessoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoFormulario", DbType="Int NOT NULL")]
		public int IDExpedicaoFormulario
		{
			get
			{
				return this._IDExpedicaoFormulario;
			}
			set
			{
				if ((this._IDExpedicaoFormulario != value))
				{
					this.OnIDExpedicaoFormularioChanging(value);
					this.SendPropertyChanging();
					this._IDExpedicaoFormulario = value;
					this.SendPropertyChanged("IDExpedicaoFormulario");
					this.OnIDExpedicaoFormularioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDClasseCnj", DbType="Int NOT NULL")]
		public int IDClasseCnj
		{
			get
			{
				return this._IDClasseCnj;
			}
			set
			{
				if ((this._IDClasseCnj != value))
				{
					this.OnIDClasseCnjChanging(value);
					this.SendPropertyChanging();
					this._IDClasseCnj = value;
					this.SendPropertyChanged("IDClasseCnj");
					this.OnIDClasseCnjChanged();
				}
			}
		}
		#endregion
		
		#region Relacionamentos
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoClasseProcesso_ExpedicaoFormulario", Storage="_ExpedicaoFormularios", ThisKey="IDExpedicaoFormulario", OtherKey="IDExpedicaoFormulario")]
		public EntitySet<ExpedicaoFormulario> ExpedicaoFormularios
		{
			get
			{
				return this._ExpedicaoFormularios;
			}
			set
			{
				// Assign replaces the contents of the existing set with the given sequence instead
				// of swapping the set object. This keeps the callbacks wired in the constructor in
				// effect.
				this._ExpedicaoFormularios.Assign(value);
			}
		}
		#endregion
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		#region Property Changing/Changed partial methods

		partial void OnCreated();
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);

    partial void OnIDExpedicaoClasseProcessoChanging(int value);
    partial void OnIDExpedicaoClasseProcessoChanged();

    partial void OnIDExpedicaoFormularioChanging(int value);
    partial void OnIDExpedicaoFormularioChanged();

    partial void OnIDClasseCnjChanging(int value);
    partial void OnIDClasseCnjChanged();
    #endregion
		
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
		
		private void attach_ExpedicaoFormularios(ExpedicaoFormulario entity)
		{
			// PropertyChanging is raised before the child's reference is pointed at this entity,
			// so listeners see this entity as about to change first.
			this.SendPropertyChanging();
			entity.ExpedicaoClasseProcesso = this;
		}
		
		private void detach_ExpedicaoFormularios(ExpedicaoFormulario entity)
		{
			// Mirrors attach: this entity is announced as changing, then the removed child's back
			// reference is cleared.
			this.SendPropertyChanging();
			entity.ExpedicaoClasseProcesso = null;
		}
		
		/// <summary>
		/// Without keepKey the identity stays 0, so inserting the clone gets a new identity. The
		/// two other columns are copied either way, and the clone's ExpedicaoFormularios set starts
		/// empty.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			ExpedicaoClasseProcesso clone = new ExpedicaoClasseProcesso();
			if (keepKey)
				clone.IDExpedicaoClasseProcesso = this.IDExpedicaoClasseProcesso;
			clone.IDExpedicaoFormulario = this.IDExpedicaoFormulario;
			clone.IDClasseCnj = this.IDClasseCnj;
			return clone;
		}
		
	}
}
