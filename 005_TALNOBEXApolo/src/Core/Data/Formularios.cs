/*
 * Maps rows of two SQL Server tables, dbo.Formularios and dbo.Campos_dos_formularios, to LINQ to
 * SQL entity classes that a DataContext can query, track and save. Each mapped property's setter
 * compares the new value with the stored one and does nothing when they are equal. Otherwise it
 * raises PropertyChanging, writes the field, then raises PropertyChanged with the property name,
 * and change tracking relies on that order. Formularios rows are keyed by three columns together,
 * and field rows use those same three column names plus Cod_campo. CloneEntity builds a new
 * unattached copy of a row, and its key columns are copied only on request.
 */
namespace TALNOBEX.Apolo.Core.Data {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The Name and Storage values in these attributes must match the database and the private
	/// field names exactly. The three IsPrimaryKey columns form one composite identity, so no
	/// single one of them identifies a row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Formularios")]
	public class Formularios : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// This single shared instance, with an empty property name, is passed on every
		/// PropertyChanging raise. That saves an allocation per set, but listeners are not told
		/// which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Cod_tipo_feito;
		
		private short _Tipo_form;
		
		private int _Cod_formulario;
		
		/// <summary>
		/// The field is named _Formulario1 but backs the property Formulario. The Storage attribute
		/// on that property names this field, so renaming either side breaks the mapping.
		/// </summary>
		private string _Formulario1;
		
		private string _Formulario_access;
		
		private bool _Ativo;
		
		private System.Nullable<int> _Cod_tipo_andamento;
		
		private System.Nullable<short> _qualif_autor;
		
		private System.Nullable<short> _qualif_reu;
		
		private string _qtd_autor;
		
		private string _qtd_reu;
		
		private System.Nullable<int> _Ultimo_documento;
		
		private bool _Artigo;
		
		private bool _Abrevia_Menor;
		
		private string _Descricao;
		
		private bool _Parte_Especifica;
		
		private string _Complemento;
		
		private System.Data.Linq.Binary _Doc_word;
		
		private System.Nullable<bool> _CentralMandados;
		
		private System.Nullable<bool> _Permitevariosprocessos;
		
		public Formularios()
		{
		}

