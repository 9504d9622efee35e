/*
 * Maps rows of dbo.ExpedicaoVariavel for LINQ to SQL: an identity key plus two optional text
 * columns. Setters skip equal values; otherwise they raise PropertyChanging before the write and
 * PropertyChanged after it, wrapped by partial hooks. CloneEntity copies the columns into a new
 * object.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExpedicaoVariavel")]
	public partial class ExpedicaoVariavel : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDExpedicaoVariavel;
		
		private string _Campo;
		
		private string _ValorProcesso;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDExpedicaoVariavelChanging(int value);
    partial void OnIDExpedicaoVariavelChanged();
    partial void OnCampoChanging(string value);
    partial void OnCampoChanged();
    partial void OnValorProcessoChanging(string value);
    partial void OnValorProcessoChanged();
    #endregion
		
		public ExpedicaoVariavel()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Identity primary key. AutoSync.OnInsert makes LINQ to SQL read the generated value back
		/// into this property after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDExpedicaoVariavel", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDExpedicaoVariavel
		{
			get
			{
				return this._IDExpedicaoVariavel;
			}
			set
			{
				if ((this._IDExpedicaoVariavel != value))
				{
					this.OnIDExpedicaoVariavelChanging(value);
					this.SendPropertyChanging();
					this._IDExpedicaoVariavel = value;
					this.SendPropertyChanged("IDExpedicaoVariavel");
					this.OnIDExpedicaoVariavelChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable VarChar(50). The != test compares string values, so assigning an equal string
		/// held in another instance raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Campo", DbType="VarChar(50)")]
		public string Campo
		{
			get
			{
				return this._Campo;
			}
			set
			{
				if ((this._Campo != value))
				{
					this.OnCampoChanging(value);
					this.SendPropertyChanging();
					this._Campo = value;
					this.SendPropertyChanged("Campo");
					this.OnCampoChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX): unlike Campo it has no length limit and can hold Unicode text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValorProcesso", DbType="NVarChar(MAX)")]
		public string ValorProcesso
		{
			get
			{
				return this._ValorProcesso;
			}
			set
			{
				if ((this._ValorProcesso != value))
				{
					this.OnValorProcessoChanging(value);
					this.SendPropertyChanging();
					this._ValorProcesso = value;
					this.SendPropertyChanged("ValorProcesso");
					this.OnValorProcessoChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Runs before the field is written, so a change tracker listening here still sees the old
        /// value.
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
		/// With keepKey false, IDExpedicaoVariavel stays 0 and the identity column supplies the
		/// real value on insert. With true, the clone carries the same key as this row.
		/// </summary>
		public Object CloneEntity(Boolean keepKey)
        {
            ExpedicaoVariavel clone = new ExpedicaoVariavel() ;
            if (keepKey == true)
            {
                clone.IDExpedicaoVariavel = this.IDExpedicaoVariavel ;
            }
            clone.Campo = this.Campo ;
            clone.ValorProcesso = this.ValorProcesso ;
            return clone ;
        }
	}
}
