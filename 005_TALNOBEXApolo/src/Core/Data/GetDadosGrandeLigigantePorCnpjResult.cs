/*
 * Holds one row of a query result that has no table mapping, with the columns Cnpj,
 * IDGrandeLitigante, Nome_parte, Apelido, Telefone1 and Uf. LINQ to SQL fills the fields named in
 * each Storage setting. The class raises no change events, so edits to it are not tracked, and a
 * setter only stores a value that differs from the current one.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class GetDadosGrandeLigigantePorCnpjResult
	{
		
		private string _Cnpj;
		
		/// <summary>
		/// Because this is nullable, a NULL column comes back as null rather than 0.
		/// </summary>
		private System.Nullable<int> _IDGrandeLitigante;
		
		private string _Nome_parte;
		
		private string _Apelido;
		
		private string _Telefone1;
		
		private string _Uf;

		public GetDadosGrandeLigigantePorCnpjResult()
		{
		}
		
		/// <summary>
		/// The VarChar lengths in the DbType strings only describe the columns; no property
		/// enforces them, so a longer string assigned in code is kept whole.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cnpj", DbType="VarChar(14)")]
		public string Cnpj
		{
			get
			{
				return this._Cnpj;
			}
			set
			{
				if ((this._Cnpj != value))
				{
					this._Cnpj = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDGrandeLitigante", DbType="Int")]
		public System.Nullable<int> IDGrandeLitigante
		{
			get
			{
				return this._IDGrandeLitigante;
			}
			set
			{
				if ((this._IDGrandeLitigante != value))
				{
					this._IDGrandeLitigante = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nome_parte", DbType="VarChar(80)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Apelido", DbType="VarChar(88)")]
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
	}
}
#pragma warning restore 1591
