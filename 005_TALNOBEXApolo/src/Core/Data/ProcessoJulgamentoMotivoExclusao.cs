/*
 * Maps each row of dbo.ProcessoJulgamentoMotivoExclusao to a change-notifying object and exposes
 * the ProcessoJulgamento rows that point to it through an EntitySet. The constructor builds that
 * set with attach and detach callbacks that set or clear each child's
 * ProcessoJulgamentoMotivoExclusao. Adding or removing a child therefore also updates the child's
 * IDMotivoExclusao through its own association setter.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProcessoJulgamentoMotivoExclusao")]
	public class ProcessoJulgamentoMotivoExclusao : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDMotivoExclusao;
		
		private string _Descricao;
		
		private EntitySet<ProcessoJulgamento> _ProcessoJulgamentos;
		
		public ProcessoJulgamentoMotivoExclusao()
		{
			this._ProcessoJulgamentos = new EntitySet<ProcessoJulgamento>(new Action<ProcessoJulgamento>(this.attach_ProcessoJulgamentos), new Action<ProcessoJulgamento>(this.detach_ProcessoJulgamentos));
		}
		
		/// <summary>
		/// Key supplied by the caller, not generated by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDMotivoExclusao", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDMotivoExclusao
		{
			get
			{
				return this._IDMotivoExclusao;
			}
			set
			{
				if ((this._IDMotivoExclusao != value))
				{
					this.SendPropertyChanging();
					this._IDMotivoExclusao = value;
					this.SendPropertyChanged("IDMotivoExclusao");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull false on a NOT NULL column: a null Descricao cannot be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descricao", DbType="VarChar(80) NOT NULL", CanBeNull=false)]
		public string Descricao
		{
			get
			{
				return this._Descricao;
			}
			set
			{
				if ((this._Descricao != value))
				{
					this.SendPropertyChanging();
					this._Descricao = value;
					this.SendPropertyChanged("Descricao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProcessoJulgamentoMotivoExclusao_ProcessoJulgamento", Storage="_ProcessoJulgamentos", ThisKey="IDMotivoExclusao", OtherKey="IDMotivoExclusao")]
		public EntitySet<ProcessoJulgamento> ProcessoJulgamentos
		{
			get
			{
				return this._ProcessoJulgamentos;
			}
			set
			{
				// Assign replaces the set's contents with the given rows, so each removed child
				// passes through the detach callback and each new one through attach.
				this._ProcessoJulgamentos.Assign(value);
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
		
		private void attach_ProcessoJulgamentos(ProcessoJulgamento entity)
		{
			// Raised on the parent, with no property name, before the child is rewired; the
			// child's setter then records this parent and copies its IDMotivoExclusao.
			this.SendPropertyChanging();
			entity.ProcessoJulgamentoMotivoExclusao = this;
		}
		
		private void detach_ProcessoJulgamentos(ProcessoJulgamento entity)
		{
			this.SendPropertyChanging();
			// The child's setter clears its reference and sets its IDMotivoExclusao to null.
			entity.ProcessoJulgamentoMotivoExclusao = null;
		}
		/// <summary>
		/// The copy starts with the empty set made by the constructor; child rows are not cloned.
		/// </summary>
		public object CloneEntity(bool keepKey)
		{
			ProcessoJulgamentoMotivoExclusao entity = new ProcessoJulgamentoMotivoExclusao();
			if (keepKey)
				entity.IDMotivoExclusao = this.IDMotivoExclusao;
			entity.Descricao = this.Descricao;
			return entity; 
		}
	}
}
