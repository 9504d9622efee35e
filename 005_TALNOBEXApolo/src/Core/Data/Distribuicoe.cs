/*
 * Maps one row of the dbo.Distribuicoes table for LINQ to SQL, with Protocolo and Chave_ocorrencia
 * together as its primary key. Each mapped property reads and writes a private backing field, and
 * its setter acts only when the new value differs from the stored one. On a change, the setter
 * raises PropertyChanging, then writes the field, then raises PropertyChanged with the property
 * name, so change tracking that subscribes to these events sees every edit. CloneEntity builds a
 * new instance by copying every mapped value through the same setters, copying the two key columns
 * only on request.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics.CodeAnalysis;

namespace TALNOBEX.Apolo.Core.Data
{
	/// <summary>
	/// Each Column attribute below names its backing field through Storage. LINQ to SQL fills those
	/// fields directly when it loads rows, so loading from the database bypasses the setters and
	/// raises no change events. Only assignments made by code after loading are reported.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Distribuicoes")]
	public class Distribuicoe : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// A single PropertyChanging argument object is allocated once and reused by every setter.
		/// It carries no property name, so a PropertyChanging subscriber cannot tell which property
		/// is about to change. Only the following PropertyChanged event names the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This is the first half of the composite key; Chave_ocorrencia is the second. Both are
		/// plain ints mapped as NOT NULL, so a new instance starts with both at 0 until they are
		/// assigned.
		/// </summary>
		private int _Protocolo;
		
		private int _Chave_ocorrencia;
		
		private string _Cod_lotacao;
		
		/// <summary>
		/// The backing fields use the C# nullable type exactly where the column allows NULL. The
		/// non-null bool and int fields match the Bit NOT NULL and Int NOT NULL columns, so in a
		/// fresh instance they read false or 0 rather than null.
		/// </summary>
		private System.Nullable<short> _Cod_grupo_processo;
		
		private System.Nullable<int> _Ano_Processo;
		
		/// <summary>
		/// The process number is held as a double because its column is Float. Every comparison and
		/// copy of this field works on that floating-point value, not on an integer.
		/// </summary>
		private System.Nullable<double> _Numero_Processo;
		
		private string _Item;
		
		private System.Nullable<short> _Cod_operacao;
		
		private System.Nullable<System.DateTime> _Data_protocolo;
		
		/// <summary>
		/// This is a full DateTime, separate from Data_protocolo. Nothing in this class combines
		/// the two values or keeps them in step.
		/// </summary>
		private System.Nullable<System.DateTime> _Hora_protocolo;
		
		private bool _Conexao;
		
		private System.Nullable<int> _Cod_tipo_feito;
		
		private System.Nullable<int> _Cod_tipo_processo;
		
		private System.Nullable<int> _Cod_usuario;
		
		private System.Nullable<short> _Cod_dificuldade;
		
		private System.Nullable<int> _Cod_tipo_competencia;
		
		private System.Nullable<int> _Cod_oficial_justica;
		
		private bool _Distribui_oj;
		
		private System.Nullable<short> _Tipo_sorteio;
		
		private bool _Vara_anterior_participou;
		
		private bool _Mantem_oj;
		
		private System.Nullable<short> _Lote_distrib_no_dia;
		
		private System.Nullable<short> _Cod_tipo_conexao;
		
		private System.Nullable<int> _Cod_tipo_feito_ant;
		
		private System.Nullable<int> _Cod_tipo_processo_ant;
		
		private System.Nullable<int> _Cod_tipo_competencia_ant;
		
		private System.Nullable<short> _Cod_dificuldade_ant;
		
		private string _Cod_lotacao_ant;
		
		private System.Nullable<short> _Cod_grupo_processo_ant;
		
		private System.Nullable<int> _Ano_processo_ant;
		
		private System.Nullable<double> _Numero_processo_ant;
		
		private string _Item_ant;
		
		private System.Nullable<System.DateTime> _Data_Distribuicao;
		
		private System.Nullable<int> _Cod_usuario_canc;
		
		private System.Nullable<System.DateTime> _Data_canc;
		
		/// <summary>
		/// This field is the only one mapped to a Text column. Its property is also the only one
		/// excluded from update checks.
		/// </summary>
		private string _Motivo;
		
		private System.Nullable<int> _Seq_transmissao;
		
		private string _Cod_lotacao_gab;
		
		/// <summary>
		/// This is an Int NOT NULL column that is not part of the key. An instance that is never
		/// assigned a value keeps 0 here and writes 0 on insert.
		/// </summary>
		private int _Cod_Comarca;

		/// <summary>
		/// The constructor sets nothing, so every field keeps its language default: 0 for the key
		/// and Cod_Comarca, false for the bit columns, and null for strings and nullable values.
		/// </summary>
		public Distribuicoe()
		{
		}

		/// <summary>
		/// Every property follows this setter pattern: compare, raise PropertyChanging, assign,
		/// raise PropertyChanged. PropertyChanging must fire before the field is overwritten,
		/// because a subscriber can still read the old value at that point. Assigning the value
		/// already stored raises nothing, so it does not count as an edit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocolo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Protocolo
		{
			get
			{
				return this._Protocolo;
			}
			set
			{
				if ((this._Protocolo != value))
				{
					this.SendPropertyChanging();
					this._Protocolo = value;
					this.SendPropertyChanged("Protocolo");
				}
			}
		}
		
		/// <summary>
		/// This is the second key column. It pairs with Protocolo, so a row is identified only by
		/// both values together; neither one is unique on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chave_ocorrencia", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Chave_ocorrencia
		{
			get
			{
				return this._Chave_ocorrencia;
			}
			set
			{
				if ((this._Chave_ocorrencia != value))
				{
					this.SendPropertyChanging();
					this._Chave_ocorrencia = value;
					this.SendPropertyChanged("Chave_ocorrencia");
				}
			}
		}
		
		/// <summary>
		/// For strings, the != test compares contents rather than references, so assigning an equal
		/// string held in another instance raises no events. Null and an empty string count as
		/// different values. The setter does not enforce the VarChar(8) length, so an overlong
		/// value is accepted here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_lotacao", DbType="VarChar(8)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_grupo_processo", DbType="SmallInt")]
		public System.Nullable<short> Cod_grupo_processo
		{
			get
			{
				return this._Cod_grupo_processo;
			}
			set
			{
				// The != test on nullable shorts is the lifted operator. Assigning null over null
				// raises nothing, while null to 5 or 5 to null counts as a change. For example,
				// setting 3 over a stored 3 is skipped, but setting 4 over 3 raises both events.
				if ((this._Cod_grupo_processo != value))
				{
					this.SendPropertyChanging();
					this._Cod_grupo_processo = value;
					this.SendPropertyChanged("Cod_grupo_processo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ano_Processo", DbType="Int")]
		public System.Nullable<int> Ano_Processo
		{
			get
			{
				return this._Ano_Processo;
			}
			set
			{
				if ((this._Ano_Processo != value))
				{
					this.SendPropertyChanging();
					this._Ano_Processo = value;
					this.SendPropertyChanged("Ano_Processo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numero_Processo", DbType="Float")]
		public System.Nullable<double> Numero_Processo
		{
			get
			{
				return this._Numero_Processo;
			}
			set
			{
				// The comparison is exact double equality. A value that differs only in its last
				// bits counts as a change and raises both events. A NaN value never compares equal
				// to itself, so assigning NaN when NaN is already stored still raises both events.
				if ((this._Numero_Processo != value))
				{
					this.SendPropertyChanging();
					this._Numero_Processo = value;
					this.SendPropertyChanged("Numero_Processo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Item", DbType="VarChar(4)")]
		public string Item
		{
			get
			{
				return this._Item;
			}
			set
			{
				if ((this._Item != value))
				{
					this.SendPropertyChanging();
					this._Item = value;
					this.SendPropertyChanged("Item");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_operacao", DbType="SmallInt")]
		public System.Nullable<short> Cod_operacao
		{
			get
			{
				return this._Cod_operacao;
			}
			set
			{
				if ((this._Cod_operacao != value))
				{
					this.SendPropertyChanging();
					this._Cod_operacao = value;
					this.SendPropertyChanged("Cod_operacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_protocolo", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_protocolo
		{
			get
			{
				return this._Data_protocolo;
			}
			set
			{
				// A DateTime comparison looks at the full value, so two dates on the same day with
				// different times count as different. Changing only the time part of
				// Data_protocolo still raises both events.
				if ((this._Data_protocolo != value))
				{
					this.SendPropertyChanging();
					this._Data_protocolo = value;
					this.SendPropertyChanged("Data_protocolo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hora_protocolo", DbType="DateTime")]
		public System.Nullable<System.DateTime> Hora_protocolo
		{
			get
			{
				return this._Hora_protocolo;
			}
			set
			{
				if ((this._Hora_protocolo != value))
				{
					this.SendPropertyChanging();
					this._Hora_protocolo = value;
					this.SendPropertyChanged("Hora_protocolo");
				}
			}
		}
		
		/// <summary>
		/// This is a non-nullable bool over a Bit NOT NULL column, so a fresh instance holds false.
		/// Setting false on a fresh instance is therefore not a change and raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Conexao", DbType="Bit NOT NULL")]
		public bool Conexao
		{
			get
			{
				return this._Conexao;
			}
			set
			{
				if ((this._Conexao != value))
				{
					this.SendPropertyChanging();
					this._Conexao = value;
					this.SendPropertyChanged("Conexao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_feito", DbType="Int")]
		public System.Nullable<int> Cod_tipo_feito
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_processo", DbType="Int")]
		public System.Nullable<int> Cod_tipo_processo
		{
			get
			{
				return this._Cod_tipo_processo;
			}
			set
			{
				if ((this._Cod_tipo_processo != value))
				{
					this.SendPropertyChanging();
					this._Cod_tipo_processo = value;
					this.SendPropertyChanged("Cod_tipo_processo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario", DbType="Int")]
		public System.Nullable<int> Cod_usuario
		{
			get
			{
				return this._Cod_usuario;
			}
			set
			{
				if ((this._Cod_usuario != value))
				{
					this.SendPropertyChanging();
					this._Cod_usuario = value;
					this.SendPropertyChanged("Cod_usuario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_dificuldade", DbType="SmallInt")]
		public System.Nullable<short> Cod_dificuldade
		{
			get
			{
				return this._Cod_dificuldade;
			}
			set
			{
				if ((this._Cod_dificuldade != value))
				{
					this.SendPropertyChanging();
					this._Cod_dificuldade = value;
					this.SendPropertyChanged("Cod_dificuldade");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_competencia", DbType="Int")]
		public System.Nullable<int> Cod_tipo_competencia
		{
			get
			{
				return this._Cod_tipo_competencia;
			}
			set
			{
				if ((this._Cod_tipo_competencia != value))
				{
					this.SendPropertyChanging();
					this._Cod_tipo_competencia = value;
					this.SendPropertyChanged("Cod_tipo_competencia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_oficial_justica", DbType="Int")]
		public System.Nullable<int> Cod_oficial_justica
		{
			get
			{
				return this._Cod_oficial_justica;
			}
			set
			{
				if ((this._Cod_oficial_justica != value))
				{
					this.SendPropertyChanging();
					this._Cod_oficial_justica = value;
					this.SendPropertyChanged("Cod_oficial_justica");
				}
			}
		}
		
		/// <summary>
		/// Like Conexao, this bool cannot be null. Only a switch between true and false raises the
		/// change events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Distribui_oj", DbType="Bit NOT NULL")]
		public bool Distribui_oj
		{
			get
			{
				return this._Distribui_oj;
			}
			set
			{
				if ((this._Distribui_oj != value))
				{
					this.SendPropertyChanging();
					this._Distribui_oj = value;
					this.SendPropertyChanged("Distribui_oj");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_sorteio", DbType="SmallInt")]
		public System.Nullable<short> Tipo_sorteio
		{
			get
			{
				return this._Tipo_sorteio;
			}
			set
			{
				if ((this._Tipo_sorteio != value))
				{
					this.SendPropertyChanging();
					this._Tipo_sorteio = value;
					this.SendPropertyChanged("Tipo_sorteio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vara_anterior_participou", DbType="Bit NOT NULL")]
		public bool Vara_anterior_participou
		{
			get
			{
				return this._Vara_anterior_participou;
			}
			set
			{
				if ((this._Vara_anterior_participou != value))
				{
					this.SendPropertyChanging();
					this._Vara_anterior_participou = value;
					this.SendPropertyChanged("Vara_anterior_participou");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mantem_oj", DbType="Bit NOT NULL")]
		public bool Mantem_oj
		{
			get
			{
				return this._Mantem_oj;
			}
			set
			{
				if ((this._Mantem_oj != value))
				{
					this.SendPropertyChanging();
					this._Mantem_oj = value;
					this.SendPropertyChanged("Mantem_oj");
				}
			}
		}
		
		/// <summary>
		/// This follows the same nullable short pattern as Cod_grupo_processo. The setter does no
		/// range check, so any short value or null is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lote_distrib_no_dia", DbType="SmallInt")]
		public System.Nullable<short> Lote_distrib_no_dia
		{
			get
			{
				return this._Lote_distrib_no_dia;
			}
			set
			{
				if ((this._Lote_distrib_no_dia != value))
				{
					this.SendPropertyChanging();
					this._Lote_distrib_no_dia = value;
					this.SendPropertyChanged("Lote_distrib_no_dia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_conexao", DbType="SmallInt")]
		public System.Nullable<short> Cod_tipo_conexao
		{
			get
			{
				return this._Cod_tipo_conexao;
			}
			set
			{
				if ((this._Cod_tipo_conexao != value))
				{
					this.SendPropertyChanging();
					this._Cod_tipo_conexao = value;
					this.SendPropertyChanged("Cod_tipo_conexao");
				}
			}
		}
		
		/// <summary>
		/// Each property whose name ends in _ant has the same type and column type as the property
		/// of the same name without the suffix. No code in this class copies values from one to the
		/// other; callers assign them separately.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_feito_ant", DbType="Int")]
		public System.Nullable<int> Cod_tipo_feito_ant
		{
			get
			{
				return this._Cod_tipo_feito_ant;
			}
			set
			{
				if ((this._Cod_tipo_feito_ant != value))
				{
					this.SendPropertyChanging();
					this._Cod_tipo_feito_ant = value;
					this.SendPropertyChanged("Cod_tipo_feito_ant");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_processo_ant", DbType="Int")]
		public System.Nullable<int> Cod_tipo_processo_ant
		{
			get
			{
				return this._Cod_tipo_processo_ant;
			}
			set
			{
				if ((this._Cod_tipo_processo_ant != value))
				{
					this.SendPropertyChanging();
					this._Cod_tipo_processo_ant = value;
					this.SendPropertyChanged("Cod_tipo_processo_ant");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_competencia_ant", DbType="Int")]
		public System.Nullable<int> Cod_tipo_competencia_ant
		{
			get
			{
				return this._Cod_tipo_competencia_ant;
			}
			set
			{
				if ((this._Cod_tipo_competencia_ant != value))
				{
					this.SendPropertyChanging();
					this._Cod_tipo_competencia_ant = value;
					this.SendPropertyChanged("Cod_tipo_competencia_ant");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_dificuldade_ant", DbType="SmallInt")]
		public System.Nullable<short> Cod_dificuldade_ant
		{
			get
			{
				return this._Cod_dificuldade_ant;
			}
			set
			{
				if ((this._Cod_dificuldade_ant != value))
				{
					this.SendPropertyChanging();
					this._Cod_dificuldade_ant = value;
					this.SendPropertyChanged("Cod_dificuldade_ant");
				}
			}
		}
		
		/// <summary>
		/// This follows the same string rules as Cod_lotacao: contents are compared, and a
		/// VarChar(8) column is not enforced by length here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_lotacao_ant", DbType="VarChar(8)")]
		public string Cod_lotacao_ant
		{
			get
			{
				return this._Cod_lotacao_ant;
			}
			set
			{
				if ((this._Cod_lotacao_ant != value))
				{
					this.SendPropertyChanging();
					this._Cod_lotacao_ant = value;
					this.SendPropertyChanged("Cod_lotacao_ant");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_grupo_processo_ant", DbType="SmallInt")]
		public System.Nullable<short> Cod_grupo_processo_ant
		{
			get
			{
				return this._Cod_grupo_processo_ant;
			}
			set
			{
				if ((this._Cod_grupo_processo_ant != value))
				{
					this.SendPropertyChanging();
					this._Cod_grupo_processo_ant = value;
					this.SendPropertyChanged("Cod_grupo_processo_ant");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ano_processo_ant", DbType="Int")]
		public System.Nullable<int> Ano_processo_ant
		{
			get
			{
				return this._Ano_processo_ant;
			}
			set
			{
				if ((this._Ano_processo_ant != value))
				{
					this.SendPropertyChanging();
					this._Ano_processo_ant = value;
					this.SendPropertyChanged("Ano_processo_ant");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numero_processo_ant", DbType="Float")]
		public System.Nullable<double> Numero_processo_ant
		{
			get
			{
				return this._Numero_processo_ant;
			}
			set
			{
				if ((this._Numero_processo_ant != value))
				{
					this.SendPropertyChanging();
					this._Numero_processo_ant = value;
					this.SendPropertyChanged("Numero_processo_ant");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Item_ant", DbType="VarChar(4)")]
		public string Item_ant
		{
			get
			{
				return this._Item_ant;
			}
			set
			{
				if ((this._Item_ant != value))
				{
					this.SendPropertyChanging();
					this._Item_ant = value;
					this.SendPropertyChanged("Item_ant");
				}
			}
		}
		
		/// <summary>
		/// This is a nullable DateTime compared by full value, like Data_protocolo. Until it is
		/// assigned, it holds null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_Distribuicao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_Distribuicao
		{
			get
			{
				return this._Data_Distribuicao;
			}
			set
			{
				if ((this._Data_Distribuicao != value))
				{
					this.SendPropertyChanging();
					this._Data_Distribuicao = value;
					this.SendPropertyChanged("Data_Distribuicao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario_canc", DbType="Int")]
		public System.Nullable<int> Cod_usuario_canc
		{
			get
			{
				return this._Cod_usuario_canc;
			}
			set
			{
				if ((this._Cod_usuario_canc != value))
				{
					this.SendPropertyChanging();
					this._Cod_usuario_canc = value;
					this.SendPropertyChanged("Cod_usuario_canc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_canc", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_canc
		{
			get
			{
				return this._Data_canc;
			}
			set
			{
				if ((this._Data_canc != value))
				{
					this.SendPropertyChanging();
					this._Data_canc = value;
					this.SendPropertyChanged("Data_canc");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps Motivo out of the concurrency check LINQ to SQL adds to UPDATE
		/// statements. A different value in the database for this column therefore never causes a
		/// change conflict. Text columns in SQL Server cannot be compared with = in a WHERE clause,
		/// which is why the column is excluded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Motivo", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Motivo
		{
			get
			{
				return this._Motivo;
			}
			set
			{
				if ((this._Motivo != value))
				{
					this.SendPropertyChanging();
					this._Motivo = value;
					this.SendPropertyChanged("Motivo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_transmissao", DbType="Int")]
		public System.Nullable<int> Seq_transmissao
		{
			get
			{
				return this._Seq_transmissao;
			}
			set
			{
				if ((this._Seq_transmissao != value))
				{
					this.SendPropertyChanging();
					this._Seq_transmissao = value;
					this.SendPropertyChanged("Seq_transmissao");
				}
			}
		}
		
		/// <summary>
		/// This is a third VarChar(8) code, with the same string change rules as Cod_lotacao and
		/// Cod_lotacao_ant.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_lotacao_gab", DbType="VarChar(8)")]
		public string Cod_lotacao_gab
		{
			get
			{
				return this._Cod_lotacao_gab;
			}
			set
			{
				if ((this._Cod_lotacao_gab != value))
				{
					this.SendPropertyChanging();
					this._Cod_lotacao_gab = value;
					this.SendPropertyChanged("Cod_lotacao_gab");
				}
			}
		}
		
		/// <summary>
		/// This is the last mapped column. Its setter follows the same int pattern as the key
		/// properties but is not marked as a key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Comarca", DbType="Int NOT NULL")]
		public int Cod_Comarca
		{
			get
			{
				return this._Cod_Comarca;
			}
			set
			{
				if ((this._Cod_Comarca != value))
				{
					this.SendPropertyChanging();
					this._Cod_Comarca = value;
					this.SendPropertyChanged("Cod_Comarca");
				}
			}
		}

		/// <summary>
		/// A subscriber attached here is called once for each setter call that actually changes a
		/// value, always with the shared argument object that has no property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This does nothing when PropertyChanging has no subscribers, so setters on an untracked
		/// instance cost only the comparison. Because it is virtual, a subclass can override it to
		/// change what happens before each write.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new argument object is created for each call so that it carries the specific property
		/// name. That name matches the property that was assigned, which lets subscribers react to
		/// individual columns.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Returns a new Distribuicoe as object, so callers must cast it. Every mapped property is
		/// copied, and all of them are value types or immutable strings, so the clone shares no
		/// mutable state with the source. The copies go through the public setters, but the new
		/// instance has no subscribers yet, so no change events are raised during cloning.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			Distribuicoe entity = new Distribuicoe();
			// The key columns are copied only when keepKey is true. For example, a source with
			// Protocolo 123 and Chave_ocorrencia 4 yields a clone with 123 and 4 when keepKey is
			// true, and 0 and 0 when it is false. In the false case the clone can then be given a
			// new key before it is inserted.
			if(keepKey) { entity.Protocolo = this.Protocolo; }
			if(keepKey) { entity.Chave_ocorrencia = this.Chave_ocorrencia; }
			// From here on, every column is copied no matter what keepKey is, including
			// Cod_Comarca and all the _ant values. A column added to the class is not cloned
			// unless a matching line is added to this list.
			entity.Cod_lotacao = this.Cod_lotacao;
			entity.Cod_grupo_processo = this.Cod_grupo_processo;
			entity.Ano_Processo = this.Ano_Processo;
			entity.Numero_Processo = this.Numero_Processo;
			entity.Item = this.Item;
			entity.Cod_operacao = this.Cod_operacao;
			entity.Data_protocolo = this.Data_protocolo;
			entity.Hora_protocolo = this.Hora_protocolo;
			entity.Conexao = this.Conexao;
			entity.Cod_tipo_feito = this.Cod_tipo_feito;
			entity.Cod_tipo_processo = this.Cod_tipo_processo;
			entity.Cod_usuario = this.Cod_usuario;
			entity.Cod_dificuldade = this.Cod_dificuldade;
			entity.Cod_tipo_competencia = this.Cod_tipo_competencia;
			entity.Cod_oficial_justica = this.Cod_oficial_justica;
			entity.Distribui_oj = this.Distribui_oj;
			entity.Tipo_sorteio = this.Tipo_sorteio;
			entity.Vara_anterior_participou = this.Vara_anterior_participou;
			entity.Mantem_oj = this.Mantem_oj;
			entity.Lote_distrib_no_dia = this.Lote_distrib_no_dia;
			entity.Cod_tipo_conexao = this.Cod_tipo_conexao;
			entity.Cod_tipo_feito_ant = this.Cod_tipo_feito_ant;
			entity.Cod_tipo_processo_ant = this.Cod_tipo_processo_ant;
			entity.Cod_tipo_competencia_ant = this.Cod_tipo_competencia_ant;
			entity.Cod_dificuldade_ant = this.Cod_dificuldade_ant;
			entity.Cod_lotacao_ant = this.Cod_lotacao_ant;
			entity.Cod_grupo_processo_ant = this.Cod_grupo_processo_ant;
			entity.Ano_processo_ant = this.Ano_processo_ant;
			entity.Numero_processo_ant = this.Numero_processo_ant;
			entity.Item_ant = this.Item_ant;
			entity.Data_Distribuicao = this.Data_Distribuicao;
			entity.Cod_usuario_canc = this.Cod_usuario_canc;
			entity.Data_canc = this.Data_canc;
			// Motivo is copied like any other column; its exclusion from update checks does not
			// affect cloning.
			entity.Motivo = this.Motivo;
			entity.Seq_transmissao = this.Seq_transmissao;
			entity.Cod_lotacao_gab = this.Cod_lotacao_gab;
			entity.Cod_Comarca = this.Cod_Comarca;
			// Any subscribers attached to the source instance are not carried over. The caller
			// receives an instance with no subscribers to either event.
			return entity;
		}
	}
}
