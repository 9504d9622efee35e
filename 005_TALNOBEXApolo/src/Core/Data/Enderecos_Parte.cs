/*
 * Maps one row of dbo.Enderecos_Parte for LINQ to SQL and keeps the DataContext's change tracking
 * and the object graph in step. Every column setter does nothing when the value is unchanged;
 * otherwise it raises PropertyChanging, writes the field, then raises PropertyChanged with the
 * property name. Four one-to-one references (Outras_Entidades, Processo_Partes, Partes, Advogados)
 * have their key on the other entity, so their setters only rewire the partner's Enderecos_Parte
 * back-reference. Bairro1 is the one reference keyed on this row, and its setter writes IDBairro
 * directly. CloneEntity copies the column values only, never the related entities.
 */
namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Enderecos_Parte")]
	public class Enderecos_Parte : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// One shared instance is sent with every PropertyChanging event. Its property name is
		/// empty, so a handler learns only that something on this entity is about to change, not
		/// which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private byte _Tipo;
		
		private int _Cod_Parte;
		
		private int _Seq_Endereco;
		
		private string _Endereco;
		
		private string _Bairro;
		
		private string _Cidade;
		
		private System.Nullable<double> _Cep;
		
		private string _Uf;
		
		private string _Complemento;
		
		private System.Nullable<System.DateTime> _Data_inclusao;

		private System.Nullable<int> _IDBairro;

		/// <summary>
		/// Each EntityRef holds a related entity. It has no value until the DataContext loads it or
		/// a property setter assigns it, and HasLoadedOrAssignedValue tests exactly that.
		/// </summary>
		private EntityRef<Outras_Entidades> _Outras_Entidades;
		
		private EntityRef<Processo_Parte> _Processo_Partes;
		
		private EntityRef<Parte> _Partes;
		
		private EntityRef<Advogado> _Advogados;

		private EntityRef<Bairro> _Bairro1;

		/// <summary>
		/// Each default(EntityRef) is an empty reference with no loaded or assigned value, the same
		/// state the fields would have without these lines.
		/// </summary>
		public Enderecos_Parte()
		{
			this._Outras_Entidades = default(EntityRef<Outras_Entidades>);
			this._Processo_Partes = default(EntityRef<Processo_Parte>);
			this._Partes = default(EntityRef<Parte>);
			this._Advogados = default(EntityRef<Advogado>);
			this._Bairro1 = default(EntityRef<Bairro>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="TinyInt NOT NULL")]
		public byte Tipo
		{
			get
			{
				return this._Tipo;
			}
			set
			{
				// Assigning the current value raises no events, so the change tracker is not told
				// about a change that did not happen.
				if ((this._Tipo != value))
				{
					this.SendPropertyChanging();
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_Parte", DbType="Int NOT NULL")]
		public int Cod_Parte
		{
			get
			{
				return this._Cod_Parte;
			}
			set
			{
				if ((this._Cod_Parte != value))
				{
					this.SendPropertyChanging();
					this._Cod_Parte = value;
					this.SendPropertyChanged("Cod_Parte");
				}
			}
		}
		
		/// <summary>
		/// Identity primary key. Because it is IsDbGenerated, the database supplies the value on
		/// insert, and AutoSync.OnInsert reads that value back into this field after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_Endereco", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Seq_Endereco
		{
			get
			{
				return this._Seq_Endereco;
			}
			set
			{
				if ((this._Seq_Endereco != value))
				{
					this.SendPropertyChanging();
					this._Seq_Endereco = value;
					this.SendPropertyChanged("Seq_Endereco");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Endereco", DbType="VarChar(80)")]
		public string Endereco
		{
			get
			{
				return this._Endereco;
			}
			set
			{
				if ((this._Endereco != value))
				{
					this.SendPropertyChanging();
					this._Endereco = value;
					this.SendPropertyChanged("Endereco");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cidade", DbType="VarChar(50)")]
		public string Cidade
		{
			get
			{
				return this._Cidade;
			}
			set
			{
				if ((this._Cidade != value))
				{
					this.SendPropertyChanging();
					this._Cidade = value;
					this.SendPropertyChanged("Cidade");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cep", DbType="Float")]
		public System.Nullable<double> Cep
		{
			get
			{
				return this._Cep;
			}
			set
			{
				if ((this._Cep != value))
				{
					this.SendPropertyChanging();
					this._Cep = value;
					this.SendPropertyChanged("Cep");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uf", DbType="VarChar(2)")]
		public string Uf
		{
			get
			{
				return this._Uf;
			}
			set
			{
				if ((this._Uf != value))
				{
					this.SendPropertyChanging();
					this._Uf = value;
					this.SendPropertyChanged("Uf");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Complemento", DbType="VarChar(300)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_inclusao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_inclusao
		{
			get
			{
				return this._Data_inclusao;
			}
			set
			{
				if ((this._Data_inclusao != value))
				{
					this.SendPropertyChanging();
					this._Data_inclusao = value;
					this.SendPropertyChanged("Data_inclusao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDBairro", DbType="Int")]
		public System.Nullable<int> IDBairro
		{
			get
			{
				return this._IDBairro;
			}
			set
			{
				if ((this._IDBairro != value))
				{
					// Once Bairro1 has been loaded or assigned, IDBairro can no longer be set
					// directly and this throws. Change Bairro1 instead, which updates this field
					// itself. A fresh instance, such as a CloneEntity copy, can still set it.
					if (this._Bairro1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDBairro = value;
					this.SendPropertyChanged("IDBairro");
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey=false: the key columns live on Outras_Entidades. Its
		/// Cod_Entidade,Seq_endereco pair is matched to this row's Cod_Parte,Seq_Endereco, with at
		/// most one partner (IsUnique).
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Enderecos_Parte_Outras_Entidades", Storage="_Outras_Entidades", ThisKey="Cod_Parte,Seq_Endereco", OtherKey="Cod_Entidade,Seq_endereco", IsUnique=true, IsForeignKey=false)]
		public Outras_Entidades Outras_Entidades
		{
			get
			{
				return this._Outras_Entidades.Entity;
			}
			set
			{
				Outras_Entidades previousValue = this._Outras_Entidades.Entity;
				// The block also runs when the new value equals the old one but the reference was
				// never loaded or assigned. That way even a first assignment of null marks the
				// reference as assigned.
				if (((previousValue != value) 
							|| (this._Outras_Entidades.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old partner is cut loose in both directions before the new one is
					// attached, so neither instance keeps pointing at the other.
					if ((previousValue != null))
					{
						this._Outras_Entidades.Entity = null;
						previousValue.Enderecos_Parte = null;
					}
					this._Outras_Entidades.Entity = value;
					// The new partner's back-reference is set to this instance, so both ends agree
					// without a second assignment by the caller.
					if ((value != null))
					{
						value.Enderecos_Parte = this;
					}
					this.SendPropertyChanged("Outras_Entidades");
				}
			}
		}
		
		/// <summary>
		/// Same one-to-one pattern as Outras_Entidades. Here Processo_Parte's
		/// Cod_parte,Seq_endereco pair is matched to this row's Cod_Parte,Seq_Endereco.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Enderecos_Parte_Processo_Parte", Storage="_Processo_Partes", ThisKey="Cod_Parte,Seq_Endereco", OtherKey="Cod_parte,Seq_endereco", IsUnique=true, IsForeignKey=false)]
		public Processo_Parte Processo_Partes
		{
			get
			{
				return this._Processo_Partes.Entity;
			}
			set
			{
				Processo_Parte previousValue = this._Processo_Partes.Entity;
				if (((previousValue != value) 
							|| (this._Processo_Partes.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Processo_Partes.Entity = null;
						previousValue.Enderecos_Parte = null;
					}
					this._Processo_Partes.Entity = value;
					if ((value != null))
					{
						value.Enderecos_Parte = this;
					}
					this.SendPropertyChanged("Processo_Partes");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for Parte, matched on the same key pair as Processo_Partes.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Enderecos_Parte_Parte", Storage="_Partes", ThisKey="Cod_Parte,Seq_Endereco", OtherKey="Cod_parte,Seq_endereco", IsUnique=true, IsForeignKey=false)]
		public Parte Partes
		{
			get
			{
				return this._Partes.Entity;
			}
			set
			{
				Parte previousValue = this._Partes.Entity;
				if (((previousValue != value) 
							|| (this._Partes.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Partes.Entity = null;
						previousValue.Enderecos_Parte = null;
					}
					this._Partes.Entity = value;
					if ((value != null))
					{
						value.Enderecos_Parte = this;
					}
					this.SendPropertyChanged("Partes");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other three references, Advogado is matched on Seq_Endereco alone and not on
		/// the Cod_Parte pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Enderecos_Parte_Advogado", Storage="_Advogados", ThisKey="Seq_Endereco", OtherKey="Seq_endereco", IsUnique=true, IsForeignKey=false)]
		public Advogado Advogados
		{
			get
			{
				return this._Advogados.Entity;
			}
			set
			{
				Advogado previousValue = this._Advogados.Entity;
				if (((previousValue != value) 
							|| (this._Advogados.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Advogados.Entity = null;
						previousValue.Enderecos_Parte = null;
					}
					this._Advogados.Entity = value;
					if ((value != null))
					{
						value.Enderecos_Parte = this;
					}
					this.SendPropertyChanged("Advogados");
				}
			}
		}

		/// <summary>
		/// Foreign-key side: this row's IDBairro points to Bairro.IDBairro. The setter writes the
		/// _IDBairro field directly. That skips the IDBairro property's guard and events, so only
		/// the Bairro1 change notifications are raised.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Bairro_Enderecos_Parte", Storage="_Bairro1", ThisKey="IDBairro", OtherKey="IDBairro", IsForeignKey=true)]
		public Bairro Bairro1
		{
			get
			{
				return this._Bairro1.Entity;
			}
			set
			{
				Bairro previousValue = this._Bairro1.Entity;
				// This runs only when the instance actually differs, and nothing on the Bairro
				// side is updated here.
				if ((previousValue != value))
				{
					this.SendPropertyChanging();
					this._Bairro1.Entity = value;
					if ((value != null))
					{
						this._IDBairro = value.IDBairro;
					}
					else
					{
						// Example: setting Bairro1 = null makes IDBairro null, which the nullable
						// column allows.
						this._IDBairro = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("Bairro1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before every change with the shared empty-named args. The method is virtual, so a
		/// subclass can add its own handling.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new args on each call so that handlers receive the name of the property that
		/// changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Builds a new instance through the public setters, copying column values only. Its
		/// references stay unassigned, so setting IDBairro on the copy does not throw. With keepKey
		/// false, Seq_Endereco stays 0 and the database assigns a new identity when the copy is
		/// inserted.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			Enderecos_Parte entity_copy = new Enderecos_Parte();
			entity_copy.Tipo = this.Tipo;
			entity_copy.Cod_Parte = this.Cod_Parte;
			if(true == keepKey)
			{
				entity_copy.Seq_Endereco = this.Seq_Endereco;
			}
			entity_copy.Endereco = this.Endereco;
			entity_copy.Bairro = this.Bairro;
			entity_copy.Cidade = this.Cidade;
			entity_copy.Cep = this.Cep;
			entity_copy.Uf = this.Uf;
			entity_copy.Complemento = this.Complemento;
			entity_copy.Data_inclusao = this.Data_inclusao;
			entity_copy.IDBairro = this.IDBairro;
			return entity_copy;
		}
	}
}
