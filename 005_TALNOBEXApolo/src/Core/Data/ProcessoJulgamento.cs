/*
 * Maps each row of dbo.ProcessoJulgamento to a change-notifying object. Each setter compares,
 * raises PropertyChanging, writes the field and raises PropertyChanged with the property name.
 * IDMotivoExclusao is both a nullable column and the foreign key of a many-to-one link to
 * ProcessoJulgamentoMotivoExclusao, whose ProcessoJulgamentos set points back here. The
 * association setter and that set's attach and detach callbacks call each other, and the order of
 * steps in the setter keeps this from looping. CloneEntity copies every column, and the key only
 * when asked, into a fresh instance.
 */
namespace TALNOBEX.Apolo.Core.Data
{
	using global::System.Data.Linq;
	using global::System.Data.Linq.Mapping;
	using global::System.Data;
	using global::System.Collections.Generic;
	using global::System.Reflection;
	using global::System.Linq;
	using global::System.Linq.Expressions;
	using global::System.ComponentModel;
	using global::System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProcessoJulgamento")]
	public class ProcessoJulgamento : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		/// <summary>
		/// One shared instance with an empty name serves all raises, so PropertyChanging never says
		/// which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDProcessoJulgamento;
		
		private int _OrdemJulgamento;
		
		private int _Cod_comarca;
		
		private int _Protocolo;
		
		/// <summary>
		/// Non-nullable, so a new instance holds DateTime.MinValue here until set, a value below
		/// the range of the SQL datetime column it maps to.
		/// </summary>
		private System.DateTime _Data_inclusao;
		
		private System.Nullable<int> _ChaveSentenca;
		
		private System.Nullable<int> _IDMotivoExclusao;
		
		private System.Nullable<System.DateTime> _DataExclusao;
		
		private System.Nullable<int> _ChaveDecisaoExclusao;
		
		private System.Nullable<int> _CodUsuarioExclusao;
		
		private System.Nullable<int> _IDMotivoAlteracaoOrdem;
		
		private System.Nullable<int> _CodUsuarioConsolidou;
		
		/// <summary>
		/// Non-nullable int, so a new instance writes 0 here unless it is set.
		/// </summary>
		private int _Seq_transmissao;

		/// <summary>
		/// Same NOT NULL DateTime rule as Data_inclusao: it needs a real value before the row is
		/// written.
		/// </summary>
		private System.DateTime _Ultima_atualizacao;

		private string _Observacao;
		
		/// <summary>
		/// Its HasLoadedOrAssignedValue flag is false for the default struct made in the
		/// constructor, and it decides whether IDMotivoExclusao can still be set directly.
		/// </summary>
		private EntityRef<ProcessoJulgamentoMotivoExclusao> _ProcessoJulgamentoMotivoExclusao;
		
		public ProcessoJulgamento()
		{
			this._ProcessoJulgamentoMotivoExclusao = default(EntityRef<ProcessoJulgamentoMotivoExclusao>);
		}
		