		/// <summary>
		/// This is the first of the three key columns. Together with Tipo_form and Cod_formulario
		/// it identifies a row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_feito", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_tipo_feito
		{
			get
			{
				return this._Cod_tipo_feito;
			}
			set
			{
				// Because of this equality guard, assigning the value already held raises neither
				// event, so subscribers see no change. For example, setting 5 over 5 is silent,
				// but setting 6 over 5 raises both events.
				if ((this._Cod_tipo_feito != value))
				{
					// PropertyChanging must fire before the field is written so a listener can
					// still read the old value. PropertyChanged fires after the write, carrying
					// the public property name.
					this.SendPropertyChanging();
					this._Cod_tipo_feito = value;
					this.SendPropertyChanged("Cod_tipo_feito");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_form", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short Tipo_form
		{
			get
			{
				return this._Tipo_form;
			}
			set
			{
				if ((this._Tipo_form != value))
				{
					this.SendPropertyChanging();
					this._Tipo_form = value;
					this.SendPropertyChanged("Tipo_form");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_formulario", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_formulario
		{
			get
			{
				return this._Cod_formulario;
			}
			set
			{
				if ((this._Cod_formulario != value))
				{
					this.SendPropertyChanging();
					this._Cod_formulario = value;
					this.SendPropertyChanged("Cod_formulario");
				}
			}
		}
		
		/// <summary>
		/// Formulario is limited to 150 characters by the column type, but the setter does no
		/// length check. An overlong value fails only when the database receives it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Formulario1", DbType="VarChar(150)")]
		public string Formulario
		{
			get
			{
				return this._Formulario1;
			}
			set
			{
				// String inequality compares contents. Null and an empty string count as
				// different, so switching between them raises both events.
				if ((this._Formulario1 != value))
				{
					this.SendPropertyChanging();
					this._Formulario1 = value;
					this.SendPropertyChanged("Formulario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Formulario_access", DbType="VarChar(150)")]
		public string Formulario_access
		{
			get
			{
				return this._Formulario_access;
			}
			set
			{
				if ((this._Formulario_access != value))
				{
					this.SendPropertyChanging();
					this._Formulario_access = value;
					this.SendPropertyChanged("Formulario_access");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ativo", DbType="Bit NOT NULL")]
		public bool Ativo
		{
			get
			{
				return this._Ativo;
			}
			set
			{
				if ((this._Ativo != value))
				{
					this.SendPropertyChanging();
					this._Ativo = value;
					this.SendPropertyChanged("Ativo");
				}
			}
		}
		
		/// <summary>
		/// For a nullable value, the lifted != is true when exactly one side is null. Changing null
		/// to 0 therefore counts as a change and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_andamento", DbType="Int")]
		public System.Nullable<int> Cod_tipo_andamento
		{
			get
			{
				return this._Cod_tipo_andamento;
			}
			set
			{
				if ((this._Cod_tipo_andamento != value))
				{
					this.SendPropertyChanging();
					this._Cod_tipo_andamento = value;
					this.SendPropertyChanged("Cod_tipo_andamento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_qualif_autor", DbType="SmallInt")]
		public System.Nullable<short> qualif_autor
		{
			get
			{
				return this._qualif_autor;
			}
			set
			{
				if ((this._qualif_autor != value))
				{
					this.SendPropertyChanging();
					this._qualif_autor = value;
					this.SendPropertyChanged("qualif_autor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_qualif_reu", DbType="SmallInt")]
		public System.Nullable<short> qualif_reu
		{
			get
			{
				return this._qualif_reu;
			}
			set
			{
				if ((this._qualif_reu != value))
				{
					this.SendPropertyChanging();
					this._qualif_reu = value;
					this.SendPropertyChanged("qualif_reu");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most one character. The setter accepts any string, so the limit is
		/// enforced only by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_qtd_autor", DbType="VarChar(1)")]
		public string qtd_autor
		{
			get
			{
				return this._qtd_autor;
			}
			set
			{
				if ((this._qtd_autor != value))
				{
					this.SendPropertyChanging();
					this._qtd_autor = value;
					this.SendPropertyChanged("qtd_autor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_qtd_reu", DbType="VarChar(1)")]
		public string qtd_reu
		{
			get
			{
				return this._qtd_reu;
			}
			set
			{
				if ((this._qtd_reu != value))
				{
					this.SendPropertyChanging();
					this._qtd_reu = value;
					this.SendPropertyChanged("qtd_reu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ultimo_documento", DbType="Int")]
		public System.Nullable<int> Ultimo_documento
		{
			get
			{
				return this._Ultimo_documento;
			}
			set
			{
				if ((this._Ultimo_documento != value))
				{
					this.SendPropertyChanging();
					this._Ultimo_documento = value;
					this.SendPropertyChanged("Ultimo_documento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Artigo", DbType="Bit NOT NULL")]
		public bool Artigo
		{
			get
			{
				return this._Artigo;
			}
			set
			{
				if ((this._Artigo != value))
				{
					this.SendPropertyChanging();
					this._Artigo = value;
					this.SendPropertyChanged("Artigo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Abrevia_Menor", DbType="Bit NOT NULL")]
		public bool Abrevia_Menor
		{
			get
			{
				return this._Abrevia_Menor;
			}
			set
			{
				if ((this._Abrevia_Menor != value))
				{
					this.SendPropertyChanging();
					this._Abrevia_Menor = value;
					this.SendPropertyChanged("Abrevia_Menor");
				}
			}
		}
		
		/// <summary>
		/// With UpdateCheck.Never, this Text column is left out of the optimistic-concurrency
		/// comparison when an UPDATE is built. A concurrent edit to Descricao alone will not cause
		/// a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descricao", DbType="Text", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parte_Especifica", DbType="Bit NOT NULL")]
		public bool Parte_Especifica
		{
			get
			{
				return this._Parte_Especifica;
			}
			set
			{
				if ((this._Parte_Especifica != value))
				{
					this.SendPropertyChanging();
					this._Parte_Especifica = value;
					this.SendPropertyChanged("Parte_Especifica");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Complemento", DbType="VarChar(100)")]
		public string Complemento
		{
			get
			{
				return this._Complemento;
			}
			set
			{
				if ((this._Complemento != value))
				{
					this.SendPropertyChanging();
					this._Complemento = value;
					this.SendPropertyChanged("Complemento");
				}
			}
		}
		
		/// <summary>
		/// Binary's inequality operator compares the byte contents. Assigning a different Binary
		/// holding identical bytes raises no events, and the column is also left out of concurrency
		/// checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Doc_word", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Doc_word
		{
			get
			{
				return this._Doc_word;
			}
			set
			{
				if ((this._Doc_word != value))
				{
					this.SendPropertyChanging();
					this._Doc_word = value;
					this.SendPropertyChanged("Doc_word");
				}
			}
		}
		
		/// <summary>
		/// As a nullable bit, this column has three states: null, false and true. Going from null
		/// to false counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CentralMandados", DbType="Bit")]
		public System.Nullable<bool> CentralMandados
		{
			get
			{
				return this._CentralMandados;
			}
			set
			{
				if ((this._CentralMandados != value))
				{
					this.SendPropertyChanging();
					this._CentralMandados = value;
					this.SendPropertyChanged("CentralMandados");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Permitevariosprocessos", DbType="Bit")]
		public System.Nullable<bool> Permitevariosprocessos
		{
			get
			{
				return this._Permitevariosprocessos;
			}
			set
			{
				if ((this._Permitevariosprocessos != value))
				{
					this.SendPropertyChanging();
					this._Permitevariosprocessos = value;
					this.SendPropertyChanged("Permitevariosprocessos");
				}
			}
		}
		
		/// <summary>
		/// LINQ to SQL subscribes to this event to learn that an entity is about to be modified.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This raises PropertyChanging only when someone has subscribed. It always sends the
		/// shared args with the empty name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is created on each raise, because each one carries the
		/// name of the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// The copy is returned as object, so callers must cast it. It is built through the public
		/// setters, but it starts with no subscribers, so none of those sets raises anything
		/// observable. Strings and the Binary are shared by reference, and both of those types are
		/// immutable.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			var result = new Formularios();
			// When keepKey is false, the three key properties are never assigned and keep their
			// default value of 0. For example, a copy of a row with key (12, 3, 40) comes back
			// with key (0, 0, 0), and the caller must set real key values before inserting it.
			if(keepKey) result.Cod_tipo_feito = this.Cod_tipo_feito;
			if(keepKey) result.Tipo_form = this.Tipo_form;
			if(keepKey) result.Cod_formulario = this.Cod_formulario;
			result.Formulario = this.Formulario;
			result.Formulario_access = this.Formulario_access;
			// Non-key columns are copied whatever keepKey is, including Ativo and the other NOT
			// NULL bits.
			result.Ativo = this.Ativo;
			result.Cod_tipo_andamento = this.Cod_tipo_andamento;
			result.qualif_autor = this.qualif_autor;
			result.qualif_reu = this.qualif_reu;
			result.qtd_autor = this.qtd_autor;
			result.qtd_reu = this.qtd_reu;
			result.Ultimo_documento = this.Ultimo_documento;
			result.Artigo = this.Artigo;
			result.Abrevia_Menor = this.Abrevia_Menor;
			result.Descricao = this.Descricao;
			result.Parte_Especifica = this.Parte_Especifica;
			result.Complemento = this.Complemento;
			result.Doc_word = this.Doc_word;
			result.CentralMandados = this.CentralMandados;
			result.Permitevariosprocessos = this.Permitevariosprocessos;
			return result;
		}
	}
	
	/// <summary>
	/// The four IsPrimaryKey columns together identify one field row. The first three share their
	/// names and types with the Formularios key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Campos_dos_formularios")]
	public class Campos_dos_formularios : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// This plays the same role as the shared args in Formularios: one empty-named
		/// PropertyChanging args reused for every set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Cod_tipo_feito;
		
		private short _Tipo_form;
		
		private int _Cod_formulario;
		
		private int _Cod_campo;
		
		private string _Campo;
		
		private System.Nullable<short> _tipo;
		
		private System.Nullable<short> _Tamanho;
		
		private string _Valor_padrao;
		
		private string _Campo_no_word;
		
		private bool _Compoe_texto;
		
		private System.Nullable<int> _Ordem;
		
		public Campos_dos_formularios()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_feito", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_tipo_feito
		{
			get
			{
				return this._Cod_tipo_feito;
			}
			set
			{
				if ((this._Cod_tipo_feito != value))
				{
					this.SendPropertyChanging();
					this._Cod_tipo_feito = value;
					this.SendPropertyChanged("Cod_tipo_feito");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_form", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short Tipo_form
		{
			get
			{
				return this._Tipo_form;
			}
			set
			{
				if ((this._Tipo_form != value))
				{
					this.SendPropertyChanging();
					this._Tipo_form = value;
					this.SendPropertyChanged("Tipo_form");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_formulario", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_formulario
		{
			get
			{
				return this._Cod_formulario;
			}
			set
			{
				if ((this._Cod_formulario != value))
				{
					this.SendPropertyChanging();
					this._Cod_formulario = value;
					this.SendPropertyChanged("Cod_formulario");
				}
			}
		}
		
		/// <summary>
		/// Cod_campo is the fourth key column. It separates the field rows that share the same
		/// first three key values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_campo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_campo
		{
			get
			{
				return this._Cod_campo;
			}
			set
			{
				if ((this._Cod_campo != value))
				{
					this.SendPropertyChanging();
					this._Cod_campo = value;
					this.SendPropertyChanged("Cod_campo");
				}
			}
		}
		
		/// <summary>
		/// Campo and Campo_no_word are separate VarChar(50) columns that are set independently of
		/// each other. Neither setter checks length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Campo", DbType="VarChar(50)")]
		public string Campo
		{
			get
			{
				return this._Campo;
			}
			set
			{
				if ((this._Campo != value))
				{
					this.SendPropertyChanging();
					this._Campo = value;
					this.SendPropertyChanged("Campo");
				}
			}
		}
		
		/// <summary>
		/// The property name is lowercase tipo, and that exact string is what PropertyChanged
		/// reports.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tipo", DbType="SmallInt")]
		public System.Nullable<short> tipo
		{
			get
			{
				return this._tipo;
			}
			set
			{
				if ((this._tipo != value))
				{
					this.SendPropertyChanging();
					this._tipo = value;
					this.SendPropertyChanged("tipo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tamanho", DbType="SmallInt")]
		public System.Nullable<short> Tamanho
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
		/// Valor_padrao is a Text column, so like Descricao it is excluded from update concurrency
		/// checks. A null value is stored as NULL, not as an empty string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Valor_padrao", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Valor_padrao
		{
			get
			{
				return this._Valor_padrao;
			}
			set
			{
				if ((this._Valor_padrao != value))
				{
					this.SendPropertyChanging();
					this._Valor_padrao = value;
					this.SendPropertyChanged("Valor_padrao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Campo_no_word", DbType="VarChar(50)")]
		public string Campo_no_word
		{
			get
			{
				return this._Campo_no_word;
			}
			set
			{
				if ((this._Campo_no_word != value))
				{
					this.SendPropertyChanging();
					this._Campo_no_word = value;
					this.SendPropertyChanged("Campo_no_word");
				}
			}
		}
		
		/// <summary>
		/// Compoe_texto is a non-nullable bit, so a new instance holds false until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Compoe_texto", DbType="Bit NOT NULL")]
		public bool Compoe_texto
		{
			get
			{
				return this._Compoe_texto;
			}
			set
			{
				if ((this._Compoe_texto != value))
				{
					this.SendPropertyChanging();
					this._Compoe_texto = value;
					this.SendPropertyChanged("Compoe_texto");
				}
			}
		}
		
		/// <summary>
		/// Ordem is nullable, so rows without a value hold null rather than 0. Any code that sorts
		/// on it must decide where nulls go.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordem", DbType="Int")]
		public System.Nullable<int> Ordem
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// As in Formularios, this is guarded by a null check so an entity with no subscribers
		/// raises nothing.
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
		/// This mirrors Formularios.CloneEntity but covers four key columns. All seven non-key
		/// columns are copied regardless of keepKey.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			var result = new Campos_dos_formularios();
			if(keepKey) result.Cod_tipo_feito = this.Cod_tipo_feito;
			if(keepKey) result.Tipo_form = this.Tipo_form;
			if(keepKey) result.Cod_formulario = this.Cod_formulario;
			// When keepKey is false, Cod_campo stays 0 along with the other three key columns. A
			// copy made this way needs all four keys set before it can be saved as a new row.
			if(keepKey) result.Cod_campo = this.Cod_campo;
			result.Campo = this.Campo;
			result.tipo = this.tipo;
			result.Tamanho = this.Tamanho;
			result.Valor_padrao = this.Valor_padrao;
			result.Campo_no_word = this.Campo_no_word;
			result.Compoe_texto = this.Compoe_texto;
			result.Ordem = this.Ordem;
			return result;
		}
	}
}
