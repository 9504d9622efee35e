/*
 * Maps two tables for LINQ to SQL: a read-only record holding the monthly values of an index, and
 * the index definition itself, which has a database-generated identity key and sends change
 * notifications. IndiceCorrecaoMonetariaValor carries IdIndiceCorrecaoMonetaria only as a plain
 * column, with no association attribute, so the two are linked only by matching values in queries.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	/// <summary>
	/// No column is marked IsPrimaryKey and no change events are raised, so LINQ to SQL can read
	/// these rows but cannot track them for update or delete.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.IndiceCorrecaoMonetariaValor")]
	public class IndiceCorrecaoMonetariaValor
	{
		
		private System.Nullable<System.DateTime> _MesAno;
		
		private string _Indice;
		
		private System.Nullable<double> _VALORES;
		
		private System.Nullable<double> _VariacaoMensal;
		
		private System.Nullable<int> _IdIndiceCorrecaoMonetaria;

		public IndiceCorrecaoMonetariaValor()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MesAno", DbType="DateTime")]
		public System.Nullable<System.DateTime> MesAno
		{
			get
			{
				return this._MesAno;
			}
			set
			{
				// The equality check only skips a write of the same value, because no notification
				// happens either way.
				if ((this._MesAno != value))
				{
					this._MesAno = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Indice", DbType="NVarChar(255)")]
		public string Indice
		{
			get
			{
				return this._Indice;
			}
			set
			{
				if ((this._Indice != value))
				{
					this._Indice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VALORES", DbType="Float")]
		public System.Nullable<double> VALORES
		{
			get
			{
				return this._VALORES;
			}
			set
			{
				if ((this._VALORES != value))
				{
					this._VALORES = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VariacaoMensal", DbType="Float")]
		public System.Nullable<double> VariacaoMensal
		{
			get
			{
				return this._VariacaoMensal;
			}
			set
			{
				if ((this._VariacaoMensal != value))
				{
					this._VariacaoMensal = value;
				}
			}
		}
		
		/// <summary>
		/// Holds the same value as IndiceCorrecaoMonetaria.IdIndiceCorrecaoMonetaria. With no
		/// Association declared, there is no property to move from a value to its index.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdIndiceCorrecaoMonetaria", DbType="Int")]
		public System.Nullable<int> IdIndiceCorrecaoMonetaria
		{
			get
			{
				return this._IdIndiceCorrecaoMonetaria;
			}
			set
			{
				if ((this._IdIndiceCorrecaoMonetaria != value))
				{
					this._IdIndiceCorrecaoMonetaria = value;
				}
			}
		}

	}

	[Table(Name = "dbo.IndiceCorrecaoMonetaria")]
	public class IndiceCorrecaoMonetaria : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdIndiceCorrecaoMonetaria;
		
		private string _Tipo;

		public IndiceCorrecaoMonetaria()
		{
		}

		/// <summary>
		/// The database assigns this value as an IDENTITY. AutoSync.OnInsert reads it back into the
		/// property after the row is inserted, so a new object keeps 0 until SubmitChanges runs.
		/// </summary>
		[Column(Storage="_IdIndiceCorrecaoMonetaria", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IdIndiceCorrecaoMonetaria
		{
			get
			{
				return this._IdIndiceCorrecaoMonetaria;
			}
			set
			{
				if ((this._IdIndiceCorrecaoMonetaria != value))
				{
					this.SendPropertyChanging();
					this._IdIndiceCorrecaoMonetaria = value;
					this.SendPropertyChanged("IdIndiceCorrecaoMonetaria");
				}
			}
		}
		
		[Column(Storage="_Tipo", DbType="VarChar(200)")]
		public string Tipo
		{
			get
			{
				return this._Tipo;
			}
			set
			{
				if ((this._Tipo != value))
				{
					this.SendPropertyChanging();
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Like the row class for processes, this sends one shared event argument with an empty
		/// name before any field changes.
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

		/// <summary>
		/// With keepKey false the copy keeps IdIndiceCorrecaoMonetaria at 0, so inserting it lets
		/// the database generate a new identity. With keepKey true it has the same key as the
		/// source row.
		/// </summary>
		public object CloneEntity(
					bool keepKey)
		{
			var __result = new IndiceCorrecaoMonetaria();
			if (keepKey) __result.IdIndiceCorrecaoMonetaria = this.IdIndiceCorrecaoMonetaria;
			__result.Tipo = this.Tipo;
			return __result;
		}
	}
}
