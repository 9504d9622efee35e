/*
 * Maps rows of dbo.Tipo_de_Processo to a LINQ to SQL entity, with one property per column, each
 * backed by the private field named in its Storage attribute. Bit NOT NULL columns are plain bool
 * and Money NOT NULL columns plain decimal. Bit, Int, SmallInt and TinyInt columns that allow NULL
 * are Nullable bool, int, short and byte, and VarChar columns are strings. Setters store only a
 * value that differs from the current one, and they raise no change events. No column carries
 * IsPrimaryKey, so LINQ to SQL can query this type but refuses inserts, updates and deletes
 * through it.
 */
#pragma warning disable 1591
namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tipo_de_Processo")]
	public partial class Tipo_de_Processo
	{
		
		/// <summary>
		/// LINQ to SQL fills these fields directly through the Storage names in the Column
		/// attributes, bypassing the setters, so a renamed field must also be renamed in its
		/// Storage value.
		/// </summary>
		private System.Nullable<int> _Cod_tipo_feito;
		
		private System.Nullable<int> _Cod_tipo_processo;
		
		private string _Tipo_processo;
		
		private string _Complemento;
		
		private bool _Segredo;
		
		private System.Nullable<int> _Cod_classe;
		
		private bool _Corregedoria;
		
		private bool _Usa_dificuldade;
		
		private bool _Distribui_oj;
		
		private System.Nullable<short> _Tipo_sorteio;
		
		private bool _Reclassificar;
		
		private bool _Excecao_competencia;
		
		private System.Nullable<short> _Cod_grupo_processo;
		
		private string _Artigo;
		
		private System.Nullable<int> _Cod_tipo_oficial;
		
		private bool _Ativo;
		
		private bool _Distribuir;
		
		private bool _Carta_precatoria;
		
		private System.Nullable<int> _Cod_Procedimento;
		
		private System.Nullable<int> _Isento_Taxa_Judiciaria;
		
		private decimal _IsentoTJ_ate_valor;
		
		private System.Nullable<short> _TJ_Qdo_Pagar;
		
		private System.Nullable<short> _Isento_Contribuicoes;
		
		private bool _Gratuito;
		
		private System.Nullable<short> _Iniciais_Qdo_Pagar;
		
		private System.Nullable<short> _Contrib_Qdo_Pagar;
		
		private bool _Custas_Iniciais_Padrao;
		
		private System.Nullable<int> _Distribuidor_NP;
		
		private System.Nullable<int> _Distribuidor_P;
		
		private System.Nullable<int> _Distribuidor_P_Fun;
		
		private bool _Calculo;
		
		private decimal _Grat_Ate_Valor;
		
		private System.Nullable<int> _Cod_Indice;
		
		private System.Nullable<int> _Cod_Grupo_DO;
		
		private bool _Exe_Fis;
		
		private System.Nullable<bool> _Suspende_prazo_ferias;
		
		private System.Nullable<bool> _Suspende_prazo_recesso;
		
		private System.Nullable<int> _Seq_classe_cnj;
		
		private System.Nullable<int> _Cod_grupo_distribuicao;
		
		private System.Nullable<byte> _Cod_classe_urgencia;
		/// <summary>
		/// Fields keep their CLR defaults until LINQ to SQL fills them from a row or a caller sets
		/// them: null for strings and Nullable fields, false for bool fields and 0 for the two
		/// decimal fields.
		/// </summary>
		public Tipo_de_Processo()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_feito", DbType="Int NOT NULL")]
		public System.Nullable<int> Cod_tipo_feito
		{
			get
			{
				return this._Cod_tipo_feito;
			}
			set
			{
				// Lifted != on Nullable<int> treats null and 5 as different, so 5 over null is
				// stored, while null over null is equal and nothing is written. The same rule
				// governs every Nullable setter below.
				if ((this._Cod_tipo_feito != value))
				{
					this._Cod_tipo_feito = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_processo", DbType="Int NOT NULL")]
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
					this._Cod_tipo_processo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_processo", DbType="VarChar(250)")]
		public string Tipo_processo
		{
			get
			{
				return this._Tipo_processo;
			}
			set
			{
				// String != compares contents, so assigning an equal string from another instance
				// keeps the reference already held, while null against an empty string counts as a
				// change. The setter does not enforce the VarChar(250) width.
				if ((this._Tipo_processo != value))
				{
					this._Tipo_processo = value;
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
					this._Complemento = value;
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to plain bool with only true and false. Since false is also the value
		/// of a freshly constructed object, a new instance cannot be told apart from one loaded
		/// with false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Segredo", DbType="Bit NOT NULL")]
		public bool Segredo
		{
			get
			{
				return this._Segredo;
			}
			set
			{
				if ((this._Segredo != value))
				{
					this._Segredo = value;
				}
			}
		}
		
		/// <summary>
		/// Int column that allows NULL, so a row without a value reads as null rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_classe", DbType="Int")]
		public System.Nullable<int> Cod_classe
		{
			get
			{
				return this._Cod_classe;
			}
			set
			{
				if ((this._Cod_classe != value))
				{
					this._Cod_classe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Corregedoria", DbType="Bit NOT NULL")]
		public bool Corregedoria
		{
			get
			{
				return this._Corregedoria;
			}
			set
			{
				if ((this._Corregedoria != value))
				{
					this._Corregedoria = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Usa_dificuldade", DbType="Bit NOT NULL")]
		public bool Usa_dificuldade
		{
			get
			{
				return this._Usa_dificuldade;
			}
			set
			{
				if ((this._Usa_dificuldade != value))
				{
					this._Usa_dificuldade = value;
				}
			}
		}
		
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
					this._Distribui_oj = value;
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to Nullable&lt;short&gt;, which holds -32768 to 32767 or null, so an int
		/// must be cast before it can be assigned, for example (short)3.
		/// </summary>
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
					this._Tipo_sorteio = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reclassificar", DbType="Bit NOT NULL")]
		public bool Reclassificar
		{
			get
			{
				return this._Reclassificar;
			}
			set
			{
				if ((this._Reclassificar != value))
				{
					this._Reclassificar = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Excecao_competencia", DbType="Bit NOT NULL")]
		public bool Excecao_competencia
		{
			get
			{
				return this._Excecao_competencia;
			}
			set
			{
				if ((this._Excecao_competencia != value))
				{
					this._Excecao_competencia = value;
				}
			}
		}
		
		/// <summary>
		/// Same SmallInt mapping as Tipo_sorteio: a short or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_grupo_processo", DbType="SmallInt")]
		public System.Nullable<short> Cod_grupo_processo
		{
			get
			{
				return this._Cod_grupo_processo;
			}
			set
			{
				if ((this._Cod_grupo_processo != value))
				{
					this._Cod_grupo_processo = value;
				}
			}
		}
		
		/// <summary>
		/// Shortest string column here at VarChar(30); like the others, its length is not checked
		/// by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Artigo", DbType="VarChar(30)")]
		public string Artigo
		{
			get
			{
				return this._Artigo;
			}
			set
			{
				if ((this._Artigo != value))
				{
					this._Artigo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_oficial", DbType="Int")]
		public System.Nullable<int> Cod_tipo_oficial
		{
			get
			{
				return this._Cod_tipo_oficial;
			}
			set
			{
				if ((this._Cod_tipo_oficial != value))
				{
					this._Cod_tipo_oficial = value;
				}
			}
		}
		
		/// <summary>
		/// Unlike Classes_CNJ.is_ativo, which is a nullable Char(1), this column is a non-null Bit,
		/// so code reading both types has to convert between a char and a bool itself.
		/// </summary>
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
					this._Ativo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Distribuir", DbType="Bit NOT NULL")]
		public bool Distribuir
		{
			get
			{
				return this._Distribuir;
			}
			set
			{
				if ((this._Distribuir != value))
				{
					this._Distribuir = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Carta_precatoria", DbType="Bit NOT NULL")]
		public bool Carta_precatoria
		{
			get
			{
				return this._Carta_precatoria;
			}
			set
			{
				if ((this._Carta_precatoria != value))
				{
					this._Carta_precatoria = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Procedimento", DbType="Int")]
		public System.Nullable<int> Cod_Procedimento
		{
			get
			{
				return this._Cod_Procedimento;
			}
			set
			{
				if ((this._Cod_Procedimento != value))
				{
					this._Cod_Procedimento = value;
				}
			}
		}
		
		/// <summary>
		/// This is an Int column, not a Bit, so it holds any int or null rather than true or false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Isento_Taxa_Judiciaria", DbType="Int")]
		public System.Nullable<int> Isento_Taxa_Judiciaria
		{
			get
			{
				return this._Isento_Taxa_Judiciaria;
			}
			set
			{
				if ((this._Isento_Taxa_Judiciaria != value))
				{
					this._Isento_Taxa_Judiciaria = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsentoTJ_ate_valor", DbType="Money NOT NULL")]
		public decimal IsentoTJ_ate_valor
		{
			get
			{
				return this._IsentoTJ_ate_valor;
			}
			set
			{
				// Decimal != compares numeric value and ignores scale: with 10.0m stored,
				// assigning 10.00m is equal and is skipped, so the stored value keeps one decimal
				// place. Money NOT NULL gives a plain decimal that cannot be null.
				if ((this._IsentoTJ_ate_valor != value))
				{
					this._IsentoTJ_ate_valor = value;
				}
			}
		}
		
		/// <summary>
		/// TJ_Qdo_Pagar, Iniciais_Qdo_Pagar and Contrib_Qdo_Pagar share this SmallInt mapping, so
		/// each holds a short or null and needs a cast from int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TJ_Qdo_Pagar", DbType="SmallInt")]
		public System.Nullable<short> TJ_Qdo_Pagar
		{
			get
			{
				return this._TJ_Qdo_Pagar;
			}
			set
			{
				if ((this._TJ_Qdo_Pagar != value))
				{
					this._TJ_Qdo_Pagar = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Isento_Contribuicoes", DbType="SmallInt")]
		public System.Nullable<short> Isento_Contribuicoes
		{
			get
			{
				return this._Isento_Contribuicoes;
			}
			set
			{
				if ((this._Isento_Contribuicoes != value))
				{
					this._Isento_Contribuicoes = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gratuito", DbType="Bit NOT NULL")]
		public bool Gratuito
		{
			get
			{
				return this._Gratuito;
			}
			set
			{
				if ((this._Gratuito != value))
				{
					this._Gratuito = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iniciais_Qdo_Pagar", DbType="SmallInt")]
		public System.Nullable<short> Iniciais_Qdo_Pagar
		{
			get
			{
				return this._Iniciais_Qdo_Pagar;
			}
			set
			{
				if ((this._Iniciais_Qdo_Pagar != value))
				{
					this._Iniciais_Qdo_Pagar = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contrib_Qdo_Pagar", DbType="SmallInt")]
		public System.Nullable<short> Contrib_Qdo_Pagar
		{
			get
			{
				return this._Contrib_Qdo_Pagar;
			}
			set
			{
				if ((this._Contrib_Qdo_Pagar != value))
				{
					this._Contrib_Qdo_Pagar = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Custas_Iniciais_Padrao", DbType="Bit NOT NULL")]
		public bool Custas_Iniciais_Padrao
		{
			get
			{
				return this._Custas_Iniciais_Padrao;
			}
			set
			{
				if ((this._Custas_Iniciais_Padrao != value))
				{
					this._Custas_Iniciais_Padrao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Distribuidor_NP", DbType="Int")]
		public System.Nullable<int> Distribuidor_NP
		{
			get
			{
				return this._Distribuidor_NP;
			}
			set
			{
				if ((this._Distribuidor_NP != value))
				{
					this._Distribuidor_NP = value;
				}
			}
		}
		
		/// <summary>
		/// Each setter works alone and raises no event, so code changing several columns together,
		/// such as the three Distribuidor values, gets no notification and must track those changes
		/// itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Distribuidor_P", DbType="Int")]
		public System.Nullable<int> Distribuidor_P
		{
			get
			{
				return this._Distribuidor_P;
			}
			set
			{
				if ((this._Distribuidor_P != value))
				{
					this._Distribuidor_P = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Distribuidor_P_Fun", DbType="Int")]
		public System.Nullable<int> Distribuidor_P_Fun
		{
			get
			{
				return this._Distribuidor_P_Fun;
			}
			set
			{
				if ((this._Distribuidor_P_Fun != value))
				{
					this._Distribuidor_P_Fun = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Calculo", DbType="Bit NOT NULL")]
		public bool Calculo
		{
			get
			{
				return this._Calculo;
			}
			set
			{
				if ((this._Calculo != value))
				{
					this._Calculo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grat_Ate_Valor", DbType="Money NOT NULL")]
		public decimal Grat_Ate_Valor
		{
			get
			{
				return this._Grat_Ate_Valor;
			}
			set
			{
				// Same Money NOT NULL rule as IsentoTJ_ate_valor: a plain decimal, never null, and
				// an equal value of different scale is not stored.
				if ((this._Grat_Ate_Valor != value))
				{
					this._Grat_Ate_Valor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Indice", DbType="Int")]
		public System.Nullable<int> Cod_Indice
		{
			get
			{
				return this._Cod_Indice;
			}
			set
			{
				if ((this._Cod_Indice != value))
				{
					this._Cod_Indice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Grupo_DO", DbType="Int")]
		public System.Nullable<int> Cod_Grupo_DO
		{
			get
			{
				return this._Cod_Grupo_DO;
			}
			set
			{
				if ((this._Cod_Grupo_DO != value))
				{
					this._Cod_Grupo_DO = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Exe_Fis", DbType="Bit NOT NULL")]
		public bool Exe_Fis
		{
			get
			{
				return this._Exe_Fis;
			}
			set
			{
				if ((this._Exe_Fis != value))
				{
					this._Exe_Fis = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Suspende_prazo_ferias", DbType="Bit")]
		public System.Nullable<bool> Suspende_prazo_ferias
		{
			get
			{
				return this._Suspende_prazo_ferias;
			}
			set
			{
				// This Bit column allows NULL and maps to Nullable<bool> with three states.
				// Because null != false is true, assigning false over null is stored, and callers
				// testing the value must treat null apart from false.
				if ((this._Suspende_prazo_ferias != value))
				{
					this._Suspende_prazo_ferias = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Suspende_prazo_recesso", DbType="Bit")]
		public System.Nullable<bool> Suspende_prazo_recesso
		{
			get
			{
				return this._Suspende_prazo_recesso;
			}
			set
			{
				if ((this._Suspende_prazo_recesso != value))
				{
					this._Suspende_prazo_recesso = value;
				}
			}
		}
		
		/// <summary>
		/// No property of this type carries an Association attribute, so related rows are never
		/// loaded through it, and any join on this value must be written in the query.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_classe_cnj", DbType="Int")]
		public System.Nullable<int> Seq_classe_cnj
		{
			get
			{
				return this._Seq_classe_cnj;
			}
			set
			{
				if ((this._Seq_classe_cnj != value))
				{
					this._Seq_classe_cnj = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_grupo_distribuicao", DbType="Int")]
		public System.Nullable<int> Cod_grupo_distribuicao
		{
			get
			{
				return this._Cod_grupo_distribuicao;
			}
			set
			{
				if ((this._Cod_grupo_distribuicao != value))
				{
					this._Cod_grupo_distribuicao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_classe_urgencia", DbType="TinyInt")]
		public System.Nullable<byte> Cod_classe_urgencia
		{
			get
			{
				return this._Cod_classe_urgencia;
			}
			set
			{
				// TinyInt maps to Nullable<byte>, which holds 0 to 255 or null. The lifted
				// comparison stores 0 over null because the two differ.
				if ((this._Cod_classe_urgencia != value))
				{
					this._Cod_classe_urgencia = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
