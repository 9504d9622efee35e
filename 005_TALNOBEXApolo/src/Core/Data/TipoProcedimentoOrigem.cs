/*
 * Maps rows of dbo.TipoProcedimentoOrigem for LINQ to SQL, with a nullable code and a description
 * of up to 50 characters.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TipoProcedimentoOrigem")]
	public partial class TipoProcedimentoOrigem
	{
		/// <summary>
		/// No member is marked as primary key, so LINQ to SQL can query this table but can't
		/// insert, update or delete rows through this class.
		/// </summary>
		private System.Nullable<int> _CodigoProcedimento;
		
		private string _DescricaoProcedimento;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCodigoProcedimentoChanging(System.Nullable<int> value);
    partial void OnCodigoProcedimentoChanged();
    partial void OnDescricaoProcedimentoChanging(string value);
    partial void OnDescricaoProcedimentoChanged();
    #endregion
		
		public TipoProcedimentoOrigem()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoProcedimento", DbType="Int")]
		public System.Nullable<int> CodigoProcedimento
		{
			get
			{
				return this._CodigoProcedimento;
			}
			set
			{
				// Setters here run only the partial hooks. The class raises no PropertyChanging or
				// PropertyChanged and implements neither notification interface nor
				// IEntityCloneable.
				if ((this._CodigoProcedimento != value))
				{
					this.OnCodigoProcedimentoChanging(value);
					this._CodigoProcedimento = value;
					this.OnCodigoProcedimentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescricaoProcedimento", DbType="VarChar(50)")]
		public string DescricaoProcedimento
		{
			get
			{
				return this._DescricaoProcedimento;
			}
			set
			{
				if ((this._DescricaoProcedimento != value))
				{
					this.OnDescricaoProcedimentoChanging(value);
					this._DescricaoProcedimento = value;
					this.OnDescricaoProcedimentoChanged();
				}
			}
		}
	}
}
