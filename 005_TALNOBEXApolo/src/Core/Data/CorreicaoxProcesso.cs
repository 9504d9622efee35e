/*
 * Maps one row of the dbo.CorreicaoxProcessos table for LINQ to SQL, keyed by the pair
 * Numero_correicao and Protocolo, and reports every real change through INotifyPropertyChanging
 * and INotifyPropertyChanged so a DataContext can track it. Two foreign keys, Chave_alerta and
 * chave_and_vistos, are each paired with an EntityRef: the Alertas_Processo and Andamento
 * properties keep the key field and the other side of each link in step, and the key setters
 * refuse a change once the linked object is loaded or assigned. CloneEntity copies column values
 * into a fresh, untracked instance, with the key columns copied only on request.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Core.Data
{
	[Table(Name = "dbo.CorreicaoxProcessos")]
	public class CorreicaoxProcesso : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		/// <summary>
		/// One shared instance serves every change notification, so PropertyChanging always carries
		/// an empty property name and only PropertyChanged names the member that changed.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Numero_correicao;

		private int _Protocolo;

		private System.Nullable<int> _Cod_usuario;

		private System.Nullable<int> _Cod_usuario_correicao;

		private System.Nullable<System.DateTime> _Data_inclusao;

		private string _obs;

		private System.Nullable<int> _cod_recomendacao;

		private int _chave_and_vistos;

		private System.Nullable<int> _cod_and_gerado;

		private System.Nullable<int> _chave_and_gerado;

		private System.Nullable<byte> _Em_ordem;

		private System.Nullable<int> _Cod_situacao;

		private int _Chave_alerta;

		private System.Nullable<int> _Seq_carga;

		private System.Nullable<byte> _statusProcesso;

		private string _cod_destinatario;

		private System.Nullable<int> _chave_ult_and;

		private System.Nullable<int> _matriculaAuditor;

		private System.Nullable<bool> _expedirOficio;

		private System.Nullable<bool> _expedirMandado;

		private System.Nullable<bool> _expedirCarta;

		private System.Nullable<bool> _Certificar;

		private System.Nullable<bool> _expedirMateria;

		private System.Nullable<bool> _expedirOutros;

		private System.Nullable<System.DateTime> _data_status;

		private string _obs_status;

		private int _Cod_Comarca;

		private System.Nullable<int> _Seq_transmissao;

		private System.Nullable<int> _Lote;

		/// <summary>
		/// Both EntityRef fields start as default, meaning nothing is loaded or assigned; the
		/// foreign key setters rely on HasLoadedOrAssignedValue staying false until a linked object
		/// is read or set.
		/// </summary>
		private EntityRef<Alertas_Processo> _Alertas_Processo;

		private EntityRef<Andamento> _Andamento;

		public CorreicaoxProcesso()
		{
			this._Alertas_Processo = default(EntityRef<Alertas_Processo>);
			this._Andamento = default(EntityRef<Andamento>);
		}

		/// <summary>
		/// Together with Protocolo this forms a composite primary key, so a row is identified only
		/// by both values.
		/// </summary>
		[Column(Storage = "_Numero_correicao", DbType = "Int NOT NULL", IsPrimaryKey = true)]
		public int Numero_correicao
		{
			get
			{
				return this._Numero_correicao;
			}
			set
			{
				// Setting the same value again raises no events, so the DataContext does not see a
				// change. For the Nullable members, null compared with null counts as equal and is
				// skipped too.
				if ((this._Numero_correicao != value))
				{
					this.SendPropertyChanging();
					this._Numero_correicao = value;
					this.SendPropertyChanged("Numero_correicao");
				}
			}
		}

		[Column(Storage = "_Protocolo", DbType = "Int NOT NULL", IsPrimaryKey = true)]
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

		[Column(Storage = "_Cod_usuario", DbType = "Int")]
		public System.Nullable<int> Cod_usuario
		{
			get
			{
				return this._Cod_usuario;
			}
			set
			{
				if ((this._Cod_usuario != value))
				{
					this.SendPropertyChanging();
					this._Cod_usuario = value;
					this.SendPropertyChanged("Cod_usuario");
				}
			}
		}

		[Column(Storage = "_Cod_usuario_correicao", DbType = "Int")]
		public System.Nullable<int> Cod_usuario_correicao
		{
			get
			{
				return this._Cod_usuario_correicao;
			}
			set
			{
				if ((this._Cod_usuario_correicao != value))
				{
					this.SendPropertyChanging();
					this._Cod_usuario_correicao = value;
					this.SendPropertyChanged("Cod_usuario_correicao");
				}
			}
		}

		[Column(Storage = "_Data_inclusao", DbType = "DateTime")]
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

		[Column(Storage = "_obs", DbType = "Text")]
		public string obs
		{
			get
			{
				return this._obs;
			}
			set
			{
				if ((this._obs != value))
				{
					this.SendPropertyChanging();
					this._obs = value;
					this.SendPropertyChanged("obs");
				}
			}
		}

		[Column(Storage = "_cod_recomendacao", DbType = "Int")]
		public System.Nullable<int> cod_recomendacao
		{
			get
			{
				return this._cod_recomendacao;
			}
			set
			{
				if ((this._cod_recomendacao != value))
				{
					this.SendPropertyChanging();
					this._cod_recomendacao = value;
					this.SendPropertyChanged("cod_recomendacao");
				}
			}
		}

		/// <summary>
		/// The column is nullable in the database but the property is a plain int, so the unlinked
		/// state seen through the Andamento setter is 0.
		/// </summary>
		[Column(Storage = "_chave_and_vistos", DbType = "Int")]
		public int chave_and_vistos
		{
			get
			{
				return this._chave_and_vistos;
			}
			set
			{
				if ((this._chave_and_vistos != value))
				{
					// Once Andamento has been loaded or assigned, the key can only change through
					// that property; writing it here would leave the key and the linked object
					// pointing at different rows.
					if (this._Andamento.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._chave_and_vistos = value;
					this.SendPropertyChanged("chave_and_vistos");
				}
			}
		}

		[Column(Storage = "_cod_and_gerado", DbType = "Int")]
		public System.Nullable<int> cod_and_gerado
		{
			get
			{
				return this._cod_and_gerado;
			}
			set
			{
				if ((this._cod_and_gerado != value))
				{
					this.SendPropertyChanging();
					this._cod_and_gerado = value;
					this.SendPropertyChanged("cod_and_gerado");
				}
			}
		}

		[Column(Storage = "_chave_and_gerado", DbType = "Int")]
		public System.Nullable<int> chave_and_gerado
		{
			get
			{
				return this._chave_and_gerado;
			}
			set
			{
				if ((this._chave_and_gerado != value))
				{
					this.SendPropertyChanging();
					this._chave_and_gerado = value;
					this.SendPropertyChanged("chave_and_gerado");
				}
			}
		}

		[Column(Storage = "_Em_ordem", DbType = "TinyInt")]
		public System.Nullable<byte> Em_ordem
		{
			get
			{
				return this._Em_ordem;
			}
			set
			{
				if ((this._Em_ordem != value))
				{
					this.SendPropertyChanging();
					this._Em_ordem = value;
					this.SendPropertyChanged("Em_ordem");
				}
			}
		}

		[Column(Storage = "_Cod_situacao", DbType = "Int")]
		public System.Nullable<int> Cod_situacao
		{
			get
			{
				return this._Cod_situacao;
			}
			set
			{
				if ((this._Cod_situacao != value))
				{
					this.SendPropertyChanging();
					this._Cod_situacao = value;
					this.SendPropertyChanged("Cod_situacao");
				}
			}
		}

		/// <summary>
		/// Key into Alertas_Processo.Cod_Alerta, kept in step by the Alertas_Processo property; a
		/// null link resets it to 0.
		/// </summary>
		[Column(Storage = "_Chave_alerta", DbType = "Int")]
		public int Chave_alerta
		{
			get
			{
				return this._Chave_alerta;
			}
			set
			{
				if ((this._Chave_alerta != value))
				{
					// Same guard as chave_and_vistos: after the linked alert is loaded or
					// assigned, the key may only change by assigning Alertas_Processo.
					if (this._Alertas_Processo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Chave_alerta = value;
					this.SendPropertyChanged("Chave_alerta");
				}
			}
		}

		[Column(Storage = "_Seq_carga", DbType = "Int")]
		public System.Nullable<int> Seq_carga
		{
			get
			{
				return this._Seq_carga;
			}
			set
			{
				if ((this._Seq_carga != value))
				{
					this.SendPropertyChanging();
					this._Seq_carga = value;
					this.SendPropertyChanged("Seq_carga");
				}
			}
		}

		[Column(Storage = "_statusProcesso", DbType = "TinyInt")]
		public System.Nullable<byte> statusProcesso
		{
			get
			{
				return this._statusProcesso;
			}
			set
			{
				if ((this._statusProcesso != value))
				{
					this.SendPropertyChanging();
					this._statusProcesso = value;
					this.SendPropertyChanged("statusProcesso");
				}
			}
		}

		[Column(Storage = "_cod_destinatario", DbType = "VarChar(8)")]
		public string cod_destinatario
		{
			get
			{
				return this._cod_destinatario;
			}
			set
			{
				if ((this._cod_destinatario != value))
				{
					this.SendPropertyChanging();
					this._cod_destinatario = value;
					this.SendPropertyChanged("cod_destinatario");
				}
			}
		}

		[Column(Storage = "_chave_ult_and", DbType = "Int")]
		public System.Nullable<int> chave_ult_and
		{
			get
			{
				return this._chave_ult_and;
			}
			set
			{
				if ((this._chave_ult_and != value))
				{
					this.SendPropertyChanging();
					this._chave_ult_and = value;
					this.SendPropertyChanged("chave_ult_and");
				}
			}
		}

		[Column(Storage = "_matriculaAuditor", DbType = "Int")]
		public System.Nullable<int> matriculaAuditor
		{
			get
			{
				return this._matriculaAuditor;
			}
			set
			{
				if ((this._matriculaAuditor != value))
				{
					this.SendPropertyChanging();
					this._matriculaAuditor = value;
					this.SendPropertyChanged("matriculaAuditor");
				}
			}
		}

		[Column(Storage = "_expedirOficio", DbType = "Bit")]
		public System.Nullable<bool> expedirOficio
		{
			get
			{
				return this._expedirOficio;
			}
			set
			{
				if ((this._expedirOficio != value))
				{
					this.SendPropertyChanging();
					this._expedirOficio = value;
					this.SendPropertyChanged("expedirOficio");
				}
			}
		}

		[Column(Storage = "_expedirMandado", DbType = "Bit")]
		public System.Nullable<bool> expedirMandado
		{
			get
			{
				return this._expedirMandado;
			}
			set
			{
				if ((this._expedirMandado != value))
				{
					this.SendPropertyChanging();
					this._expedirMandado = value;
					this.SendPropertyChanged("expedirMandado");
				}
			}
		}

		[Column(Storage = "_expedirCarta", DbType = "Bit")]
		public System.Nullable<bool> expedirCarta
		{
			get
			{
				return this._expedirCarta;
			}
			set
			{
				if ((this._expedirCarta != value))
				{
					this.SendPropertyChanging();
					this._expedirCarta = value;
					this.SendPropertyChanged("expedirCarta");
				}
			}
		}

		[Column(Storage = "_Certificar", DbType = "Bit")]
		public System.Nullable<bool> Certificar
		{
			get
			{
				return this._Certificar;
			}
			set
			{
				if ((this._Certificar != value))
				{
					this.SendPropertyChanging();
					this._Certificar = value;
					this.SendPropertyChanged("Certificar");
				}
			}
		}

		[Column(Storage = "_expedirMateria", DbType = "Bit")]
		public System.Nullable<bool> expedirMateria
		{
			get
			{
				return this._expedirMateria;
			}
			set
			{
				if ((this._expedirMateria != value))
				{
					this.SendPropertyChanging();
					this._expedirMateria = value;
					this.SendPropertyChanged("expedirMateria");
				}
			}
		}

		[Column(Storage = "_expedirOutros", DbType = "Bit")]
		public System.Nullable<bool> expedirOutros
		{
			get
			{
				return this._expedirOutros;
			}
			set
			{
				if ((this._expedirOutros != value))
				{
					this.SendPropertyChanging();
					this._expedirOutros = value;
					this.SendPropertyChanged("expedirOutros");
				}
			}
		}

		[Column(Storage = "_data_status", DbType = "DateTime")]
		public System.Nullable<System.DateTime> data_status
		{
			get
			{
				return this._data_status;
			}
			set
			{
				if ((this._data_status != value))
				{
					this.SendPropertyChanging();
					this._data_status = value;
					this.SendPropertyChanged("data_status");
				}
			}
		}

		[Column(Storage = "_obs_status", DbType = "Text")]
		public string obs_status
		{
			get
			{
				return this._obs_status;
			}
			set
			{
				if ((this._obs_status != value))
				{
					this.SendPropertyChanging();
					this._obs_status = value;
					this.SendPropertyChanged("obs_status");
				}
			}
		}

		[Column(Storage = "_Cod_Comarca", DbType = "Int NOT NULL")]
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

		[Column(Storage = "_Seq_transmissao", DbType = "Int")]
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

		[Column(Storage = "_Lote", DbType = "Int")]
		public System.Nullable<int> Lote
		{
			get
			{
				return this._Lote;
			}
			set
			{
				if ((this._Lote != value))
				{
					this.SendPropertyChanging();
					this._Lote = value;
					this.SendPropertyChanged("Lote");
				}
			}
		}

		/// <summary>
		/// Foreign key link from Chave_alerta to Alertas_Processo.Cod_Alerta. The other side holds
		/// a single CorreicaoxProcessos reference rather than a collection, so each end points
		/// straight at the other.
		/// </summary>
		[Association(Name = "Alertas_Processo_CorreicaoxProcesso", Storage = "_Alertas_Processo", ThisKey = "Chave_alerta", OtherKey = "Cod_Alerta", IsForeignKey = true)]
		public Alertas_Processo Alertas_Processo
		{
			get
			{
				return this._Alertas_Processo.Entity;
			}
			set
			{
				Alertas_Processo previousValue = this._Alertas_Processo.Entity;
				// The second test lets the first assignment run even when it equals the current
				// value, for example setting null on a new object, so the reference becomes marked
				// as assigned and the key is reset.
				if (((previousValue != value) 
							|| (this._Alertas_Processo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old alert's back reference is
						// dropped, so this object is no longer linked when the other side updates.
						this._Alertas_Processo.Entity = null;
						previousValue.CorreicaoxProcessos = null;
					}
					this._Alertas_Processo.Entity = value;
					if ((value != null))
					{
						value.CorreicaoxProcessos = this;
						// The backing field is written directly because HasLoadedOrAssignedValue
						// is now true and the Chave_alerta setter would throw. Example: assigning
						// an alert whose Cod_Alerta is 42 sets Chave_alerta to 42, and assigning
						// null sets it to 0.
						this._Chave_alerta = value.Cod_Alerta;
					}
					else
					{
						this._Chave_alerta = default(int);
					}
					this.SendPropertyChanged("Alertas_Processo");
				}
			}
		}

		/// <summary>
		/// Foreign key link from chave_and_vistos to Andamento.Chave_ocorrencia. Here the parent
		/// holds a CorreicaoxProcessos collection, so the link is kept by adding to and removing
		/// from that collection.
		/// </summary>
		[Association(Name = "Andamento_CorreicaoxProcesso", Storage = "_Andamento", ThisKey = "chave_and_vistos", OtherKey = "Chave_ocorrencia", IsForeignKey = true)]
		public Andamento Andamento
		{
			get
			{
				return this._Andamento.Entity;
			}
			set
			{
				Andamento previousValue = this._Andamento.Entity;
				if (((previousValue != value) 
							|| (this._Andamento.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The link is cleared first so this object is already detached when it is
						// removed from the old parent's collection.
						this._Andamento.Entity = null;
						previousValue.CorreicaoxProcessos.Remove(this);
					}
					this._Andamento.Entity = value;
					if ((value != null))
					{
						value.CorreicaoxProcessos.Add(this);
						// This writes the field directly for the same reason as in
						// Alertas_Processo. Example: moving from an Andamento with
						// Chave_ocorrencia 7 to one with 9 removes this from the first collection,
						// adds it to the second, and sets chave_and_vistos to 9.
						this._chave_and_vistos = value.Chave_ocorrencia;
					}
					else
					{
						this._chave_and_vistos = default(int);
					}
					this.SendPropertyChanged("Andamento");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised by each setter before the field changes, so a DataContext can take the original
		/// values before the new one is written.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new event argument is created on each call so listeners get the name of the member
		/// that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Builds a new object by calling each public setter in turn. The new object has no
		/// subscribers yet, so no events reach anyone. With keepKey false, Numero_correicao and
		/// Protocolo stay at 0 for the caller to set. The key values Chave_alerta and
		/// chave_and_vistos are copied, but the linked Alertas_Processo and Andamento objects are
		/// not; the copy's EntityRefs are unassigned, so those setters do not throw.
		/// </summary>
		public object CloneEntity(
					bool keepKey)
		{
			var __result = new CorreicaoxProcesso();
			if (keepKey) __result.Numero_correicao = this.Numero_correicao;
			if (keepKey) __result.Protocolo = this.Protocolo;
			__result.Cod_usuario = this.Cod_usuario;
			__result.Cod_usuario_correicao = this.Cod_usuario_correicao;
			__result.Data_inclusao = this.Data_inclusao;
			__result.obs = this.obs;
			__result.cod_recomendacao = this.cod_recomendacao;
			__result.chave_and_vistos = this.chave_and_vistos;
			__result.cod_and_gerado = this.cod_and_gerado;
			__result.chave_and_gerado = this.chave_and_gerado;
			__result.Em_ordem = this.Em_ordem;
			__result.Cod_situacao = this.Cod_situacao;
			__result.Chave_alerta = this.Chave_alerta;
			__result.Seq_carga = this.Seq_carga;
			__result.statusProcesso = this.statusProcesso;
			__result.cod_destinatario = this.cod_destinatario;
			__result.chave_ult_and = this.chave_ult_and;
			__result.matriculaAuditor = this.matriculaAuditor;
			__result.expedirOficio = this.expedirOficio;
			__result.expedirMandado = this.expedirMandado;
			__result.expedirCarta = this.expedirCarta;
			__result.Certificar = this.Certificar;
			__result.expedirMateria = this.expedirMateria;
			__result.expedirOutros = this.expedirOutros;
			__result.data_status = this.data_status;
			__result.obs_status = this.obs_status;
			__result.Cod_Comarca = this.Cod_Comarca;
			__result.Seq_transmissao = this.Seq_transmissao;
			__result.Lote = this.Lote;
			return __result;
		}
	}
}
