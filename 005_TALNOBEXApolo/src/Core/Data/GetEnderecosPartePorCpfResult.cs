/*
 * Holds one address row of a query result with no table mapping. The row carries a type, the party
 * code, the address sequence, street, district, city, postal code, state, complement, inclusion
 * date and district id. LINQ to SQL fills the Storage fields named on each column. The setters
 * only store a value that differs from the current one, and no change events are raised, so edits
 * are not tracked.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class GetEnderecosPartePorCpfResult
	{
		
		/// <summary>
		/// Tipo, Cod_parte and Seq_endereco are NOT NULL columns, so they are plain ints and,
		/// unlike Cep or Data_inclusao, cannot carry NULL.
		/// </summary>
		private int _Tipo;
		
		private int _Cod_parte;
		
		private int _Seq_endereco;
		
		private string _Endereco;
		
		private string _Bairro;
		
		private string _Cidade;
		
		/// <summary>
		/// Cep comes from a SQL Float as a nullable double, so it holds a number, not text, and
		/// leading zeros are not kept: a stored 01234567 reads back as 1234567.
		/// </summary>
		private System.Nullable<double> _Cep;
		
		private string _Uf;
		
		private string _Complemento;
		
		private System.Nullable<System.DateTime> _Data_inclusao;
		
		private int _IDBairro;

		public GetEnderecosPartePorCpfResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="Int NOT NULL")]
		public int Tipo
		{
			get
			{
				return this._Tipo;
			}
			set
			{
				if ((this._Tipo != value))
				{
					this._Tipo = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_endereco", DbType="Int NOT NULL")]
		public int Seq_endereco
		{
			get
			{
				return this._Seq_endereco;
			}
			set
			{
				if ((this._Seq_endereco != value))
				{
					this._Seq_endereco = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Endereco", DbType="VarChar(80)")]
		public string Endereco
		{
			get
			{
				return this._Endereco;
			}
			set
			{
				if ((this._Endereco != value))
				{
					this._Endereco = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairro", DbType="VarChar(50)")]
		public string Bairro
		{
			get
			{
				return this._Bairro;
			}
			set
			{
				if ((this._Bairro != value))
				{
					this._Bairro = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cidade", DbType="VarChar(40)")]
		public string Cidade
		{
			get
			{
				return this._Cidade;
			}
			set
			{
				if ((this._Cidade != value))
				{
					this._Cidade = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cep", DbType="Float")]
		public System.Nullable<double> Cep
		{
			get
			{
				return this._Cep;
			}
			set
			{
				if ((this._Cep != value))
				{
					this._Cep = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uf", DbType="VarChar(2)")]
		public string Uf
		{
			get
			{
				return this._Uf;
			}
			set
			{
				if ((this._Uf != value))
				{
					this._Uf = value;
				}
			}
		}
		
		/// <summary>
		/// This maps to a SQL Text column with UpdateCheck.Never, which leaves it out of LINQ to
		/// SQL optimistic-concurrency comparisons.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Complemento", DbType="Text", UpdateCheck=UpdateCheck.Never)]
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
		/// A NULL inclusion date arrives as null rather than DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_inclusao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_inclusao
		{
			get
			{
				return this._Data_inclusao;
			}
			set
			{
				if ((this._Data_inclusao != value))
				{
					this._Data_inclusao = value;
				}
			}
		}
		
		/// <summary>
		/// IDBairro is NOT NULL while the Bairro text is a nullable string, so a row can carry a
		/// district id with no district name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDBairro", DbType="Int NOT NULL")]
		public int IDBairro
		{
			get
			{
				return this._IDBairro;
			}
			set
			{
				if ((this._IDBairro != value))
				{
					this._IDBairro = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
