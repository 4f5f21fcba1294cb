/*
 * Maps one row of dbo.CPPruebaEntrega for LINQ to SQL and data contract serialization. Its primary
 * key dRFC plus dEjercicioFiscal is also its foreign key to Dictamen, and cdCve refers to a
 * CatDelegacion. Setters raise PropertyChanging and PropertyChanged only when a value really
 * changes. Key columns whose reference is already loaded or assigned cannot be written directly.
 * The two association setters copy the parent's key into the backing fields and update the
 * parent's side: a collection for CatDelegacion and a single back reference for Dictamen.
 */
#pragma warning disable 1591

namespace Torrazo.LinqDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CPPruebaEntrega")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class CPPruebaEntrega : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _dRFC;
		
		private int _dEjercicioFiscal;
		
		private string _cdCve;
		
		private EntityRef<CatDelegacion> _CatDelegacion;
		
		private EntityRef<Dictamen> _Dictamen;
		
		#region Constructores
		public CPPruebaEntrega()
		{
			this.Initialize();
		}
		#endregion
		
		/// <summary>
		/// The primary key is the same pair that refers to Dictamen, so a Dictamen can own at most
		/// one of these rows; this matches the single back reference the Dictamen setter maintains.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public string dRFC
		{
			get
			{
				return this._dRFC;
			}
			set
			{
				if ((this._dRFC != value))
				{
					if (this._Dictamen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._dRFC = value;
					this.SendPropertyChanged("dRFC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dEjercicioFiscal", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public int dEjercicioFiscal
		{
			get
			{
				return this._dEjercicioFiscal;
			}
			set
			{
				if ((this._dEjercicioFiscal != value))
				{
					if (this._Dictamen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._dEjercicioFiscal = value;
					this.SendPropertyChanged("dEjercicioFiscal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdCve", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public string cdCve
		{
			get
			{
				return this._cdCve;
			}
			set
			{
				if ((this._cdCve != value))
				{
					// cdCve is guarded by the CatDelegacion reference alone, independently of the
					// Dictamen guard on the key columns.
					if (this._CatDelegacion.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._cdCve = value;
					this.SendPropertyChanged("cdCve");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatDelegacion_CPPruebaEntrega", Storage="_CatDelegacion", ThisKey="cdCve", IsForeignKey=true)]
		public CatDelegacion CatDelegacion
		{
			get
			{
				return this._CatDelegacion.Entity;
			}
			set
			{
				CatDelegacion previousValue = this._CatDelegacion.Entity;
				// Assigning the entity already held does nothing once the reference is loaded or
				// assigned; a never-touched reference always runs the body.
				if (((previousValue != value) 
							|| (this._CatDelegacion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CatDelegacion.Entity = null;
						// The old delegation drops this row from its collection only after the
						// local reference has been cleared.
						previousValue.CPPruebaEntregas.Remove(this);
					}
					this._CatDelegacion.Entity = value;
					if ((value != null))
					{
						value.CPPruebaEntregas.Add(this);
						// The backing field is written directly because the cdCve setter would
						// throw while the reference holds a value.
						this._cdCve = value.cdCve;
					}
					else
					{
						this._cdCve = default(string);
					}
					this.SendPropertyChanged("CatDelegacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dictamen_CPPruebaEntrega", Storage="_Dictamen", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
		public Dictamen Dictamen
		{
			get
			{
				return this._Dictamen.Entity;
			}
			set
			{
				Dictamen previousValue = this._Dictamen.Entity;
				if (((previousValue != value) 
							|| (this._Dictamen.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Dictamen.Entity = null;
						// The old Dictamen holds one back reference rather than a list, so it is
						// set to null instead of having this row removed.
						previousValue.CPPruebaEntrega = null;
					}
					this._Dictamen.Entity = value;
					if ((value != null))
					{
						// The new parent takes this row as its single back reference, and then
						// both key halves are copied from it.
						value.CPPruebaEntrega = this;
						this._dRFC = value.dRFC;
						this._dEjercicioFiscal = value.dEjercicioFiscal;
					}
					else
					{
						// Clearing the Dictamen resets the key to null and 0, and this also resets
						// the primary key of this row.
						this._dRFC = default(string);
						this._dEjercicioFiscal = default(int);
					}
					this.SendPropertyChanged("Dictamen");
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
		/// Both references start empty here. OnDeserializing calls this too, since a data contract
		/// deserializer skips the constructor.
		/// </summary>
		private void Initialize()
		{
			this._CatDelegacion = default(EntityRef<CatDelegacion>);
			this._Dictamen = default(EntityRef<Dictamen>);
		}
		
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			Initialize();
		}
	}
}
#pragma warning restore 1591
