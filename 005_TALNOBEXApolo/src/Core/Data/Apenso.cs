/*
 * Maps one row of the dbo.Apensos table for LINQ to SQL, keyed by the pair Grupo_Apenso and
 * Protocolo. Each property setter compares the new value with the stored field and does nothing if
 * they are equal. Otherwise it raises PropertyChanging, stores the value, then raises
 * PropertyChanged with the column's name, so a change tracker can observe every real edit.
 * CloneEntity builds a fresh instance from these properties and copies the two key columns only
 * when asked to.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Core.Data
{
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Apensos")]
	public class Apenso : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		#region Dummy Event Creation
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

        #endregion

		/// <summary>
		/// One shared instance with an empty property name serves every change-start notification,
		/// so PropertyChanging never says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		#region Column Member Declarations
		private int _Grupo_Apenso;
		private int _Protocolo;
		private System.Nullable<short> _Tipo_Apenso;
		private string _Obs1;
		private string _Obs2;
		private System.Nullable<System.DateTime> _ultima_atualizacao;
		private System.Nullable<int> _seq_transmissao;
		private int _Cod_Comarca;
		#endregion
		#region Constructor
        public Apenso()
		{
		}
		#endregion
		  /// <summary>
		  /// Together with Protocolo this forms the composite primary key, and CloneEntity copies
		  /// both only when keepKey is true.
		  /// </summary>
		  [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grupo_Apenso", DbType="Int NOT NULL", IsPrimaryKey=true)]
		  public int Grupo_Apenso
		  {
			get
			{
				return this._Grupo_Apenso;
			}
			set
			{
				// Assigning the value already held raises no events, and every setter below
				// follows the same pattern.
				if ((this._Grupo_Apenso != value))
				{
					this.SendPropertyChanging();
					this._Grupo_Apenso = value;
					this.SendPropertyChanged("Grupo_Apenso");
				}
			}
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
					this.SendPropertyChanging();
					this._Protocolo = value;
					this.SendPropertyChanged("Protocolo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo_Apenso", DbType="SmallInt")]
		public System.Nullable<short> Tipo_Apenso
		{
			get
			{
				return this._Tipo_Apenso;
			}
			set
			{
				// Nullable comparison treats null and any value as different and two nulls as
				// equal, so a change from null to 3 notifies but null to null does not.
				if ((this._Tipo_Apenso != value))
				{
					this.SendPropertyChanging();
					this._Tipo_Apenso = value;
					this.SendPropertyChanged("Tipo_Apenso");
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never keeps these Text columns out of the optimistic concurrency check when
		/// the row is updated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obs1", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Obs1
		{
			get
			{
				return this._Obs1;
			}
			set
			{
				// String != compares contents, so assigning an equal but separate string raises no
				// events.
				if ((this._Obs1 != value))
				{
					this.SendPropertyChanging();
					this._Obs1 = value;
					this.SendPropertyChanged("Obs1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obs2", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Obs2
		{
			get
			{
				return this._Obs2;
			}
			set
			{
				if ((this._Obs2 != value))
				{
					this.SendPropertyChanging();
					this._Obs2 = value;
					this.SendPropertyChanged("Obs2");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ultima_atualizacao", DbType="DateTime")]
		public System.Nullable<System.DateTime> ultima_atualizacao
		{
			get
			{
				return this._ultima_atualizacao;
			}
			set
			{
				if ((this._ultima_atualizacao != value))
				{
					this.SendPropertyChanging();
					this._ultima_atualizacao = value;
					this.SendPropertyChanged("ultima_atualizacao");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_seq_transmissao", DbType="Int")]
		public System.Nullable<int> seq_transmissao
		{
			get
			{
				return this._seq_transmissao;
			}
			set
			{
				if ((this._seq_transmissao != value))
				{
					this.SendPropertyChanging();
					this._seq_transmissao = value;
					this.SendPropertyChanged("seq_transmissao");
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

		#region Private Methods
		
		/// <summary>
		/// Called before the field is overwritten, so a listener sees the object while it still
		/// holds the old value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, a new args object carrying the property name is built on each
		/// call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion

		#region IEntityCloneable Members

		/// <summary>
		/// Returns a new Apenso as object. With keepKey false, Grupo_Apenso and Protocolo keep
		/// their int default of 0, while the other columns are copied either way.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			Apenso item = new Apenso();
            if (keepKey)
                item.Grupo_Apenso = this.Grupo_Apenso;
            if (keepKey)
                item.Protocolo = this.Protocolo;
			// The copy runs through the setters, but the new instance has no subscribers yet, so
			// none of the notifications reach anyone.
			item.Tipo_Apenso = this.Tipo_Apenso;
			item.Obs1 = this.Obs1;
			item.Obs2 = this.Obs2;
			item.ultima_atualizacao = this.ultima_atualizacao;
			item.seq_transmissao = this.seq_transmissao;
			item.Cod_Comarca = this.Cod_Comarca;
			return item;
		}

		#endregion
	}
}
