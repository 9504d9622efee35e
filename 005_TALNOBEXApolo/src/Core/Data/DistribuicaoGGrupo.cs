/*
 * Maps dbo.DistribuicaoGGrupo, a group with a short description that owns a set of
 * DistribuicaoGParticipante rows. The set is built with attach and detach callbacks, so adding a
 * participant to it, or removing one, also sets or clears that participant's group reference and
 * its IDDistribuicaoGGrupo. Setters write only on a real change and raise PropertyChanging before
 * and PropertyChanged after the write. CloneEntity copies the description and, if asked, the key.
 */
using System;
using System.Data.Common;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace TALNOBEX.Apolo.Core.Data
{
	[Table(Name="dbo.DistribuicaoGGrupo")]
	public class DistribuicaoGGrupo : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDDistribuicaoGGrupo;
		
		private string _Descricao;
		
		private EntitySet<DistribuicaoGParticipante> _DistribuicaoGParticipantes;
		
		public DistribuicaoGGrupo()
		{
			// The two callbacks run whenever a participant enters or leaves the set, so a
			// maintainer can call Add or Remove on the set and the foreign key on the participant
			// still follows.
			this._DistribuicaoGParticipantes = new EntitySet<DistribuicaoGParticipante>(new Action<DistribuicaoGParticipante>(this.attach_DistribuicaoGParticipantes), new Action<DistribuicaoGParticipante>(this.detach_DistribuicaoGParticipantes));
		}
		
		[Column(Storage="_IDDistribuicaoGGrupo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._IDDistribuicaoGGrupo = value;
					this.SendPropertyChanged("IDDistribuicaoGGrupo");
				}
			}
		}
		
		/// <summary>
		/// Up to 30 characters in the column; the setter itself does not check the length.
		/// </summary>
		[Column(Storage="_Descricao", DbType="VarChar(30)")]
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
		
		[Association(Name="DistribuicaoGGrupo_DistribuicaoGParticipante", Storage="_DistribuicaoGParticipantes", ThisKey="IDDistribuicaoGGrupo", OtherKey="IDDistribuicaoGGrupo")]
		public EntitySet<DistribuicaoGParticipante> DistribuicaoGParticipantes
		{
			get
			{
				return this._DistribuicaoGParticipantes;
			}
			set
			{
				// Replaces the set's contents with those of value instead of swapping the
				// instance, so the callbacks wired in the constructor stay in place.
				this._DistribuicaoGParticipantes.Assign(value);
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
		
		private void attach_DistribuicaoGParticipantes(DistribuicaoGParticipante entity)
		{
			this.SendPropertyChanging();
			// Assigning the back reference runs the participant's association setter, which also
			// copies this group's IDDistribuicaoGGrupo into the participant's key field.
			entity.DistribuicaoGGrupo = this;
		}
		
		private void detach_DistribuicaoGParticipantes(DistribuicaoGParticipante entity)
		{
			this.SendPropertyChanging();
			// Clearing the reference makes the participant's setter reset its IDDistribuicaoGGrupo
			// to 0.
			entity.DistribuicaoGGrupo = null;
		}
		
    /// <summary>
    /// The clone has an empty participant set; participants are not copied.
    /// </summary>
    public object CloneEntity(bool keepKey) 
    {
	    var result = new DistribuicaoGGrupo();

			if (keepKey)
			{	
				result.IDDistribuicaoGGrupo = this.IDDistribuicaoGGrupo;
			}

		  result.Descricao = this.Descricao;
		  return result;
    }

	}
}
