/*
 * Maps one row of dbo.Advogado_da_Parte as a LINQ to SQL entity that links an Advogado row to a
 * Processo_Parte row. The key has three columns: Protocolo, Seq_parte and Seq_advogado. Protocolo
 * and Seq_parte are also the key into Processo_Parte, and Cod_advogado is the key into Advogado.
 * The two association setters keep these columns and the parents' Advogado_da_Partes collections
 * in step. Every column setter raises PropertyChanging before and PropertyChanged after a real
 * change, and CloneEntity copies column values only, never the two references.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Collections.Generic;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Advogado_da_Parte")]
	public class Advogado_da_Parte : INotifyPropertyChanging, INotifyPropertyChanged, global::TALNOBEX.Apolo.Core.Data.IEntityCloneable
	{
		
		/// <summary>
		/// One shared argument object with an empty property name serves every PropertyChanging
		/// call, so nothing is allocated per change. Listeners cannot learn from it which property
		/// is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Protocolo;
		
		private short _Seq_parte;
		
		private short _Seq_advogado;
		
		private System.Nullable<int> _Cod_advogado;
		
		private System.Nullable<System.DateTime> _Data_digitacao;
		
		private bool _Imprime_etiqueta;
		
		private System.Nullable<System.DateTime> _Ultima_atualizacao;
		
		private System.Nullable<int> _Seq_transmissao;

		private System.Nullable<byte> _tipo;

		private System.Nullable<bool> _adv_todos;

		private System.Nullable<bool> _Recebe_intimacao;

		private System.Nullable<bool> _Defensor_dativo;

		private int _Cod_Comarca;

		private System.Nullable<System.DateTime> _DataInicioAtuacao;

		private System.Nullable<System.DateTime> _DataFimAtuacao;

		private System.Nullable<int> _IDMotivoBaixa;
		
		/// <summary>
		/// Reference to the Advogado named by Cod_advogado. It is empty until loaded or assigned,
		/// and after that the Cod_advogado setter throws.
		/// </summary>
		private EntityRef<Advogado> _Advogado;
		
		/// <summary>
		/// Reference to the Processo_Parte named by Protocolo and Seq_parte. While it is loaded or
		/// assigned, those two key setters throw.
		/// </summary>
		private EntityRef<Processo_Parte> _Processo_Parte;

		public Advogado_da_Parte()
		{
			this._Advogado = default(EntityRef<Advogado>);
			this._Processo_Parte = default(EntityRef<Processo_Parte>);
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
					// While the Processo_Parte reference is loaded or assigned, this key must
					// follow that entity, so a direct change throws. Change Processo_Parte
					// instead; its setter rewrites this field.
					if (this._Processo_Parte.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Protocolo = value;
					this.SendPropertyChanged("Protocolo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_parte", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short Seq_parte
		{
			get
			{
				return this._Seq_parte;
			}
			set
			{
				if ((this._Seq_parte != value))
				{
					// Same rule as Protocolo: while a part is held, Seq_parte follows it and
					// cannot be set directly.
					if (this._Processo_Parte.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Seq_parte = value;
					this.SendPropertyChanged("Seq_parte");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_advogado", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short Seq_advogado
		{
			get
			{
				return this._Seq_advogado;
			}
			set
			{
				// Seq_advogado belongs to neither association, so unlike the other two key columns
				// it can change freely.
				if ((this._Seq_advogado != value))
				{
					this.SendPropertyChanging();
					this._Seq_advogado = value;
					this.SendPropertyChanged("Seq_advogado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_advogado", DbType="Int")]
		public System.Nullable<int> Cod_advogado
		{
			get
			{
				return this._Cod_advogado;
			}
			set
			{
				if ((this._Cod_advogado != value))
				{
					// The same guard applies here. Once an Advogado is loaded or assigned, change
					// the Advogado property, which rewrites this field.
					if (this._Advogado.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cod_advogado = value;
					this.SendPropertyChanged("Cod_advogado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_digitacao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_digitacao
		{
			get
			{
				return this._Data_digitacao;
			}
			set
			{
				if ((this._Data_digitacao != value))
				{
					this.SendPropertyChanging();
					this._Data_digitacao = value;
					this.SendPropertyChanged("Data_digitacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Imprime_etiqueta", DbType="Bit NOT NULL")]
		public bool Imprime_etiqueta
		{
			get
			{
				return this._Imprime_etiqueta;
			}
			set
			{
				if ((this._Imprime_etiqueta != value))
				{
					this.SendPropertyChanging();
					this._Imprime_etiqueta = value;
					this.SendPropertyChanged("Imprime_etiqueta");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tipo", DbType="TinyInt")]
		public System.Nullable<byte> tipo
		{
			get
			{
				return this._tipo;
			}
			set
			{
				if ((this._tipo != value))
				{
					this.SendPropertyChanging();
					this._tipo = value;
					this.SendPropertyChanged("tipo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.Column(Storage = "_adv_todos", DbType = "Bit")]
		public System.Nullable<bool> adv_todos
		{
			get
			{
				return this._adv_todos;
			}
			set
			{
				if ((this._adv_todos != value))
				{
					this.SendPropertyChanging();
					this._adv_todos = value;
					this.SendPropertyChanged("adv_todos");
				}
			}
		}

		[global::System.Data.Linq.Mapping.Column(Storage = "_Recebe_intimacao", DbType = "Bit")]
		public System.Nullable<bool> Recebe_intimacao
		{
			get
			{
				return this._Recebe_intimacao;
			}
			set
			{
				if ((this._Recebe_intimacao != value))
				{
					this.SendPropertyChanging();
					this._Recebe_intimacao = value;
					this.SendPropertyChanged("Recebe_intimacao");
				}
			}
		}

		[global::System.Data.Linq.Mapping.Column(Storage = "_Defensor_dativo", DbType = "Bit")]
		public System.Nullable<bool> Defensor_dativo
		{
			get
			{
				return this._Defensor_dativo;
			}
			set
			{
				if ((this._Defensor_dativo != value))
				{
					this.SendPropertyChanging();
					this._Defensor_dativo = value;
					this.SendPropertyChanged("Defensor_dativo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.Column(Storage = "_Cod_Comarca", DbType = "Int NOT NULL")]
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

		[global::System.Data.Linq.Mapping.Column(Storage = "_DataInicioAtuacao", DbType = "DateTime")]
		public System.Nullable<System.DateTime> DataInicioAtuacao
		{
			get
			{
				return this._DataInicioAtuacao;
			}
			set
			{
				if ((this._DataInicioAtuacao != value))
				{
					this.SendPropertyChanging();
					this._DataInicioAtuacao = value;
					this.SendPropertyChanged("DataInicioAtuacao");
				}
			}
		}

		[global::System.Data.Linq.Mapping.Column(Storage = "_DataFimAtuacao", DbType = "DateTime")]
		public System.Nullable<System.DateTime> DataFimAtuacao
		{
			get
			{
				return this._DataFimAtuacao;
			}
			set
			{
				if ((this._DataFimAtuacao != value))
				{
					this.SendPropertyChanging();
					this._DataFimAtuacao = value;
					this.SendPropertyChanged("DataFimAtuacao");
				}
			}
		}

		[global::System.Data.Linq.Mapping.Column(Storage = "_IDMotivoBaixa", DbType = "Int")]
		public System.Nullable<int> IDMotivoBaixa
		{
			get
			{
				return this._IDMotivoBaixa;
			}
			set
			{
				if ((this._IDMotivoBaixa != value))
				{
					this.SendPropertyChanging();
					this._IDMotivoBaixa = value;
					this.SendPropertyChanged("IDMotivoBaixa");
				}
			}
		}

		/// <summary>
		/// Cod_advogado on both sides joins this row to its Advogado row, and IsForeignKey marks
		/// this side as the one that holds the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="Advogado_Advogado_da_Parte", Storage="_Advogado", ThisKey="Cod_advogado", OtherKey="Cod_advogado", IsForeignKey=true)]
		public Advogado Advogado
		{
			get
			{
				return this._Advogado.Entity;
			}
			set
			{
				Advogado previousValue = this._Advogado.Entity;
				// A first assignment passes even when it equals the current value (for example
				// null on a fresh entity), so the reference counts as assigned. Repeating the same
				// reference does nothing, and that is what ends the callback loop with the
				// parent's collection.
				if (((previousValue != value) 
							|| (this._Advogado.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row is removed from the old
						// parent's collection. If the removal calls back into this setter with
						// null, the guard then finds nothing to change and returns.
						this._Advogado.Entity = null;
						previousValue.Advogado_da_Partes.Remove(this);
					}
					this._Advogado.Entity = value;
					if ((value != null))
					{
						value.Advogado_da_Partes.Add(this);
						// The backing field is written directly because the Cod_advogado property
						// would now throw, since the reference is assigned. Example: an Advogado
						// whose Cod_advogado is 7 makes this row's Cod_advogado 7.
						this._Cod_advogado = value.Cod_advogado;
					}
					else
					{
						// Detaching leaves Cod_advogado null, matching its nullable Int column.
						this._Cod_advogado = default(Nullable<int>);
					}
					this.SendPropertyChanged("Advogado");
				}
			}
		}
		
		/// <summary>
		/// Because of DeleteOnNull, setting this reference to null and submitting deletes the row
		/// instead of keeping a row without its part.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="Processo_Parte_Advogado_da_Parte", Storage="_Processo_Parte", ThisKey="Protocolo,Seq_parte", OtherKey="Protocolo,Seq_parte", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Processo_Parte Processo_Parte
		{
			get
			{
				return this._Processo_Parte.Entity;
			}
			set
			{
				Processo_Parte previousValue = this._Processo_Parte.Entity;
				if (((previousValue != value) 
							|| (this._Processo_Parte.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Processo_Parte.Entity = null;
						previousValue.Advogado_da_Partes.Remove(this);
					}
					this._Processo_Parte.Entity = value;
					if ((value != null))
					{
						value.Advogado_da_Partes.Add(this);
						// Both key columns come from the new part. Example: a part with Protocolo
						// 1200 and Seq_parte 3 makes this row's Protocolo 1200 and Seq_parte 3,
						// while Seq_advogado stays as it was.
						this._Protocolo = value.Protocolo;
						this._Seq_parte = value.Seq_parte;
					}
					else
					{
						// With no part, the key columns fall back to 0 rather than null, since
						// both columns are NOT NULL.
						this._Protocolo = default(int);
						this._Seq_parte = default(short);
					}
					this.SendPropertyChanged("Processo_Parte");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before a field changes, so a listening tracker can record the old state. Column
		/// setters skip it when the new value equals the current one.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates fresh arguments that carry the property name, after the field already holds its
		/// new value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
        /// <summary>
        /// Método que clona as informações da entidade sem manter a referência.
        /// </summary>
        /// <param name="keepKey">True para manter a chave primária (ou substituta).</param>
        /// <returns>A entidade clonada.</returns>
        public object CloneEntity(bool keepKey)
        {
            // The copy is a new, untracked entity with empty references, so the key setters below
            // cannot hit the foreign-key exception.
            Advogado_da_Parte entityCopy = new Advogado_da_Parte();

            // Without keepKey the three key columns stay at 0, so the copy belongs to no part
            // until the caller sets a key or Processo_Parte.
            if (keepKey)
            {
                // Colunas PK.
                entityCopy.Protocolo = this.Protocolo;
                // Colunas PK.
                entityCopy.Seq_parte = this.Seq_parte;
                // Colunas PK.
                entityCopy.Seq_advogado = this.Seq_advogado;
            }
            // Cod_advogado is copied as a bare value. The copy's Advogado reference stays unset,
            // so the caller can still assign it.
            entityCopy.Cod_advogado = this.Cod_advogado;
            entityCopy.Data_digitacao = this.Data_digitacao;
            entityCopy.Imprime_etiqueta = this.Imprime_etiqueta;
            entityCopy.Ultima_atualizacao = this.Ultima_atualizacao;
            entityCopy.Seq_transmissao = this.Seq_transmissao;
            entityCopy.tipo = this.tipo;
            entityCopy.adv_todos = this.adv_todos;
            entityCopy.Recebe_intimacao = this.Recebe_intimacao;
            entityCopy.Defensor_dativo = this.Defensor_dativo;
            entityCopy.Cod_Comarca = this.Cod_Comarca;
            entityCopy.DataInicioAtuacao = this.DataInicioAtuacao;
            entityCopy.DataFimAtuacao = this.DataFimAtuacao;
            entityCopy.IDMotivoBaixa = this.IDMotivoBaixa;

            // Returned as object to match the CloneEntity signature, so callers cast it back to
            // Advogado_da_Parte before using its properties.
            return entityCopy;
        }
	}
}
