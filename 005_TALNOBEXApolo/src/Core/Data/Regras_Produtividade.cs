/*
 * Maps dbo.Regras_Produtividade, a row holding a rule code, a text of up to 250 characters and
 * three nullable columns: a bit flag, a tinyint and a float value. The code column is the primary
 * key and is not generated by the database, so the caller sets it. Each setter writes only on a
 * real change, raising PropertyChanging before and PropertyChanged after it. CloneEntity copies
 * every column and copies the code only when keepKey is true.
 */
using System;
using System.Data.Common;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace TALNOBEX.Apolo.Core.Data
{
	[Table(Name="dbo.Regras_Produtividade")]
	public class Regras_Produtividade : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Cod_regra_produtividade;
		
		private string _Regra_produtividade;
		
		private System.Nullable<bool> _Gratuita;
		
		private System.Nullable<byte> _Tipo_valor;
		
		private System.Nullable<double> _Valor;
		
		public Regras_Produtividade()
		{
		}
		
		/// <summary>
		/// Not an identity column, so inserting requires a code chosen by the caller, and two rows
		/// with the same code cannot both be stored.
		/// </summary>
		[Column(Storage="_Cod_regra_produtividade", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_regra_produtividade
		{
			get
			{
				return this._Cod_regra_produtividade;
			}
			set
			{
				if ((this._Cod_regra_produtividade != value))
				{
					this.SendPropertyChanging();
					this._Cod_regra_produtividade = value;
					this.SendPropertyChanged("Cod_regra_produtividade");
				}
			}
		}
		
		/// <summary>
		/// The setter does not enforce the 250-character limit of the column.
		/// </summary>
		[Column(Storage="_Regra_produtividade", DbType="VarChar(250)")]
		public string Regra_produtividade
		{
			get
			{
				return this._Regra_produtividade;
			}
			set
			{
				if ((this._Regra_produtividade != value))
				{
					this.SendPropertyChanging();
					this._Regra_produtividade = value;
					this.SendPropertyChanged("Regra_produtividade");
				}
			}
		}
		
		[Column(Storage="_Gratuita", DbType="Bit")]
		public System.Nullable<bool> Gratuita
		{
			get
			{
				return this._Gratuita;
			}
			set
			{
				// With nullable operands, null to null is no change, while null to false or true
				// is a change and raises both events.
				if ((this._Gratuita != value))
				{
					this.SendPropertyChanging();
					this._Gratuita = value;
					this.SendPropertyChanged("Gratuita");
				}
			}
		}
		
		[Column(Storage="_Tipo_valor", DbType="TinyInt")]
		public System.Nullable<byte> Tipo_valor
		{
			get
			{
				return this._Tipo_valor;
			}
			set
			{
				if ((this._Tipo_valor != value))
				{
					this.SendPropertyChanging();
					this._Tipo_valor = value;
					this.SendPropertyChanged("Tipo_valor");
				}
			}
		}
		
		[Column(Storage="_Valor", DbType="Float")]
		public System.Nullable<double> Valor
		{
			get
			{
				return this._Valor;
			}
			set
			{
				// The lifted != is true when either side is NaN, so assigning NaN raises the
				// events every time, even if NaN is already stored.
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
    /// With keepKey false the clone's code is 0 and must be set before it is inserted; the other
    /// four columns are always copied.
    /// </summary>
    public object CloneEntity(bool keepKey) 
    {
	    var result = new Regras_Produtividade();

			if (keepKey)
			{	
				result.Cod_regra_produtividade = this.Cod_regra_produtividade;
			}

		  result.Regra_produtividade = this.Regra_produtividade;	

		  result.Gratuita = this.Gratuita;	

		  result.Tipo_valor = this.Tipo_valor;	

		  result.Valor = this.Valor;
		  return result;
    }

	}
}
