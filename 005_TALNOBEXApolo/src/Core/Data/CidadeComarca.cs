/*
 * Maps rows of the dbo.CidadeComarca table for LINQ to SQL, pairing a nullable IdCidade with a
 * nullable CodigoComarca. Each ColumnAttribute names its private field as Storage, so LINQ to SQL
 * fills that field directly rather than going through the property setter.
 */
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CidadeComarca")]
	public class CidadeComarca
	{
		
		private System.Nullable<int> _IdCidade;
		
		private System.Nullable<int> _CodigoComarca;
		
		public CidadeComarca()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdCidade", DbType="Int")]
		public System.Nullable<int> IdCidade
		{
			get
			{
				return this._IdCidade;
			}
			set
			{
				// Lifted nullable comparison treats two nulls as equal, so setting null over null
				// does nothing.
				if ((this._IdCidade != value))
				{
					this._IdCidade = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoComarca", DbType="Int")]
		public System.Nullable<int> CodigoComarca
		{
			get
			{
				return this._CodigoComarca;
			}
			set
			{
				if ((this._CodigoComarca != value))
				{
					this._CodigoComarca = value;
				}
			}
		}
	}
}
