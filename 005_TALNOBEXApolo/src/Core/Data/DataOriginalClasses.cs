/*
 * Maps four database tables (dbo.MetaCnj, dbo.Sequencias_doc, dbo.InstituicaoFinanceira and
 * dbo.Classe_urgencia) to LINQ to SQL entity classes whose column attributes tell a DataContext
 * how to read and write each row. Every column setter follows the same steps: it compares the new
 * value with the stored one, raises PropertyChanging, writes the field, then raises
 * PropertyChanged with the property name, so a change tracker that subscribes sees each real
 * change exactly once. MetaCnj also holds a one-to-one foreign-key link to MetaCnjProcesso, and
 * its key and association setters keep the key field and both ends of that link in step. Each
 * class implements CloneEntity, which builds a new instance through the public setters and copies
 * the primary key only when keepKey is true.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Data.Linq.Provider;

namespace TALNOBEX.Apolo.Core.Data
{
	#region Classes
	
	/// <summary>
	/// One row of dbo.MetaCnj. IDMetaCnj is both this table's primary key and the foreign key into
	/// MetaCnjProcesso, so the key and the association property must never disagree.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MetaCnj")]
	public class MetaCnj : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// Shared by every MetaCnj setter because it carries no per-call data: the name it passes
		/// is String.Empty, so a PropertyChanging handler cannot tell from it which property is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the key. Besides the IDMetaCnj setter, the MetaCnjProcesso association
		/// setter writes it directly, without raising any event for IDMetaCnj.
		/// </summary>
		private int _IDMetaCnj;
		
		private string _NomeMeta;
		
		private string _Descricao;
		
		private string _SiglaMeta;
		
		private int _AnoMeta;
		
		private System.Nullable<System.DateTime> _DataInclusao;
		
		private System.DateTime _DataFinalMeta;
		
		private int _DiasPautaMaxima;
		
		private int _TipoAlertaApolo;
		
		private System.Nullable<byte> _TipoInclusaoProcesso;
		
		private bool _ProcessadaCargaInicial;

		/// <summary>
		/// The four distribution dates and the four judgment dates below form initial/final pairs
		/// for two court kinds. All are nullable, so either end of a range can be missing, and
		/// nothing in this class checks that the initial date comes before the final one.
		/// </summary>
		private System.Nullable<System.DateTime> _DataDistribuicaoInicialJusticaComum;

		private System.Nullable<System.DateTime> _DataDistribuicaoFinalJusticaComum;

		private System.Nullable<System.DateTime> _DataDistribuicaoInicialJuizadoEspecial;

		private System.Nullable<System.DateTime> _DataDistribuicaoFinalJuizadoEspecial;
		
		private bool _ProcessadaBaixaInicial;
		
		private bool _ConsideraNovosMesReferencia;
		
		private System.Nullable<System.DateTime> _DataJulgamentoInicialJusticaComum;
		
		private System.Nullable<System.DateTime> _DataJulgamentoFinalJusticaComum;
		
		private System.Nullable<System.DateTime> _DataJulgamentoInicialJuizadoEspecial;
		
		private System.Nullable<System.DateTime> _DataJulgamentoFinalJuizadoEspecial;
		
		private char _TipoMeta;
		
		private bool _ativo;
		
		/// <summary>
		/// Holds the linked MetaCnjProcesso. Its HasLoadedOrAssignedValue stays false until the
		/// DataContext loads the link or the MetaCnjProcesso setter assigns it, and both the key
		/// setter and the association setter branch on that flag.
		/// </summary>
		private EntityRef<MetaCnjProcesso> _MetaCnjProcesso;
		
		public MetaCnj()
		{
			// Resets the reference to its empty, unassigned state, so a new MetaCnj starts with no
			// link and its IDMetaCnj can still be set freely.
			this._MetaCnjProcesso = default(EntityRef<MetaCnjProcesso>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDMetaCnj", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDMetaCnj
		{
			get
			{
				return this._IDMetaCnj;
			}
			set
			{
				// The equality test skips the guard and both events when the same key is written
				// again. Reassigning an unchanged key therefore never throws, even after the link
				// is set.
				if ((this._IDMetaCnj != value))
				{
					// After a MetaCnjProcesso is loaded or assigned, the key comes from that
					// object. Changing the key directly then throws
					// ForeignKeyReferenceAlreadyHasValueException, so to point at another row,
					// assign the MetaCnjProcesso property instead.
					if (this._MetaCnjProcesso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging must fire before the field changes so a listener can still
					// read the old value. PropertyChanged fires after the write, once the new
					// value is visible.
					this.SendPropertyChanging();
					this._IDMetaCnj = value;
					this.SendPropertyChanged("IDMetaCnj");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NomeMeta", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string NomeMeta
		{
			get
			{
				return this._NomeMeta;
			}
			set
			{
				if ((this._NomeMeta != value))
				{
					this.SendPropertyChanging();
					this._NomeMeta = value;
					this.SendPropertyChanged("NomeMeta");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic-concurrency comparison
		/// that LINQ to SQL adds to UPDATE statements. The other columns keep the default check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descricao", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiglaMeta", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string SiglaMeta
		{
			get
			{
				return this._SiglaMeta;
			}
			set
			{
				if ((this._SiglaMeta != value))
				{
					this.SendPropertyChanging();
					this._SiglaMeta = value;
					this.SendPropertyChanged("SiglaMeta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnoMeta", DbType="Int NOT NULL")]
		public int AnoMeta
		{
			get
			{
				return this._AnoMeta;
			}
			set
			{
				if ((this._AnoMeta != value))
				{
					this.SendPropertyChanging();
					this._AnoMeta = value;
					this.SendPropertyChanged("AnoMeta");
				}
			}
		}
		
		/// <summary>
		/// Nullable column: a row with no inclusion date reads back as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataInclusao", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataInclusao
		{
			get
			{
				return this._DataInclusao;
			}
			set
			{
				// Lifted != on Nullable<DateTime> is false only when both sides are null, or both
				// hold equal dates. For example, null to null raises nothing, while null to a
				// date, or a date to null, raises both events.
				if ((this._DataInclusao != value))
				{
					this.SendPropertyChanging();
					this._DataInclusao = value;
					this.SendPropertyChanged("DataInclusao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataFinalMeta", DbType="DateTime NOT NULL")]
		public System.DateTime DataFinalMeta
		{
			get
			{
				return this._DataFinalMeta;
			}
			set
			{
				if ((this._DataFinalMeta != value))
				{
					this.SendPropertyChanging();
					this._DataFinalMeta = value;
					this.SendPropertyChanged("DataFinalMeta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiasPautaMaxima", DbType="Int NOT NULL")]
		public int DiasPautaMaxima
		{
			get
			{
				return this._DiasPautaMaxima;
			}
			set
			{
				if ((this._DiasPautaMaxima != value))
				{
					this.SendPropertyChanging();
					this._DiasPautaMaxima = value;
					this.SendPropertyChanged("DiasPautaMaxima");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoAlertaApolo", DbType="Int NOT NULL")]
		public int TipoAlertaApolo
		{
			get
			{
				return this._TipoAlertaApolo;
			}
			set
			{
				if ((this._TipoAlertaApolo != value))
				{
					this.SendPropertyChanging();
					this._TipoAlertaApolo = value;
					this.SendPropertyChanged("TipoAlertaApolo");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt, so the value ranges over 0 to 255 or null. The same lifted comparison
		/// as the dates decides whether events fire.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoInclusaoProcesso", DbType="TinyInt")]
		public System.Nullable<byte> TipoInclusaoProcesso
		{
			get
			{
				return this._TipoInclusaoProcesso;
			}
			set
			{
				if ((this._TipoInclusaoProcesso != value))
				{
					this.SendPropertyChanging();
					this._TipoInclusaoProcesso = value;
					this.SendPropertyChanged("TipoInclusaoProcesso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcessadaCargaInicial", DbType="Bit NOT NULL")]
		public bool ProcessadaCargaInicial
		{
			get
			{
				return this._ProcessadaCargaInicial;
			}
			set
			{
				if ((this._ProcessadaCargaInicial != value))
				{
					this.SendPropertyChanging();
					this._ProcessadaCargaInicial = value;
					this.SendPropertyChanged("ProcessadaCargaInicial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataDistribuicaoInicialJusticaComum", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataDistribuicaoInicialJusticaComum
		{
			get
			{
				return this._DataDistribuicaoInicialJusticaComum;
			}
			set
			{
				if ((this._DataDistribuicaoInicialJusticaComum != value))
				{
					this.SendPropertyChanging();
					this._DataDistribuicaoInicialJusticaComum = value;
					this.SendPropertyChanged("DataDistribuicaoInicialJusticaComum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataDistribuicaoFinalJusticaComum", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataDistribuicaoFinalJusticaComum
		{
			get
			{
				return this._DataDistribuicaoFinalJusticaComum;
			}
			set
			{
				if ((this._DataDistribuicaoFinalJusticaComum != value))
				{
					this.SendPropertyChanging();
					this._DataDistribuicaoFinalJusticaComum = value;
					this.SendPropertyChanged("DataDistribuicaoFinalJusticaComum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataDistribuicaoInicialJuizadoEspecial", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataDistribuicaoInicialJuizadoEspecial
		{
			get
			{
				return this._DataDistribuicaoInicialJuizadoEspecial;
			}
			set
			{
				if ((this._DataDistribuicaoInicialJuizadoEspecial != value))
				{
					this.SendPropertyChanging();
					this._DataDistribuicaoInicialJuizadoEspecial = value;
					this.SendPropertyChanged("DataDistribuicaoInicialJuizadoEspecial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataDistribuicaoFinalJuizadoEspecial", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataDistribuicaoFinalJuizadoEspecial
		{
			get
			{
				return this._DataDistribuicaoFinalJuizadoEspecial;
			}
			set
			{
				if ((this._DataDistribuicaoFinalJuizadoEspecial != value))
				{
					this.SendPropertyChanging();
					this._DataDistribuicaoFinalJuizadoEspecial = value;
					this.SendPropertyChanged("DataDistribuicaoFinalJuizadoEspecial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcessadaBaixaInicial", DbType="Bit NOT NULL")]
		public bool ProcessadaBaixaInicial
		{
			get
			{
				return this._ProcessadaBaixaInicial;
			}
			set
			{
				if ((this._ProcessadaBaixaInicial != value))
				{
					this.SendPropertyChanging();
					this._ProcessadaBaixaInicial = value;
					this.SendPropertyChanged("ProcessadaBaixaInicial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsideraNovosMesReferencia", DbType="Bit NOT NULL")]
		public bool ConsideraNovosMesReferencia
		{
			get
			{
				return this._ConsideraNovosMesReferencia;
			}
			set
			{
				if ((this._ConsideraNovosMesReferencia != value))
				{
					this.SendPropertyChanging();
					this._ConsideraNovosMesReferencia = value;
					this.SendPropertyChanged("ConsideraNovosMesReferencia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataJulgamentoInicialJusticaComum", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataJulgamentoInicialJusticaComum
		{
			get
			{
				return this._DataJulgamentoInicialJusticaComum;
			}
			set
			{
				if ((this._DataJulgamentoInicialJusticaComum != value))
				{
					this.SendPropertyChanging();
					this._DataJulgamentoInicialJusticaComum = value;
					this.SendPropertyChanged("DataJulgamentoInicialJusticaComum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataJulgamentoFinalJusticaComum", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataJulgamentoFinalJusticaComum
		{
			get
			{
				return this._DataJulgamentoFinalJusticaComum;
			}
			set
			{
				if ((this._DataJulgamentoFinalJusticaComum != value))
				{
					this.SendPropertyChanging();
					this._DataJulgamentoFinalJusticaComum = value;
					this.SendPropertyChanged("DataJulgamentoFinalJusticaComum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataJulgamentoInicialJuizadoEspecial", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataJulgamentoInicialJuizadoEspecial
		{
			get
			{
				return this._DataJulgamentoInicialJuizadoEspecial;
			}
			set
			{
				if ((this._DataJulgamentoInicialJuizadoEspecial != value))
				{
					this.SendPropertyChanging();
					this._DataJulgamentoInicialJuizadoEspecial = value;
					this.SendPropertyChanged("DataJulgamentoInicialJuizadoEspecial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataJulgamentoFinalJuizadoEspecial", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataJulgamentoFinalJuizadoEspecial
		{
			get
			{
				return this._DataJulgamentoFinalJuizadoEspecial;
			}
			set
			{
				if ((this._DataJulgamentoFinalJuizadoEspecial != value))
				{
					this.SendPropertyChanging();
					this._DataJulgamentoFinalJuizadoEspecial = value;
					this.SendPropertyChanged("DataJulgamentoFinalJuizadoEspecial");
				}
			}
		}
		
		/// <summary>
		/// Char(1) column mapped to a single C# char; the setter compares chars by their code
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoMeta", DbType="Char(1) NOT NULL")]
		public char TipoMeta
		{
			get
			{
				return this._TipoMeta;
			}
			set
			{
				if ((this._TipoMeta != value))
				{
					this.SendPropertyChanging();
					this._TipoMeta = value;
					this.SendPropertyChanged("TipoMeta");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL column, so it is always true or false on the C# side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ativo", DbType="Bit NOT NULL")]
		public bool ativo
		{
			get
			{
				return this._ativo;
			}
			set
			{
				if ((this._ativo != value))
				{
					this.SendPropertyChanging();
					this._ativo = value;
					this.SendPropertyChanged("ativo");
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey are both IDMetaCnj, and IsForeignKey marks this class as the side
		/// that stores the key. The setter writes back to MetaCnjProcesso.MetaCnjs as a single
		/// object, so each MetaCnjProcesso links to one MetaCnj.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MetaCnjProcesso_MetaCnj", Storage="_MetaCnjProcesso", ThisKey="IDMetaCnj", OtherKey="IDMetaCnj", IsForeignKey=true)]
		public MetaCnjProcesso MetaCnjProcesso
		{
			get
			{
				return this._MetaCnjProcesso.Entity;
			}
			set
			{
				MetaCnjProcesso previousValue = this._MetaCnjProcesso.Entity;
				// The second test lets the body run even when the value equals the current entity
				// but the reference was never loaded or assigned. For example, assigning null to a
				// fresh MetaCnj still marks the link as assigned and sets the key to 0.
				if (((previousValue != value) 
							|| (this._MetaCnjProcesso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Detaches the old partner first: it clears this side's reference, then nulls
					// the old partner's back-reference, so neither object keeps pointing at the
					// other.
					if ((previousValue != null))
					{
						this._MetaCnjProcesso.Entity = null;
						previousValue.MetaCnjs = null;
					}
					// The new entity is stored before the back-reference and key are updated, so
					// by the time value.MetaCnjs is set, this side already points at value.
					this._MetaCnjProcesso.Entity = value;
					if ((value != null))
					{
						value.MetaCnjs = this;
						// Copies the partner's key into the field, bypassing the IDMetaCnj setter,
						// whose guard would now throw because the reference is assigned. For
						// example, linking a MetaCnjProcesso whose IDMetaCnj is 7 makes this
						// IDMetaCnj 7.
						this._IDMetaCnj = value.IDMetaCnj;
					}
					else
					{
						// With no partner the key falls back to 0. Only the MetaCnjProcesso change
						// is announced; the key change raises no event of its own.
						this._IDMetaCnj = default(int);
					}
					this.SendPropertyChanged("MetaCnjProcesso");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging only when something has subscribed. Virtual, so a subclass can
		/// replace how the notice is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing notice, each call allocates fresh arguments that carry the
		/// property's name, so listeners learn exactly which value changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
#region IEntityCloneable
        /// <summary>
        /// Builds a detached copy of every column through the public setters. The association is
        /// not copied, so the clone has no MetaCnjProcesso and setting its key cannot trip the
        /// foreign-key guard. With keepKey false, IDMetaCnj stays 0.
        /// </summary>
        public object CloneEntity(bool keepKey)
        {
            MetaCnj entity = new MetaCnj();
			// Copying the key first is safe: the new instance's reference is still unassigned, so
			// the IDMetaCnj setter's guard does not throw.
			if(keepKey)
				entity.IDMetaCnj = this.IDMetaCnj;
			entity.NomeMeta = this.NomeMeta;
			entity.Descricao = this.Descricao;
			entity.SiglaMeta = this.SiglaMeta;
			entity.AnoMeta = this.AnoMeta;
			entity.DataInclusao = this.DataInclusao;
			entity.DataFinalMeta = this.DataFinalMeta;
			entity.DiasPautaMaxima = this.DiasPautaMaxima;
			entity.TipoAlertaApolo = this.TipoAlertaApolo;
			entity.TipoInclusaoProcesso = this.TipoInclusaoProcesso;
			entity.ProcessadaCargaInicial = this.ProcessadaCargaInicial;
			entity.DataDistribuicaoInicialJusticaComum = this.DataDistribuicaoInicialJusticaComum;
			entity.DataDistribuicaoFinalJusticaComum = this.DataDistribuicaoFinalJusticaComum;
			entity.DataDistribuicaoInicialJuizadoEspecial = this.DataDistribuicaoInicialJuizadoEspecial;
			entity.DataDistribuicaoFinalJuizadoEspecial = this.DataDistribuicaoFinalJuizadoEspecial;
			entity.ProcessadaBaixaInicial = this.ProcessadaBaixaInicial;
			entity.ConsideraNovosMesReferencia = this.ConsideraNovosMesReferencia;
			entity.DataJulgamentoInicialJusticaComum = this.DataJulgamentoInicialJusticaComum;
			entity.DataJulgamentoFinalJusticaComum = this.DataJulgamentoFinalJusticaComum;
			entity.DataJulgamentoInicialJuizadoEspecial = this.DataJulgamentoInicialJuizadoEspecial;
			entity.DataJulgamentoFinalJuizadoEspecial = this.DataJulgamentoFinalJuizadoEspecial;
			entity.TipoMeta = this.TipoMeta;
			entity.ativo = this.ativo;
            return entity;
        }
#endregion
	}
	
	/// <summary>
	/// One row of dbo.Sequencias_doc, identified by a composite key of Ano, Documento and
	/// Cod_lotacao. Ultimo_numero is the only column that is not part of the key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Sequencias_doc")]
	public class Sequencias_doc : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Ano;
		
		private int _Documento;
		
		private System.Nullable<int> _Ultimo_numero;
		
		private string _Cod_lotacao;
		
		public Sequencias_doc()
		{
		}
		
		/// <summary>
		/// First part of the composite primary key; it has no foreign-key guard, so any change
		/// simply raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ano", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Ano
		{
			get
			{
				return this._Ano;
			}
			set
			{
				if ((this._Ano != value))
				{
					this.SendPropertyChanging();
					this._Ano = value;
					this.SendPropertyChanged("Ano");
				}
			}
		}
		
		/// <summary>
		/// Second part of the composite key; together with Ano and Cod_lotacao it selects one row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Documento", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Documento
		{
			get
			{
				return this._Documento;
			}
			set
			{
				if ((this._Documento != value))
				{
					this.SendPropertyChanging();
					this._Documento = value;
					this.SendPropertyChanged("Documento");
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a row can exist with no number recorded. Null compared with null raises no
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ultimo_numero", DbType="Int")]
		public System.Nullable<int> Ultimo_numero
		{
			get
			{
				return this._Ultimo_numero;
			}
			set
			{
				if ((this._Ultimo_numero != value))
				{
					this.SendPropertyChanging();
					this._Ultimo_numero = value;
					this.SendPropertyChanged("Ultimo_numero");
				}
			}
		}
		
		/// <summary>
		/// Third part of the composite key. The setter compares strings by value with !=, so
		/// assigning an equal string held in a different instance raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_lotacao", DbType="VarChar(8)", IsPrimaryKey=true)]
		public string Cod_lotacao
		{
			get
			{
				return this._Cod_lotacao;
			}
			set
			{
				if ((this._Cod_lotacao != value))
				{
					this.SendPropertyChanging();
					this._Cod_lotacao = value;
					this.SendPropertyChanged("Cod_lotacao");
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
#region IEntityCloneable
        /// <summary>
        /// All three key parts are copied only when keepKey is true. With keepKey false the clone
        /// has Ano 0, Documento 0 and Cod_lotacao null, and keeps only Ultimo_numero.
        /// </summary>
        public object CloneEntity(bool keepKey)
        {
            Sequencias_doc entity = new Sequencias_doc();
			if(keepKey)
				entity.Ano = this.Ano;
			if(keepKey)
				entity.Documento = this.Documento;
			entity.Ultimo_numero = this.Ultimo_numero;
			if(keepKey)
				entity.Cod_lotacao = this.Cod_lotacao;
            return entity;
        }
#endregion
	}
	
	/// <summary>
	/// One row of dbo.InstituicaoFinanceira, with a database-generated integer key and two optional
	/// text columns.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InstituicaoFinanceira")]
	public class InstituicaoFinanceira : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDInstituicaoFinanceira;
		
		private string _CodigoCompensacao;
		
		private string _NomeInstituicao;
		
		public InstituicaoFinanceira()
		{
		}
		
		/// <summary>
		/// IsDbGenerated tells LINQ to SQL that the IDENTITY column gets its value from the
		/// database. AutoSync.OnInsert reads the new value back into _IDInstituicaoFinanceira after
		/// the insert, so the key is 0 until the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDInstituicaoFinanceira", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDInstituicaoFinanceira
		{
			get
			{
				return this._IDInstituicaoFinanceira;
			}
			set
			{
				if ((this._IDInstituicaoFinanceira != value))
				{
					this.SendPropertyChanging();
					this._IDInstituicaoFinanceira = value;
					this.SendPropertyChanged("IDInstituicaoFinanceira");
				}
			}
		}
		
		/// <summary>
		/// VarChar(8) without NOT NULL, so null is a valid stored value. The text column below is
		/// also nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoCompensacao", DbType="VarChar(8)")]
		public string CodigoCompensacao
		{
			get
			{
				return this._CodigoCompensacao;
			}
			set
			{
				if ((this._CodigoCompensacao != value))
				{
					this.SendPropertyChanging();
					this._CodigoCompensacao = value;
					this.SendPropertyChanged("CodigoCompensacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NomeInstituicao", DbType="VarChar(100)")]
		public string NomeInstituicao
		{
			get
			{
				return this._NomeInstituicao;
			}
			set
			{
				if ((this._NomeInstituicao != value))
				{
					this.SendPropertyChanging();
					this._NomeInstituicao = value;
					this.SendPropertyChanged("NomeInstituicao");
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
#region IEntityCloneable
        /// <summary>
        /// With keepKey false the clone's key stays 0, so inserting it lets the database assign a
        /// fresh identity. With true, the existing identity value is copied.
        /// </summary>
        public object CloneEntity(bool keepKey)
        {
            InstituicaoFinanceira entity = new InstituicaoFinanceira();
			if(keepKey)
				entity.IDInstituicaoFinanceira = this.IDInstituicaoFinanceira;
			entity.CodigoCompensacao = this.CodigoCompensacao;
			entity.NomeInstituicao = this.NomeInstituicao;
            return entity;
        }
#endregion
	}
	
	/// <summary>
	/// One row of dbo.Classe_urgencia, keyed by a TinyInt code.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Classe_urgencia")]
	public class Classe_urgencia : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// Same shared, name-less changing notice as in the other classes; each class has its own
		/// static copy.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private byte _Cod_classe_urgencia;
		
		private string _Classe_urgencia1;
		
		private System.Nullable<byte> _Grau_urgencia;
		
		public Classe_urgencia()
		{
		}
		
		/// <summary>
		/// A byte key, so valid codes run from 0 to 255. It is not database-generated, so the
		/// caller must set it before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_classe_urgencia", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte Cod_classe_urgencia
		{
			get
			{
				return this._Cod_classe_urgencia;
			}
			set
			{
				if ((this._Cod_classe_urgencia != value))
				{
					this.SendPropertyChanging();
					this._Cod_classe_urgencia = value;
					this.SendPropertyChanged("Cod_classe_urgencia");
				}
			}
		}
		
		/// <summary>
		/// Name maps this property to the column Classe_urgencia. C# does not allow a member to
		/// share its enclosing class's name, so the property carries the suffix 1 while the column
		/// name stays unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Classe_urgencia", Storage="_Classe_urgencia1", DbType="VarChar(100)")]
		public string Classe_urgencia1
		{
			get
			{
				return this._Classe_urgencia1;
			}
			set
			{
				if ((this._Classe_urgencia1 != value))
				{
					this.SendPropertyChanging();
					this._Classe_urgencia1 = value;
					this.SendPropertyChanged("Classe_urgencia1");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt. The lifted != treats null to null as unchanged, while null to 0 counts
		/// as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grau_urgencia", DbType="TinyInt")]
		public System.Nullable<byte> Grau_urgencia
		{
			get
			{
				return this._Grau_urgencia;
			}
			set
			{
				if ((this._Grau_urgencia != value))
				{
					this.SendPropertyChanging();
					this._Grau_urgencia = value;
					this.SendPropertyChanged("Grau_urgencia");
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
#region IEntityCloneable
        /// <summary>
        /// Copies the description and grade. The code is copied only when keepKey is true, so with
        /// false the clone's Cod_classe_urgencia is 0.
        /// </summary>
        public object CloneEntity(bool keepKey)
        {
            Classe_urgencia entity = new Classe_urgencia();
			if(keepKey)
				entity.Cod_classe_urgencia = this.Cod_classe_urgencia;
			entity.Classe_urgencia1 = this.Classe_urgencia1;
			entity.Grau_urgencia = this.Grau_urgencia;
            return entity;
        }
#endregion
	}
	#endregion
}
