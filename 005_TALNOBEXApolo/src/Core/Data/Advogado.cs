/*
 * Maps one row of the dbo.Advogado table for LINQ to SQL. Each column sits in a private field
 * behind a property that raises PropertyChanging before a real change and PropertyChanged after
 * it, so a change tracker can take a snapshot of the old values. Two EntitySet collections hold
 * child rows matched on Cod_advogado, and attach and detach callbacks keep each child pointed back
 * at this object. One EntityRef holds the Enderecos_Parte row chosen through Seq_endereco, and the
 * Seq_endereco setter and the Enderecos_Parte setter share that reference. As a result, the key
 * column cannot be set directly once the reference is loaded or assigned. CloneEntity copies the
 * column values, not the associations, into a new instance.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Advogado")]
	public class Advogado : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
        /// <summary>
        /// Every PropertyChanging event receives this one shared instance, which has an empty
        /// property name, so raising it allocates nothing. Listeners learn only that some property
        /// of this object is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        		
		private int _Cod_advogado;
		
		private string _OAB;
		
		private string _Nome_advogado;
		
		private string _Endereco;
		
		private string _Bairro;
		
		private string _Cidade;
		
		private string _Uf;
		
		private System.Nullable<int> _Cep;
		
		private string _Telefone;
		
		private bool _Ativo;
		
		private string _Motivo_inatividade;
		
		private System.Nullable<System.DateTime> _Data_inatividade;
		
		private System.Nullable<System.DateTime> _Ultima_atualizacao;
		
		private System.Nullable<int> _Seq_transmissao;
		
		private string _Senha;
		
		private string _E_mail;
		
		private bool _Autoriza_push;
		
		private string _Credenciados;
		
		private System.Nullable<byte> _tipo;
		
		private string _Telefone2;
		
		private string _complemento;
		
		private string _CPF;
		
		private System.Nullable<System.DateTime> _Data_fim_inatividade;
		
		private System.Nullable<int> _IdAdvogadoPEA;
		
		private System.Nullable<int> _Seq_endereco;
		
		private System.Nullable<int> _Cod_comarca;
		
		/// <summary>
		/// Holds child rows whose Cod_advogado matches this object's key. The constructor creates
		/// the set with callbacks, and after that the set is refilled through Assign but never
		/// replaced.
		/// </summary>
		private EntitySet<Advogado_da_Parte> _Advogado_da_Partes;
		
		/// <summary>
		/// Follows the same pattern as _Advogado_da_Partes, for AgendamentoDeCarga rows.
		/// </summary>
		private EntitySet<AgendamentoDeCarga> _AgendamentoDeCargas;
		
		/// <summary>
		/// Holds the parent address row. It starts neither loaded nor assigned, and that is the
		/// state in which Seq_endereco can still be written directly.
		/// </summary>
		private EntityRef<Enderecos_Parte> _Enderecos_Parte;

        /// <summary>
        /// Wires each collection to the private attach and detach methods. Adding a child to a set,
        /// or removing one, then updates the child's Advogado reference without the caller doing
        /// it.
        /// </summary>
        public Advogado()
		{
			this._Advogado_da_Partes = new EntitySet<Advogado_da_Parte>(new Action<Advogado_da_Parte>(this.attach_Advogado_da_Partes), new Action<Advogado_da_Parte>(this.detach_Advogado_da_Partes));
			this._AgendamentoDeCargas = new EntitySet<AgendamentoDeCarga>(new Action<AgendamentoDeCarga>(this.attach_AgendamentoDeCargas), new Action<AgendamentoDeCarga>(this.detach_AgendamentoDeCargas));
			this._Enderecos_Parte = default(EntityRef<Enderecos_Parte>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_advogado", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Cod_advogado
		{
			get
			{
				return this._Cod_advogado;
			}
			set
			{
				// An unchanged value raises no events and leaves the entity unmodified. For
				// strings, != compares contents, so assigning an equal but distinct string also
				// does nothing.
				if ((this._Cod_advogado != value))
				{
					// Raised before the write so that a listener taking a snapshot still sees the
					// old value.
					this.SendPropertyChanging();
					this._Cod_advogado = value;
					this.SendPropertyChanged("Cod_advogado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OAB", DbType="VarChar(15)")]
		public string OAB
		{
			get
			{
				return this._OAB;
			}
			set
			{
				if ((this._OAB != value))
				{
					this.SendPropertyChanging();
					this._OAB = value;
					this.SendPropertyChanged("OAB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nome_advogado", DbType="VarChar(80)")]
		public string Nome_advogado
		{
			get
			{
				return this._Nome_advogado;
			}
			set
			{
				if ((this._Nome_advogado != value))
				{
					this.SendPropertyChanging();
					this._Nome_advogado = value;
					this.SendPropertyChanged("Nome_advogado");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cidade", DbType="VarChar(40)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cep", DbType="Int")]
		public System.Nullable<int> Cep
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefone", DbType="VarChar(20)")]
		public string Telefone
		{
			get
			{
				return this._Telefone;
			}
			set
			{
				if ((this._Telefone != value))
				{
					this.SendPropertyChanging();
					this._Telefone = value;
					this.SendPropertyChanged("Telefone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ativo", DbType="Bit NOT NULL")]
		public bool Ativo
		{
			get
			{
				return this._Ativo;
			}
			set
			{
				if ((this._Ativo != value))
				{
					this.SendPropertyChanging();
					this._Ativo = value;
					this.SendPropertyChanged("Ativo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Motivo_inatividade", DbType="VarChar(100)")]
		public string Motivo_inatividade
		{
			get
			{
				return this._Motivo_inatividade;
			}
			set
			{
				if ((this._Motivo_inatividade != value))
				{
					this.SendPropertyChanging();
					this._Motivo_inatividade = value;
					this.SendPropertyChanged("Motivo_inatividade");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_inatividade", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_inatividade
		{
			get
			{
				return this._Data_inatividade;
			}
			set
			{
				if ((this._Data_inatividade != value))
				{
					this.SendPropertyChanging();
					this._Data_inatividade = value;
					this.SendPropertyChanged("Data_inatividade");
				}
			}
		}
		
		/// <summary>
		/// Marked as database-generated, so LINQ to SQL reads this value back from the database
		/// instead of writing the one held here. Seq_transmissao below is marked the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ultima_atualizacao", DbType="DateTime", IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_transmissao", DbType="Int", IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Senha", DbType="VarChar(20)")]
		public string Senha
		{
			get
			{
				return this._Senha;
			}
			set
			{
				if ((this._Senha != value))
				{
					this.SendPropertyChanging();
					this._Senha = value;
					this.SendPropertyChanged("Senha");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E_mail", DbType="VarChar(60)")]
		public string E_mail
		{
			get
			{
				return this._E_mail;
			}
			set
			{
				if ((this._E_mail != value))
				{
					this.SendPropertyChanging();
					this._E_mail = value;
					this.SendPropertyChanged("E_mail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Autoriza_push", DbType="Bit NOT NULL")]
		public bool Autoriza_push
		{
			get
			{
				return this._Autoriza_push;
			}
			set
			{
				if ((this._Autoriza_push != value))
				{
					this.SendPropertyChanging();
					this._Autoriza_push = value;
					this.SendPropertyChanged("Autoriza_push");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this Text column out of the optimistic-concurrency comparison
		/// that LINQ to SQL makes on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Credenciados", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Credenciados
		{
			get
			{
				return this._Credenciados;
			}
			set
			{
				if ((this._Credenciados != value))
				{
					this.SendPropertyChanging();
					this._Credenciados = value;
					this.SendPropertyChanged("Credenciados");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefone2", DbType="VarChar(20)")]
		public string Telefone2
		{
			get
			{
				return this._Telefone2;
			}
			set
			{
				if ((this._Telefone2 != value))
				{
					this.SendPropertyChanging();
					this._Telefone2 = value;
					this.SendPropertyChanged("Telefone2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_complemento", DbType="VarChar(300)")]
		public string complemento
		{
			get
			{
				return this._complemento;
			}
			set
			{
				if ((this._complemento != value))
				{
					this.SendPropertyChanging();
					this._complemento = value;
					this.SendPropertyChanged("complemento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CPF", DbType="VarChar(14)")]
		public string CPF
		{
			get
			{
				return this._CPF;
			}
			set
			{
				if ((this._CPF != value))
				{
					this.SendPropertyChanging();
					this._CPF = value;
					this.SendPropertyChanged("CPF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_fim_inatividade", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_fim_inatividade
		{
			get
			{
				return this._Data_fim_inatividade;
			}
			set
			{
				if ((this._Data_fim_inatividade != value))
				{
					this.SendPropertyChanging();
					this._Data_fim_inatividade = value;
					this.SendPropertyChanged("Data_fim_inatividade");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdAdvogadoPEA", DbType="Int")]
		public System.Nullable<int> IdAdvogadoPEA
		{
			get
			{
				return this._IdAdvogadoPEA;
			}
			set
			{
				if ((this._IdAdvogadoPEA != value))
				{
					this.SendPropertyChanging();
					this._IdAdvogadoPEA = value;
					this.SendPropertyChanged("IdAdvogadoPEA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_endereco", DbType="Int")]
		public System.Nullable<int> Seq_endereco
		{
			get
			{
				return this._Seq_endereco;
			}
			set
			{
				if ((this._Seq_endereco != value))
				{
					// Once the Enderecos_Parte reference has been loaded or assigned, the key has
					// to change through that reference. Writing the column directly could make the
					// two disagree, so the setter throws instead.
					if (this._Enderecos_Parte.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Seq_endereco = value;
					this.SendPropertyChanged("Seq_endereco");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_comarca", DbType="Int")]
		public System.Nullable<int> Cod_comarca
		{
			get
			{
				return this._Cod_comarca;
			}
			set
			{
				if ((this._Cod_comarca != value))
				{
					this.SendPropertyChanging();
					this._Cod_comarca = value;
					this.SendPropertyChanged("Cod_comarca");
				}
			}
		}
		
		/// <summary>
		/// Holds Advogado_da_Parte rows whose Cod_advogado equals this object's Cod_advogado.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Advogado_Advogado_da_Parte", Storage="_Advogado_da_Partes", ThisKey="Cod_advogado", OtherKey="Cod_advogado")]
		public EntitySet<Advogado_da_Parte> Advogado_da_Partes
		{
			get
			{
				return this._Advogado_da_Partes;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself. The
				// attach and detach callbacks wired in the constructor therefore still apply to
				// the new items.
				this._Advogado_da_Partes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Advogado_AgendamentoDeCarga", Storage="_AgendamentoDeCargas", ThisKey="Cod_advogado", OtherKey="Cod_advogado")]
		public EntitySet<AgendamentoDeCarga> AgendamentoDeCargas
		{
			get
			{
				return this._AgendamentoDeCargas;
			}
			set
			{
				this._AgendamentoDeCargas.Assign(value);
			}
		}
		
		/// <summary>
		/// This is the foreign-key side of the link: this row's Seq_endereco points at
		/// Enderecos_Parte.Seq_Endereco.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Enderecos_Parte_Advogado", Storage="_Enderecos_Parte", ThisKey="Seq_endereco", OtherKey="Seq_Endereco", IsForeignKey=true)]
		public Enderecos_Parte Enderecos_Parte
		{
			get
			{
				return this._Enderecos_Parte.Entity;
			}
			set
			{
				Enderecos_Parte previousValue = this._Enderecos_Parte.Entity;
				// The body also runs when the reference was never loaded or assigned, even if the
				// value is the same. Example: on a new Advogado with Seq_endereco 5, assigning
				// null enters here, marks the reference assigned and clears Seq_endereco to null.
				// After that, the Seq_endereco setter throws.
				if (((previousValue != value) 
							|| (this._Enderecos_Parte.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old address is unlinked first, with this reference emptied before the
					// old object's back reference, so the old object no longer points here.
					if ((previousValue != null))
					{
						this._Enderecos_Parte.Entity = null;
						previousValue.Advogados = null;
					}
					this._Enderecos_Parte.Entity = value;
					if ((value != null))
					{
						value.Advogados = this;
						// The key is copied into the field rather than through the Seq_endereco
						// property, whose setter would throw now that the reference holds an
						// assigned value.
						this._Seq_endereco = value.Seq_Endereco;
					}
					else
					{
						// A null address leaves no key, so Seq_endereco becomes null.
						this._Seq_endereco = default(Nullable<int>);
					}
					this.SendPropertyChanged("Enderecos_Parte");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter and every attach and detach callback call this. Because it is virtual, a
		/// subclass can override it to change how the notification is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one carries the property's name, and it creates a new
		/// args object on each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a child is added to _Advogado_da_Partes. This object is reported as changing,
		/// and then the child is pointed back at it.
		/// </summary>
		private void attach_Advogado_da_Partes(Advogado_da_Parte entity)
		{
			this.SendPropertyChanging();
			entity.Advogado = this;
		}
		
		/// <summary>
		/// Runs when a child is removed from the set, and clears the child's Advogado reference
		/// after reporting the change.
		/// </summary>
		private void detach_Advogado_da_Partes(Advogado_da_Parte entity)
		{
			this.SendPropertyChanging();
			entity.Advogado = null;
		}
		
		/// <summary>
		/// Does the same as the Advogado_da_Partes callbacks, for AgendamentoDeCargas; the detach
		/// callback below clears the reference in the same way.
		/// </summary>
		private void attach_AgendamentoDeCargas(AgendamentoDeCarga entity)
		{
			this.SendPropertyChanging();
			entity.Advogado = this;
		}
		
		private void detach_AgendamentoDeCargas(AgendamentoDeCarga entity)
		{
			this.SendPropertyChanging();
			entity.Advogado = null;
		}

        /// <summary>
        /// Builds a new Advogado by copying each column through its property setter. The child sets
        /// and the Enderecos_Parte reference are not copied, so the clone starts with empty
        /// collections and an unassigned reference.
        /// </summary>
        public object CloneEntity(bool keepKey)
        {
            Advogado entity = new Advogado();

            // With keepKey false, Cod_advogado keeps its default of 0, so the clone does not carry
            // the source's identity.
            if (keepKey)
            {
                entity.Cod_advogado = this.Cod_advogado;
            }

            entity.OAB = this.OAB;

            entity.Nome_advogado = this.Nome_advogado;

            entity.Endereco = this.Endereco;

            entity.Bairro = this.Bairro;

            entity.Cidade = this.Cidade;

            entity.Uf = this.Uf;

            entity.Cep = this.Cep;

            entity.Telefone = this.Telefone;

            entity.Ativo = this.Ativo;

            entity.Motivo_inatividade = this.Motivo_inatividade;

            entity.Data_inatividade = this.Data_inatividade;

            entity.Ultima_atualizacao = this.Ultima_atualizacao;

            entity.Seq_transmissao = this.Seq_transmissao;

            entity.Senha = this.Senha;

            entity.E_mail = this.E_mail;

            entity.Autoriza_push = this.Autoriza_push;

            entity.Credenciados = this.Credenciados;

            entity.tipo = this.tipo;

            entity.Telefone2 = this.Telefone2;

            entity.complemento = this.complemento;

            entity.CPF = this.CPF;

            entity.Data_fim_inatividade = this.Data_fim_inatividade;

            entity.IdAdvogadoPEA = this.IdAdvogadoPEA;

            // This setter does not throw here, because the new clone's Enderecos_Parte reference
            // is neither loaded nor assigned. Only the key value is carried over.
            entity.Seq_endereco = this.Seq_endereco;

            entity.Cod_comarca = this.Cod_comarca;


            // Returned as object because the IEntityCloneable method this implements declares that
            // return type.
            return entity;
        }
	}
}
