/*
 * Maps one row of dbo.CPPrueba for LINQ to SQL and for data contract serialization, and ties the
 * row to its Dictamen through the two-part key dRFC plus dEjercicioFiscal. Each setter first
 * compares the new value and acts only on a real change: it raises PropertyChanging before the
 * write and PropertyChanged after it, so a change-tracking context can record the old state. Once
 * the Dictamen reference holds a value, the key columns cannot be edited directly; the Dictamen
 * setter copies both key values from the parent and keeps the parent's CPPruebas collection in
 * step.
 */
#pragma warning disable 1591
namespace Torrazo.LinqDAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CPPrueba")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class CPPrueba : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise, so
		/// that event never says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _cppID;
		
		private string _dRFC;
		
		private int _dEjercicioFiscal;
		
		private string _cppDescripcion;
		
		private string _cppObservacion;
		
		/// <summary>
		/// Its HasLoadedOrAssignedValue flag is what the key setters check before they allow a
		/// direct change.
		/// </summary>
		private EntityRef<Dictamen> _Dictamen;
		
		#region Constructores
		public CPPrueba()
		{
			this.Initialize();
		}
		#endregion
		
		/// <summary>
		/// The database generates this identity key, and AutoSync.OnInsert reads the value back
		/// into _cppID after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cppID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public int cppID
		{
			get
			{
				return this._cppID;
			}
			set
			{
				if ((this._cppID != value))
				{
					this.SendPropertyChanging();
					this._cppID = value;
					this.SendPropertyChanged("cppID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
					// Once a Dictamen is loaded or assigned, this half of the key may change only
					// by assigning another Dictamen, so that the column and the reference cannot
					// disagree.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dEjercicioFiscal", DbType="Int NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cppDescripcion", DbType="VarChar(300) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public string cppDescripcion
		{
			get
			{
				return this._cppDescripcion;
			}
			set
			{
				if ((this._cppDescripcion != value))
				{
					this.SendPropertyChanging();
					this._cppDescripcion = value;
					this.SendPropertyChanged("cppDescripcion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cppObservacion", DbType="VarChar(500) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public string cppObservacion
		{
			get
			{
				return this._cppObservacion;
			}
			set
			{
				if ((this._cppObservacion != value))
				{
					this.SendPropertyChanging();
					this._cppObservacion = value;
					this.SendPropertyChanged("cppObservacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dictamen_CPPrueba", Storage="_Dictamen", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
		public Dictamen Dictamen
		{
			get
			{
				return this._Dictamen.Entity;
			}
			set
			{
				Dictamen previousValue = this._Dictamen.Entity;
				// Runs when the entity differs, or when the reference was never loaded or
				// assigned, so even assigning null to an untouched reference marks it assigned.
				if (((previousValue != value) 
							|| (this._Dictamen.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before the old parent's collection is updated.
						this._Dictamen.Entity = null;
						previousValue.CPPruebas.Remove(this);
					}
					this._Dictamen.Entity = value;
					if ((value != null))
					{
						value.CPPruebas.Add(this);
						// Writes go to the backing fields, not the properties, because the key
						// setters would throw now that the reference holds a value.
						this._dRFC = value.dRFC;
						this._dEjercicioFiscal = value.dEjercicioFiscal;
					}
					else
					{
						// Detaching resets the key: dRFC becomes null and dEjercicioFiscal becomes
						// 0. Only a Dictamen change is announced, with no separate events for the
						// key columns.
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
		/// The constructor and OnDeserializing share this reset because data contract
		/// deserialization does not run the constructor.
		/// </summary>
		private void Initialize()
		{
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
