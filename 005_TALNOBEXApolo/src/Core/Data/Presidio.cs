/*
 * Maps dbo.Presidios for LINQ to SQL as an int-keyed row with a name, address parts, a city code,
 * a state code, notes and size figures, plus a single related Registro_de_prisoes. Every scalar
 * setter compares the new value with the stored one. Only when they differ does it raise
 * PropertyChanging, store the value and raise PropertyChanged with the property name. The
 * Registro_de_prisoes setter also updates that entity's Presidio reference, so both ends point at
 * each other. CloneEntity copies the scalar columns, copies the key only on request and leaves the
 * relation empty.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Presidios")]
	public class Presidio : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Cod_prisao;
		
		private string _Prisao;
		
		/// <summary>
		/// Nullable double to match the Float column; an unset city reads as null rather than 0.
		/// </summary>
		private System.Nullable<double> _Cod_cidade;
		
		private string _UF;
		
		private string _Bairro;
		
		private string _Rua;
		
		private string _Complemento;
		
		private string _Obs;
		
		private string _Fed_est_mun;
		
		private System.Nullable<short> _Qtd_celas;
		
		private System.Nullable<int> _Capacidade;
		
		/// <summary>
		/// Holds at most one related entity. default(EntityRef) starts with nothing loaded or
		/// assigned, and the setter's HasLoadedOrAssignedValue test relies on that.
		/// </summary>
		private EntityRef<Registro_de_prisoes> _Registro_de_prisoes;

		public Presidio()
		{
			this._Registro_de_prisoes = default(EntityRef<Registro_de_prisoes>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_prisao", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_prisao
		{
			get
			{
				return this._Cod_prisao;
			}
			set
			{
				if ((this._Cod_prisao != value))
				{
					this.SendPropertyChanging();
					this._Cod_prisao = value;
					this.SendPropertyChanged("Cod_prisao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prisao", DbType="VarChar(50)")]
		public string Prisao
		{
			get
			{
				return this._Prisao;
			}
			set
			{
				if ((this._Prisao != value))
				{
					this.SendPropertyChanging();
					this._Prisao = value;
					this.SendPropertyChanged("Prisao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_cidade", DbType="Float")]
		public System.Nullable<double> Cod_cidade
		{
			get
			{
				return this._Cod_cidade;
			}
			set
			{
				if ((this._Cod_cidade != value))
				{
					this.SendPropertyChanging();
					this._Cod_cidade = value;
					this.SendPropertyChanged("Cod_cidade");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UF", DbType="VarChar(2)")]
		public string UF
		{
			get
			{
				return this._UF;
			}
			set
			{
				if ((this._UF != value))
				{
					this.SendPropertyChanging();
					this._UF = value;
					this.SendPropertyChanged("UF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bairro", DbType="VarChar(50)")]
		public string Bairro
		{
			get
			{
				return this._Bairro;
			}
			set
			{
				if ((this._Bairro != value))
				{
					this.SendPropertyChanging();
					this._Bairro = value;
					this.SendPropertyChanged("Bairro");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rua", DbType="VarChar(50)")]
		public string Rua
		{
			get
			{
				return this._Rua;
			}
			set
			{
				if ((this._Rua != value))
				{
					this.SendPropertyChanging();
					this._Rua = value;
					this.SendPropertyChanged("Rua");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Complemento", DbType="VarChar(50)")]
		public string Complemento
		{
			get
			{
				return this._Complemento;
			}
			set
			{
				if ((this._Complemento != value))
				{
					this.SendPropertyChanging();
					this._Complemento = value;
					this.SendPropertyChanged("Complemento");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps Obs out of the optimistic-concurrency comparison LINQ to SQL
		/// builds on update. A change made to Obs in the database therefore does not by itself
		/// cause a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obs", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Obs
		{
			get
			{
				return this._Obs;
			}
			set
			{
				if ((this._Obs != value))
				{
					this.SendPropertyChanging();
					this._Obs = value;
					this.SendPropertyChanged("Obs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fed_est_mun", DbType="VarChar(50)")]
		public string Fed_est_mun
		{
			get
			{
				return this._Fed_est_mun;
			}
			set
			{
				if ((this._Fed_est_mun != value))
				{
					this.SendPropertyChanging();
					this._Fed_est_mun = value;
					this.SendPropertyChanged("Fed_est_mun");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qtd_celas", DbType="SmallInt")]
		public System.Nullable<short> Qtd_celas
		{
			get
			{
				return this._Qtd_celas;
			}
			set
			{
				if ((this._Qtd_celas != value))
				{
					this.SendPropertyChanging();
					this._Qtd_celas = value;
					this.SendPropertyChanged("Qtd_celas");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Capacidade", DbType="Int")]
		public System.Nullable<int> Capacidade
		{
			get
			{
				return this._Capacidade;
			}
			set
			{
				if ((this._Capacidade != value))
				{
					this.SendPropertyChanging();
					this._Capacidade = value;
					this.SendPropertyChanged("Capacidade");
				}
			}
		}
		
		/// <summary>
		/// IsUnique with IsForeignKey false means this side has no foreign key. The related row is
		/// the one whose Cod_presidio equals this Cod_prisao, and at most one is expected.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Presidio_Registro_de_prisoes", Storage="_Registro_de_prisoes", ThisKey="Cod_prisao", OtherKey="Cod_presidio", IsUnique=true, IsForeignKey=false)]
		public Registro_de_prisoes Registro_de_prisoes
		{
			get
			{
				return this._Registro_de_prisoes.Entity;
			}
			set
			{
				Registro_de_prisoes previousValue = this._Registro_de_prisoes.Entity;
				// The second test lets an assignment through even when the value equals the
				// current one, as long as the reference was never loaded or assigned. For example,
				// assigning null to a fresh Presidio still marks the reference as assigned and
				// raises both events.
				if (((previousValue != value) 
							|| (this._Registro_de_prisoes.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The stored reference is cleared before the old entity's Presidio is
						// nulled, so this object no longer points at it while its back-reference
						// changes.
						this._Registro_de_prisoes.Entity = null;
						previousValue.Presidio = null;
					}
					// Stored before the new entity's back-reference is set, so this side already
					// holds the value when the other end is updated.
					this._Registro_de_prisoes.Entity = value;
					if ((value != null))
					{
						// Sets the other end to this object, so the new entity and this Presidio
						// reference each other.
						value.Presidio = this;
					}
					this.SendPropertyChanged("Registro_de_prisoes");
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
		/// With keepKey false Cod_prisao stays 0. Registro_de_prisoes is not copied, so the clone
		/// starts with no related row.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			Core.Data.Presidio target = new  Core.Data.Presidio();

            if (keepKey)
            {
                target.Cod_prisao = Cod_prisao;
            }
			target.Prisao = this.Prisao;
			target.Cod_cidade = this.Cod_cidade;
			target.UF = this.UF;
			target.Bairro = this.Bairro;
			target.Rua = this.Rua;
			target.Complemento = this.Complemento;
			target.Obs = this.Obs;
			target.Fed_est_mun = this.Fed_est_mun;
			target.Qtd_celas = this.Qtd_celas;
			target.Capacidade = this.Capacidade;

			return target;
		}				
	}
}
