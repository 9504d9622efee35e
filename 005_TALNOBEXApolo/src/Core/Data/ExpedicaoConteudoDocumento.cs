/*
 * Maps one row of dbo.ExpedicaoConteudoDocumento, which holds one text value for a given document
 * and form field, and keeps its two integer foreign keys in step with the loaded parent objects.
 * Every scalar setter does nothing when the value is unchanged; otherwise it calls a partial
 * "Changing" hook, raises PropertyChanging, stores the value, raises PropertyChanged and calls a
 * "Changed" hook. The association setters move this row between the parents' collections and copy
 * the parent's key into the backing field. CloneEntity copies only scalar columns, so a clone
 * starts with no loaded parents.
 */
namespace TALNOBEX.Apolo.Core.Data {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExpedicaoConteudoDocumento")]
	public partial class ExpedicaoConteudoDocumento : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so no allocation is made per change, but listeners cannot tell from it which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDExpedicaoConteudoDocumento;
		
		private int _IDExpedicaoDocumento;
		
		private int _IDExpedicaoCampoFormulario;
		
		private string _Conteudo;
		
		private EntityRef<ExpedicaoDocumento> _ExpedicaoDocumento;
		
		private EntityRef<ExpedicaoCampoFormulario> _ExpedicaoCampoFormulario;
		
