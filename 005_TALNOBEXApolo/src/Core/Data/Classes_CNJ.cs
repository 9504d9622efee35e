/*
 * Maps rows of the dbo.Classes_CNJ table to plain LINQ to SQL objects. Each public property is one
 * column, backed by the private field named in its Storage attribute. No column is marked as
 * primary key, so LINQ to SQL can query this type but refuses inserts, updates and deletes through
 * it. The setters raise no change events.
 */
#pragma warning disable 1591
namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Classes_CNJ")]
	public partial class Classes_CNJ
	{
		
		private int _seq_classe;
		
		private string _desc_classe;
		
		/// <summary>
		/// Nullable because the Int column allows NULL, so a row without a value reads back as null
		/// rather than 0.
		/// </summary>
		private System.Nullable<int> _seq_classe_pai;
		
		private System.Nullable<char> _is_ativo;
		public Classes_CNJ()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_seq_classe", DbType="Int NOT NULL")]
		public int seq_classe
		{
			get
			{
				return this._seq_classe;
			}
			set
			{
				if ((this._seq_classe != value))
				{
					this._seq_classe = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_seq_classe_pai", DbType="Int")]
		public System.Nullable<int> seq_classe_pai
		{
			get
			{
				return this._seq_classe_pai;
			}
			set
			{
				if ((this._seq_classe_pai != value))
				{
					this._seq_classe_pai = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_is_ativo", DbType="Char(1)")]
		public System.Nullable<char> is_ativo
		{
			get
			{
				return this._is_ativo;
			}
			set
			{
				if ((this._is_ativo != value))
				{
					this._is_ativo = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
