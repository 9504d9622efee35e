/*
 * Holds the single nullable NumeroCorreio column of a query result, which is null when the column
 * is NULL. The class raises no change events.
 */
#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class GetSequenciaARResult
	{
		
		private System.Nullable<int> _NumeroCorreio;
		
		public GetSequenciaARResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroCorreio", DbType="Int")]
		public System.Nullable<int> NumeroCorreio
		{
			get
			{
				return this._NumeroCorreio;
			}
			set
			{
				if ((this._NumeroCorreio != value))
				{
					this._NumeroCorreio = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
