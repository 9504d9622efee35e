/*
 * Maps one row of the dbo.VersaoBase table to an object that LINQ to SQL fills and reads. Each
 * property setter writes its private field only when the new value differs, and raises no change
 * events.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace TALNOBEX.Apolo.Core.Data
{
	[Table(Name="dbo.VersaoBase")]
	public class VersaoBase
	{
		
		private string _Versao;
		
		private System.Nullable<int> _VersaoMDEMinima;
		
		private string _VersaoMDE;
		
		private string _VersaoDLL;
		
		private string _VersaoExe;
		
		private string _NomeMDE;

        public VersaoBase() { }

		/// <summary>
		/// Storage names the field that LINQ to SQL reads and writes directly when it materializes
		/// rows, so this setter is skipped then. The column is declared NOT NULL, so Versao needs a
		/// value before an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Versao", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Versao
		{
			get
			{
				return this._Versao;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal copy leaves
				// the field as it is.
				if ((this._Versao != value))
				{
					this._Versao = value;
				}
			}
		}
		
		/// <summary>
		/// Lifted != on Nullable&lt;int&gt; treats two nulls as equal, so assigning null over null
		/// changes nothing. For example, null against 3 differs, so the field becomes 3.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VersaoMDEMinima", DbType="Int")]
		public System.Nullable<int> VersaoMDEMinima
		{
			get
			{
				return this._VersaoMDEMinima;
			}
			set
			{
				if ((this._VersaoMDEMinima != value))
				{
					this._VersaoMDEMinima = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VersaoMDE", DbType="VarChar(100)")]
		public string VersaoMDE
		{
			get
			{
				return this._VersaoMDE;
			}
			set
			{
				if ((this._VersaoMDE != value))
				{
					this._VersaoMDE = value;
				}
			}
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VersaoDLL", DbType="VarChar(100)")]
		public string VersaoDLL
		{
			get
			{
				return this._VersaoDLL;
			}
			set
			{
				if ((this._VersaoDLL != value))
				{
					this._VersaoDLL = value;
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VersaoExe", DbType = "VarChar(100)")]
        public string VersaoExe
        {
            get
            {
                return this._VersaoExe;
            }
            set
            {
                if ((this._VersaoExe != value))
                {
                    this._VersaoExe = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NomeMDE", DbType = "VarChar(100)")]
		public string NomeMDE
		{
			get
			{
				return this._NomeMDE;
			}
			set
			{
				if ((this._NomeMDE != value))
				{
					this._NomeMDE = value;
				}
			}
		}
	}
}
