/*
 * Maps one row of dbo.[Cargas-Itens] for LINQ to SQL. The row is identified by a four-column key:
 * Seq_Carga, Proc_doc, Protocolo and Id_documento. Its Carga reference is the child side of the
 * Carga_Cargas_Iten association. The Carga setter removes the item from its old parent's set, adds
 * it to the new parent's set, and copies the parent's key into Seq_Carga. Once that reference has
 * been loaded or assigned, the Seq_Carga setter refuses to change the foreign key, so the link can
 * then change only through Carga. Column setters use the same skip, hook, notify and store order
 * as Carga. CloneEntity copies the columns into a new, unattached item.
 */
namespace TALNOBEX.Apolo.Core.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[Cargas-Itens]")]
	public partial class Cargas_Iten : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// One static instance is shared by every item and raised before each change, so notifying
		/// allocates nothing. It does not carry the property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This field is both the foreign key to Carga and part of the composite primary key. The
		/// Carga setter writes it directly.
		/// </summary>
		private int _Seq_Carga;
		
		/// <summary>
		/// A TinyInt part of the composite key, so its values range from 0 to 255.
		/// </summary>
		private byte _Proc_doc;
		
		private int _Protocolo;
		
		private int _Id_documento;
		
		/// <summary>
		/// A NOT NULL TinyInt column stored as a byte rather than a bool, so it can hold any value
		/// from 0 to 255.
		/// </summary>
		private byte _Recebido;
		
		private System.Nullable<System.DateTime> _Data_Retorno;
		
		private string _Objetivo;
		
		private System.Nullable<int> _Seq_Carga_Anterior;
		
		private System.Nullable<System.DateTime> _Data_recebimento;
		
		private System.Nullable<System.DateTime> _Data_cancelamento;
		
		private System.Nullable<int> _Cod_usuario_recebeu;
		
		private System.Nullable<int> _Cod_usuario_cancelou;
		
		/// <summary>
		/// The database fills this value on insert. It is not part of the primary key.
		/// </summary>
		private int _Id_item_carga;
		
		private System.Nullable<bool> _Devolveu;
		
		private System.Nullable<byte> _Prazo_para;
		
		private System.Nullable<System.DateTime> _Data_visto;
		
		private System.Nullable<int> _Cod_usuario_visto;
		
		private string _Motivo_cancelamento;
		
		private int _Cod_Comarca;
		
		private System.Nullable<int> _Seq_transmissao;
		
		/// <summary>
		/// Holds the parent reference. Its default value has no loaded or assigned entity until
		/// LINQ to SQL loads the parent or the Carga setter runs.
		/// </summary>
		private EntityRef<Carga> _Carga;

		#region Métodos de Extensibilidade
		/// <summary>
		/// Hooks with no implementing declaration are removed by the compiler together with their
		/// calls.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnSeq_CargaChanging(int value);
		partial void OnSeq_CargaChanged();
		partial void OnProc_docChanging(byte value);
		partial void OnProc_docChanged();
		partial void OnProtocoloChanging(int value);
		partial void OnProtocoloChanged();
		partial void OnId_documentoChanging(int value);
		partial void OnId_documentoChanged();
		partial void OnRecebidoChanging(byte value);
		partial void OnRecebidoChanged();
		partial void OnData_RetornoChanging(System.Nullable<System.DateTime> value);
		partial void OnData_RetornoChanged();
		partial void OnObjetivoChanging(string value);
		partial void OnObjetivoChanged();
		partial void OnSeq_Carga_AnteriorChanging(System.Nullable<int> value);
		partial void OnSeq_Carga_AnteriorChanged();
		partial void OnData_recebimentoChanging(System.Nullable<System.DateTime> value);
		partial void OnData_recebimentoChanged();
		partial void OnData_cancelamentoChanging(System.Nullable<System.DateTime> value);
		partial void OnData_cancelamentoChanged();
		partial void OnCod_usuario_recebeuChanging(System.Nullable<int> value);
		partial void OnCod_usuario_recebeuChanged();
		partial void OnCod_usuario_cancelouChanging(System.Nullable<int> value);
		partial void OnCod_usuario_cancelouChanged();
		partial void OnId_item_cargaChanging(int value);
		partial void OnId_item_cargaChanged();
		partial void OnDevolveuChanging(System.Nullable<bool> value);
		partial void OnDevolveuChanged();
		partial void OnPrazo_paraChanging(System.Nullable<byte> value);
		partial void OnPrazo_paraChanged();
		partial void OnData_vistoChanging(System.Nullable<System.DateTime> value);
		partial void OnData_vistoChanged();
		partial void OnCod_usuario_vistoChanging(System.Nullable<int> value);
		partial void OnCod_usuario_vistoChanged();
		partial void OnMotivo_cancelamentoChanging(string value);
		partial void OnMotivo_cancelamentoChanged();
		partial void OnCod_ComarcaChanging(int value);
		partial void OnCod_ComarcaChanged();
		partial void OnSeq_transmissaoChanging(System.Nullable<int> value);
		partial void OnSeq_transmissaoChanged();
		#endregion
		
		/// <summary>
		/// The EntityRef starts empty, so Seq_Carga can be set freely until a parent is loaded or
		/// assigned. OnCreated runs last, after the reference is initialised.
		/// </summary>
		public Cargas_Iten()
		{
			this._Carga = default(EntityRef<Carga>);
			OnCreated();
		}
		
		/// <summary>
		/// Changing the foreign key throws once Carga has been loaded or assigned, even if it was
		/// assigned null, because the key and the reference must not disagree. The check comes
		/// before the hooks and events, so a rejected change leaves no trace. For example, changing
		/// Seq_Carga from 42 to 7 on an item loaded with its parent throws; assigning Carga to the
		/// parent with key 7 works. Assigning the current value skips the check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_Carga", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Seq_Carga
		{
			get
			{
				return this._Seq_Carga;
			}
			set
			{
				if ((this._Seq_Carga != value))
				{
					if (this._Carga.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSeq_CargaChanging(value);
					this.SendPropertyChanging();
					this._Seq_Carga = value;
					this.SendPropertyChanged("Seq_Carga");
					this.OnSeq_CargaChanged();
				}
			}
		}
		
		/// <summary>
		/// A key part with no association, so it has no foreign-key guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Proc_doc", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte Proc_doc
		{
			get
			{
				return this._Proc_doc;
			}
			set
			{
				if ((this._Proc_doc != value))
				{
					this.OnProc_docChanging(value);
					this.SendPropertyChanging();
					this._Proc_doc = value;
					this.SendPropertyChanged("Proc_doc");
					this.OnProc_docChanged();
				}
			}
		}
		
		/// <summary>
		/// Another key part. Changing it on a row that is already stored changes which row the
		/// update targets.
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
					this.OnProtocoloChanging(value);
					this.SendPropertyChanging();
					this._Protocolo = value;
					this.SendPropertyChanged("Protocolo");
					this.OnProtocoloChanged();
				}
			}
		}
		
		/// <summary>
		/// The last of the four key parts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_documento", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Id_documento
		{
			get
			{
				return this._Id_documento;
			}
			set
			{
				if ((this._Id_documento != value))
				{
					this.OnId_documentoChanging(value);
					this.SendPropertyChanging();
					this._Id_documento = value;
					this.SendPropertyChanged("Id_documento");
					this.OnId_documentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Recebido", DbType="TinyInt NOT NULL")]
		public byte Recebido
		{
			get
			{
				return this._Recebido;
			}
			set
			{
				if ((this._Recebido != value))
				{
					this.OnRecebidoChanging(value);
					this.SendPropertyChanging();
					this._Recebido = value;
					this.SendPropertyChanged("Recebido");
					this.OnRecebidoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_Retorno", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_Retorno
		{
			get
			{
				return this._Data_Retorno;
			}
			set
			{
				if ((this._Data_Retorno != value))
				{
					this.OnData_RetornoChanging(value);
					this.SendPropertyChanging();
					this._Data_Retorno = value;
					this.SendPropertyChanged("Data_Retorno");
					this.OnData_RetornoChanged();
				}
			}
		}
		
		/// <summary>
		/// This Text column is excluded from the concurrency check on update and delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Objetivo", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Objetivo
		{
			get
			{
				return this._Objetivo;
			}
			set
			{
				if ((this._Objetivo != value))
				{
					this.OnObjetivoChanging(value);
					this.SendPropertyChanging();
					this._Objetivo = value;
					this.SendPropertyChanged("Objetivo");
					this.OnObjetivoChanged();
				}
			}
		}
		
		/// <summary>
		/// A plain nullable Int. Unlike Seq_Carga, it has no association in this mapping and no
		/// guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq_Carga_Anterior", DbType="Int")]
		public System.Nullable<int> Seq_Carga_Anterior
		{
			get
			{
				return this._Seq_Carga_Anterior;
			}
			set
			{
				if ((this._Seq_Carga_Anterior != value))
				{
					this.OnSeq_Carga_AnteriorChanging(value);
					this.SendPropertyChanging();
					this._Seq_Carga_Anterior = value;
					this.SendPropertyChanged("Seq_Carga_Anterior");
					this.OnSeq_Carga_AnteriorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_recebimento", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_recebimento
		{
			get
			{
				return this._Data_recebimento;
			}
			set
			{
				if ((this._Data_recebimento != value))
				{
					this.OnData_recebimentoChanging(value);
					this.SendPropertyChanging();
					this._Data_recebimento = value;
					this.SendPropertyChanged("Data_recebimento");
					this.OnData_recebimentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_cancelamento", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_cancelamento
		{
			get
			{
				return this._Data_cancelamento;
			}
			set
			{
				if ((this._Data_cancelamento != value))
				{
					this.OnData_cancelamentoChanging(value);
					this.SendPropertyChanging();
					this._Data_cancelamento = value;
					this.SendPropertyChanged("Data_cancelamento");
					this.OnData_cancelamentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario_recebeu", DbType="Int")]
		public System.Nullable<int> Cod_usuario_recebeu
		{
			get
			{
				return this._Cod_usuario_recebeu;
			}
			set
			{
				if ((this._Cod_usuario_recebeu != value))
				{
					this.OnCod_usuario_recebeuChanging(value);
					this.SendPropertyChanging();
					this._Cod_usuario_recebeu = value;
					this.SendPropertyChanged("Cod_usuario_recebeu");
					this.OnCod_usuario_recebeuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario_cancelou", DbType="Int")]
		public System.Nullable<int> Cod_usuario_cancelou
		{
			get
			{
				return this._Cod_usuario_cancelou;
			}
			set
			{
				if ((this._Cod_usuario_cancelou != value))
				{
					this.OnCod_usuario_cancelouChanging(value);
					this.SendPropertyChanging();
					this._Cod_usuario_cancelou = value;
					this.SendPropertyChanged("Cod_usuario_cancelou");
					this.OnCod_usuario_cancelouChanged();
				}
			}
		}
		
		/// <summary>
		/// Because of IsDbGenerated, the value is not sent on insert. AutoSync.Always makes LINQ to
		/// SQL read it back into the storage field after each insert and update, overwriting any
		/// value set through this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_item_carga", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Id_item_carga
		{
			get
			{
				return this._Id_item_carga;
			}
			set
			{
				if ((this._Id_item_carga != value))
				{
					this.OnId_item_cargaChanging(value);
					this.SendPropertyChanging();
					this._Id_item_carga = value;
					this.SendPropertyChanged("Id_item_carga");
					this.OnId_item_cargaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Devolveu", DbType="Bit")]
		public System.Nullable<bool> Devolveu
		{
			get
			{
				return this._Devolveu;
			}
			set
			{
				if ((this._Devolveu != value))
				{
					this.OnDevolveuChanging(value);
					this.SendPropertyChanging();
					this._Devolveu = value;
					this.SendPropertyChanged("Devolveu");
					this.OnDevolveuChanged();
				}
			}
		}
		
		/// <summary>
		/// A nullable TinyInt, so it holds null or a value from 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prazo_para", DbType="TinyInt")]
		public System.Nullable<byte> Prazo_para
		{
			get
			{
				return this._Prazo_para;
			}
			set
			{
				if ((this._Prazo_para != value))
				{
					this.OnPrazo_paraChanging(value);
					this.SendPropertyChanging();
					this._Prazo_para = value;
					this.SendPropertyChanged("Prazo_para");
					this.OnPrazo_paraChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_visto", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data_visto
		{
			get
			{
				return this._Data_visto;
			}
			set
			{
				if ((this._Data_visto != value))
				{
					this.OnData_vistoChanging(value);
					this.SendPropertyChanging();
					this._Data_visto = value;
					this.SendPropertyChanged("Data_visto");
					this.OnData_vistoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_usuario_visto", DbType="Int")]
		public System.Nullable<int> Cod_usuario_visto
		{
			get
			{
				return this._Cod_usuario_visto;
			}
			set
			{
				if ((this._Cod_usuario_visto != value))
				{
					this.OnCod_usuario_vistoChanging(value);
					this.SendPropertyChanging();
					this._Cod_usuario_visto = value;
					this.SendPropertyChanged("Cod_usuario_visto");
					this.OnCod_usuario_vistoChanged();
				}
			}
		}
		
		/// <summary>
		/// This Text column is excluded from the concurrency check on update and delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Motivo_cancelamento", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Motivo_cancelamento
		{
			get
			{
				return this._Motivo_cancelamento;
			}
			set
			{
				if ((this._Motivo_cancelamento != value))
				{
					this.OnMotivo_cancelamentoChanging(value);
					this.SendPropertyChanging();
					this._Motivo_cancelamento = value;
					this.SendPropertyChanged("Motivo_cancelamento");
					this.OnMotivo_cancelamentoChanged();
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
					this.OnCod_ComarcaChanging(value);
					this.SendPropertyChanging();
					this._Cod_Comarca = value;
					this.SendPropertyChanged("Cod_Comarca");
					this.OnCod_ComarcaChanged();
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
					this.OnSeq_transmissaoChanging(value);
					this.SendPropertyChanging();
					this._Seq_transmissao = value;
					this.SendPropertyChanged("Seq_transmissao");
					this.OnSeq_transmissaoChanged();
				}
			}
		}
		
		/// <summary>
		/// Setting this to null marks the item for deletion on SubmitChanges because of
		/// DeleteOnNull. The CASCADE delete rule is schema metadata for the database rule between
		/// the two tables.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Carga_Cargas_Iten", Storage="_Carga", ThisKey="Seq_Carga", OtherKey="Seq_Carga", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Carga Carga
		{
			get
			{
				return this._Carga.Entity;
			}
			set
			{
				Carga previousValue = this._Carga.Entity;
				// The setter also proceeds when the reference was never loaded or assigned, so a
				// first assignment of null still records the reference as assigned.
				if (((previousValue != value) 
							|| (this._Carga.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, because Remove calls the
						// parent's detach callback, which sets Carga to null again. That nested
						// call sees a null previous value on an assigned reference and returns at
						// once instead of recursing.
						this._Carga.Entity = null;
						previousValue.Cargas_Itens.Remove(this);
					}
					// Storing the new parent before Add matters for the same reason. The attach
					// callback sets Carga to this same parent, and the nested setter finds it
					// already assigned and does nothing.
					this._Carga.Entity = value;
					if ((value != null))
					{
						value.Cargas_Itens.Add(this);
						// The key is written straight to the field, because the Seq_Carga setter
						// would now throw on the assigned reference. No Seq_Carga change events
						// are raised. For example, a parent with Seq_Carga 42 leaves _Seq_Carga at
						// 42.
						this._Seq_Carga = value.Seq_Carga;
					}
					else
					{
						// Without a parent the foreign key falls back to 0.
						this._Seq_Carga = default(int);
					}
					this.SendPropertyChanged("Carga");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Checks for subscribers, then raises the event with the shared, nameless arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new arguments on each call so that listeners receive the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The Carga reference is not copied, so the clone has no parent. With keepKey true the
		/// clone still carries the parent's Seq_Carga value. With keepKey false all four key parts
		/// stay 0, and Id_item_carga is still copied. The result is returned as object.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			Cargas_Iten entity = new Cargas_Iten();
			if (keepKey)
			{
				// The setter's foreign-key guard passes here, because the new item's EntityRef has
				// not been loaded or assigned.
				entity.Seq_Carga = this.Seq_Carga;
			}
			if (keepKey)
			{
				entity.Proc_doc = this.Proc_doc;
			}
			if (keepKey)
			{
				entity.Protocolo = this.Protocolo;
			}
			if (keepKey)
			{
				entity.Id_documento = this.Id_documento;
			}
			entity.Recebido = this.Recebido;
			entity.Data_Retorno = this.Data_Retorno;
			entity.Objetivo = this.Objetivo;
			entity.Seq_Carga_Anterior = this.Seq_Carga_Anterior;
			entity.Data_recebimento = this.Data_recebimento;
			entity.Data_cancelamento = this.Data_cancelamento;
			entity.Cod_usuario_recebeu = this.Cod_usuario_recebeu;
			entity.Cod_usuario_cancelou = this.Cod_usuario_cancelou;
			entity.Id_item_carga = this.Id_item_carga;
			entity.Devolveu = this.Devolveu;
			entity.Prazo_para = this.Prazo_para;
			entity.Data_visto = this.Data_visto;
			entity.Cod_usuario_visto = this.Cod_usuario_visto;
			entity.Motivo_cancelamento = this.Motivo_cancelamento;
			entity.Cod_Comarca = this.Cod_Comarca;
			entity.Seq_transmissao = this.Seq_transmissao;
			return entity;
		}
	}
}
#pragma warning restore 1591
