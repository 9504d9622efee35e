/*
 * Maps one row of dbo.ExpedicaoCampoFormulario for LINQ to SQL. That row is a field belonging to
 * an ExpedicaoFormulario: it has column properties, a foreign-key reference to that parent, and
 * three child collections keyed on this row's IDExpedicaoCampoFormulario. Every setter raises
 * PropertyChanging before writing and PropertyChanged after, and only when the value differs. The
 * parent reference and IDExpedicaoFormulario are kept in step by the reference setter. The child
 * collections keep each child's back-reference in step through attach and detach handlers wired in
 * the constructor. CloneEntity copies the columns but none of the relations.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExpedicaoCampoFormulario")]
	public class ExpedicaoCampoFormulario : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// One shared instance with an empty property name is used for every PropertyChanging
		/// raised by any ExpedicaoCampoFormulario, so listeners are not told which property
		/// changes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key of this row; the three child collections match their rows on this value.
		/// </summary>
		private int _IDExpedicaoCampoFormulario;
		
		private int _IDExpedicaoFormulario;
		
		private string _Variavel;
		
		private string _Rotulo;
		
		private int _IDTipoCampoExpedicao;
		
		private int _Tamanho;
		
		private string _ValorPadrao;
		
		private int _Ordem;
		
		private bool _Visivel;
		
		private System.Nullable<bool> _ImprimirLinha;
		
		private bool _EhObrigatorio;
		
		private string _Pagina;
		
		/// <summary>
		/// Rows whose IDExpedicaoCampoFormulario equals this row's. The set is created once in the
		/// constructor and its instance is never replaced, since the property setter only calls
		/// Assign.
		/// </summary>
		private EntitySet<ExpedicaoConteudoDocumento> _ExpedicaoConteudoDocumentos;
		
		private EntitySet<ExpedicaoTextoGenerico> _ExpedicaoTextoGenericos;
		
		private EntitySet<ExpedicaoModeloTexto> _ExpedicaoModeloTextos;
		
		/// <summary>
		/// Reference to the parent form, matched on IDExpedicaoFormulario; its
		/// HasLoadedOrAssignedValue flag decides whether that key may still be set directly.
		/// </summary>
		private EntityRef<ExpedicaoFormulario> _ExpedicaoFormulario;

    #region Construtor

    public ExpedicaoCampoFormulario()
		{
			// Each EntitySet gets this instance's attach and detach methods. These run when an
			// entity is added to or removed from the set, and point that entity's
			// ExpedicaoCampoFormulario at this row or clear it.
			this._ExpedicaoConteudoDocumentos = new EntitySet<ExpedicaoConteudoDocumento>(new Action<ExpedicaoConteudoDocumento>(this.attach_ExpedicaoConteudoDocumentos), new Action<ExpedicaoConteudoDocumento>(this.detach_ExpedicaoConteudoDocumentos));

			this._ExpedicaoTextoGenericos = new EntitySet<ExpedicaoTextoGenerico>(new Action<ExpedicaoTextoGenerico>(this.attach_ExpedicaoTextoGenericos), new Action<ExpedicaoTextoGenerico>(this.detach_ExpedicaoTextoGenericos));

			this._ExpedicaoModeloTextos = new EntitySet<ExpedicaoModeloTexto>(new Action<ExpedicaoModeloTexto>(this.attach_ExpedicaoModeloTextos), new Action<ExpedicaoModeloTexto>(this.detach_ExpedicaoModeloTextos));
			// The parent reference starts empty and unassigned, so IDExpedicaoFormulario can be
			// set freely on a new instance.
			this._ExpedicaoFormulario = default(EntityRef<ExpedicaoFormulario>);
		}

    #endregion


    #region Propriedades

		/// <summary>
		/// Identity primary key generated by the database; AutoSync.OnInsert copies the value back
		/// into this property after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoCampoFormulario", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._IDExpedicaoCampoFormulario = value;
					this.SendPropertyChanged("IDExpedicaoCampoFormulario");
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
					// Once the parent reference is loaded or assigned, the key can only change
					// through the ExpedicaoFormulario property, keeping the two consistent.
					if (this._ExpedicaoFormulario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDExpedicaoFormulario = value;
					this.SendPropertyChanged("IDExpedicaoFormulario");
				}
			}
		}
		
		/// <summary>
		/// The 50-character limit comes from the column type only. The setter stores a string of
		/// any length, or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Variavel", DbType="NVarChar(50)")]
		public string Variavel
		{
			get
			{
				return this._Variavel;
			}
			set
			{
				if ((this._Variavel != value))
				{
					this.SendPropertyChanging();
					this._Variavel = value;
					this.SendPropertyChanged("Variavel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rotulo", DbType="NVarChar(50)")]
		public string Rotulo
		{
			get
			{
				return this._Rotulo;
			}
			set
			{
				if ((this._Rotulo != value))
				{
					this.SendPropertyChanging();
					this._Rotulo = value;
					this.SendPropertyChanged("Rotulo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoCampoExpedicao", DbType="Int NOT NULL")]
		public int IDTipoCampoExpedicao
		{
			get
			{
				return this._IDTipoCampoExpedicao;
			}
			set
			{
				if ((this._IDTipoCampoExpedicao != value))
				{
					this.SendPropertyChanging();
					this._IDTipoCampoExpedicao = value;
					this.SendPropertyChanged("IDTipoCampoExpedicao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tamanho", DbType="Int NOT NULL")]
		public int Tamanho
		{
			get
			{
				return this._Tamanho;
			}
			set
			{
				if ((this._Tamanho != value))
				{
					this.SendPropertyChanging();
					this._Tamanho = value;
					this.SendPropertyChanged("Tamanho");
				}
			}
		}
		
		/// <summary>
		/// VarChar(MAX) and nullable, so null is a valid stored value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValorPadrao", DbType="VarChar(MAX)")]
		public string ValorPadrao
		{
			get
			{
				return this._ValorPadrao;
			}
			set
			{
				if ((this._ValorPadrao != value))
				{
					this.SendPropertyChanging();
					this._ValorPadrao = value;
					this.SendPropertyChanged("ValorPadrao");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visivel", DbType="Bit NOT NULL")]
		public bool Visivel
		{
			get
			{
				return this._Visivel;
			}
			set
			{
				if ((this._Visivel != value))
				{
					this.SendPropertyChanging();
					this._Visivel = value;
					this.SendPropertyChanged("Visivel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImprimirLinha", DbType="Bit")]
		public System.Nullable<bool> ImprimirLinha
		{
			get
			{
				return this._ImprimirLinha;
			}
			set
			{
				// Nullable comparison: null and false count as different, so switching between
				// them raises both events, while null to null raises none.
				if ((this._ImprimirLinha != value))
				{
					this.SendPropertyChanging();
					this._ImprimirLinha = value;
					this.SendPropertyChanged("ImprimirLinha");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EhObrigatorio", DbType="Bit NOT NULL")]
		public bool EhObrigatorio
		{
			get
			{
				return this._EhObrigatorio;
			}
			set
			{
				if ((this._EhObrigatorio != value))
				{
					this.SendPropertyChanging();
					this._EhObrigatorio = value;
					this.SendPropertyChanged("EhObrigatorio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pagina", DbType="VarChar(50)")]
		public string Pagina
		{
			get
			{
				return this._Pagina;
			}
			set
			{
				if ((this._Pagina != value))
				{
					this.SendPropertyChanging();
					this._Pagina = value;
					this.SendPropertyChanged("Pagina");
				}
			}
		}
		
		/// <summary>
		/// This side holds no foreign key. Child rows carry IDExpedicaoCampoFormulario and are
		/// loaded into this set by matching it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoCampoFormulario_ExpedicaoConteudoDocumento", Storage="_ExpedicaoConteudoDocumentos", ThisKey="IDExpedicaoCampoFormulario", OtherKey="IDExpedicaoCampoFormulario")]
		public EntitySet<ExpedicaoConteudoDocumento> ExpedicaoConteudoDocumentos
		{
			get
			{
				return this._ExpedicaoConteudoDocumentos;
			}
			set
			{
				// Assign replaces the contents of the existing EntitySet instead of swapping the
				// instance. The attach and detach callbacks from the constructor therefore stay in
				// force for the new members.
				this._ExpedicaoConteudoDocumentos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoCampoFormulario_ExpedicaoTextoGenerico", Storage="_ExpedicaoTextoGenericos", ThisKey="IDExpedicaoCampoFormulario", OtherKey="IDExpedicaoCampoFormulario")]
		public EntitySet<ExpedicaoTextoGenerico> ExpedicaoTextoGenericos
		{
			get
			{
				return this._ExpedicaoTextoGenericos;
			}
			set
			{
				this._ExpedicaoTextoGenericos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoCampoFormulario_ExpedicaoModeloTexto", Storage="_ExpedicaoModeloTextos", ThisKey="IDExpedicaoCampoFormulario", OtherKey="IDExpedicaoCampoFormulario")]
		public EntitySet<ExpedicaoModeloTexto> ExpedicaoModeloTextos
		{
			get
			{
				return this._ExpedicaoModeloTextos;
			}
			set
			{
				this._ExpedicaoModeloTextos.Assign(value);
			}
		}
		
		/// <summary>
		/// Foreign-key side of the link to the parent form. DeleteOnNull makes LINQ to SQL delete
		/// this row on submit when the reference is set to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpedicaoFormulario_ExpedicaoCampoFormulario", Storage="_ExpedicaoFormulario", ThisKey="IDExpedicaoFormulario", OtherKey="IDExpedicaoFormulario", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public ExpedicaoFormulario ExpedicaoFormulario
		{
			get
			{
				return this._ExpedicaoFormulario.Entity;
			}
			set
			{
				ExpedicaoFormulario previousValue = this._ExpedicaoFormulario.Entity;
				// Proceeds when the parent differs or the reference was never loaded or assigned,
				// so assigning null to a fresh instance still marks it as assigned.
				if (((previousValue != value) 
							|| (this._ExpedicaoFormulario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing this row from the old parent's
						// ExpedicaoCampoFormularios means any call back into this setter finds
						// previousValue and value both null and does nothing.
						this._ExpedicaoFormulario.Entity = null;
						previousValue.ExpedicaoCampoFormularios.Remove(this);
					}
					this._ExpedicaoFormulario.Entity = value;
					if ((value != null))
					{
						value.ExpedicaoCampoFormularios.Add(this);
						// Writes the key field directly, since the guarded IDExpedicaoFormulario
						// setter would now throw. Assigning a parent whose IDExpedicaoFormulario
						// is 5 makes this row's IDExpedicaoFormulario 5.
						this._IDExpedicaoFormulario = value.IDExpedicaoFormulario;
					}
					else
					{
						// A null parent resets the key to 0.
						this._IDExpedicaoFormulario = default(int);
					}
					this.SendPropertyChanged("ExpedicaoFormulario");
				}
			}
		}

    #endregion

    #region Implementação das interfaces INotify

    public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before every field write so a tracking DataContext can capture the old values;
		/// skipped when nobody has subscribed.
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

    #endregion

    #region Métodos EntitySets

    /// <summary>
    /// Runs when an entity is added to ExpedicaoConteudoDocumentos. It first notifies that this row
    /// is changing, then points the child's ExpedicaoCampoFormulario reference at this row so the
    /// child's side of the link matches the set.
    /// </summary>
    private void attach_ExpedicaoConteudoDocumentos(ExpedicaoConteudoDocumento entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoCampoFormulario = this;
		}
		
		/// <summary>
		/// Runs on removal from ExpedicaoConteudoDocumentos and clears the child's reference back
		/// to this row.
		/// </summary>
		private void detach_ExpedicaoConteudoDocumentos(ExpedicaoConteudoDocumento entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoCampoFormulario = null;
		}

		/// <summary>
		/// Same attach step as for ExpedicaoConteudoDocumentos, applied to rows added to
		/// ExpedicaoTextoGenericos.
		/// </summary>
		private void attach_ExpedicaoTextoGenericos(ExpedicaoTextoGenerico entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoCampoFormulario = this;
		}
		
		/// <summary>
		/// Clears the reference of a row removed from ExpedicaoTextoGenericos.
		/// </summary>
		private void detach_ExpedicaoTextoGenericos(ExpedicaoTextoGenerico entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoCampoFormulario = null;
		}

		/// <summary>
		/// Same attach step, applied to rows added to ExpedicaoModeloTextos.
		/// </summary>
		private void attach_ExpedicaoModeloTextos(ExpedicaoModeloTexto entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoCampoFormulario = this;
		}
		
		/// <summary>
		/// Clears the reference of a row removed from ExpedicaoModeloTextos.
		/// </summary>
		private void detach_ExpedicaoModeloTextos(ExpedicaoModeloTexto entity)
		{
			this.SendPropertyChanging();
			entity.ExpedicaoCampoFormulario = null;
		}

    #endregion

    /// <summary>
    /// Returns a new instance with the column values copied. With keepKey false,
    /// IDExpedicaoCampoFormulario stays 0 until the database assigns one on insert. The clone's
    /// three child sets start empty and its parent reference unassigned, so copying
    /// IDExpedicaoFormulario through its setter does not throw.
    /// </summary>
    public object CloneEntity(bool keepKey)
    {
      ExpedicaoCampoFormulario expedicaocampoformulario = new ExpedicaoCampoFormulario();
      if (keepKey == true)
      {
        expedicaocampoformulario.IDExpedicaoCampoFormulario = this.IDExpedicaoCampoFormulario;
      }
      expedicaocampoformulario.IDExpedicaoFormulario = this.IDExpedicaoFormulario;
      expedicaocampoformulario.Variavel = this.Variavel;
      expedicaocampoformulario.Rotulo = this.Rotulo;
      expedicaocampoformulario.IDTipoCampoExpedicao = this.IDTipoCampoExpedicao;
      expedicaocampoformulario.Tamanho = this.Tamanho;
      expedicaocampoformulario.ValorPadrao = this.ValorPadrao;
      expedicaocampoformulario.Ordem = this.Ordem;
      expedicaocampoformulario.Visivel = this.Visivel;
      // Copies the nullable value as is, so a null ImprimirLinha stays null in the clone.
      expedicaocampoformulario.ImprimirLinha = this.ImprimirLinha;
      expedicaocampoformulario.EhObrigatorio = this.EhObrigatorio;
      expedicaocampoformulario.Pagina = this.Pagina;
      return expedicaocampoformulario;
    }
	}
}
#pragma warning restore 1591
