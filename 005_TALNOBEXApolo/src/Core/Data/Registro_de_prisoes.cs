/*
 * Maps one row of dbo.Registro_de_prisoes for LINQ to SQL. The row is keyed by Protocolo,
 * Seq_parte and a database-generated Chave_prisoes, and has four foreign-key links: to a
 * Processo_Parte through the first two key parts, and to Motivo_prisao, Motivo_soltura and
 * Presidio. Scalar setters raise PropertyChanging/PropertyChanged only when the value differs. The
 * setters of foreign-key columns also refuse a change once the matching reference has been loaded
 * or assigned, so a key and its reference cannot disagree. The reference setters keep both sides
 * in step: they detach from the old parent, attach to the new one and copy its key into the
 * private field.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Core.Data
{
	[Table(Name="dbo.Registro_de_prisoes")]
	public class Registro_de_prisoes : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{	
		private int _Protocolo;
		private short _Seq_parte;
		private int _Chave_prisoes;
		private System.Nullable<System.DateTime> _Data_prisao;
		private System.Nullable<int> _Cod_presidio;
		private System.Nullable<short> _Cod_motivo;
		private System.Nullable<System.DateTime> _Data_soltura_fuga;
		private System.Nullable<short> _Cod_motivo_soltura;
		private System.Nullable<System.DateTime> _Previsao_soltura;
		private System.Nullable<System.DateTime> _Ultima_atualizacao;
		private System.Nullable<int> _Seq_transmissao;
		private string _Cod_lotacao;
		private System.Nullable<short> _Cod_tipo_prisao;
		private System.Nullable<System.DateTime> _Venc_Prisao;
		private System.Nullable<bool> _Corregedoria;
		private System.Nullable<System.DateTime> _Data_pop_carc;
		private string _Obs_prisao;

		/// <summary>
		/// Each EntityRef holds a referenced entity that is fetched on demand.
		/// HasLoadedOrAssignedValue becomes true once the entity is fetched or set, and this is the
		/// condition the foreign-key setters check.
		/// </summary>
		private EntityRef<Processo_Parte> _Processo_Parte;
		private EntityRef<Motivo_prisao> _Motivo_prisao;
		private EntityRef<Motivo_soltura> _Motivo_soltura;
		private EntityRef<Presidio> _Presidio;

		public Registro_de_prisoes()
		{
			this._Processo_Parte = default(EntityRef<Processo_Parte>);
			this._Motivo_prisao = default(EntityRef<Motivo_prisao>);
			this._Motivo_soltura = default(EntityRef<Motivo_soltura>);
			this._Presidio = default(EntityRef<Presidio>);
		}

		/// <summary>
		/// First part of the composite key. Together with Seq_parte it is also the link to
		/// Processo_Parte, per the association mapping below.
		/// </summary>
		[Column(Storage="_Protocolo", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Once Processo_Parte is loaded or assigned, the key must change through that
					// reference. Changing it here would point the column at a different parent
					// than the loaded object, so LINQ to SQL's exception is thrown instead.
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

		/// <summary>
		/// Third key part, assigned by the database on insert and read back by AutoSync.OnInsert.
		/// Rows with the same Protocolo and Seq_parte differ only here.
		/// </summary>
		[Column(Storage="_Chave_prisoes", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Chave_prisoes
		{
			get
			{
				return this._Chave_prisoes;
			}
			set
			{
				if ((this._Chave_prisoes != value))
				{
					this.SendPropertyChanging();
					this._Chave_prisoes = value;
					this.SendPropertyChanged("Chave_prisoes");
				}
			}
		}

		[Column(Storage="_Data_prisao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_prisao
		{
			get
			{
				return this._Data_prisao;
			}
			set
			{
				// This is a nullable comparison: null against a date counts as a change, but null
				// against null does not, so clearing an already empty date raises no events.
				if ((this._Data_prisao != value))
				{
					this.SendPropertyChanging();
					this._Data_prisao = value;
					this.SendPropertyChanged("Data_prisao");
				}
			}
		}

		[Column(Storage="_Cod_presidio", DbType="Int")]
		public System.Nullable<int> Cod_presidio
		{
			get
			{
				return this._Cod_presidio;
			}
			set
			{
				if ((this._Cod_presidio != value))
				{
					// Same guard as Protocolo: while Presidio is loaded or assigned, the prison
					// code can only change through the Presidio property.
					if (this._Presidio.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cod_presidio = value;
					this.SendPropertyChanged("Cod_presidio");
				}
			}
		}

		[Column(Storage="_Cod_motivo", DbType="SmallInt")]
		public System.Nullable<short> Cod_motivo
		{
			get
			{
				return this._Cod_motivo;
			}
			set
			{
				if ((this._Cod_motivo != value))
				{
					// Same guard, tied to the Motivo_prisao reference.
					if (this._Motivo_prisao.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cod_motivo = value;
					this.SendPropertyChanged("Cod_motivo");
				}
			}
		}

		[Column(Storage="_Data_soltura_fuga", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_soltura_fuga
		{
			get
			{
				return this._Data_soltura_fuga;
			}
			set
			{
				if ((this._Data_soltura_fuga != value))
				{
					this.SendPropertyChanging();
					this._Data_soltura_fuga = value;
					this.SendPropertyChanged("Data_soltura_fuga");
				}
			}
		}

		[Column(Storage="_Cod_motivo_soltura", DbType="SmallInt")]
		public System.Nullable<short> Cod_motivo_soltura
		{
			get
			{
				return this._Cod_motivo_soltura;
			}
			set
			{
				if ((this._Cod_motivo_soltura != value))
				{
					// Same guard, tied to the Motivo_soltura reference.
					if (this._Motivo_soltura.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cod_motivo_soltura = value;
					this.SendPropertyChanged("Cod_motivo_soltura");
				}
			}
		}

		[Column(Storage="_Previsao_soltura", DbType="DateTime")]
		public System.Nullable<System.DateTime> Previsao_soltura
		{
			get
			{
				return this._Previsao_soltura;
			}
			set
			{
				if ((this._Previsao_soltura != value))
				{
					this.SendPropertyChanging();
					this._Previsao_soltura = value;
					this.SendPropertyChanged("Previsao_soltura");
				}
			}
		}

		[Column(Storage="_Ultima_atualizacao", DbType="DateTime")]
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

		[Column(Storage="_Cod_lotacao", DbType="VarChar(8)")]
		public string Cod_lotacao
		{
			get
			{
				return this._Cod_lotacao;
			}
			set
			{
				if ((this._Cod_lotacao != value))
				{
					this.SendPropertyChanging();
					this._Cod_lotacao = value;
					this.SendPropertyChanged("Cod_lotacao");
				}
			}
		}

		[Column(Storage="_Cod_tipo_prisao", DbType="SmallInt")]
		public System.Nullable<short> Cod_tipo_prisao
		{
			get
			{
				return this._Cod_tipo_prisao;
			}
			set
			{
				if ((this._Cod_tipo_prisao != value))
				{
					this.SendPropertyChanging();
					this._Cod_tipo_prisao = value;
					this.SendPropertyChanged("Cod_tipo_prisao");
				}
			}
		}

		[Column(Storage="_Venc_Prisao", DbType="DateTime")]
		public System.Nullable<System.DateTime> Venc_Prisao
		{
			get
			{
				return this._Venc_Prisao;
			}
			set
			{
				if ((this._Venc_Prisao != value))
				{
					this.SendPropertyChanging();
					this._Venc_Prisao = value;
					this.SendPropertyChanged("Venc_Prisao");
				}
			}
		}

		[Column(Storage="_Corregedoria", DbType="Bit")]
		public System.Nullable<bool> Corregedoria
		{
			get
			{
				return this._Corregedoria;
			}
			set
			{
				if ((this._Corregedoria != value))
				{
					this.SendPropertyChanging();
					this._Corregedoria = value;
					this.SendPropertyChanged("Corregedoria");
				}
			}
		}

		[Column(Storage="_Data_pop_carc", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_pop_carc
		{
			get
			{
				return this._Data_pop_carc;
			}
			set
			{
				if ((this._Data_pop_carc != value))
				{
					this.SendPropertyChanging();
					this._Data_pop_carc = value;
					this.SendPropertyChanged("Data_pop_carc");
				}
			}
		}

		/// <summary>
		/// This text column is left out of the optimistic concurrency check. An update or delete is
		/// therefore not rejected when only this note has changed in the database since the row was
		/// read.
		/// </summary>
		[Column(Storage="_Obs_prisao", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Obs_prisao
		{
			get
			{
				return this._Obs_prisao;
			}
			set
			{
				if ((this._Obs_prisao != value))
				{
					this.SendPropertyChanging();
					this._Obs_prisao = value;
					this.SendPropertyChanged("Obs_prisao");
				}
			}
		}

		/// <summary>
		/// With DeleteOnNull, setting this reference to null and submitting deletes this record
		/// rather than keeping it without a parent. The CASCADE rule also removes these rows when
		/// the parent party row is deleted.
		/// </summary>
		[Association(Name="Processo_Parte_Registro_de_prisoes", Storage="_Processo_Parte", ThisKey="Protocolo,Seq_parte", OtherKey="Protocolo,Seq_parte", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Processo_Parte Processo_Parte
		{
			get
			{
				return this._Processo_Parte.Entity;
			}
			set
			{
				Processo_Parte previousValue = this._Processo_Parte.Entity;
				// The second test lets an assignment run even when the value equals the unloaded
				// reference, for example null on a fresh object. Assigning null to a new record
				// therefore still marks the reference as assigned and resets the key fields.
				if (((previousValue != value) 
							|| (this._Processo_Parte.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the record is removed from the old
						// parent's collection. If that removal calls back into this setter with
						// null, the call finds previous equal to value with a value already
						// assigned, and returns without repeating the work.
						this._Processo_Parte.Entity = null;
						previousValue.Registro_de_prisoes.Remove(this);
					}
					this._Processo_Parte.Entity = value;
					if ((value != null))
					{
						value.Registro_de_prisoes.Add(this);
						// The key is written to the fields, not the properties, because the public
						// key setters would throw now that the reference is assigned. Example:
						// assigning a party with Protocolo 120 and Seq_parte 2 sets both key
						// fields to 120 and 2.
						this._Protocolo = value.Protocolo;
						this._Seq_parte = value.Seq_parte;
					}
					else
					{
						// With no parent, both key parts fall back to 0. Because of DeleteOnNull,
						// the row is deleted at SubmitChanges rather than saved with these values.
						this._Protocolo = default(int);
						this._Seq_parte = default(short);
					}
					this.SendPropertyChanged("Processo_Parte");
				}
			}
		}

		[Association(Name="Motivo_prisao_Registro_de_prisoes", Storage="_Motivo_prisao", ThisKey="Cod_motivo", OtherKey="Cod_motivo_prisao", IsForeignKey=true)]
		public Motivo_prisao Motivo_prisao
		{
			get
			{
				return this._Motivo_prisao.Entity;
			}
			set
			{
				Motivo_prisao previousValue = this._Motivo_prisao.Entity;
				if (((previousValue != value) 
							|| (this._Motivo_prisao.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Motivo_prisao.Entity = null;
						previousValue.Registro_de_prisoes.Remove(this);
					}
					this._Motivo_prisao.Entity = value;
					if ((value != null))
					{
						value.Registro_de_prisoes.Add(this);
						// The local column Cod_motivo takes the parent's Cod_motivo_prisao; the
						// names differ, but the mapping pairs them.
						this._Cod_motivo = value.Cod_motivo_prisao;
					}
					else
					{
						// Without a reason entity the column becomes null, which the nullable
						// SmallInt column allows.
						this._Cod_motivo = default(Nullable<short>);
					}
					this.SendPropertyChanged("Motivo_prisao");
				}
			}
		}

		[Association(Name="Motivo_soltura_Registro_de_prisoes", Storage="_Motivo_soltura", ThisKey="Cod_motivo_soltura", OtherKey="Cod_motivo_soltura", IsForeignKey=true)]
		public Motivo_soltura Motivo_soltura
		{
			get
			{
				return this._Motivo_soltura.Entity;
			}
			set
			{
				Motivo_soltura previousValue = this._Motivo_soltura.Entity;
				if (((previousValue != value) 
							|| (this._Motivo_soltura.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Motivo_soltura.Entity = null;
						previousValue.Registro_de_prisoes.Remove(this);
					}
					this._Motivo_soltura.Entity = value;
					if ((value != null))
					{
						value.Registro_de_prisoes.Add(this);
						this._Cod_motivo_soltura = value.Cod_motivo_soltura;
					}
					else
					{
						this._Cod_motivo_soltura = default(Nullable<short>);
					}
					this.SendPropertyChanged("Motivo_soltura");
				}
			}
		}

		[Association(Name="Presidio_Registro_de_prisoes", Storage="_Presidio", ThisKey="Cod_presidio", OtherKey="Cod_prisao", IsForeignKey=true)]
		public Presidio Presidio
		{
			get
			{
				return this._Presidio.Entity;
			}
			set
			{
				Presidio previousValue = this._Presidio.Entity;
				if (((previousValue != value) 
							|| (this._Presidio.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Presidio.Entity = null;
						// Unlike the other three references, Presidio holds a single
						// Registro_de_prisoes rather than a collection. The link is kept by
						// overwriting that one reference: the old Presidio is pointed at null and
						// the new one at this record.
						previousValue.Registro_de_prisoes = null;
					}
					this._Presidio.Entity = value;
					if ((value != null))
					{
						value.Registro_de_prisoes = this;
						// The local Cod_presidio takes the Presidio's Cod_prisao, the column named
						// as OtherKey in the association mapping.
						this._Cod_presidio = value.Cod_prisao;
					}
					else
					{
						this._Cod_presidio = default(Nullable<int>);
					}
					this.SendPropertyChanged("Presidio");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// One shared args object with an empty property name is passed for every change,
				// so PropertyChanging listeners learn that something is changing but not which
				// property.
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
		/// Returns a new, detached record. With keepKey true the three key parts are copied; the
		/// clone's references are still unloaded, so the guarded key setters do not throw. With
		/// keepKey false, Protocolo and Seq_parte stay 0 until they are set or Processo_Parte is
		/// assigned, and Chave_prisoes comes from the database on insert. The four references are
		/// not copied, only their key columns.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			var entity = new Registro_de_prisoes();
			if (keepKey)
				entity.Protocolo = Protocolo;
			if (keepKey)
				entity.Seq_parte = Seq_parte;
			if (keepKey)
				entity.Chave_prisoes = Chave_prisoes;
			entity.Data_prisao = Data_prisao;
			entity.Cod_presidio = Cod_presidio;
			entity.Cod_motivo = Cod_motivo;
			entity.Data_soltura_fuga = Data_soltura_fuga;
			entity.Cod_motivo_soltura = Cod_motivo_soltura;
			entity.Previsao_soltura = Previsao_soltura;
			entity.Ultima_atualizacao = Ultima_atualizacao;
			entity.Seq_transmissao = Seq_transmissao;
			entity.Cod_lotacao = Cod_lotacao;
			entity.Cod_tipo_prisao = Cod_tipo_prisao;
			entity.Venc_Prisao = Venc_Prisao;
			entity.Corregedoria = Corregedoria;
			entity.Data_pop_carc = Data_pop_carc;
			entity.Obs_prisao = Obs_prisao;
			return entity;
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
