/*
 * Maps one row of dbo.Processo_Parte for LINQ to SQL, keyed by the pair Protocolo and Seq_parte,
 * and keeps its column values, its foreign-key fields and its object references in step. Each
 * scalar setter raises PropertyChanging before a real change and PropertyChanged after it, which
 * is what a tracking DataContext listens to. The parent references Processo, Processo1,
 * Tipo_de_Parte, Parte and Enderecos_Parte copy their keys into the matching fields when assigned,
 * and the column setters refuse direct writes once such a reference is set. The child collections
 * call back through attach and detach handlers so each child points at this row, and CloneEntity
 * builds a detached copy of the column values.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[Table(Name="dbo.Processo_Parte")]
	public class Processo_Parte : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		/// <summary>
		/// One args object is shared by every instance and reused for each changing notification,
		/// so listeners learn that something is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// First half of the composite primary key; written by the Protocolo setter and also
		/// directly by the Processo and Processo1 association setters.
		/// </summary>
		private int _Protocolo;
		
		/// <summary>
		/// Second half of the primary key; together with Protocolo it is what the three child
		/// collections join on.
		/// </summary>
		private short _Seq_parte;
		
		/// <summary>
		/// Shared by two associations: it is copied from Parte and also from Enderecos_Parte, so
		/// assigning either one overwrites it.
		/// </summary>
		private System.Nullable<int> _Cod_parte;
		
		private System.Nullable<int> _Cod_tipo_parte;
		
		private bool _Emite_Etiqueta;
		
		private System.Nullable<System.DateTime> _Ultima_Atualizacao;
		
		private string _Observacoes;
		
		private bool _Checou_antecedentes;
		
		private System.Nullable<System.DateTime> _Data_checagem;
		
		/// <summary>
		/// TinyInt column held as a nullable byte, so it is 0 to 255 or null.
		/// </summary>
		private System.Nullable<byte> _Reu_primario;
		
		private string _Resultado_checagem;
		
		private System.Nullable<int> _Seq_transmissao;
		
		private System.Nullable<System.DateTime> _Data_prescricao;
		
		private string _Obs_Certidao;
		
		private System.Nullable<System.DateTime> _Data_Baixa;
		
		private bool _Revel;
		
		private System.Nullable<bool> _justica_gratuita;
		
		private System.Nullable<System.DateTime> _Data_susp_prescricao;
		
		private System.Nullable<bool> _ProtecaoParte;
		
		private int _Cod_Comarca;
		
		private System.Nullable<byte> _Reincidente;
		
		private System.Nullable<byte> _Fase_prescricional;
		
		private System.Nullable<System.DateTime> _Data_publ_pronuncia;
		
		private System.Nullable<System.DateTime> _Data_publ_confirmacao_Pronuncia;
		
		private System.Nullable<System.DateTime> _Data_publ_Sentenca;
		
		private System.Nullable<System.DateTime> _Data_publ_Acordao_tj;
		
		private System.Nullable<byte> _IDMotivoBaixa;
		
		/// <summary>
		/// Second half of the key into Enderecos_Parte, paired with _Cod_parte.
		/// </summary>
		private System.Nullable<int> _Seq_endereco;
		
		/// <summary>
		/// Child rows keyed on this row's Protocolo and Seq_parte; created in the constructor with
		/// attach and detach handlers.
		/// </summary>
		private EntitySet<Registro_de_prisoes> _Registro_de_prisoes;
		
		private EntitySet<Testemunhas_da_parte> _Testemunhas_da_partes;
		
		private EntitySet<Advogado_da_Parte> _Advogado_da_Partes;
		
		/// <summary>
		/// Parent references start unassigned; HasLoadedOrAssignedValue stays false until a load or
		/// an assignment, and the key setters test exactly that flag.
		/// </summary>
		private EntityRef<Processo> _Processo;
		
		private EntityRef<Tipo_de_Parte> _Tipo_de_Parte;
		
		private EntityRef<Parte> _Parte;
		
		private EntityRef<Enderecos_Parte> _Enderecos_Parte;
		
		/// <summary>
		/// Second parent reference on the same Protocolo column as _Processo, so both write the
		/// same key field.
		/// </summary>
		private EntityRef<Processo1> _Processo1;
    #region Construtores

		/// <summary>
		/// Wires each child set to the attach and detach handlers below, so adding or removing a
		/// child through any set also updates the child's own back-reference; the parent references
		/// are reset to their unassigned default.
		/// </summary>
		public Processo_Parte()
		{
			this._Registro_de_prisoes = new EntitySet<Registro_de_prisoes>(new Action<Registro_de_prisoes>(this.attach_Registro_de_prisoes), new Action<Registro_de_prisoes>(this.detach_Registro_de_prisoes));
			this._Testemunhas_da_partes = new EntitySet<Testemunhas_da_parte>(new Action<Testemunhas_da_parte>(this.attach_Testemunhas_da_partes), new Action<Testemunhas_da_parte>(this.detach_Testemunhas_da_partes));
			this._Advogado_da_Partes = new EntitySet<Advogado_da_Parte>(new Action<Advogado_da_Parte>(this.attach_Advogado_da_Partes), new Action<Advogado_da_Parte>(this.detach_Advogado_da_Partes));
			this._Processo = default(EntityRef<Processo>);
			this._Tipo_de_Parte = default(EntityRef<Tipo_de_Parte>);
			this._Parte = default(EntityRef<Parte>);
			this._Enderecos_Parte = default(EntityRef<Enderecos_Parte>);
			this._Processo1 = default(EntityRef<Processo1>);
		}
		#endregion

		#region Propriedades ORM MAP

		[Column(Storage="_Protocolo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Protocolo
		{
			get
			{
				return this._Protocolo;
			}
			set
			{
				// Equal values return without raising any event, so reassigning the same key does
				// not mark the entity as modified.
				if ((this._Protocolo != value))
				{
					// Once either parent that owns this key is loaded or assigned, the key can
					// only change by assigning a different Processo or Processo1; a direct write
					// throws, so the column and the reference cannot disagree.
					if ((this._Processo.HasLoadedOrAssignedValue || this._Processo1.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing is raised before the field is written so a tracker can capture the
					// old value, and changed is raised after.
					this.SendPropertyChanging();
					this._Protocolo = value;
					this.SendPropertyChanged("Protocolo");
				}
			}
		}
		
		/// <summary>
		/// No parent reference is tied to this key, so its setter has no guard; children still join
		/// on it together with Protocolo.
		/// </summary>
		[Column(Storage="_Seq_parte", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._Seq_parte = value;
					this.SendPropertyChanged("Seq_parte");
				}
			}
		}
		
		[Column(Storage="_Cod_parte", DbType="Int")]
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
					// Both Parte and Enderecos_Parte use Cod_parte in their keys, so the write is
					// refused when either reference is set; assign the reference instead.
					if ((this._Parte.HasLoadedOrAssignedValue || this._Enderecos_Parte.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cod_parte = value;
					this.SendPropertyChanged("Cod_parte");
				}
			}
		}
		
		[Column(Storage="_Cod_tipo_parte", DbType="Int")]
		public System.Nullable<int> Cod_tipo_parte
		{
			get
			{
				return this._Cod_tipo_parte;
			}
			set
			{
				if ((this._Cod_tipo_parte != value))
				{
					// Guarded by the single reference that supplies this key.
					if (this._Tipo_de_Parte.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cod_tipo_parte = value;
					this.SendPropertyChanged("Cod_tipo_parte");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so a new row stores false unless it is set.
		/// </summary>
		[Column(Storage="_Emite_Etiqueta", DbType="Bit NOT NULL")]
		public bool Emite_Etiqueta
		{
			get
			{
				return this._Emite_Etiqueta;
			}
			set
			{
				if ((this._Emite_Etiqueta != value))
				{
					this.SendPropertyChanging();
					this._Emite_Etiqueta = value;
					this.SendPropertyChanged("Emite_Etiqueta");
				}
			}
		}
		
		[Column(Storage="_Ultima_Atualizacao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Ultima_Atualizacao
		{
			get
			{
				return this._Ultima_Atualizacao;
			}
			set
			{
				// Comparison on nullable values treats null and null as equal and null and a date
				// as different, so clearing an already empty date raises nothing.
				if ((this._Ultima_Atualizacao != value))
				{
					this.SendPropertyChanging();
					this._Ultima_Atualizacao = value;
					this.SendPropertyChanged("Ultima_Atualizacao");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic-concurrency WHERE clause
		/// on update and delete, since SQL Server cannot compare text values with equality.
		/// </summary>
		[Column(Storage="_Observacoes", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Observacoes
		{
			get
			{
				return this._Observacoes;
			}
			set
			{
				// String inequality compares contents, so assigning an equal but separate string
				// raises no events.
				if ((this._Observacoes != value))
				{
					this.SendPropertyChanging();
					this._Observacoes = value;
					this.SendPropertyChanged("Observacoes");
				}
			}
		}
		
		[Column(Storage="_Checou_antecedentes", DbType="Bit NOT NULL")]
		public bool Checou_antecedentes
		{
			get
			{
				return this._Checou_antecedentes;
			}
			set
			{
				if ((this._Checou_antecedentes != value))
				{
					this.SendPropertyChanging();
					this._Checou_antecedentes = value;
					this.SendPropertyChanged("Checou_antecedentes");
				}
			}
		}
		
		[Column(Storage="_Data_checagem", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_checagem
		{
			get
			{
				return this._Data_checagem;
			}
			set
			{
				if ((this._Data_checagem != value))
				{
					this.SendPropertyChanging();
					this._Data_checagem = value;
					this.SendPropertyChanged("Data_checagem");
				}
			}
		}
		
		[Column(Storage="_Reu_primario", DbType="TinyInt")]
		public System.Nullable<byte> Reu_primario
		{
			get
			{
				return this._Reu_primario;
			}
			set
			{
				if ((this._Reu_primario != value))
				{
					this.SendPropertyChanging();
					this._Reu_primario = value;
					this.SendPropertyChanged("Reu_primario");
				}
			}
		}
		
		/// <summary>
		/// Same concurrency exclusion as Observacoes.
		/// </summary>
		[Column(Storage="_Resultado_checagem", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Resultado_checagem
		{
			get
			{
				return this._Resultado_checagem;
			}
			set
			{
				if ((this._Resultado_checagem != value))
				{
					this.SendPropertyChanging();
					this._Resultado_checagem = value;
					this.SendPropertyChanged("Resultado_checagem");
				}
			}
		}
		
		[Column(Storage="_Seq_transmissao", DbType="Int")]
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
		
		[Column(Storage="_Data_prescricao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_prescricao
		{
			get
			{
				return this._Data_prescricao;
			}
			set
			{
				if ((this._Data_prescricao != value))
				{
					this.SendPropertyChanging();
					this._Data_prescricao = value;
					this.SendPropertyChanged("Data_prescricao");
				}
			}
		}
		
		/// <summary>
		/// Same concurrency exclusion as the other Text columns.
		/// </summary>
		[Column(Storage="_Obs_Certidao", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Obs_Certidao
		{
			get
			{
				return this._Obs_Certidao;
			}
			set
			{
				if ((this._Obs_Certidao != value))
				{
					this.SendPropertyChanging();
					this._Obs_Certidao = value;
					this.SendPropertyChanged("Obs_Certidao");
				}
			}
		}
		[Column(Storage="_Data_Baixa", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_Baixa
		{
			get
			{
				return this._Data_Baixa;
			}
			set
			{
				if ((this._Data_Baixa != value))
				{
					this.SendPropertyChanging();
					this._Data_Baixa = value;
					this.SendPropertyChanged("Data_Baixa");
				}
			}
		}
		
		[Column(Storage="_Revel", DbType="Bit NOT NULL")]
		public bool Revel
		{
			get
			{
				return this._Revel;
			}
			set
			{
				if ((this._Revel != value))
				{
					this.SendPropertyChanging();
					this._Revel = value;
					this.SendPropertyChanged("Revel");
				}
			}
		}
		
		/// <summary>
		/// A nullable Bit, so null, true and false are three distinct stored states.
		/// </summary>
		[Column(Storage="_justica_gratuita", DbType="Bit")]
		public System.Nullable<bool> justica_gratuita
		{
			get
			{
				return this._justica_gratuita;
			}
			set
			{
				if ((this._justica_gratuita != value))
				{
					this.SendPropertyChanging();
					this._justica_gratuita = value;
					this.SendPropertyChanged("justica_gratuita");
				}
			}
		}
		
		[Column(Storage="_Data_susp_prescricao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_susp_prescricao
		{
			get
			{
				return this._Data_susp_prescricao;
			}
			set
			{
				if ((this._Data_susp_prescricao != value))
				{
					this.SendPropertyChanging();
					this._Data_susp_prescricao = value;
					this.SendPropertyChanged("Data_susp_prescricao");
				}
			}
		}
		
		[Column(Storage="_ProtecaoParte", DbType="Bit")]
		public System.Nullable<bool> ProtecaoParte
		{
			get
			{
				return this._ProtecaoParte;
			}
			set
			{
				if ((this._ProtecaoParte != value))
				{
					this.SendPropertyChanging();
					this._ProtecaoParte = value;
					this.SendPropertyChanged("ProtecaoParte");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL with no association here, so the setter only tracks changes, and an unset
		/// value stays 0.
		/// </summary>
		[Column(Storage="_Cod_Comarca", DbType="Int NOT NULL")]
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
		
		[Column(Storage="_Reincidente", DbType="TinyInt")]
		public System.Nullable<byte> Reincidente
		{
			get
			{
				return this._Reincidente;
			}
			set
			{
				if ((this._Reincidente != value))
				{
					this.SendPropertyChanging();
					this._Reincidente = value;
					this.SendPropertyChanged("Reincidente");
				}
			}
		}
		
		[Column(Storage="_Fase_prescricional", DbType="TinyInt")]
		public System.Nullable<byte> Fase_prescricional
		{
			get
			{
				return this._Fase_prescricional;
			}
			set
			{
				if ((this._Fase_prescricional != value))
				{
					this.SendPropertyChanging();
					this._Fase_prescricional = value;
					this.SendPropertyChanged("Fase_prescricional");
				}
			}
		}
		
		[Column(Storage="_Data_publ_pronuncia", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_publ_pronuncia
		{
			get
			{
				return this._Data_publ_pronuncia;
			}
			set
			{
				if ((this._Data_publ_pronuncia != value))
				{
					this.SendPropertyChanging();
					this._Data_publ_pronuncia = value;
					this.SendPropertyChanged("Data_publ_pronuncia");
				}
			}
		}
		
		[Column(Storage="_Data_publ_confirmacao_Pronuncia", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_publ_confirmacao_Pronuncia
		{
			get
			{
				return this._Data_publ_confirmacao_Pronuncia;
			}
			set
			{
				if ((this._Data_publ_confirmacao_Pronuncia != value))
				{
					this.SendPropertyChanging();
					this._Data_publ_confirmacao_Pronuncia = value;
					this.SendPropertyChanged("Data_publ_confirmacao_Pronuncia");
				}
			}
		}
		
		[Column(Storage="_Data_publ_Sentenca", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_publ_Sentenca
		{
			get
			{
				return this._Data_publ_Sentenca;
			}
			set
			{
				if ((this._Data_publ_Sentenca != value))
				{
					this.SendPropertyChanging();
					this._Data_publ_Sentenca = value;
					this.SendPropertyChanged("Data_publ_Sentenca");
				}
			}
		}
		
		[Column(Storage="_Data_publ_Acordao_tj", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_publ_Acordao_tj
		{
			get
			{
				return this._Data_publ_Acordao_tj;
			}
			set
			{
				if ((this._Data_publ_Acordao_tj != value))
				{
					this.SendPropertyChanging();
					this._Data_publ_Acordao_tj = value;
					this.SendPropertyChanged("Data_publ_Acordao_tj");
				}
			}
		}
		
		[Column(Storage="_IDMotivoBaixa", DbType="TinyInt")]
		public System.Nullable<byte> IDMotivoBaixa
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
		
		[Column(Storage="_Seq_endereco", DbType="Int")]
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
					// Only Enderecos_Parte supplies this column, so only that reference blocks a
					// direct write.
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
		#endregion
		
		#region Associations Map

		/// <summary>
		/// Assign fills the existing set rather than replacing it, so the attach and detach
		/// handlers wired in the constructor stay in effect.
		/// </summary>
		[Association(Name="Processo_Parte_Registro_de_prisoes", Storage="_Registro_de_prisoes", ThisKey="Protocolo,Seq_parte", OtherKey="Protocolo,Seq_parte")]
		public EntitySet<Registro_de_prisoes> Registro_de_prisoes
		{
			get
			{
				return this._Registro_de_prisoes;
			}
			set
			{
				this._Registro_de_prisoes.Assign(value);
			}
		}
		
		[Association(Name="Processo_Parte_Testemunhas_da_parte", Storage="_Testemunhas_da_partes", ThisKey="Protocolo,Seq_parte", OtherKey="Protocolo,Seq_parte")]
		public EntitySet<Testemunhas_da_parte> Testemunhas_da_partes
		{
			get
			{
				return this._Testemunhas_da_partes;
			}
			set
			{
				this._Testemunhas_da_partes.Assign(value);
			}
		}
		
		[Association(Name="Processo_Parte_Advogado_da_Parte", Storage="_Advogado_da_Partes", ThisKey="Protocolo,Seq_parte", OtherKey="Protocolo,Seq_parte")]
		public EntitySet<Advogado_da_Parte> Advogado_da_Partes
		{
			get
			{
				return this._Advogado_da_Partes;
			}
			set
			{
				this._Advogado_da_Partes.Assign(value);
			}
		}
		
		/// <summary>
		/// With DeleteOnNull, setting this reference to null on a tracked entity marks the row for
		/// deletion at SubmitChanges; CASCADE records the database delete rule.
		/// </summary>
		[Association(Name="Processo_Processo_Parte", Storage="_Processo", ThisKey="Protocolo", OtherKey="Protocolo", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Processo Processo
		{
			get
			{
				return this._Processo.Entity;
			}
			set
			{
			   // Reading Entity here may trigger a deferred load of the current parent before it
			   // is compared.
			   Processo previousValue = this._Processo.Entity;
			   // The second test lets the body run even when the value equals the current one but
			   // the reference was never loaded or assigned, so an assignment always marks it
			   // assigned.
			   if (((previousValue != value) 
						|| (this._Processo.HasLoadedOrAssignedValue == false)))
			   {
			   	this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row leaves the old parent's
						// collection; if that collection's handler sets this property back to
						// null, the setter finds nothing to change and does not recurse.
						this._Processo.Entity = null;
						previousValue.Processo_Partes.Remove(this);
					}
					this._Processo.Entity = value;
					if ((value != null))
					{
						// The reference already holds value at this point, so a handler that
						// assigns it back is a no-op. The key is then copied from the parent; for
						// example, a Processo with Protocolo 1234 leaves _Protocolo at 1234.
						value.Processo_Partes.Add(this);
						this._Protocolo = value.Protocolo;
					}
					else
					{
						// The field is written directly, bypassing the guarded Protocolo setter
						// and its notification; with no parent the key falls back to 0.
						this._Protocolo = default(int);
					}
					this.SendPropertyChanged("Processo");
				}
			}
		}

		[Association(Name="Tipo_de_Parte_Processo_Parte", Storage="_Tipo_de_Parte", ThisKey="Cod_tipo_parte", OtherKey="Cod_tipo_parte", IsForeignKey=true)]
		public Tipo_de_Parte Tipo_de_Parte
		{
			get
			{
				return this._Tipo_de_Parte.Entity;
			}
			set
			{
				Tipo_de_Parte previousValue = this._Tipo_de_Parte.Entity;
				if (((previousValue != value) 
							|| (this._Tipo_de_Parte.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Tipo_de_Parte.Entity = null;
						// On this side the parent's Processo_Partes member is a single reference,
						// so it is set to null on release and to this instance on attach rather
						// than removed or added.
						previousValue.Processo_Partes = null;
					}
					this._Tipo_de_Parte.Entity = value;
					if ((value != null))
					{
						value.Processo_Partes = this;
						// Only Cod_tipo_parte is copied; clearing the reference sets it to null.
						this._Cod_tipo_parte = value.Cod_tipo_parte;
					}
					else
					{
						this._Cod_tipo_parte = default(Nullable<int>);
					}
					this.SendPropertyChanged("Tipo_de_Parte");
				}
			}
		}

		[Association(Name="Parte_Processo_Parte", Storage="_Parte", ThisKey="Cod_parte", OtherKey="Cod_parte", IsForeignKey=true)]
		public Parte Parte
		{
			get
			{
				return this._Parte.Entity;
			}
			set
			{
				// Same pattern as Processo: keep the old and new parents' collections in step,
				// then copy Cod_parte.
				Parte previousValue = this._Parte.Entity;
				if (((previousValue != value) 
							|| (this._Parte.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Parte.Entity = null;
						previousValue.Processo_Partes.Remove(this);
					}
					this._Parte.Entity = value;
					if ((value != null))
					{
						value.Processo_Partes.Add(this);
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

		[Association(Name="Enderecos_Parte_Processo_Parte", Storage="_Enderecos_Parte", ThisKey="Cod_parte,Seq_endereco", OtherKey="Cod_Parte,Seq_Endereco", IsForeignKey=true)]
		public Enderecos_Parte Enderecos_Parte
		{
			get
			{
				return this._Enderecos_Parte.Entity;
			}
			set
			{
				Enderecos_Parte previousValue = this._Enderecos_Parte.Entity;
				if (((previousValue != value) 
							|| (this._Enderecos_Parte.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Enderecos_Parte.Entity = null;
						previousValue.Processo_Partes = null;
					}
					this._Enderecos_Parte.Entity = value;
					if ((value != null))
					{
						value.Processo_Partes = this;
						// Assigning an address writes both Cod_parte and Seq_endereco, replacing
						// any Cod_parte previously taken from Parte; assigning null clears both
						// fields.
						this._Cod_parte = value.Cod_Parte;
						this._Seq_endereco = value.Seq_Endereco;
					}
					else
					{
						this._Cod_parte = default(Nullable<int>);
						this._Seq_endereco = default(Nullable<int>);
					}
					this.SendPropertyChanged("Enderecos_Parte");
				}
			}
		}
		
		/// <summary>
		/// Second parent on the Protocolo key, with the same cascade and DeleteOnNull settings as
		/// Processo; whichever of the two is assigned last decides _Protocolo.
		/// </summary>
		[Association(Name="Processo1_Processo_Parte", Storage="_Processo1", ThisKey="Protocolo", OtherKey="Protocolo", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Processo1 Processo1
		{
			get
			{
				return this._Processo1.Entity;
			}
			set
			{
				Processo1 previousValue = this._Processo1.Entity;
				if (((previousValue != value) 
							|| (this._Processo1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Processo1.Entity = null;
						previousValue.Processo_Partes.Remove(this);
					}
					this._Processo1.Entity = value;
					if ((value != null))
					{
						value.Processo_Partes.Add(this);
						this._Protocolo = value.Protocolo;
					}
					else
					{
						this._Protocolo = default(int);
					}
					this.SendPropertyChanged("Processo1");
				}
			}
		}
		#endregion

		#region INotifyPropertyChanging, INotifyPropertyChanged Implementation

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised by every setter before a write and by the attach and detach handlers; it does
		/// nothing when nobody subscribes, and a subclass may override it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, Processo_Parte.emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built for each call so the property name travels with it, unlike
		/// the shared changing args.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Invoked by the EntitySet when a child is added; raises changing on this row, then points
		/// the child's Processo_Parte at this row so both sides agree.
		/// </summary>
		private void attach_Registro_de_prisoes(Registro_de_prisoes entity)
		{
			this.SendPropertyChanging();
			entity.Processo_Parte = this;
		}
		
		/// <summary>
		/// Invoked on removal; clearing the child's reference goes through the child's own setter.
		/// </summary>
		private void detach_Registro_de_prisoes(Registro_de_prisoes entity)
		{
			this.SendPropertyChanging();
			entity.Processo_Parte = null;
		}
		
		/// <summary>
		/// Same attach pattern for witnesses.
		/// </summary>
		private void attach_Testemunhas_da_partes(Testemunhas_da_parte entity)
		{
			this.SendPropertyChanging();
			entity.Processo_Parte = this;
		}
		
		private void detach_Testemunhas_da_partes(Testemunhas_da_parte entity)
		{
			this.SendPropertyChanging();
			entity.Processo_Parte = null;
		}
		
		/// <summary>
		/// Same attach pattern for lawyers.
		/// </summary>
		private void attach_Advogado_da_Partes(Advogado_da_Parte entity)
		{
			this.SendPropertyChanging();
			entity.Processo_Parte = this;
		}
		
		private void detach_Advogado_da_Partes(Advogado_da_Parte entity)
		{
			this.SendPropertyChanging();
			entity.Processo_Parte = null;
		}
		#endregion

		#region IEntityCloneable

		/// <summary>
		/// Builds a new, untracked Processo_Parte with the same column values; associations and
		/// child sets are not copied, so the copy holds only raw key values such as Cod_parte and
		/// Seq_endereco.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			Processo_Parte entity = new Processo_Parte();
			#region cloning key attributes
			// With keepKey false the key stays at its defaults, Protocolo 0 and Seq_parte 0, and
			// needs a new key before insert.
			if(keepKey){entity.Protocolo = Protocolo;}
			if(keepKey){entity.Seq_parte = Seq_parte;}
			#endregion
			
			// These go through the public setters; on a fresh instance no reference is loaded or
			// assigned, so the foreign-key guards never throw, and no listener is attached yet.
			entity.Cod_parte = Cod_parte;
			entity.Cod_tipo_parte = Cod_tipo_parte;
			entity.Emite_Etiqueta = Emite_Etiqueta;
			entity.Ultima_Atualizacao = Ultima_Atualizacao;
			entity.Observacoes = Observacoes;
			entity.Checou_antecedentes = Checou_antecedentes;
			entity.Data_checagem = Data_checagem;
			entity.Reu_primario = Reu_primario;
			entity.Resultado_checagem = Resultado_checagem;
			entity.Seq_transmissao = Seq_transmissao;
			entity.Data_prescricao = Data_prescricao;
			entity.Obs_Certidao = Obs_Certidao;
			entity.Data_Baixa = Data_Baixa;
			entity.Revel = Revel;
			entity.justica_gratuita = justica_gratuita;
			entity.Data_susp_prescricao = Data_susp_prescricao;
			entity.ProtecaoParte = ProtecaoParte;
			entity.Cod_Comarca = Cod_Comarca;
			entity.Reincidente = Reincidente;
			entity.Fase_prescricional = Fase_prescricional;
			entity.Data_publ_pronuncia = Data_publ_pronuncia;
			entity.Data_publ_confirmacao_Pronuncia = Data_publ_confirmacao_Pronuncia;
			entity.Data_publ_Sentenca = Data_publ_Sentenca;
			entity.Data_publ_Acordao_tj = Data_publ_Acordao_tj;
			entity.IDMotivoBaixa = IDMotivoBaixa;
			// Copied along with Cod_parte, so the copy points at the same address row by key.
			entity.Seq_endereco = Seq_endereco;
			
			// Returned as object to satisfy IEntityCloneable; callers cast it back to
			// Processo_Parte.
			return entity;
		}
		#endregion
	}
}
