/*
 * Maps one row of dbo.CIPersona for LINQ to SQL and also exposes it as a WCF data contract. Every
 * mapped property writes its private field only when the value actually changes, and raises
 * PropertyChanging and PropertyChanged and calls the partial hooks around that write. The
 * foreign-key columns (dRFC with dEjercicioFiscal, cefCve, cpCve) become read-only once their
 * matching EntityRef has a loaded or assigned value. From then on they change only through the
 * reference property, which copies the parent's key and keeps the parent's CIPersonas collection
 * in step. Initialize builds the three child EntitySets with attach/detach callbacks and runs both
 * from the constructor and before deserialization. The serializing flag, set between OnSerializing
 * and OnSerialized, makes unloaded child sets read as null so they are left out of the serialized
 * output.
 */
namespace Torrazo.LinqDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.Linq.Expressions;
	using System.ComponentModel;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CIPersona")]
	[DataContract()]
	public partial class CIPersona : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty property name is passed for every PropertyChanging
		/// event, so handlers learn that something on this entity is changing but not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity primary key filled in by the database. AutoSync.OnInsert copies the generated
		/// value back after an insert, and the child associations below match their cipID against
		/// it.
		/// </summary>
		private int _cipID;
		
		/// <summary>
		/// First half of the composite foreign key to Dictamen, paired with _dEjercicioFiscal. The
		/// Dictamen setter writes both fields directly, skipping the dRFC and dEjercicioFiscal
		/// setters and their hooks.
		/// </summary>
		private string _dRFC;
		
		private int _dEjercicioFiscal;
		
		private string _cipNombreRazonSocial;
		
		private string _cipRFC;
		
		private string _cipCalle;
		
		private string _cipNumeroExt;
		
		private string _cipNumeroInt;
		
		private string _cipMunicipio;
		
		private string _cipColonia;
		
		private string _cipCP;
		
		private string _cipEntreCalle1;
		
		private string _cipEntreCalle2;
		
		private string _cefCve;
		
		private string _cpCve;
		
		private string _cipOtroPais;

        /// <summary>
        /// True only from OnSerializing until OnSerialized; the three EntitySet getters read it to
        /// decide whether to return null.
        /// </summary>
        private bool serializing = false;

        /// <summary>
        /// Child collections. They stay null until Initialize creates them with this entity's
        /// attach/detach callbacks, so any path that skips Initialize leaves the getters and
        /// setters working on null.
        /// </summary>
        private EntitySet<CIPersonasPorEstablecimientos> _CIPersonasPorEstablecimientos;
		
		private EntitySet<ICAnexo1Retenedor> _ICAnexo1Retenedors;
		
		private EntitySet<ICAnexo2Retenedor> _ICAnexo2Retenedors;
		
		/// <summary>
		/// EntityRef is a struct. Its default state has no loaded or assigned value, and that state
		/// is what still allows the matching key column to be set directly.
		/// </summary>
		private EntityRef<CatEntidadesFederativa> _CatEntidadesFederativa;
		
		private EntityRef<CatPaisExtranjero> _CatPaisExtranjero;
		
		private EntityRef<Dictamen> _Dictamen;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Called at the end of Initialize, so it runs on construction and again when
		/// deserialization begins.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		/// <summary>
		/// Each Changing hook receives the new value before any event fires or the field changes;
		/// each Changed hook runs after PropertyChanged. Hooks without an implementation compile to
		/// nothing.
		/// </summary>
		partial void OncipIDChanging(int value);
		partial void OncipIDChanged();
		partial void OndRFCChanging(string value);
		partial void OndRFCChanged();
		partial void OndEjercicioFiscalChanging(int value);
		partial void OndEjercicioFiscalChanged();
		partial void OncipNombreRazonSocialChanging(string value);
		partial void OncipNombreRazonSocialChanged();
		partial void OncipRFCChanging(string value);
		partial void OncipRFCChanged();
		partial void OncipCalleChanging(string value);
		partial void OncipCalleChanged();
		partial void OncipNumeroExtChanging(string value);
		partial void OncipNumeroExtChanged();
		partial void OncipNumeroIntChanging(string value);
		partial void OncipNumeroIntChanged();
		partial void OncipMunicipioChanging(string value);
		partial void OncipMunicipioChanged();
		partial void OncipColoniaChanging(string value);
		partial void OncipColoniaChanged();
		partial void OncipCPChanging(string value);
		partial void OncipCPChanged();
		partial void OncipEntreCalle1Changing(string value);
		partial void OncipEntreCalle1Changed();
		partial void OncipEntreCalle2Changing(string value);
		partial void OncipEntreCalle2Changed();
		partial void OncefCveChanging(string value);
		partial void OncefCveChanged();
		partial void OncpCveChanging(string value);
		partial void OncpCveChanged();
		partial void OncipOtroPaisChanging(string value);
		partial void OncipOtroPaisChanged();
		#endregion
		
		/// <summary>
		/// Builds the collections and empty references before any property can be used.
		/// </summary>
		public CIPersona()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cipID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		[DataMember(Order=1)]
		public int cipID
		{
			get
			{
				return this._cipID;
			}
			set
			{
				// The equality guard makes assigning the current value a no-op: no hooks, no
				// events. PropertyChanging has to fire before the field is written so a change
				// tracker listening to it can still see the old value.
				if ((this._cipID != value))
				{
					this.OncipIDChanging(value);
					this.SendPropertyChanging();
					this._cipID = value;
					this.SendPropertyChanged("cipID");
					this.OncipIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[DataMember(Order=2)]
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
					// Once the Dictamen reference is loaded or assigned, changing this key half
					// directly throws ForeignKeyReferenceAlreadyHasValueException; assign a
					// different Dictamen instead. Re-assigning the same value passes the earlier
					// guard check and never reaches the throw.
					if (this._Dictamen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OndRFCChanging(value);
					this.SendPropertyChanging();
					this._dRFC = value;
					this.SendPropertyChanged("dRFC");
					this.OndRFCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dEjercicioFiscal", DbType="Int NOT NULL")]
		[DataMember(Order=3)]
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
					// Same lock as dRFC, since both columns together form the Dictamen key.
					if (this._Dictamen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OndEjercicioFiscalChanging(value);
					this.SendPropertyChanging();
					this._dEjercicioFiscal = value;
					this.SendPropertyChanged("dEjercicioFiscal");
					this.OndEjercicioFiscalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cipNombreRazonSocial", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[DataMember(Order=4)]
		public string cipNombreRazonSocial
		{
			get
			{
				return this._cipNombreRazonSocial;
			}
			set
			{
				if ((this._cipNombreRazonSocial != value))
				{
					this.OncipNombreRazonSocialChanging(value);
					this.SendPropertyChanging();
					this._cipNombreRazonSocial = value;
					this.SendPropertyChanged("cipNombreRazonSocial");
					this.OncipNombreRazonSocialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cipRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[DataMember(Order=5)]
		public string cipRFC
		{
			get
			{
				return this._cipRFC;
			}
			set
			{
				if ((this._cipRFC != value))
				{
					this.OncipRFCChanging(value);
					this.SendPropertyChanging();
					this._cipRFC = value;
					this.SendPropertyChanged("cipRFC");
					this.OncipRFCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cipCalle", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[DataMember(Order=6)]
		public string cipCalle
		{
			get
			{
				return this._cipCalle;
			}
			set
			{
				if ((this._cipCalle != value))
				{
					this.OncipCalleChanging(value);
					this.SendPropertyChanging();
					this._cipCalle = value;
					this.SendPropertyChanged("cipCalle");
					this.OncipCalleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cipNumeroExt", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[DataMember(Order=7)]
		public string cipNumeroExt
		{
			get
			{
				return this._cipNumeroExt;
			}
			set
			{
				if ((this._cipNumeroExt != value))
				{
					this.OncipNumeroExtChanging(value);
					this.SendPropertyChanging();
					this._cipNumeroExt = value;
					this.SendPropertyChanged("cipNumeroExt");
					this.OncipNumeroExtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cipNumeroInt", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[DataMember(Order=8)]
		public string cipNumeroInt
		{
			get
			{
				return this._cipNumeroInt;
			}
			set
			{
				if ((this._cipNumeroInt != value))
				{
					this.OncipNumeroIntChanging(value);
					this.SendPropertyChanging();
					this._cipNumeroInt = value;
					this.SendPropertyChanged("cipNumeroInt");
					this.OncipNumeroIntChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cipMunicipio", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[DataMember(Order=9)]
		public string cipMunicipio
		{
			get
			{
				return this._cipMunicipio;
			}
			set
			{
				if ((this._cipMunicipio != value))
				{
					this.OncipMunicipioChanging(value);
					this.SendPropertyChanging();
					this._cipMunicipio = value;
					this.SendPropertyChanged("cipMunicipio");
					this.OncipMunicipioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cipColonia", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[DataMember(Order=10)]
		public string cipColonia
		{
			get
			{
				return this._cipColonia;
			}
			set
			{
				if ((this._cipColonia != value))
				{
					this.OncipColoniaChanging(value);
					this.SendPropertyChanging();
					this._cipColonia = value;
					this.SendPropertyChanged("cipColonia");
					this.OncipColoniaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cipCP", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		[DataMember(Order=11)]
		public string cipCP
		{
			get
			{
				return this._cipCP;
			}
			set
			{
				// The setter does not check the string against the VarChar(5) length declared in
				// the mapping.
				if ((this._cipCP != value))
				{
					this.OncipCPChanging(value);
					this.SendPropertyChanging();
					this._cipCP = value;
					this.SendPropertyChanged("cipCP");
					this.OncipCPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cipEntreCalle1", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[DataMember(Order=12)]
		public string cipEntreCalle1
		{
			get
			{
				return this._cipEntreCalle1;
			}
			set
			{
				if ((this._cipEntreCalle1 != value))
				{
					this.OncipEntreCalle1Changing(value);
					this.SendPropertyChanging();
					this._cipEntreCalle1 = value;
					this.SendPropertyChanged("cipEntreCalle1");
					this.OncipEntreCalle1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cipEntreCalle2", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[DataMember(Order=13)]
		public string cipEntreCalle2
		{
			get
			{
				return this._cipEntreCalle2;
			}
			set
			{
				if ((this._cipEntreCalle2 != value))
				{
					this.OncipEntreCalle2Changing(value);
					this.SendPropertyChanging();
					this._cipEntreCalle2 = value;
					this.SendPropertyChanged("cipEntreCalle2");
					this.OncipEntreCalle2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cefCve", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		[DataMember(Order=14)]
		public string cefCve
		{
			get
			{
				return this._cefCve;
			}
			set
			{
				if ((this._cefCve != value))
				{
					// Locked by the CatEntidadesFederativa reference in the same way that dRFC is
					// locked by Dictamen.
					if (this._CatEntidadesFederativa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncefCveChanging(value);
					this.SendPropertyChanging();
					this._cefCve = value;
					this.SendPropertyChanged("cefCve");
					this.OncefCveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpCve", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		[DataMember(Order=15)]
		public string cpCve
		{
			get
			{
				return this._cpCve;
			}
			set
			{
				if ((this._cpCve != value))
				{
					// Locked by the CatPaisExtranjero reference.
					if (this._CatPaisExtranjero.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncpCveChanging(value);
					this.SendPropertyChanging();
					this._cpCve = value;
					this.SendPropertyChanged("cpCve");
					this.OncpCveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cipOtroPais", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		[DataMember(Order=16)]
		public string cipOtroPais
		{
			get
			{
				return this._cipOtroPais;
			}
			set
			{
				if ((this._cipOtroPais != value))
				{
					this.OncipOtroPaisChanging(value);
					this.SendPropertyChanging();
					this._cipOtroPais = value;
					this.SendPropertyChanged("cipOtroPais");
					this.OncipOtroPaisChanged();
				}
			}
		}

        /// <summary>
        /// OtherKey="cipID" joins each child's cipID to this entity's identity key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="CIPersona_CIPersonasPorEstablecimiento", Storage="_CIPersonasPorEstablecimientos", OtherKey="cipID")]
        [DataMember(Order = 17, EmitDefaultValue = false)]
        public EntitySet<CIPersonasPorEstablecimientos> CIPersonasPorEstablecimientos
		{
			get
			{
                // During serialization, a set that was never loaded or assigned returns null, and
                // EmitDefaultValue=false then omits the member. The set is not enumerated, so it
                // is not loaded here. Outside serialization the getter always returns the set.
                if (this.serializing && !this._CIPersonasPorEstablecimientos.HasLoadedOrAssignedValues)
                    return null;
				return this._CIPersonasPorEstablecimientos;
			}
			set
			{
				// Assign replaces the contents of the existing EntitySet rather than the field
				// itself, so the attach/detach callbacks wired in Initialize remain in place.
				this._CIPersonasPorEstablecimientos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CIPersona_ICAnexo1Retenedor", Storage="_ICAnexo1Retenedors", OtherKey="cipID")]
        [DataMember(Order = 18, EmitDefaultValue = false)]
        public EntitySet<ICAnexo1Retenedor> ICAnexo1Retenedors
		{
			get
			{
                if (this.serializing && !this._ICAnexo1Retenedors.HasLoadedOrAssignedValues)
                    return null;
				return this._ICAnexo1Retenedors;
			}
			set
			{
				this._ICAnexo1Retenedors.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CIPersona_ICAnexo2Retenedor", Storage="_ICAnexo2Retenedors", OtherKey="cipID")]
        [DataMember(Order = 19, EmitDefaultValue = false)]
        public EntitySet<ICAnexo2Retenedor> ICAnexo2Retenedors
		{
			get
			{
                if (this.serializing && !this._ICAnexo2Retenedors.HasLoadedOrAssignedValues)
                    return null;
				return this._ICAnexo2Retenedors;
			}
			set
			{
				this._ICAnexo2Retenedors.Assign(value);
			}
		}
		
		/// <summary>
		/// This reference and the other two foreign-key references carry no DataMember attribute.
		/// Only their key columns go into the data contract.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatEntidadesFederativa_CIPersona", Storage="_CatEntidadesFederativa", ThisKey="cefCve", IsForeignKey=true)]
		public CatEntidadesFederativa CatEntidadesFederativa
		{
			get
			{
				return this._CatEntidadesFederativa.Entity;
			}
			set
			{
				// The body runs when the entity differs, or when nothing has been loaded or
				// assigned yet, so even a first assignment of null marks the reference as assigned
				// and locks cefCve.
				CatEntidadesFederativa previousValue = this._CatEntidadesFederativa.Entity;
				if (((previousValue != value) 
							|| (this._CatEntidadesFederativa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove matters: any re-entrant set of this
						// property during Remove finds null equal to null with a value already
						// assigned, and returns without recursing.
						this._CatEntidadesFederativa.Entity = null;
						previousValue.CIPersonas.Remove(this);
					}
					this._CatEntidadesFederativa.Entity = value;
					if ((value != null))
					{
						value.CIPersonas.Add(this);
						// The key is copied into the field, not through the cefCve setter, because
						// that setter would now throw. No cefCve hooks or events fire; only
						// "CatEntidadesFederativa" is reported as changed.
						this._cefCve = value.cefCve;
					}
					else
					{
						// A null reference resets the key to null.
						this._cefCve = default(string);
					}
					this.SendPropertyChanged("CatEntidadesFederativa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatPaisExtranjero_CIPersona", Storage="_CatPaisExtranjero", ThisKey="cpCve", IsForeignKey=true)]
		public CatPaisExtranjero CatPaisExtranjero
		{
			get
			{
				return this._CatPaisExtranjero.Entity;
			}
			set
			{
				CatPaisExtranjero previousValue = this._CatPaisExtranjero.Entity;
				if (((previousValue != value) 
							|| (this._CatPaisExtranjero.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CatPaisExtranjero.Entity = null;
						previousValue.CIPersonas.Remove(this);
					}
					// Set before adding this entity to the new parent's collection, so a
					// re-entrant set of this property during Add finds the same value already in
					// place and stops.
					this._CatPaisExtranjero.Entity = value;
					if ((value != null))
					{
						value.CIPersonas.Add(this);
						this._cpCve = value.cpCve;
					}
					else
					{
						this._cpCve = default(string);
					}
					this.SendPropertyChanged("CatPaisExtranjero");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dictamen_CIPersona", Storage="_Dictamen", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
		public Dictamen Dictamen
		{
			get
			{
				return this._Dictamen.Entity;
			}
			set
			{
				// Same sequence as CatEntidadesFederativa, but the key is composite and both
				// halves move together.
				Dictamen previousValue = this._Dictamen.Entity;
				if (((previousValue != value) 
							|| (this._Dictamen.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Dictamen.Entity = null;
						previousValue.CIPersonas.Remove(this);
					}
					this._Dictamen.Entity = value;
					if ((value != null))
					{
						value.CIPersonas.Add(this);
						// Both halves are copied from the new Dictamen, so the pair always names
						// the referenced row. Assigning null resets them to null and 0.
						this._dRFC = value.dRFC;
						this._dEjercicioFiscal = value.dEjercicioFiscal;
					}
					else
					{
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
		/// Virtual so derived classes can intercept. It passes the shared empty-name args from
		/// emptyChangingEventArgs.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args on each call, carrying the property name given by the caller.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Passed to the EntitySet in Initialize and invoked when an entity is added to it. Raises
		/// PropertyChanging on this parent, then points the child's CIPersona back at this so both
		/// ends agree.
		/// </summary>
		private void attach_CIPersonasPorEstablecimientos(CIPersonasPorEstablecimientos entity)
		{
			this.SendPropertyChanging();
			entity.CIPersona = this;
		}
		
		/// <summary>
		/// Invoked when an entity is removed from the set; clears the child's back-reference.
		/// </summary>
		private void detach_CIPersonasPorEstablecimientos(CIPersonasPorEstablecimientos entity)
		{
			this.SendPropertyChanging();
			entity.CIPersona = null;
		}
		
		private void attach_ICAnexo1Retenedors(ICAnexo1Retenedor entity)
		{
			this.SendPropertyChanging();
			entity.CIPersona = this;
		}
		
		private void detach_ICAnexo1Retenedors(ICAnexo1Retenedor entity)
		{
			this.SendPropertyChanging();
			entity.CIPersona = null;
		}
		
		private void attach_ICAnexo2Retenedors(ICAnexo2Retenedor entity)
		{
			this.SendPropertyChanging();
			entity.CIPersona = this;
		}
		
		private void detach_ICAnexo2Retenedors(ICAnexo2Retenedor entity)
		{
			this.SendPropertyChanging();
			entity.CIPersona = null;
		}

        /// <summary>
        /// Shared by the constructor and OnDeserializing. DataContractSerializer does not run
        /// constructors, so without this call the EntitySet fields would still be null when the
        /// collection setters call Assign. Resetting the references to default also unlocks the
        /// foreign-key setters for the incoming values.
        /// </summary>
        private void Initialize()
        {
            this._CIPersonasPorEstablecimientos = new EntitySet<CIPersonasPorEstablecimientos>(new Action<CIPersonasPorEstablecimientos>(this.attach_CIPersonasPorEstablecimientos), new Action<CIPersonasPorEstablecimientos>(this.detach_CIPersonasPorEstablecimientos));
            this._ICAnexo1Retenedors = new EntitySet<ICAnexo1Retenedor>(new Action<ICAnexo1Retenedor>(this.attach_ICAnexo1Retenedors), new Action<ICAnexo1Retenedor>(this.detach_ICAnexo1Retenedors));
            this._ICAnexo2Retenedors = new EntitySet<ICAnexo2Retenedor>(new Action<ICAnexo2Retenedor>(this.attach_ICAnexo2Retenedors), new Action<ICAnexo2Retenedor>(this.detach_ICAnexo2Retenedors));
            this._CatEntidadesFederativa = default(EntityRef<CatEntidadesFederativa>);
            this._CatPaisExtranjero = default(EntityRef<CatPaisExtranjero>);
            this._Dictamen = default(EntityRef<Dictamen>);
            OnLoaded();
        }

        /// <summary>
        /// Runs before any data member is read, so the collections exist when their setters are
        /// called during deserialization.
        /// </summary>
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        [OnSerializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerializing(StreamingContext context)
        {
            // Switches the EntitySet getters into their return-null-if-unloaded mode for the
            // duration of serialization.
            this.serializing = true;
        }


        [OnSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerialized(StreamingContext context)
        {
            // Restores normal getter behavior once serialization has finished.
            this.serializing = false;
        }
    }
}
