/*
 * Holds one row of a LINQ to SQL result set with 28 mapped columns, each a private field paired
 * with a public property. The DataContext creates each instance through the parameterless
 * constructor. Because every ColumnAttribute names a Storage field, the DataContext fills those
 * fields directly. The properties then serve callers that read or later change a row. No state is
 * shared between instances, and nothing here raises change notifications, so edits made through
 * the setters are not tracked by this type.
 */
namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public partial class GetAntecedentesCriminaisResult
	{
		/// <summary>
		/// This backing field is named by the Storage value of the Comarca column. LINQ to SQL
		/// matches that string to the field name exactly, so renaming a field without updating its
		/// attribute breaks materialization of that column.
		/// </summary>
		private string _Comarca;
		
		private int _Cod_comarca;
		
		private int _Protocolo;
		
		private System.Nullable<System.DateTime> _Data_protocolo;
		
		private string _NumeroUnico;
		
		private string _desc_classe;
		
		private string _Descricao_processo;
		
		private string _desc_assunto;
		
		private string _Tipo_parte;
		
		private int _Cod_parte;
		
		private string _Nome_parte;
		
		private string _NomePai;
		
		private string _NomeMae;
		
		private string _Cpf_cgc;
		
		private string _Apelido;
		
		private string _Rg_ie;
		
		private string _Filiacao;
		
		private System.Nullable<System.DateTime> _Data_nascimento;
		
		private System.Nullable<System.DateTime> _Data_encerramento;
		
		private System.Nullable<System.DateTime> _data_baixa;
		
		private string _Obs_certidao;
		
		private string _MotivoBaixa;
		
		private System.Nullable<int> _Chave_prisoes;
		
		private System.Nullable<int> _CodigoMandado;
		
		private string _Lotacao;
		
		private System.Nullable<System.DateTime> _Data_prisao;
		
		private string _Motivo_prisao;
		
		private string _Prisao;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor because it creates the object first and
		/// assigns column values afterwards. It sets nothing, so strings start null, ints start at
		/// 0 and nullable fields start at null until a row is read.
		/// </summary>
		public GetAntecedentesCriminaisResult()
		{
		}
		
		/// <summary>
		/// CanBeNull=false on a NOT NULL string column tells the mapper no null is expected here.
		/// The setter itself still accepts null, so nothing in this class enforces the rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comarca", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Comarca
		{
			get
			{
				return this._Comarca;
			}
			set
			{
				// The setter assigns only when the value differs. String inequality compares
				// contents, so assigning an equal string keeps the existing reference. With no
				// change notification, the check has no other visible effect.
				if ((this._Comarca != value))
				{
					this._Comarca = value;
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL Int maps to a plain int. A database NULL in this column cannot be represented
		/// and makes reading the row fail, unlike the Nullable&lt;int&gt; fields further down.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_comarca", DbType="Int NOT NULL")]
		public int Cod_comarca
		{
			get
			{
				return this._Cod_comarca;
			}
			set
			{
				if ((this._Cod_comarca != value))
				{
					this._Cod_comarca = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocolo", DbType="Int NOT NULL")]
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
					this._Protocolo = value;
				}
			}
		}
		
		/// <summary>
		/// This DateTime column lacks NOT NULL, so it maps to Nullable&lt;DateTime&gt;. A missing
		/// date arrives as null rather than as DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_protocolo", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_protocolo
		{
			get
			{
				return this._Data_protocolo;
			}
			set
			{
				// The lifted != on Nullable<DateTime> treats two nulls as equal and null versus
				// any date as different. For example, changing null to a date assigns, while
				// setting null over null does nothing.
				if ((this._Data_protocolo != value))
				{
					this._Data_protocolo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroUnico", DbType="VarChar(25)")]
		public string NumeroUnico
		{
			get
			{
				return this._NumeroUnico;
			}
			set
			{
				if ((this._NumeroUnico != value))
				{
					this._NumeroUnico = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_desc_classe", DbType="VarChar(255)")]
		public string desc_classe
		{
			get
			{
				return this._desc_classe;
			}
			set
			{
				if ((this._desc_classe != value))
				{
					this._desc_classe = value;
				}
			}
		}
		
		/// <summary>
		/// This Text column is marked UpdateCheck.Never, which excludes it from optimistic
		/// concurrency comparisons; SQL Server cannot compare Text values in a WHERE clause.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descricao_processo", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Descricao_processo
		{
			get
			{
				return this._Descricao_processo;
			}
			set
			{
				if ((this._Descricao_processo != value))
				{
					this._Descricao_processo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_desc_assunto", DbType="VarChar(255)")]
		public string desc_assunto
		{
			get
			{
				return this._desc_assunto;
			}
			set
			{
				if ((this._desc_assunto != value))
				{
					this._desc_assunto = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_parte", DbType="VarChar(50)")]
		public string Tipo_parte
		{
			get
			{
				return this._Tipo_parte;
			}
			set
			{
				if ((this._Tipo_parte != value))
				{
					this._Tipo_parte = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_parte", DbType="Int NOT NULL")]
		public int Cod_parte
		{
			get
			{
				return this._Cod_parte;
			}
			set
			{
				if ((this._Cod_parte != value))
				{
					this._Cod_parte = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nome_parte", DbType="VarChar(220)")]
		public string Nome_parte
		{
			get
			{
				return this._Nome_parte;
			}
			set
			{
				if ((this._Nome_parte != value))
				{
					this._Nome_parte = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NomePai", DbType="VarChar(50)")]
		public string NomePai
		{
			get
			{
				return this._NomePai;
			}
			set
			{
				if ((this._NomePai != value))
				{
					this._NomePai = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NomeMae", DbType="VarChar(50)")]
		public string NomeMae
		{
			get
			{
				return this._NomeMae;
			}
			set
			{
				if ((this._NomeMae != value))
				{
					this._NomeMae = value;
				}
			}
		}
		
		/// <summary>
		/// DbType lengths such as VarChar(18) describe the database column only. The setter accepts
		/// a string of any length, so the property does not keep values within that size.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cpf_cgc", DbType="VarChar(18)")]
		public string Cpf_cgc
		{
			get
			{
				return this._Cpf_cgc;
			}
			set
			{
				if ((this._Cpf_cgc != value))
				{
					this._Cpf_cgc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Apelido", DbType="VarChar(120)")]
		public string Apelido
		{
			get
			{
				return this._Apelido;
			}
			set
			{
				if ((this._Apelido != value))
				{
					this._Apelido = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rg_ie", DbType="VarChar(15)")]
		public string Rg_ie
		{
			get
			{
				return this._Rg_ie;
			}
			set
			{
				if ((this._Rg_ie != value))
				{
					this._Rg_ie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Filiacao", DbType="VarChar(90)")]
		public string Filiacao
		{
			get
			{
				return this._Filiacao;
			}
			set
			{
				if ((this._Filiacao != value))
				{
					this._Filiacao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_nascimento", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_nascimento
		{
			get
			{
				return this._Data_nascimento;
			}
			set
			{
				if ((this._Data_nascimento != value))
				{
					this._Data_nascimento = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_encerramento", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_encerramento
		{
			get
			{
				return this._Data_encerramento;
			}
			set
			{
				if ((this._Data_encerramento != value))
				{
					this._Data_encerramento = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_data_baixa", DbType="DateTime")]
		public System.Nullable<System.DateTime> data_baixa
		{
			get
			{
				return this._data_baixa;
			}
			set
			{
				if ((this._data_baixa != value))
				{
					this._data_baixa = value;
				}
			}
		}
		
		/// <summary>
		/// This Text column uses UpdateCheck.Never for the same reason as Descricao_processo.
		/// Mixed-case names such as desc_classe and data_baixa must stay as written, because the
		/// Storage strings refer to the fields by exact name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obs_certidao", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Obs_certidao
		{
			get
			{
				return this._Obs_certidao;
			}
			set
			{
				if ((this._Obs_certidao != value))
				{
					this._Obs_certidao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MotivoBaixa", DbType="VarChar(27)")]
		public string MotivoBaixa
		{
			get
			{
				return this._MotivoBaixa;
			}
			set
			{
				if ((this._MotivoBaixa != value))
				{
					this._MotivoBaixa = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable&lt;int&gt; fields such as this one hold null when the row has no value in that
		/// column. Callers must check HasValue before reading .Value, or an
		/// InvalidOperationException is thrown.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chave_prisoes", DbType="Int")]
		public System.Nullable<int> Chave_prisoes
		{
			get
			{
				return this._Chave_prisoes;
			}
			set
			{
				if ((this._Chave_prisoes != value))
				{
					this._Chave_prisoes = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoMandado", DbType="Int")]
		public System.Nullable<int> CodigoMandado
		{
			get
			{
				return this._CodigoMandado;
			}
			set
			{
				if ((this._CodigoMandado != value))
				{
					this._CodigoMandado = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lotacao", DbType="VarChar(80)")]
		public string Lotacao
		{
			get
			{
				return this._Lotacao;
			}
			set
			{
				if ((this._Lotacao != value))
				{
					this._Lotacao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_prisao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_prisao
		{
			get
			{
				return this._Data_prisao;
			}
			set
			{
				if ((this._Data_prisao != value))
				{
					this._Data_prisao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Motivo_prisao", DbType="VarChar(50)")]
		public string Motivo_prisao
		{
			get
			{
				return this._Motivo_prisao;
			}
			set
			{
				if ((this._Motivo_prisao != value))
				{
					this._Motivo_prisao = value;
				}
			}
		}
		
		/// <summary>
		/// This is the last mapped column. Property order does not matter to LINQ to SQL, which
		/// matches result columns to members by name, so adding or reordering columns only requires
		/// matching names and types.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prisao", DbType="VarChar(50)")]
		public string Prisao
		{
			get
			{
				return this._Prisao;
			}
			set
			{
				if ((this._Prisao != value))
				{
					this._Prisao = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
