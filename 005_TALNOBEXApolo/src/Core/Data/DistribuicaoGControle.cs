/*
 * Maps one row of dbo.DistribuicaoGControle for LINQ to SQL and ties it to a single
 * DistribuicaoGParticipante through the IDDistribuicaoGParticipante column. A column setter writes
 * only when the new value differs, raising PropertyChanging before the write and PropertyChanged
 * after it, so change tracking sees both states. The association setter keeps both sides in step:
 * it removes this row from the old participant's DistribuicaoGControles, adds it to the new one
 * and copies that participant's key into the foreign key field. CloneEntity copies the scalar
 * columns into a new, unattached instance.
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
	[Table(Name="dbo.DistribuicaoGControle")]
	public class DistribuicaoGControle : INotifyPropertyChanging, INotifyPropertyChanged, IEntityCloneable
	{
		/// <summary>
		/// One shared instance with an empty name, so PropertyChanging never says which property is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDDistribuicaoGControle;
		
		private int _Rodada;
		
		private int _IDDistribuicaoGParticipante;
		
		private int _Protocolo;
		
		private System.Nullable<System.DateTime> _DataDistribuicao;
		
		private EntityRef<DistribuicaoGParticipante> _DistribuicaoGParticipante;
		
		public DistribuicaoGControle()
		{
			this._DistribuicaoGParticipante = default(EntityRef<DistribuicaoGParticipante>);
		}
		
		/// <summary>
		/// The database assigns the identity, and AutoSync.OnInsert reads it back after the insert,
		/// so a new entity holds 0 until it is submitted.
		/// </summary>
		[Column(Storage="_IDDistribuicaoGControle", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDDistribuicaoGControle
		{
			get
			{
				return this._IDDistribuicaoGControle;
			}
			set
			{
				if ((this._IDDistribuicaoGControle != value))
				{
					this.SendPropertyChanging();
					this._IDDistribuicaoGControle = value;
					this.SendPropertyChanged("IDDistribuicaoGControle");
				}
			}
		}
		
		[Column(Storage="_Rodada", DbType="Int NOT NULL")]
		public int Rodada
		{
			get
			{
				return this._Rodada;
			}
			set
			{
				if ((this._Rodada != value))
				{
					this.SendPropertyChanging();
					this._Rodada = value;
					this.SendPropertyChanged("Rodada");
				}
			}
		}
		
		[Column(Storage="_IDDistribuicaoGParticipante", DbType="Int NOT NULL")]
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
					// Once the participant reference has been loaded or assigned, the key can only
					// change through the DistribuicaoGParticipante property; a direct write throws
					// instead of letting the key and the reference disagree.
					if (this._DistribuicaoGParticipante.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDDistribuicaoGParticipante = value;
					this.SendPropertyChanged("IDDistribuicaoGParticipante");
				}
			}
		}
		
		[Column(Storage="_Protocolo", DbType="Int NOT NULL")]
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
		
		[Column(Storage="_DataDistribuicao", DbType="DateTime NULL")]
		public System.Nullable<System.DateTime> DataDistribuicao
		{
			get
			{
				return this._DataDistribuicao;
			}
			set
			{
				if ((this._DataDistribuicao != value))
				{
					this.SendPropertyChanging();
					this._DataDistribuicao = value;
					this.SendPropertyChanged("DataDistribuicao");
				}
			}
		}
		
		[Association(Name="DistribuicaoGParticipante_DistribuicaoGControle", Storage="_DistribuicaoGParticipante", ThisKey="IDDistribuicaoGParticipante", OtherKey="IDDistribuicaoGParticipante", IsForeignKey=true)]
		public DistribuicaoGParticipante DistribuicaoGParticipante
		{
			get
			{
				return this._DistribuicaoGParticipante.Entity;
			}
			set
			{
				DistribuicaoGParticipante previousValue = this._DistribuicaoGParticipante.Entity;
				// The second test lets the first assignment run even when the value equals the
				// current one (for example null onto a reference never loaded), so the reference
				// becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._DistribuicaoGParticipante.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove matters because the participant's
						// detach callback assigns null back here; with Entity already null and
						// marked assigned, that re-entry changes nothing.
						this._DistribuicaoGParticipante.Entity = null;
						previousValue.DistribuicaoGControles.Remove(this);
					}
					this._DistribuicaoGParticipante.Entity = value;
					if ((value != null))
					{
						// Add fires the participant's attach callback, which assigns this same
						// participant back; Entity already equals value, so that nested call does
						// nothing.
						value.DistribuicaoGControles.Add(this);
						// Writes the field directly, skipping the key setter's guard and its
						// notifications. A participant not yet inserted still has key 0.
						this._IDDistribuicaoGParticipante = value.IDDistribuicaoGParticipante;
					}
					else
					{
						// A null participant leaves the key at 0.
						this._IDDistribuicaoGParticipante = default(int);
					}
					this.SendPropertyChanged("DistribuicaoGParticipante");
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
    /// The clone gets no participant reference, so setting its key below passes the guard; with
    /// keepKey false its identity stays 0 and it can be inserted as a new row.
    /// </summary>
    public object CloneEntity(bool keepKey) 
    {
	    var result = new DistribuicaoGControle();

			if (keepKey)
			{	
				result.IDDistribuicaoGControle = this.IDDistribuicaoGControle;
			}

		  result.Rodada = this.Rodada;	

		  result.IDDistribuicaoGParticipante = this.IDDistribuicaoGParticipante;	

		  result.Protocolo = this.Protocolo;	

		  result.DataDistribuicao = this.DataDistribuicao;
		  return result;
    }

	}
}