    public ExpedicaoConteudoDocumento()
		{
			// Both references start empty, so HasLoadedOrAssignedValue is false until a parent is
			// loaded or assigned, and the key setters accept values until then.
			this._ExpedicaoDocumento = default(EntityRef<ExpedicaoDocumento>);
			this._ExpedicaoCampoFormulario = default(EntityRef<ExpedicaoCampoFormulario>);
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity key, and AutoSync.OnInsert reads it back after
		/// insert, so a new instance holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoConteudoDocumento", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDExpedicaoConteudoDocumento {
			get {
				return this._IDExpedicaoConteudoDocumento;
			}
			set {
				if ((this._IDExpedicaoConteudoDocumento != value)) {
					this.OnIDExpedicaoConteudoDocumentoChanging(value);
					// PropertyChanging is raised before the field is written, which lets a LINQ to
					// SQL DataContext record the original value for change tracking.
					this.SendPropertyChanging();
					this._IDExpedicaoConteudoDocumento = value;
					this.SendPropertyChanged("IDExpedicaoConteudoDocumento");
					this.OnIDExpedicaoConteudoDocumentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoDocumento", DbType="Int NOT NULL")]
		public int IDExpedicaoDocumento {
			get {
				return this._IDExpedicaoDocumento;
			}
			set {
				if ((this._IDExpedicaoDocumento != value)) {
					// Once a parent is loaded or assigned, changing the raw key would make it
					// disagree with that object, so it throws; assign the ExpedicaoDocumento
					// property instead.
					if (this._ExpedicaoDocumento.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDExpedicaoDocumentoChanging(value);
					this.SendPropertyChanging();
					this._IDExpedicaoDocumento = value;
					this.SendPropertyChanged("IDExpedicaoDocumento");
					this.OnIDExpedicaoDocumentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoCampoFormulario", DbType="Int NOT NULL")]
		public int IDExpedicaoCampoFormulario {
			get {
				return this._IDExpedicaoCampoFormulario;
			}
			set {
				if ((this._IDExpedicaoCampoFormulario != value)) {
					if (this._ExpedicaoCampoFormulario.HasLoadedOrAssignedValue) {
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
		/// UpdateCheck.Never leaves this Text column out of optimistic-concurrency comparisons on
		/// update; CanBeNull=false matches NOT NULL, but the setter itself accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Conteudo", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Conteudo {
			get {
				return this._Conteudo;
			}
			set {
				if ((this._Conteudo != value)) {
					this.OnConteudoChanging(value);
					this.SendPropertyChanging();
					this._Conteudo = value;
					this.SendPropertyChanged("Conteudo");
					this.OnConteudoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoDocumento_ExpedicaoConteudoDocumento", Storage="_ExpedicaoDocumento", ThisKey="IDExpedicaoDocumento", OtherKey="IDExpedicaoDocumento", IsForeignKey=true)]
		public ExpedicaoDocumento ExpedicaoDocumento {
			get {
				return this._ExpedicaoDocumento.Entity;
			}
			set {
				ExpedicaoDocumento previousValue = this._ExpedicaoDocumento.Entity;
				// The second condition lets the first assignment run even when the new value
				// equals the empty previous value, so null can still be recorded as an assigned
				// value.
				if (((previousValue != value) 
							|| (this._ExpedicaoDocumento.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The reference is cleared before this row is removed from the old
						// parent's collection, so during that removal the row no longer points at
						// the old parent.
						this._ExpedicaoDocumento.Entity = null;
						previousValue.ExpedicaoConteudoDocumentos.Remove(this);
					}
					this._ExpedicaoDocumento.Entity = value;
					if ((value != null)) {
						value.ExpedicaoConteudoDocumentos.Add(this);
						// The key is written to the field directly, not through
						// IDExpedicaoDocumento, whose setter would now throw; no change event is
						// raised for the key. A document with IDExpedicaoDocumento 7 leaves this
						// row's key at 7.
						this._IDExpedicaoDocumento = value.IDExpedicaoDocumento;
					}
					else {
						// Clearing the reference resets the key to 0.
						this._IDExpedicaoDocumento = default(int);
					}
					this.SendPropertyChanged("ExpedicaoDocumento");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull=true makes LINQ to SQL delete this row on SubmitChanges when the reference
		/// is set to null; DeleteRule only describes the database cascade.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoCampoFormulario_ExpedicaoConteudoDocumento", Storage="_ExpedicaoCampoFormulario", ThisKey="IDExpedicaoCampoFormulario", OtherKey="IDExpedicaoCampoFormulario", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public ExpedicaoCampoFormulario ExpedicaoCampoFormulario {
			get {
				return this._ExpedicaoCampoFormulario.Entity;
			}
			set {
				ExpedicaoCampoFormulario previousValue = this._ExpedicaoCampoFormulario.Entity;
				if (((previousValue != value) 
							|| (this._ExpedicaoCampoFormulario.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._ExpedicaoCampoFormulario.Entity = null;
						previousValue.ExpedicaoConteudoDocumentos.Remove(this);
					}
					this._ExpedicaoCampoFormulario.Entity = value;
					if ((value != null)) {
						value.ExpedicaoConteudoDocumentos.Add(this);
						this._IDExpedicaoCampoFormulario = value.IDExpedicaoCampoFormulario;
					}
					else {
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
		/// The new object's references are empty, so setting its foreign keys cannot throw; with
		/// keepKey false the primary key stays 0 for the database to assign on insert.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			ExpedicaoConteudoDocumento target = new ExpedicaoConteudoDocumento();
			if (keepKey)
			{
				target.IDExpedicaoConteudoDocumento = this.IDExpedicaoConteudoDocumento;
			}
			target.IDExpedicaoDocumento = this.IDExpedicaoDocumento;
			target.IDExpedicaoCampoFormulario = this.IDExpedicaoCampoFormulario;
			target.Conteudo = this.Conteudo;
			return target;
		}
		
		/// <summary>
		/// Partial hooks with no implementation are removed at build time, together with their
		/// calls.
		/// </summary>
		partial void OnCreated();
		
		partial void OnIDExpedicaoConteudoDocumentoChanging(int value);
		
		partial void OnIDExpedicaoConteudoDocumentoChanged();
		
		partial void OnIDExpedicaoDocumentoChanging(int value);
		
		partial void OnIDExpedicaoDocumentoChanged();
		
		partial void OnIDExpedicaoCampoFormularioChanging(int value);
		
		partial void OnIDExpedicaoCampoFormularioChanged();
		
		partial void OnConteudoChanging(string value);
		
		partial void OnConteudoChanged();
	}
}
