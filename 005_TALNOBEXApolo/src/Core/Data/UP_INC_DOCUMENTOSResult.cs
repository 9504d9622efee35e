/*
 * Holds one row returned by a LINQ to SQL call, with five columns: Numero, Id_documento, protocol
 * date and hour carried as text, and numeroUnico. Each instance is filled through the Storage
 * fields named in its ColumnAttributes. It exposes plain get/set properties that assign only on
 * change and raise no notifications.
 */
namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public partial class UP_INC_DOCUMENTOSResult
	{
		private System.Nullable<int> _Numero;
		
		private System.Nullable<decimal> _Id_documento;
		
		/// <summary>
		/// Data_Protocolo and Hora_Protocolo are VarChar(20) strings rather than DateTime values.
		/// The text comes through unparsed, and any conversion is left to callers.
		/// </summary>
		private string _Data_Protocolo;
		
		private string _Hora_Protocolo;
		
		private string _numeroUnico;
		
		public UP_INC_DOCUMENTOSResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numero", DbType="Int")]
		public System.Nullable<int> Numero
		{
			get
			{
				return this._Numero;
			}
			set
			{
				if ((this._Numero != value))
				{
					this._Numero = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(38,0) maps to Nullable&lt;decimal&gt; with scale 0, so the value is a whole
		/// number held as a decimal rather than as an int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_documento", DbType="Decimal(38,0)")]
		public System.Nullable<decimal> Id_documento
		{
			get
			{
				return this._Id_documento;
			}
			set
			{
				if ((this._Id_documento != value))
				{
					this._Id_documento = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_Protocolo", DbType="VarChar(20)")]
		public string Data_Protocolo
		{
			get
			{
				return this._Data_Protocolo;
			}
			set
			{
				if ((this._Data_Protocolo != value))
				{
					this._Data_Protocolo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hora_Protocolo", DbType="VarChar(20)")]
		public string Hora_Protocolo
		{
			get
			{
				return this._Hora_Protocolo;
			}
			set
			{
				if ((this._Hora_Protocolo != value))
				{
					this._Hora_Protocolo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_numeroUnico", DbType="VarChar(25)")]
		public string numeroUnico
		{
			get
			{
				return this._numeroUnico;
			}
			set
			{
				if ((this._numeroUnico != value))
				{
					this._numeroUnico = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