		/// <summary>
		/// Identity column: the database generates the value and AutoSync OnInsert reads it back
		/// after insert, so new rows may leave it at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDProcessoJulgamento", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDProcessoJulgamento
		{
			get
			{
				return this._IDProcessoJulgamento;
			}
			set
			{
				// Equal values return at once, so no change is recorded.
				if ((this._IDProcessoJulgamento != value))
				{
					this.SendPropertyChanging();
					this._IDProcessoJulgamento = value;
					this.SendPropertyChanged("IDProcessoJulgamento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdemJulgamento", DbType="Int NOT NULL")]
		public int OrdemJulgamento
		{
			get
			{
				return this._OrdemJulgamento;
			}
			set
			{
				if ((this._OrdemJulgamento != value))
				{
					this.SendPropertyChanging();
					this._OrdemJulgamento = value;
					this.SendPropertyChanged("OrdemJulgamento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cod_comarca", DbType="Int NOT NULL")]
		public int Cod_comarca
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
					this.SendPropertyChanging();
					this._Protocolo = value;
					this.SendPropertyChanged("Protocolo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_inclusao", DbType="DateTime NOT NULL")]
		public System.DateTime Data_inclusao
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
		
		/// <summary>
		/// ChaveSentenca and the other nullable codes below, apart from IDMotivoExclusao, have no
		/// association mapped in this class, so their setters carry no guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChaveSentenca", DbType="Int")]
		public System.Nullable<int> ChaveSentenca
		{
			get
			{
				return this._ChaveSentenca;
			}
			set
			{
				if ((this._ChaveSentenca != value))
				{
					this.SendPropertyChanging();
					this._ChaveSentenca = value;
					this.SendPropertyChanged("ChaveSentenca");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDMotivoExclusao", DbType="Int")]
		public System.Nullable<int> IDMotivoExclusao
		{
			get
			{
				return this._IDMotivoExclusao;
			}
			set
			{
				if ((this._IDMotivoExclusao != value))
				{
					// After the reference is loaded or assigned, the id can only move through the
					// ProcessoJulgamentoMotivoExclusao property, which updates both, so a direct
					// change throws.
					if (this._ProcessoJulgamentoMotivoExclusao.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDMotivoExclusao = value;
					this.SendPropertyChanged("IDMotivoExclusao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataExclusao", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataExclusao
		{
			get
			{
				return this._DataExclusao;
			}
			set
			{
				if ((this._DataExclusao != value))
				{
					this.SendPropertyChanging();
					this._DataExclusao = value;
					this.SendPropertyChanged("DataExclusao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChaveDecisaoExclusao", DbType="Int")]
		public System.Nullable<int> ChaveDecisaoExclusao
		{
			get
			{
				return this._ChaveDecisaoExclusao;
			}
			set
			{
				if ((this._ChaveDecisaoExclusao != value))
				{
					this.SendPropertyChanging();
					this._ChaveDecisaoExclusao = value;
					this.SendPropertyChanged("ChaveDecisaoExclusao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodUsuarioExclusao", DbType="Int")]
		public System.Nullable<int> CodUsuarioExclusao
		{
			get
			{
				return this._CodUsuarioExclusao;
			}
			set
			{
				if ((this._CodUsuarioExclusao != value))
				{
					this.SendPropertyChanging();
					this._CodUsuarioExclusao = value;
					this.SendPropertyChanged("CodUsuarioExclusao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDMotivoAlteracaoOrdem", DbType="Int")]
		public System.Nullable<int> IDMotivoAlteracaoOrdem
		{
			get
			{
				return this._IDMotivoAlteracaoOrdem;
			}
			set
			{
				if ((this._IDMotivoAlteracaoOrdem != value))
				{
					this.SendPropertyChanging();
					this._IDMotivoAlteracaoOrdem = value;
					this.SendPropertyChanged("IDMotivoAlteracaoOrdem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodUsuarioConsolidou", DbType="Int")]
		public System.Nullable<int> CodUsuarioConsolidou
		{
			get
			{
				return this._CodUsuarioConsolidou;
			}
			set
			{
				if ((this._CodUsuarioConsolidou != value))
				{
					this.SendPropertyChanging();
					this._CodUsuarioConsolidou = value;
					this.SendPropertyChanged("CodUsuarioConsolidou");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ultima_atualizacao", DbType="DateTime NOT NULL")]
		public System.DateTime Ultima_atualizacao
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
		
		/// <summary>
		/// NVarChar(MAX) is a Unicode column with no declared length limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observacao", DbType="NVarChar(MAX)")]
		public string Observacao
		{
			get
			{
				return this._Observacao;
			}
			set
			{
				if ((this._Observacao != value))
				{
					this.SendPropertyChanging();
					this._Observacao = value;
					this.SendPropertyChanged("Observacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProcessoJulgamentoMotivoExclusao_ProcessoJulgamento", Storage="_ProcessoJulgamentoMotivoExclusao", ThisKey="IDMotivoExclusao", OtherKey="IDMotivoExclusao", IsForeignKey=true)]
		public ProcessoJulgamentoMotivoExclusao ProcessoJulgamentoMotivoExclusao
		{
			get
			{
				return this._ProcessoJulgamentoMotivoExclusao.Entity;
			}
			set
			{
				ProcessoJulgamentoMotivoExclusao previousValue = this._ProcessoJulgamentoMotivoExclusao.Entity;
				// Also runs on the first assignment even when both sides are null, which marks the
				// reference as assigned and sets the id to null.
				if (((previousValue != value) 
							|| (this._ProcessoJulgamentoMotivoExclusao.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Remove triggers the set's detach callback, which assigns null back
						// through this setter. With Entity already null and marked assigned, that
						// nested call finds previousValue equal to value and stops.
						this._ProcessoJulgamentoMotivoExclusao.Entity = null;
						previousValue.ProcessoJulgamentos.Remove(this);
					}
					// Set before Add for the same reason: Add triggers attach_ProcessoJulgamentos,
					// which assigns this parent back through this setter, and the nested call sees
					// it already in place.
					this._ProcessoJulgamentoMotivoExclusao.Entity = value;
					if ((value != null))
					{
						value.ProcessoJulgamentos.Add(this);
						// Written directly because the public id setter would now throw; a motivo
						// with IDMotivoExclusao 3 gives this row 3, and null gives null.
						this._IDMotivoExclusao = value.IDMotivoExclusao;
					}
					else
					{
						this._IDMotivoExclusao = default(Nullable<int>);
					}
					this.SendPropertyChanged("ProcessoJulgamentoMotivoExclusao");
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
		/// <summary>
		/// Copies through the public setters onto an instance with no listeners, so no events reach
		/// anyone. IDMotivoExclusao is accepted because the clone's reference is unassigned, and
		/// the motivo object itself is not copied. With keepKey false the identity column fills the
		/// key on insert.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			ProcessoJulgamento entity = new ProcessoJulgamento();
			if (keepKey)
				entity.IDProcessoJulgamento = this.IDProcessoJulgamento;
			entity.OrdemJulgamento = this.OrdemJulgamento;
			entity.Cod_comarca = this.Cod_comarca;
			entity.Protocolo = this.Protocolo;
			entity.Data_inclusao = this.Data_inclusao;
			entity.ChaveSentenca = this.ChaveSentenca;
			entity.IDMotivoExclusao = this.IDMotivoExclusao;
			entity.DataExclusao = this.DataExclusao;
			entity.ChaveDecisaoExclusao = this.ChaveDecisaoExclusao;
			entity.CodUsuarioExclusao = this.CodUsuarioExclusao;
			entity.IDMotivoAlteracaoOrdem = this.IDMotivoAlteracaoOrdem;
			entity.CodUsuarioConsolidou = this.CodUsuarioConsolidou;
			entity.Seq_transmissao = this.Seq_transmissao;
			entity.Ultima_atualizacao = this.Ultima_atualizacao;
			entity.Observacao = this.Observacao;
			return entity; 
		}
	}
}
