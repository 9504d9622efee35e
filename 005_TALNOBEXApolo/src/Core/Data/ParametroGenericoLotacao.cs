/*
 * Maps one row of dbo.ParametroGenericoLotacao for LINQ to SQL: a Chave/Valor string pair scoped
 * by a Cod_lotacao string, with a database-generated key. Each setter acts only when the value
 * differs, raising PropertyChanging before the write and PropertyChanged after, so a DataContext
 * records only real edits. The scope is a plain column with no association object. The strings are
 * VarChar, where DocumentoValorPadrao uses NVarChar.
 */
#pragma warning disable 1591
namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ParametroGenericoLotacao")]
	public class ParametroGenericoLotacao : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args instance with an empty name is shared by every changing notification, so
		/// listeners are not told which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdParametroGenericoLotacao;
		
		private string _Cod_lotacao;
		
		private string _Chave;
		
		private string _Valor;

		/// <summary>
		/// The database assigns this identity key on insert, and AutoSync.OnInsert reads it back,
		/// so a new object holds 0 until submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdParametroGenericoLotacao", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IdParametroGenericoLotacao
		{
			get
			{
				return this._IdParametroGenericoLotacao;
			}
			set
			{
				if ((this._IdParametroGenericoLotacao != value))
				{
					this.SendPropertyChanging();
					this._IdParametroGenericoLotacao = value;
					this.SendPropertyChanged("IdParametroGenericoLotacao");
				}
			}
		}
		
		/// <summary>
		/// Nothing here checks Cod_lotacao against another table: any string, or null, is stored,
		/// and its eight-character size is not enforced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_lotacao", DbType="VarChar(8)")]
		public string Cod_lotacao
		{
			get
			{
				return this._Cod_lotacao;
			}
			set
			{
				if ((this._Cod_lotacao != value))
				{
					this.SendPropertyChanging();
					this._Cod_lotacao = value;
					this.SendPropertyChanged("Cod_lotacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chave", DbType="VarChar(100)")]
		public string Chave
		{
			get
			{
				return this._Chave;
			}
			set
			{
				if ((this._Chave != value))
				{
					this.SendPropertyChanging();
					this._Chave = value;
					this.SendPropertyChanged("Chave");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Valor", DbType="VarChar(200)")]
		public string Valor
		{
			get
			{
				return this._Valor;
			}
			set
			{
				if ((this._Valor != value))
				{
					this.SendPropertyChanging();
					this._Valor = value;
					this.SendPropertyChanged("Valor");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This runs before each field write, so a tracking DataContext can keep the original
		/// values before they are replaced.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
