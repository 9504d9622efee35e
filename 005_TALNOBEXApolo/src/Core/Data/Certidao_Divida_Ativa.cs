/*
 * Maps one row of the dbo.Certidao_Divida_Ativa table for LINQ to SQL. The row has a three-column
 * key and three data columns. Every setter does nothing when the new value equals the current one.
 * Otherwise it raises PropertyChanging, stores the value, then raises PropertyChanged with the
 * property name, so listeners see an event pair around each real change. CloneEntity builds a
 * fresh instance through these same setters and copies the key only when asked.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Certidao_Divida_Ativa")]
	public class Certidao_Divida_Ativa : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// This single instance is shared by every object and every property, so the changing event
		/// always carries an empty property name: listeners learn that something will change, not
		/// which column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Protocolo;
		
		private int _Ano;
		
		private string _Numero;
		
		private System.Nullable<System.DateTime> _Ultima_atualizacao;
		
		private System.Nullable<int> _Seq_transmissao;
		
		private int _Cod_Comarca;
		
		public Certidao_Divida_Ativa()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocolo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Protocolo
		{
			get
			{
				return this._Protocolo;
			}
			set
			{
				if ((this._Protocolo != value))
				{
					// The event is raised before the field is written, so a listener such as a
					// tracking DataContext can still read the old value.
					this.SendPropertyChanging();
					this._Protocolo = value;
					this.SendPropertyChanged("Protocolo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ano", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Ano
		{
			get
			{
				return this._Ano;
			}
			set
			{
				if ((this._Ano != value))
				{
					this.SendPropertyChanging();
					this._Ano = value;
					this.SendPropertyChanged("Ano");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numero", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Numero
		{
			get
			{
				return this._Numero;
			}
			set
			{
				// The != check compares string text, so an equal string raises no events. Null is
				// accepted in memory, and the NOT NULL rule applies only in the database.
				if ((this._Numero != value))
				{
					this.SendPropertyChanging();
					this._Numero = value;
					this.SendPropertyChanged("Numero");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ultima_atualizacao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Ultima_atualizacao
		{
			get
			{
				return this._Ultima_atualizacao;
			}
			set
			{
				// This is a lifted nullable comparison: null to null counts as equal and raises
				// nothing, while null to any date counts as a change.
				if ((this._Ultima_atualizacao != value))
				{
					this.SendPropertyChanging();
					this._Ultima_atualizacao = value;
					this.SendPropertyChanged("Ultima_atualizacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_transmissao", DbType="Int")]
		public System.Nullable<int> Seq_transmissao
		{
			get
			{
				return this._Seq_transmissao;
			}
			set
			{
				if ((this._Seq_transmissao != value))
				{
					this.SendPropertyChanging();
					this._Seq_transmissao = value;
					this.SendPropertyChanged("Seq_transmissao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Comarca", DbType="Int NOT NULL")]
		public int Cod_Comarca
		{
			get
			{
				return this._Cod_Comarca;
			}
			set
			{
				if ((this._Cod_Comarca != value))
				{
					this.SendPropertyChanging();
					this._Cod_Comarca = value;
					this.SendPropertyChanged("Cod_Comarca");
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
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// With keepKey false, Protocolo and Ano stay 0 and Numero stays null. For example, cloning
		/// the key (10, 7, "A1") yields (0, 0, null) with the three data columns copied.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			var clone = new Certidao_Divida_Ativa();

			if (keepKey)
			{
				clone.Protocolo = this.Protocolo;
			}

			if (keepKey)
			{
				clone.Ano = this.Ano;
			}

			if (keepKey)
			{
				clone.Numero = this.Numero;
			}
			clone.Ultima_atualizacao = this.Ultima_atualizacao;
			clone.Seq_transmissao = this.Seq_transmissao;
			clone.Cod_Comarca = this.Cod_Comarca;

			return clone;
		}
	}
}
#pragma warning restore 1591
