/*
 * Holds one row of a query result with no table mapping, carrying a party's name, document,
 * contact, filiation and personal-code columns. LINQ to SQL fills the object by writing straight
 * to the fields named in each Storage setting. Every property is a plain get/set pair whose setter
 * stores a value only when it differs. No change events are raised, so nothing tracks edits made
 * to an instance.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class GetDadosPartePorCpfResult
	{
		
		private string _Nome_parte;
		
		private string _Rg_ie;
		
		/// <summary>
		/// The SmallInt code columns and the birth date are nullable value types, so a NULL column
		/// arrives as null instead of 0 or DateTime.MinValue; the string columns simply stay null.
		/// </summary>
		private System.Nullable<short> _Cod_instrucao;
		
		private string _Telefone1;
		
		private string _Telefone2;
		
		private string _Contato;
		
		private string _Filiacao;
		
		private string _Orgao_expedidor;
		
		private string _Uf_expedidor;
		
		private System.Nullable<System.DateTime> _Data_nascimento;
		
		private System.Nullable<short> _Cod_cor;
		
		private string _Profissao;
		
		private System.Nullable<short> _Cod_nacionalidade;
		
		private System.Nullable<short> _Cod_estado_civil;
		
		private string _Nome_do_conjuge;
		
		private string _Apelido;
		
		private string _Naturalidade;
		
		private string _Uf_naturalidade;
		
		private string _Sexo;
		
		private string _NomePai;
		
		private string _NomeMae;

		/// <summary>
		/// There is nothing to initialise: every field keeps its default until the result reader or
		/// caller assigns it.
		/// </summary>
		public GetDadosPartePorCpfResult()
		{
		}
		
		/// <summary>
		/// The DbType sizes, such as VarChar(220) here, are not checked by the setter, so a longer
		/// name assigned in code is stored unchanged.
		/// </summary>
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
		
		/// <summary>
		/// The code value is kept exactly as read, within the short range of -32768 to 32767, and
		/// nothing here checks it against a list of allowed values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_instrucao", DbType="SmallInt")]
		public System.Nullable<short> Cod_instrucao
		{
			get
			{
				return this._Cod_instrucao;
			}
			set
			{
				// The comparison uses lifted nullable operators: null against null counts as
				// equal, so nothing is written, while null against 3 counts as different, so
				// assigning null over 3 stores null.
				if ((this._Cod_instrucao != value))
				{
					this._Cod_instrucao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefone1", DbType="VarChar(20)")]
		public string Telefone1
		{
			get
			{
				return this._Telefone1;
			}
			set
			{
				if ((this._Telefone1 != value))
				{
					this._Telefone1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefone2", DbType="VarChar(20)")]
		public string Telefone2
		{
			get
			{
				return this._Telefone2;
			}
			set
			{
				if ((this._Telefone2 != value))
				{
					this._Telefone2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contato", DbType="VarChar(80)")]
		public string Contato
		{
			get
			{
				return this._Contato;
			}
			set
			{
				if ((this._Contato != value))
				{
					this._Contato = value;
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
		
		/// <summary>
		/// The five-character issuer field and the two-character state field after it are size
		/// hints only and are not trimmed or validated here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Orgao_expedidor", DbType="VarChar(5)")]
		public string Orgao_expedidor
		{
			get
			{
				return this._Orgao_expedidor;
			}
			set
			{
				if ((this._Orgao_expedidor != value))
				{
					this._Orgao_expedidor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uf_expedidor", DbType="VarChar(2)")]
		public string Uf_expedidor
		{
			get
			{
				return this._Uf_expedidor;
			}
			set
			{
				if ((this._Uf_expedidor != value))
				{
					this._Uf_expedidor = value;
				}
			}
		}
		
		/// <summary>
		/// SQL DateTime maps to System.DateTime, and no time-of-day part is stripped, so a stored
		/// time is returned with the date.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_cor", DbType="SmallInt")]
		public System.Nullable<short> Cod_cor
		{
			get
			{
				return this._Cod_cor;
			}
			set
			{
				if ((this._Cod_cor != value))
				{
					this._Cod_cor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Profissao", DbType="VarChar(40)")]
		public string Profissao
		{
			get
			{
				return this._Profissao;
			}
			set
			{
				if ((this._Profissao != value))
				{
					this._Profissao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_nacionalidade", DbType="SmallInt")]
		public System.Nullable<short> Cod_nacionalidade
		{
			get
			{
				return this._Cod_nacionalidade;
			}
			set
			{
				if ((this._Cod_nacionalidade != value))
				{
					this._Cod_nacionalidade = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_estado_civil", DbType="SmallInt")]
		public System.Nullable<short> Cod_estado_civil
		{
			get
			{
				return this._Cod_estado_civil;
			}
			set
			{
				if ((this._Cod_estado_civil != value))
				{
					this._Cod_estado_civil = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nome_do_conjuge", DbType="VarChar(220)")]
		public string Nome_do_conjuge
		{
			get
			{
				return this._Nome_do_conjuge;
			}
			set
			{
				if ((this._Nome_do_conjuge != value))
				{
					this._Nome_do_conjuge = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naturalidade", DbType="VarChar(40)")]
		public string Naturalidade
		{
			get
			{
				return this._Naturalidade;
			}
			set
			{
				if ((this._Naturalidade != value))
				{
					this._Naturalidade = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uf_naturalidade", DbType="VarChar(2)")]
		public string Uf_naturalidade
		{
			get
			{
				return this._Uf_naturalidade;
			}
			set
			{
				if ((this._Uf_naturalidade != value))
				{
					this._Uf_naturalidade = value;
				}
			}
		}
		
		/// <summary>
		/// The column is one character wide, but the property is a string, so nothing here limits
		/// it to one character or to particular letters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sexo", DbType="VarChar(1)")]
		public string Sexo
		{
			get
			{
				return this._Sexo;
			}
			set
			{
				if ((this._Sexo != value))
				{
					this._Sexo = value;
				}
			}
		}
		
		/// <summary>
		/// NomePai and NomeMae are returned as separate columns alongside Filiacao, and this class
		/// neither builds one from the others nor checks that they agree.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NomePai", DbType="VarChar(90)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NomeMae", DbType="VarChar(90)")]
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
	}
}
#pragma warning restore 1591
