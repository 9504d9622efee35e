#pragma warning disable 1591

namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Assuntos_CNJ_Processo")]
	public class Assuntos_CNJ_Processo : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private int _Cod_Assuntos_CNJ_Processo;
		
		private int _Cod_Comarca;
		
		private int _Protocolo;
		
		private int _Seq_assunto;
		
		private System.Nullable<bool> _Assunto_principal;
		
		private int _Seq_transmissao;
		
		private bool _Etiqueta;
		
		private EntityRef<Processo> _Processo;
		
		private EntityRef<Assuntos_CNJ> _Assuntos_CNJ;

    public Assuntos_CNJ_Processo()
		{
			this._Processo = default(EntityRef<Processo>);
			this._Assuntos_CNJ = default(EntityRef<Assuntos_CNJ>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Assuntos_CNJ_Processo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Cod_Assuntos_CNJ_Processo
		{
			get
			{
				return this._Cod_Assuntos_CNJ_Processo;
			}
			set
			{
				if ((this._Cod_Assuntos_CNJ_Processo != value))
				{
					this.SendPropertyChanging();
					this._Cod_Assuntos_CNJ_Processo = value;
					this.SendPropertyChanged("Cod_Assuntos_CNJ_Processo");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocolo", DbType="Int NOT NULL")]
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
					if (this._Processo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Protocolo = value;
					this.SendPropertyChanged("Protocolo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_assunto", DbType="Int NOT NULL")]
		public int Seq_assunto
		{
			get
			{
				return this._Seq_assunto;
			}
			set
			{
				if ((this._Seq_assunto != value))
				{
					if (this._Assuntos_CNJ.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Seq_assunto = value;
					this.SendPropertyChanged("Seq_assunto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Assunto_principal", DbType="Bit")]
		public System.Nullable<bool> Assunto_principal
		{
			get
			{
				return this._Assunto_principal;
			}
			set
			{
				if ((this._Assunto_principal != value))
				{
					this.SendPropertyChanging();
					this._Assunto_principal = value;
					this.SendPropertyChanged("Assunto_principal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_transmissao", DbType="Int NOT NULL")]
		public int Seq_transmissao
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Etiqueta", DbType="Bit NOT NULL")]
		public bool Etiqueta
		{
			get
			{
				return this._Etiqueta;
			}
			set
			{
				if ((this._Etiqueta != value))
				{
					this.SendPropertyChanging();
					this._Etiqueta = value;
					this.SendPropertyChanged("Etiqueta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Processo_Assuntos_CNJ_Processo", Storage="_Processo", ThisKey="Protocolo", OtherKey="Protocolo", IsForeignKey=true)]
		public Processo Processo
		{
			get
			{
				return this._Processo.Entity;
			}
			set
			{
				Processo previousValue = this._Processo.Entity;
				if (((previousValue != value) 
							|| (this._Processo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Processo.Entity = null;
						previousValue.Assuntos_CNJ_Processos.Remove(this);
					}
					this._Processo.Entity = value;
					if ((value != null))
					{
						value.Assuntos_CNJ_Processos.Add(this);
						this._Protocolo = value.Protocolo;
					}
					else
					{
						this._Protocolo = default(int);
					}
					this.SendPropertyChanged("Processo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Assuntos_CNJ_Assuntos_CNJ_Processo", Storage="_Assuntos_CNJ", ThisKey="Seq_assunto", OtherKey="seq_assunto", IsForeignKey=true)]
		public Assuntos_CNJ Assuntos_CNJ
		{
			get
			{
				return this._Assuntos_CNJ.Entity;
			}
			set
			{
				Assuntos_CNJ previousValue = this._Assuntos_CNJ.Entity;
				if (((previousValue != value) 
							|| (this._Assuntos_CNJ.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Assuntos_CNJ.Entity = null;
						previousValue.Assuntos_CNJ_Processos.Remove(this);
					}
					this._Assuntos_CNJ.Entity = value;
					if ((value != null))
					{
						value.Assuntos_CNJ_Processos.Add(this);
						this._Seq_assunto = value.seq_assunto;
					}
					else
					{
						this._Seq_assunto = default(int);
					}
					this.SendPropertyChanged("Assuntos_CNJ");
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

    public object CloneEntity(bool keepKey)
    {
      Assuntos_CNJ_Processo entity = new Assuntos_CNJ_Processo();
      if (keepKey) entity.Cod_Assuntos_CNJ_Processo = this.Cod_Assuntos_CNJ_Processo;
      entity.Cod_Comarca = this.Cod_Comarca;
      entity.Protocolo = this.Protocolo;
      entity.Seq_assunto = this.Seq_assunto;
      entity.Assunto_principal = this.Assunto_principal;
      entity.Seq_transmissao = this.Seq_transmissao;
      entity.Etiqueta = this.Etiqueta;
      return entity;
    }

    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
  }
}
#pragma warning restore 1591
