/*
 * Maps dbo.DistribuicaoGParticipante, the middle of a chain: each participant belongs to one
 * DistribuicaoGGrupo and owns a set of DistribuicaoGControle rows. The DistribuicaoGGrupo setter
 * removes the participant from the old group's set and adds it to the new one, while the set's
 * attach and detach callbacks point each control row back at this participant. Both directions are
 * written so that the nested calls they trigger find the work already done and stop. Setters raise
 * PropertyChanging before and PropertyChanged after each real change, and CloneEntity copies the
 * scalar columns only.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace TALNOBEX.Apolo.Core.Data
{
	[Table(Name="dbo.DistribuicaoGParticipante")]
	public class DistribuicaoGParticipante : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDDistribuicaoGParticipante;
		
		private int _IDDistribuicaoGGrupo;
		
		private int _CodigoParticipante;
		
		private System.Nullable<System.DateTime> _DataInclusao;
		
		private System.Nullable<System.DateTime> _DataExclusao;
		
		private EntitySet<DistribuicaoGControle> _DistribuicaoGControles;
		
		private EntityRef<DistribuicaoGGrupo> _DistribuicaoGGrupo;
		
		public DistribuicaoGParticipante()
		{
			// The callbacks let code add or remove control rows through this set and still have
			// each row's reference and foreign key follow.
			this._DistribuicaoGControles = new EntitySet<DistribuicaoGControle>(new Action<DistribuicaoGControle>(this.attach_DistribuicaoGControles), new Action<DistribuicaoGControle>(this.detach_DistribuicaoGControles));
			this._DistribuicaoGGrupo = default(EntityRef<DistribuicaoGGrupo>);
		}
		
		/// <summary>
		/// Database-generated identity, read back after insert by AutoSync.OnInsert; 0 before that.
		/// </summary>
		[Column(Storage="_IDDistribuicaoGParticipante", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDDistribuicaoGParticipante
		{
			get
			{
				return this._IDDistribuicaoGParticipante;
			}
			set
			{
				if ((this._IDDistribuicaoGParticipante != value))
				{
					this.SendPropertyChanging();
					this._IDDistribuicaoGParticipante = value;
					this.SendPropertyChanged("IDDistribuicaoGParticipante");
				}
			}
		}
		
		[Column(Storage="_IDDistribuicaoGGrupo", DbType="Int NOT NULL")]
		public int IDDistribuicaoGGrupo
		{
			get
			{
				return this._IDDistribuicaoGGrupo;
			}
			set
			{
				if ((this._IDDistribuicaoGGrupo != value))
				{
					// After the group reference has been loaded or assigned, the key may only
					// change by assigning DistribuicaoGGrupo; a direct write throws.
					if (this._DistribuicaoGGrupo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDDistribuicaoGGrupo = value;
					this.SendPropertyChanged("IDDistribuicaoGGrupo");
				}
			}
		}
		
		[Column(Storage="_CodigoParticipante", DbType="Int NOT NULL")]
		public int CodigoParticipante
		{
			get
			{
				return this._CodigoParticipante;
			}
			set
			{
				if ((this._CodigoParticipante != value))
				{
					this.SendPropertyChanging();
					this._CodigoParticipante = value;
					this.SendPropertyChanged("CodigoParticipante");
				}
			}
		}
		
		[Column(Storage="_DataInclusao", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataInclusao
		{
			get
			{
				return this._DataInclusao;
			}
			set
			{
				// Nullable comparison: null to null raises no events, and null to a date or back
				// counts as a change.
				if ((this._DataInclusao != value))
				{
					this.SendPropertyChanging();
					this._DataInclusao = value;
					this.SendPropertyChanged("DataInclusao");
				}
			}
		}
		
		[Column(Storage="_DataExclusao", DbType="DateTime")]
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
		
		[Association(Name="DistribuicaoGParticipante_DistribuicaoGControle", Storage="_DistribuicaoGControles", ThisKey="IDDistribuicaoGParticipante", OtherKey="IDDistribuicaoGParticipante")]
		public EntitySet<DistribuicaoGControle> DistribuicaoGControles
		{
			get
			{
				return this._DistribuicaoGControles;
			}
			set
			{
				this._DistribuicaoGControles.Assign(value);
			}
		}
		
		[Association(Name="DistribuicaoGGrupo_DistribuicaoGParticipante", Storage="_DistribuicaoGGrupo", ThisKey="IDDistribuicaoGGrupo", OtherKey="IDDistribuicaoGGrupo", IsForeignKey=true)]
		public DistribuicaoGGrupo DistribuicaoGGrupo
		{
			get
			{
				return this._DistribuicaoGGrupo.Entity;
			}
			set
			{
				DistribuicaoGGrupo previousValue = this._DistribuicaoGGrupo.Entity;
				// Also runs when the value is unchanged but the reference was never loaded or
				// assigned, so that first assignment is recorded.
				if (((previousValue != value) 
							|| (this._DistribuicaoGGrupo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first so that the detach callback on the old group, which
						// assigns null here, finds nothing left to change.
						this._DistribuicaoGGrupo.Entity = null;
						previousValue.DistribuicaoGParticipantes.Remove(this);
					}
					this._DistribuicaoGGrupo.Entity = value;
					if ((value != null))
					{
						// The group's attach callback assigns this participant back; Entity
						// already holds value, so that call returns without effect.
						value.DistribuicaoGParticipantes.Add(this);
						// Direct field write, bypassing the key setter's guard; a group not yet
						// inserted passes key 0.
						this._IDDistribuicaoGGrupo = value.IDDistribuicaoGGrupo;
					}
					else
					{
						this._IDDistribuicaoGGrupo = default(int);
					}
					this.SendPropertyChanged("DistribuicaoGGrupo");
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
		/// Raises PropertyChanging on this participant first, then runs the control row's
		/// association setter, which sets its key to this participant's ID.
		/// </summary>
		private void attach_DistribuicaoGControles(DistribuicaoGControle entity)
		{
			this.SendPropertyChanging();
			entity.DistribuicaoGParticipante = this;
		}
		
		/// <summary>
		/// The control row's setter then resets its IDDistribuicaoGParticipante to 0.
		/// </summary>
		private void detach_DistribuicaoGControles(DistribuicaoGControle entity)
		{
			this.SendPropertyChanging();
			entity.DistribuicaoGParticipante = null;
		}
		
    /// <summary>
    /// The clone keeps the group key but has no group reference and an empty control set, so the
    /// key write passes the guard.
    /// </summary>
    public object CloneEntity(bool keepKey) 
    {
	    var result = new DistribuicaoGParticipante();

			if (keepKey)
			{	
				result.IDDistribuicaoGParticipante = this.IDDistribuicaoGParticipante;
			}

		  result.IDDistribuicaoGGrupo = this.IDDistribuicaoGGrupo;	

		  result.CodigoParticipante = this.CodigoParticipante;	

		  result.DataInclusao = this.DataInclusao;	

		  result.DataExclusao = this.DataExclusao;
		  return result;
    }

	}
}
