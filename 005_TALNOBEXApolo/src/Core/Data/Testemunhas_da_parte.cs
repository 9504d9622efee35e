using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Testemunhas_da_parte")]
	public partial class Testemunhas_da_parte : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		#region private fields
		/// <summary>
		/// Protocolo: Nº do protocolo do processo.
		/// </summary>
		private int _Protocolo;

		/// <summary>
		/// Seq. parte: Corresponde ao n° sequencial da parte no processo.
		/// </summary>
		private short _Seq_parte;

		/// <summary>
		/// Seq. testemunha: Corresponde ao n° sequencial da testemunha no cadastro da parte.
		/// </summary>
		private short _Seq_testemunha;

		/// <summary>
		/// Cod. parte: Codigo da testemunha.
		/// </summary>
		private System.Nullable<int> _Cod_parte;

		/// <summary>
		/// Ultima atualização: Data e hora da última atualização.
		/// </summary>
		private System.Nullable<System.DateTime> _Ultima_atualizacao;

		/// <summary>
		/// Cod tipo testemunha: Identifica se a testemunha é uma testemunha normal, parte informante, testemunha residente em outra comarca ou testemunha pericial.
		/// </summary>
		private System.Nullable<short> _Cod_tipo_testemunha;

		/// <summary>
		/// Seq transmissao: Apenas para uso interno.
		/// </summary>
		private System.Nullable<int> _seq_transmissao;

		/// <summary>
		/// Observação: Campo utilizado principalmente para guardar a comarca de residência da testemunha quando Cod_tipo_testemunha é 3.
		/// </summary>
		private string _Observacao;

		/// <summary>
		/// Seq. endereço: Código do endereço do cadastro da testemunha.
		/// </summary>
		private System.Nullable<int> _Seq_endereco;

		/// <summary>
		/// Cod. comarca: Apenas para uso interno.
		/// </summary>
		private System.Nullable<int> _Cod_comarca;

		/// <summary>
		/// These are lazy references to the owning party in the case and to the witness's own Parte
		/// record. Once either is loaded or assigned, it owns the matching key columns.
		/// </summary>
		private EntityRef<Processo_Parte> _Processo_Parte;
		
		private EntityRef<Parte> _Parte;
		#endregion

		public Testemunhas_da_parte()
		{
			// default(EntityRef<T>) is an unloaded, unassigned reference. Because of that,
			// Protocolo, Seq_parte and Cod_parte can still be set directly on a new object.
			this._Processo_Parte = default(EntityRef<Processo_Parte>);
			this._Parte = default(EntityRef<Parte>);
			OnCreated();
		}

		/// <summary>
		/// Protocolo: Nº do protocolo do processo.
		/// </summary>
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
					// Protocolo and Seq_parte are both primary key and foreign key to
					// Processo_Parte. Once that reference is loaded or assigned, the key must
					// change through the Processo_Parte property. Writing it here throws, so the
					// key and the reference cannot disagree.
					if (this._Processo_Parte.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProtocoloChanging(value);
					this.SendPropertyChanging();
					this._Protocolo = value;
					this.SendPropertyChanged("Protocolo");
					this.OnProtocoloChanged();
				}
			}
		}

		/// <summary>
		/// Seq. parte: Corresponde ao n° sequencial da parte no processo.
		/// </summary>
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
					// The same rule applies as for Protocolo: this second half of the composite
					// foreign key is locked once Processo_Parte is set.
					if (this._Processo_Parte.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSeq_parteChanging(value);
					this.SendPropertyChanging();
					this._Seq_parte = value;
					this.SendPropertyChanged("Seq_parte");
					this.OnSeq_parteChanged();
				}
			}
		}

		/// <summary>
		/// Seq. testemunha: Corresponde ao n° sequencial da testemunha no cadastro da parte.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_testemunha", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short Seq_testemunha
		{
			get
			{
				return this._Seq_testemunha;
			}
			set
			{
				// Seq_testemunha belongs to no association, so it has no such lock. The triple
				// Protocolo, Seq_parte, Seq_testemunha is the primary key.
				if ((this._Seq_testemunha != value))
				{
					this.OnSeq_testemunhaChanging(value);
					this.SendPropertyChanging();
					this._Seq_testemunha = value;
					this.SendPropertyChanged("Seq_testemunha");
					this.OnSeq_testemunhaChanged();
				}
			}
		}

		/// <summary>
		/// Cod. parte: Codigo da testemunha.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_parte", DbType="Int")]
		public System.Nullable<int> Cod_parte
		{
			get
			{
				return this._Cod_parte;
			}
			set
			{
				if ((this._Cod_parte != value))
				{
					// Cod_parte is locked once the Parte reference is loaded or assigned. To
					// change it, assign Parte instead.
					if (this._Parte.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCod_parteChanging(value);
					this.SendPropertyChanging();
					this._Cod_parte = value;
					this.SendPropertyChanged("Cod_parte");
					this.OnCod_parteChanged();
				}
			}
		}

		/// <summary>
		/// Ultima atualização: Data e hora da última atualização.
		/// </summary>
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
					this.OnUltima_atualizacaoChanging(value);
					this.SendPropertyChanging();
					this._Ultima_atualizacao = value;
					this.SendPropertyChanged("Ultima_atualizacao");
					this.OnUltima_atualizacaoChanged();
				}
			}
		}

		/// <summary>
		/// Cod tipo testemunha: Identifica se a testemunha é uma testemunha normal, parte informante, testemunha residente em outra comarca ou testemunha pericial.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_tipo_testemunha", DbType="SmallInt")]
		public System.Nullable<short> Cod_tipo_testemunha
		{
			get
			{
				return this._Cod_tipo_testemunha;
			}
			set
			{
				if ((this._Cod_tipo_testemunha != value))
				{
					this.OnCod_tipo_testemunhaChanging(value);
					this.SendPropertyChanging();
					this._Cod_tipo_testemunha = value;
					this.SendPropertyChanged("Cod_tipo_testemunha");
					this.OnCod_tipo_testemunhaChanged();
				}
			}
		}

		/// <summary>
		/// Seq transmissao: Apenas para uso interno.
		/// </summary>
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
					this.Onseq_transmissaoChanging(value);
					this.SendPropertyChanging();
					this._seq_transmissao = value;
					this.SendPropertyChanged("seq_transmissao");
					this.Onseq_transmissaoChanged();
				}
			}
		}

		/// <summary>
		/// Observação: Campo utilizado principalmente para guardar a comarca de residência da testemunha quando Cod_tipo_testemunha é 3.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observacao", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Observacao
		{
			// Observacao is mapped with UpdateCheck.Never, so it is left out of the optimistic
			// concurrency check on update. A Text column cannot be compared in that WHERE clause.
			get
			{
				return this._Observacao;
			}
			set
			{
				if ((this._Observacao != value))
				{
					this.OnObservacaoChanging(value);
					this.SendPropertyChanging();
					this._Observacao = value;
					this.SendPropertyChanged("Observacao");
					this.OnObservacaoChanged();
				}
			}
		}

		/// <summary>
		/// Seq. endereço: Código do endereço do cadastro da testemunha.
		/// </summary>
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
					this.OnSeq_enderecoChanging(value);
					this.SendPropertyChanging();
					this._Seq_endereco = value;
					this.SendPropertyChanged("Seq_endereco");
					this.OnSeq_enderecoChanged();
				}
			}
		}

		/// <summary>
		/// Cod. comarca: Apenas para uso interno.
		/// </summary>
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
					this.OnCod_comarcaChanging(value);
					this.SendPropertyChanging();
					this._Cod_comarca = value;
					this.SendPropertyChanged("Cod_comarca");
					this.OnCod_comarcaChanged();
				}
			}
		}

		/// <summary>
		/// With DeleteOnNull set, assigning null to Processo_Parte marks this witness for deletion
		/// on SubmitChanges rather than leaving the row without an owner.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Processo_Parte_Testemunhas_da_parte", Storage="_Processo_Parte", ThisKey="Protocolo,Seq_parte", OtherKey="Protocolo,Seq_parte", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Processo_Parte Processo_Parte
		{
			get
			{
				return this._Processo_Parte.Entity;
			}
			set
			{
				Processo_Parte previousValue = this._Processo_Parte.Entity;
				// The second test lets the first assignment through even when the value is null,
				// so an unloaded reference becomes an assigned one.
				if (((previousValue != value) 
							|| (this._Processo_Parte.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old collection. A
						// handler there that sets this property back to null then finds nothing to
						// change and does not re-enter.
						this._Processo_Parte.Entity = null;
						previousValue.Testemunhas_da_partes.Remove(this);
					}
					this._Processo_Parte.Entity = value;
					if ((value != null))
					{
						value.Testemunhas_da_partes.Add(this);
						// The key fields are written directly, bypassing the setters, which would
						// throw now that the reference is assigned. For example, a Processo_Parte
						// with Protocolo 120 and Seq_parte 2 gives this row Protocolo 120 and
						// Seq_parte 2.
						this._Protocolo = value.Protocolo;
						this._Seq_parte = value.Seq_parte;
					}
					else
					{
						// Without an owner, both key parts fall back to 0.
						this._Protocolo = default(int);
						this._Seq_parte = default(short);
					}
					this.SendPropertyChanged("Processo_Parte");
				}
			}
		}
		
		/// <summary>
		/// There is no DeleteOnNull here. Clearing Parte only sets Cod_parte to null and keeps the
		/// witness row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Parte_Testemunhas_da_parte", Storage="_Parte", ThisKey="Cod_parte", OtherKey="Cod_parte", IsForeignKey=true)]
		public Parte Parte
		{
			get
			{
				return this._Parte.Entity;
			}
			set
			{
				Parte previousValue = this._Parte.Entity;
				if (((previousValue != value) 
							|| (this._Parte.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Parte.Entity = null;
						previousValue.Testemunhas_da_partes.Remove(this);
					}
					this._Parte.Entity = value;
					if ((value != null))
					{
						value.Testemunhas_da_partes.Add(this);
						this._Cod_parte = value.Cod_parte;
					}
					else
					{
						this._Cod_parte = default(Nullable<int>);
					}
					this.SendPropertyChanged("Parte");
				}
			}
		}

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnProtocoloChanging(int value);
		partial void OnProtocoloChanged();
		partial void OnSeq_parteChanging(short value);
		partial void OnSeq_parteChanged();
		partial void OnSeq_testemunhaChanging(short value);
		partial void OnSeq_testemunhaChanged();
		partial void OnCod_parteChanging(System.Nullable<int> value);
		partial void OnCod_parteChanged();
		partial void OnUltima_atualizacaoChanging(System.Nullable<System.DateTime> value);
		partial void OnUltima_atualizacaoChanged();
		partial void OnCod_tipo_testemunhaChanging(System.Nullable<short> value);
		partial void OnCod_tipo_testemunhaChanged();
		partial void Onseq_transmissaoChanging(System.Nullable<int> value);
		partial void Onseq_transmissaoChanged();
		partial void OnObservacaoChanging(string value);
		partial void OnObservacaoChanged();
		partial void OnSeq_enderecoChanging(System.Nullable<int> value);
		partial void OnSeq_enderecoChanged();
		partial void OnCod_comarcaChanging(System.Nullable<int> value);
		partial void OnCod_comarcaChanged();
		#endregion
		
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
		/// The clone gets no references, so its key setters never throw. With keepKey false all
		/// three key parts stay at 0. Cod_parte is still copied, so the clone points to the same
		/// Parte.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			var target = new Testemunhas_da_parte();
			if (keepKey)
			{
				target.Protocolo = this.Protocolo;
			}
			if (keepKey)
			{
				target.Seq_parte = this.Seq_parte;
			}
			if (keepKey)
			{
				target.Seq_testemunha = this.Seq_testemunha;
			}
			target.Cod_parte = this.Cod_parte;
			target.Ultima_atualizacao = this.Ultima_atualizacao;
			target.Cod_tipo_testemunha = this.Cod_tipo_testemunha;
			target.seq_transmissao = this.seq_transmissao;
			target.Observacao = this.Observacao;
			target.Seq_endereco = this.Seq_endereco;
			target.Cod_comarca = this.Cod_comarca;
			return target;
		}
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
