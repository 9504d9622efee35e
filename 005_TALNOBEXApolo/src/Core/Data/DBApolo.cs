/*
 * Maps three SQL Server tables to LINQ to SQL entity classes: composition entries, composition
 * types and release reasons. Each class raises PropertyChanging before and PropertyChanged after
 * every real change to a mapped value, so a DataContext can track edits. Association properties
 * keep both ends of a relationship consistent. Setting a single reference moves the entity between
 * parent EntitySets, and adding to or removing from an EntitySet calls back into the child's
 * reference setter. Foreign key fields follow their references, and a key cannot be changed
 * through its own setter while its reference is loaded or assigned.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data {
	/// <summary>
	/// Row of dbo.ExpedicaoComposicao; it belongs to one ExpedicaoTipoComposicao and one
	/// ExpedicaoConteudoRtf through the integer foreign keys IDExpedicaoTipoComposicao and
	/// IDConteudoRtf.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExpedicaoComposicao")]
	public class ExpedicaoComposicao : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// One shared args instance with an empty property name is reused for every
		/// PropertyChanging event, so raising it allocates nothing, but listeners cannot tell from
		/// it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDExpedicaoComposicao;
		
		/// <summary>
		/// Backing field of IDExpedicaoTipoComposicao; the mapping's Storage string names this
		/// field, so renaming it means changing the attribute too.
		/// </summary>
		private int _IDDxpedicaoTipoComposicao;
		
		private string _NomeCampo;
		
		private double _EspacoAntes;
		
		private double _EspacoDepois;
		
		private int _IDConteudoRtf;
		
		private string _IDTipoPolo;
		
		private int _Ordem;
		
		private string _Fonte;
		
		/// <summary>
		/// Deferred references to the parent rows; a default EntityRef starts neither loaded nor
		/// assigned, which is what lets the foreign key setters accept a first value.
		/// </summary>
		private EntityRef<ExpedicaoConteudoRtf> _ExpedicaoConteudoRtf;
		
		private EntityRef<ExpedicaoTipoComposicao> _ExpedicaoTipoComposicao;

		public ExpedicaoComposicao()
		{
			this._ExpedicaoConteudoRtf = default(EntityRef<ExpedicaoConteudoRtf>);
			this._ExpedicaoTipoComposicao = default(EntityRef<ExpedicaoTipoComposicao>);
		}

		/// <summary>
		/// Identity column filled by the database; AutoSync.OnInsert reads the generated value back
		/// into this property after an insert, so on a new object it stays 0 unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoComposicao", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDExpedicaoComposicao
		{
			get
			{
				return this._IDExpedicaoComposicao;
			}
			set
			{
				// Equal values return early, so assigning the same key raises no events and marks
				// nothing as changed.
				if ((this._IDExpedicaoComposicao != value))
				{
					this.SendPropertyChanging();
					this._IDExpedicaoComposicao = value;
					this.SendPropertyChanged("IDExpedicaoComposicao");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDxpedicaoTipoComposicao", DbType="Int NOT NULL")]
		public int IDExpedicaoTipoComposicao
		{
			get
			{
				return this._IDDxpedicaoTipoComposicao;
			}
			set
			{
				if ((this._IDDxpedicaoTipoComposicao != value))
				{
					// Once the parent reference has been loaded or assigned, the key may only
					// change through the ExpedicaoTipoComposicao property; changing it here would
					// let reference and key disagree, so LINQ to SQL's exception is thrown
					// instead.
					if (this._ExpedicaoTipoComposicao.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDDxpedicaoTipoComposicao = value;
					this.SendPropertyChanged("IDExpedicaoTipoComposicao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NomeCampo", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
		public string NomeCampo
		{
			get
			{
				return this._NomeCampo;
			}
			set
			{
				if ((this._NomeCampo != value))
				{
					this.SendPropertyChanging();
					this._NomeCampo = value;
					this.SendPropertyChanged("NomeCampo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EspacoAntes", DbType="Float NOT NULL")]
		public double EspacoAntes
		{
			get
			{
				return this._EspacoAntes;
			}
			set
			{
				if ((this._EspacoAntes != value))
				{
					this.SendPropertyChanging();
					this._EspacoAntes = value;
					this.SendPropertyChanged("EspacoAntes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EspacoDepois", DbType="Float NOT NULL")]
		public double EspacoDepois
		{
			get
			{
				return this._EspacoDepois;
			}
			set
			{
				if ((this._EspacoDepois != value))
				{
					this.SendPropertyChanging();
					this._EspacoDepois = value;
					this.SendPropertyChanged("EspacoDepois");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDConteudoRtf", DbType="Int NOT NULL")]
		public int IDConteudoRtf
		{
			get
			{
				return this._IDConteudoRtf;
			}
			set
			{
				if ((this._IDConteudoRtf != value))
				{
					// Same rule for the content reference: after ExpedicaoConteudoRtf is loaded or
					// assigned, the link is changed through that property, not through this key.
					if (this._ExpedicaoConteudoRtf.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDConteudoRtf = value;
					this.SendPropertyChanged("IDConteudoRtf");
				}
			}
		}
		
		/// <summary>
		/// Maps the nullable VarChar(20) column through the field _IDTipoPolo, while the property
		/// and its change notification use the name Tabulacao, which is the name queries and
		/// bindings must use.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoPolo", DbType="VarChar(20) NULL")]
		public string Tabulacao
		{
			get
			{
				return this._IDTipoPolo;
			}
			set
			{
				if ((this._IDTipoPolo != value))
				{
					this.SendPropertyChanging();
					this._IDTipoPolo = value;
					this.SendPropertyChanged("Tabulacao");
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
					this.SendPropertyChanging();
					this._Ordem = value;
					this.SendPropertyChanged("Ordem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fonte", DbType="VarChar(50) NULL")]
		public string Fonte
		{
			get
			{
				return this._Fonte;
			}
			set
			{
				if ((this._Fonte != value))
				{
					this.SendPropertyChanging();
					this._Fonte = value;
					this.SendPropertyChanged("Fonte");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoConteudoRtf_ExpedicaoComposicao", Storage="_ExpedicaoConteudoRtf", ThisKey="IDConteudoRtf", OtherKey="IDConteudoRtf", IsForeignKey=true)]
		public ExpedicaoConteudoRtf ExpedicaoConteudoRtf
		{
			get
			{
				return this._ExpedicaoConteudoRtf.Entity;
			}
			set
			{
				ExpedicaoConteudoRtf previousValue = this._ExpedicaoConteudoRtf.Entity;
				// The second condition lets an assignment through even when the new value equals
				// what Entity reports, as long as the reference has never been loaded or assigned,
				// so a first assignment is always recorded.
				if (((previousValue != value) 
							|| (this._ExpedicaoConteudoRtf.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing from the old parent's set:
						// Remove runs that set's detach callback, which assigns null back here,
						// and because Entity is already null the nested call finds nothing to
						// change and returns without recursing.
						this._ExpedicaoConteudoRtf.Entity = null;
						previousValue.ExpedicaoComposicaos.Remove(this);
					}
					this._ExpedicaoConteudoRtf.Entity = value;
					if ((value != null))
					{
						// Add runs the new parent's attach callback, which assigns that same
						// parent back to this property; previousValue then equals value, so the
						// nested call does nothing. Example: moving from type 3 to type 7 removes
						// the row from 3's set, adds it to 7's set and copies 7 into the key
						// field.
						value.ExpedicaoComposicaos.Add(this);
						// The key field is written directly rather than through IDConteudoRtf,
						// whose setter would throw now that the reference holds a value.
						this._IDConteudoRtf = value.IDConteudoRtf;
					}
					else
					{
						// Clearing the reference resets the foreign key to 0.
						this._IDConteudoRtf = default(int);
					}
					this.SendPropertyChanged("ExpedicaoConteudoRtf");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoTipoComposicao_ExpedicaoComposicao", Storage="_ExpedicaoTipoComposicao", ThisKey="IDExpedicaoTipoComposicao", OtherKey="IDExpedicaoTipoComposicao", IsForeignKey=true)]
		public ExpedicaoTipoComposicao ExpedicaoTipoComposicao
		{
			get
			{
				return this._ExpedicaoTipoComposicao.Entity;
			}
			set
			{
				// Same two-sided update as ExpedicaoConteudoRtf, here for the composition type and
				// its ExpedicaoComposicaos set.
				ExpedicaoTipoComposicao previousValue = this._ExpedicaoTipoComposicao.Entity;
				if (((previousValue != value) 
							|| (this._ExpedicaoTipoComposicao.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ExpedicaoTipoComposicao.Entity = null;
						previousValue.ExpedicaoComposicaos.Remove(this);
					}
					this._ExpedicaoTipoComposicao.Entity = value;
					if ((value != null))
					{
						value.ExpedicaoComposicaos.Add(this);
						this._IDDxpedicaoTipoComposicao = value.IDExpedicaoTipoComposicao;
					}
					else
					{
						this._IDDxpedicaoTipoComposicao = default(int);
					}
					this.SendPropertyChanged("ExpedicaoTipoComposicao");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before any field is written, so a change tracker can capture the old values
		/// first.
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
				// A new args object carries the property name; for Tabulacao that is the property
				// name, not the backing field's.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
        /// <summary>
        /// Copies scalar column values only, through the public setters; associations are not
        /// copied, and the clone's references start unassigned, so setting its foreign keys does
        /// not throw. With keepKey false the identity key stays 0 and the database supplies one on
        /// insert.
        /// </summary>
        public object CloneEntity(bool keepKey) {
			ExpedicaoComposicao itemClone = new ExpedicaoComposicao();
				if (keepKey) {
					itemClone.IDExpedicaoComposicao = this.IDExpedicaoComposicao;
				}
				itemClone.IDExpedicaoTipoComposicao = this.IDExpedicaoTipoComposicao;
				itemClone.NomeCampo = this.NomeCampo;
				itemClone.EspacoAntes = this.EspacoAntes;
				itemClone.EspacoDepois = this.EspacoDepois;
				itemClone.IDConteudoRtf = this.IDConteudoRtf;
				itemClone.Tabulacao = this.Tabulacao;
				itemClone.Ordem = this.Ordem;
				itemClone.Fonte = this.Fonte;
				return itemClone;
		}
	}
    /// <summary>
    /// Row of dbo.ExpedicaoTipoComposicao; parent of many ExpedicaoComposicao rows and linked
    /// one-to-one with an ExpedicaoTipoFormulario whose IDTipoComposicao supplies this row's
    /// primary key.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExpedicaoTipoComposicao")]
	public class ExpedicaoTipoComposicao : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable {
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDExpedicaoTipoComposicao;
		
		private string _Descricao;

        private bool _InserirBarCode;

		private EntitySet<ExpedicaoComposicao> _ExpedicaoComposicaos;
		
		private EntityRef<ExpedicaoTipoFormulario> _ExpedicaoTipoFormulario;

		public ExpedicaoTipoComposicao()
		{
			// The set is created with attach and detach callbacks, so adding or removing a
			// composition through it also updates that composition's ExpedicaoTipoComposicao
			// reference and foreign key.
			this._ExpedicaoComposicaos = new EntitySet<ExpedicaoComposicao>(new Action<ExpedicaoComposicao>(this.attach_ExpedicaoComposicaos), new Action<ExpedicaoComposicao>(this.detach_ExpedicaoComposicaos));
			this._ExpedicaoTipoFormulario = default(EntityRef<ExpedicaoTipoFormulario>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoTipoComposicao", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDExpedicaoTipoComposicao
		{
			get
			{
				return this._IDExpedicaoTipoComposicao;
			}
			set
			{
				if ((this._IDExpedicaoTipoComposicao != value))
				{
					// The primary key doubles as the foreign key to ExpedicaoTipoFormulario, so it
					// is locked once that reference is loaded or assigned.
					if (this._ExpedicaoTipoFormulario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDExpedicaoTipoComposicao = value;
					this.SendPropertyChanged("IDExpedicaoTipoComposicao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descricao", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InserirBarCode", DbType = "Bit NOT NULL")]
        public bool InserirBarCode {
            get {
                return this._InserirBarCode;
			}
			set {
                if ((this._InserirBarCode != value)) {
					this.SendPropertyChanging();
                    this._InserirBarCode = value;
                    this.SendPropertyChanged("InserirBarCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoTipoComposicao_ExpedicaoComposicao", Storage="_ExpedicaoComposicaos", ThisKey="IDExpedicaoTipoComposicao", OtherKey="IDExpedicaoTipoComposicao")]
		public EntitySet<ExpedicaoComposicao> ExpedicaoComposicaos
		{
			get
			{
				return this._ExpedicaoComposicaos;
			}
			set
			{
				// Assign replaces the set's contents rather than the set object, so the attach and
				// detach callbacks stay in effect.
				this._ExpedicaoComposicaos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoTipoFormulario_ExpedicaoTipoComposicao", Storage="_ExpedicaoTipoFormulario", ThisKey="IDExpedicaoTipoComposicao", OtherKey="IDTipoComposicao", IsForeignKey=true)]
		public ExpedicaoTipoFormulario ExpedicaoTipoFormulario
		{
			get
			{
				return this._ExpedicaoTipoFormulario.Entity;
			}
			set
			{
				ExpedicaoTipoFormulario previousValue = this._ExpedicaoTipoFormulario.Entity;
				if (((previousValue != value) 
							|| (this._ExpedicaoTipoFormulario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ExpedicaoTipoFormulario.Entity = null;
						// One-to-one link: the old formulario's single back-reference is cleared
						// instead of removing from a collection, and the new formulario's
						// back-reference is then pointed at this row.
						previousValue.ExpedicaoTipoComposicaos = null;
					}
					this._ExpedicaoTipoFormulario.Entity = value;
					if ((value != null))
					{
						value.ExpedicaoTipoComposicaos = this;
						// Takes the formulario's IDTipoComposicao as this row's own primary key;
						// clearing the reference sets the key to 0.
						this._IDExpedicaoTipoComposicao = value.IDTipoComposicao;
					}
					else
					{
						this._IDExpedicaoTipoComposicao = default(int);
					}
					this.SendPropertyChanged("ExpedicaoTipoFormulario");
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
		/// Called by the EntitySet when a composition is added; it raises PropertyChanging on this
		/// parent and points the child at it, which through the child's setter also copies this
		/// row's key into the child.
		/// </summary>
		private void attach_ExpedicaoComposicaos(ExpedicaoComposicao entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoTipoComposicao = this;
		}
		
		/// <summary>
		/// Called on removal; setting the child's reference to null also resets its foreign key to
		/// 0.
		/// </summary>
		private void detach_ExpedicaoComposicaos(ExpedicaoComposicao entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoTipoComposicao = null;
		}
        /// <summary>
        /// Copies Descricao and InserirBarCode only; the compositions set and the formulario link
        /// start empty. With keepKey false the key stays 0, since the mapping does not mark it as
        /// database generated.
        /// </summary>
        public object CloneEntity(bool keepKey) {
			ExpedicaoTipoComposicao itemClone = new ExpedicaoTipoComposicao();
				if (keepKey) {
					itemClone.IDExpedicaoTipoComposicao = this.IDExpedicaoTipoComposicao;
				}
				itemClone.Descricao = this.Descricao;
                itemClone.InserirBarCode = this.InserirBarCode;
				return itemClone;
		}
	}

    /// <summary>
    /// Row of dbo.Motivo_soltura, a table keyed by a smallint code that Registro_de_prisoes rows
    /// reference through Cod_motivo_soltura.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Motivo_soltura")]
	public class Motivo_soltura : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable {
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _Cod_motivo_soltura;
		
		private string _motivo_soltura1;

        private bool _Corregedoria;

		private EntitySet<Registro_de_prisoes> _Registro_de_prisoes;

		public Motivo_soltura()
		{
			this._Registro_de_prisoes = new EntitySet<Registro_de_prisoes>(new Action<Registro_de_prisoes>(this.attach_Registro_de_prisoes), new Action<Registro_de_prisoes>(this.detach_Registro_de_prisoes));
		}
		
		/// <summary>
		/// Plain smallint primary key, not database generated; it has no reference guard because
		/// this class holds only the many side of its association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_motivo_soltura", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short Cod_motivo_soltura
		{
			get
			{
				return this._Cod_motivo_soltura;
			}
			set
			{
				if ((this._Cod_motivo_soltura != value))
				{
					this.SendPropertyChanging();
					this._Cod_motivo_soltura = value;
					this.SendPropertyChanged("Cod_motivo_soltura");
				}
			}
		}
		
		/// <summary>
		/// The column is named motivo_soltura, but the property and its change notification use
		/// motivo_soltura1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="motivo_soltura", Storage="_motivo_soltura1", DbType="VarChar(50)")]
		public string motivo_soltura1
		{
			get
			{
				return this._motivo_soltura1;
			}
			set
			{
				if ((this._motivo_soltura1 != value))
				{
					this.SendPropertyChanging();
					this._motivo_soltura1 = value;
					this.SendPropertyChanged("motivo_soltura1");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Corregedoria", DbType = "Bit NOT NULL")]
        public bool Corregedoria {
            get {
                return this._Corregedoria;
			}
			set {
                if ((this._Corregedoria != value)) {
					this.SendPropertyChanging();
                    this._Corregedoria = value;
                    this.SendPropertyChanged("Corregedoria");
				}
			}
		}
		
		/// <summary>
		/// Registro_de_prisoes rows whose Cod_motivo_soltura matches this code; the callbacks below
		/// keep each row's Motivo_soltura reference in step with membership.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Motivo_soltura_Registro_de_prisoes", Storage="_Registro_de_prisoes", ThisKey="Cod_motivo_soltura", OtherKey="Cod_motivo_soltura")]
		public EntitySet<Registro_de_prisoes> Registro_de_prisoes
		{
			get
			{
				return this._Registro_de_prisoes;
			}
			set
			{
				this._Registro_de_prisoes.Assign(value);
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
		/// Runs when a record is added to the set: raises PropertyChanging here and points the
		/// record's Motivo_soltura at this row.
		/// </summary>
		private void attach_Registro_de_prisoes(Registro_de_prisoes entity)
		{
			this.SendPropertyChanging();
			entity.Motivo_soltura = this;
		}
		
		/// <summary>
		/// Runs on removal and clears the record's Motivo_soltura reference.
		/// </summary>
		private void detach_Registro_de_prisoes(Registro_de_prisoes entity)
		{
			this.SendPropertyChanging();
			entity.Motivo_soltura = null;
		}
        /// <summary>
        /// Copies the code only when keepKey is true, plus the reason text and the Corregedoria
        /// flag; related records are not copied, so the clone's set starts empty.
        /// </summary>
        public object CloneEntity(bool keepKey) {
			Motivo_soltura itemClone = new Motivo_soltura();
				if (keepKey) {
					itemClone.Cod_motivo_soltura = this.Cod_motivo_soltura;
				}
				itemClone.motivo_soltura1 = this.motivo_soltura1;
                itemClone.Corregedoria = this.Corregedoria;
				return itemClone;
		}
	}
}
