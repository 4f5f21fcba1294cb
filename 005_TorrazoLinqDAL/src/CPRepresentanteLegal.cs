/*
 * Maps one row of dbo.CPRepresentanteLegal for LINQ to SQL and data contract serialization: a
 * person with tax and identity codes, contact data, a street address whose municipality is a
 * CatMunicipio, and notarial appointment details. The row's primary key dRFC plus dEjercicioFiscal
 * is also its foreign key to Dictamen, so each Dictamen has at most one such row, kept as a single
 * back reference. Each setter raises PropertyChanging before a real change and PropertyChanged
 * after it, and does nothing for an equal value. The two foreign keys, the Dictamen pair and
 * cmCve, are locked against direct edits once their reference is loaded or assigned; the
 * association setters then write the key fields themselves.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CPRepresentanteLegal")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class CPRepresentanteLegal : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single empty-named instance is reused for every PropertyChanging raise, so listeners
		/// cannot tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _dRFC;
		
		private int _dEjercicioFiscal;
		
		private string _cprlNombre;
		
		private string _cprlRFC;
		
		private string _cprlCURP;
		
		private string _cprlTelefono;
		
		private string _cprlCorreoElectronico;
		
		private string _cprlCalle;
		
		private string _cprlNoExt;
		
		private string _cprlNoInt;
		
		private string _cmCve;
		
		private string _cprlColonia;
		
		private string _cprlCP;
		
		private string _cprlRefEntreCalle1;
		
		private string _cprlRefEntreCalle2;
		
		private string _cprlNumeroInstrumentoNotarial;
		
		private string _cprlNumeroNotaria;
		
		/// <summary>
		/// As a value type, this field defaults to DateTime's minimum value until it is set or
		/// loaded.
		/// </summary>
		private System.DateTime _cprlFechaDesignacionPoder;
		
		/// <summary>
		/// Backs the CatMunicipio association; its loaded-or-assigned state is what locks cmCve.
		/// </summary>
		private EntityRef<CatMunicipio> _CatMunicipio;
		
		/// <summary>
		/// Backs the Dictamen association; its loaded-or-assigned state is what locks dRFC and
		/// dEjercicioFiscal.
		/// </summary>
		private EntityRef<Dictamen> _Dictamen;
		
		#region Constructores
		public CPRepresentanteLegal()
		{
			this.Initialize();
		}
		#endregion
		
		/// <summary>
		/// IsPrimaryKey on both dRFC and dEjercicioFiscal makes the pair the row identity, and the
		/// same pair is the ThisKey of the Dictamen association.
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
					// After a Dictamen has been loaded or assigned, editing either key half
					// directly throws; the key changes by assigning a different Dictamen, whose
					// setter copies both halves.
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
		
		/// <summary>
		/// CanBeNull=false on this and the other string columns describes the NOT NULL column for
		/// the mapping; the setter itself accepts null like any other value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cprlNombre", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public string cprlNombre
		{
			get
			{
				return this._cprlNombre;
			}
			set
			{
				if ((this._cprlNombre != value))
				{
					this.SendPropertyChanging();
					this._cprlNombre = value;
					this.SendPropertyChanged("cprlNombre");
				}
			}
		}
		
		/// <summary>
		/// cprlRFC is a plain column with no association, separate from dRFC, so it has no foreign
		/// key lock.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cprlRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public string cprlRFC
		{
			get
			{
				return this._cprlRFC;
			}
			set
			{
				if ((this._cprlRFC != value))
				{
					this.SendPropertyChanging();
					this._cprlRFC = value;
					this.SendPropertyChanged("cprlRFC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cprlCURP", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public string cprlCURP
		{
			get
			{
				return this._cprlCURP;
			}
			set
			{
				if ((this._cprlCURP != value))
				{
					this.SendPropertyChanging();
					this._cprlCURP = value;
					this.SendPropertyChanged("cprlCURP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cprlTelefono", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public string cprlTelefono
		{
			get
			{
				return this._cprlTelefono;
			}
			set
			{
				if ((this._cprlTelefono != value))
				{
					this.SendPropertyChanging();
					this._cprlTelefono = value;
					this.SendPropertyChanged("cprlTelefono");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cprlCorreoElectronico", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public string cprlCorreoElectronico
		{
			get
			{
				return this._cprlCorreoElectronico;
			}
			set
			{
				if ((this._cprlCorreoElectronico != value))
				{
					this.SendPropertyChanging();
					this._cprlCorreoElectronico = value;
					this.SendPropertyChanged("cprlCorreoElectronico");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cprlCalle", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public string cprlCalle
		{
			get
			{
				return this._cprlCalle;
			}
			set
			{
				if ((this._cprlCalle != value))
				{
					this.SendPropertyChanging();
					this._cprlCalle = value;
					this.SendPropertyChanged("cprlCalle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cprlNoExt", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public string cprlNoExt
		{
			get
			{
				return this._cprlNoExt;
			}
			set
			{
				if ((this._cprlNoExt != value))
				{
					this.SendPropertyChanging();
					this._cprlNoExt = value;
					this.SendPropertyChanged("cprlNoExt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cprlNoInt", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		public string cprlNoInt
		{
			get
			{
				return this._cprlNoInt;
			}
			set
			{
				if ((this._cprlNoInt != value))
				{
					this.SendPropertyChanging();
					this._cprlNoInt = value;
					this.SendPropertyChanged("cprlNoInt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmCve", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		public string cmCve
		{
			get
			{
				return this._cmCve;
			}
			set
			{
				if ((this._cmCve != value))
				{
					// cmCve is locked by the CatMunicipio reference only; the Dictamen lock does
					// not affect it.
					if (this._CatMunicipio.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._cmCve = value;
					this.SendPropertyChanged("cmCve");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cprlColonia", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		public string cprlColonia
		{
			get
			{
				return this._cprlColonia;
			}
			set
			{
				if ((this._cprlColonia != value))
				{
					this.SendPropertyChanging();
					this._cprlColonia = value;
					this.SendPropertyChanged("cprlColonia");
				}
			}
		}
		
		/// <summary>
		/// The setter does not compare the value against the five characters the column type
		/// declares; a value of any length is stored in the field and announced as changed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cprlCP", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		public string cprlCP
		{
			get
			{
				return this._cprlCP;
			}
			set
			{
				if ((this._cprlCP != value))
				{
					this.SendPropertyChanging();
					this._cprlCP = value;
					this.SendPropertyChanged("cprlCP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cprlRefEntreCalle1", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		public string cprlRefEntreCalle1
		{
			get
			{
				return this._cprlRefEntreCalle1;
			}
			set
			{
				if ((this._cprlRefEntreCalle1 != value))
				{
					this.SendPropertyChanging();
					this._cprlRefEntreCalle1 = value;
					this.SendPropertyChanged("cprlRefEntreCalle1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cprlRefEntreCalle2", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		public string cprlRefEntreCalle2
		{
			get
			{
				return this._cprlRefEntreCalle2;
			}
			set
			{
				if ((this._cprlRefEntreCalle2 != value))
				{
					this.SendPropertyChanging();
					this._cprlRefEntreCalle2 = value;
					this.SendPropertyChanged("cprlRefEntreCalle2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cprlNumeroInstrumentoNotarial", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		public string cprlNumeroInstrumentoNotarial
		{
			get
			{
				return this._cprlNumeroInstrumentoNotarial;
			}
			set
			{
				if ((this._cprlNumeroInstrumentoNotarial != value))
				{
					this.SendPropertyChanging();
					this._cprlNumeroInstrumentoNotarial = value;
					this.SendPropertyChanged("cprlNumeroInstrumentoNotarial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cprlNumeroNotaria", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
		public string cprlNumeroNotaria
		{
			get
			{
				return this._cprlNumeroNotaria;
			}
			set
			{
				if ((this._cprlNumeroNotaria != value))
				{
					this.SendPropertyChanging();
					this._cprlNumeroNotaria = value;
					this.SendPropertyChanged("cprlNumeroNotaria");
				}
			}
		}
		
		/// <summary>
		/// SmallDateTime keeps minutes but not seconds, so a value read back after saving can
		/// differ from the one assigned here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cprlFechaDesignacionPoder", DbType="SmallDateTime NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
		public System.DateTime cprlFechaDesignacionPoder
		{
			get
			{
				return this._cprlFechaDesignacionPoder;
			}
			set
			{
				// DateTime inequality compares ticks, so a value with the same ticks but a
				// different Kind counts as unchanged and raises no events.
				if ((this._cprlFechaDesignacionPoder != value))
				{
					this.SendPropertyChanging();
					this._cprlFechaDesignacionPoder = value;
					this.SendPropertyChanged("cprlFechaDesignacionPoder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatMunicipio_CPRepresentanteLegal", Storage="_CatMunicipio", ThisKey="cmCve", IsForeignKey=true)]
		public CatMunicipio CatMunicipio
		{
			get
			{
				return this._CatMunicipio.Entity;
			}
			set
			{
				CatMunicipio previousValue = this._CatMunicipio.Entity;
				// The body runs for a different municipality, or when the reference was never
				// loaded or assigned, so assigning null to an untouched reference still marks it
				// assigned.
				if (((previousValue != value) 
							|| (this._CatMunicipio.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CatMunicipio.Entity = null;
						// The local reference is cleared first, and then the old municipality
						// drops this row from its CPRepresentanteLegals collection.
						previousValue.CPRepresentanteLegals.Remove(this);
					}
					this._CatMunicipio.Entity = value;
					if ((value != null))
					{
						value.CPRepresentanteLegals.Add(this);
						// The key is written to the backing field, because the cmCve setter would
						// now throw with the reference assigned.
						this._cmCve = value.cmCve;
					}
					else
					{
						// Clearing the municipality sets cmCve to null; only a CatMunicipio change
						// is announced, not a cmCve change.
						this._cmCve = default(string);
					}
					this.SendPropertyChanged("CatMunicipio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dictamen_CPRepresentanteLegal", Storage="_Dictamen", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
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
						// The old Dictamen keeps one back reference rather than a collection, so
						// it is set to null after this side's reference has been emptied.
						previousValue.CPRepresentanteLegal = null;
					}
					this._Dictamen.Entity = value;
					if ((value != null))
					{
						value.CPRepresentanteLegal = this;
						// Both key halves come from the new parent and go straight into the
						// backing fields, bypassing the locked setters and their change events.
						this._dRFC = value.dRFC;
						this._dEjercicioFiscal = value.dEjercicioFiscal;
					}
					else
					{
						// With no Dictamen the key becomes null and 0, which also resets this
						// row's primary key.
						this._dRFC = default(string);
						this._dEjercicioFiscal = default(int);
					}
					this.SendPropertyChanged("Dictamen");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter before it writes, so subscribers see the old value while handling
		/// the event.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the write with the property's name; association setters pass the
		/// association name, not the names of the key columns they updated.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Resets both references to empty defaults; the constructor and OnDeserializing share it
		/// because data contract deserialization does not run the constructor.
		/// </summary>
		private void Initialize()
		{
			this._CatMunicipio = default(EntityRef<CatMunicipio>);
			this._Dictamen = default(EntityRef<Dictamen>);
		}
		
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			// Runs before members are filled in, so the EntityRef fields are reset before the
			// serializer restores the column values.
			Initialize();
		}
	}
}
#pragma warning restore 1591
