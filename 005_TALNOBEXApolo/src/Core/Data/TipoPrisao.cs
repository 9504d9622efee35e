/*
 * Maps rows of dbo.TipoPrisao for LINQ to SQL: an application-assigned integer code and an
 * optional text of up to 35 characters, with change-notifying setters and a CloneEntity copy.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TipoPrisao")]
	public partial class TipoPrisao : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CodTipoPrisao;
		
		private string _TipoPrisao1;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCodTipoPrisaoChanging(int value);
    partial void OnCodTipoPrisaoChanged();
    partial void OnTipoPrisao1Changing(string value);
    partial void OnTipoPrisao1Changed();
    #endregion
		
		public TipoPrisao()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database does not generate this key; its value is sent as set. A clone made with
		/// keepKey false therefore keeps 0 until a code is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodTipoPrisao", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CodTipoPrisao
		{
			get
			{
				return this._CodTipoPrisao;
			}
			set
			{
				if ((this._CodTipoPrisao != value))
				{
					this.OnCodTipoPrisaoChanging(value);
					this.SendPropertyChanging();
					this._CodTipoPrisao = value;
					this.SendPropertyChanged("CodTipoPrisao");
					this.OnCodTipoPrisaoChanged();
				}
			}
		}
		
		/// <summary>
		/// Maps the column TipoPrisao to the member TipoPrisao1, because C# forbids a member named
		/// like its enclosing class. The string passed to SendPropertyChanged is the member name,
		/// not the column name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TipoPrisao", Storage="_TipoPrisao1", DbType="VarChar(35)")]
		public string TipoPrisao1
		{
			get
			{
				return this._TipoPrisao1;
			}
			set
			{
				if ((this._TipoPrisao1 != value))
				{
					this.OnTipoPrisao1Changing(value);
					this.SendPropertyChanging();
					this._TipoPrisao1 = value;
					this.SendPropertyChanged("TipoPrisao1");
					this.OnTipoPrisao1Changed();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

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
		/// Always copies TipoPrisao1, and copies CodTipoPrisao only when keepKey is true. The clone
		/// starts with no subscribers.
		/// </summary>
		public Object CloneEntity(Boolean keepKey)
        {
            TipoPrisao clone = new TipoPrisao() ;
            if (keepKey == true)
            {
                clone.CodTipoPrisao = this.CodTipoPrisao ;
            }
            clone.TipoPrisao1 = this.TipoPrisao1 ;
            return clone ;
        }
	}
}
