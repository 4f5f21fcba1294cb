/*
 * A LINQ to SQL entity for one row of dbo.CIEstablecimientos that can also be serialized with
 * DataContractSerializer. Each column property raises PropertyChanging before it writes its field
 * and PropertyChanged after. The foreign-key columns refuse direct edits once their parent
 * reference has been loaded or assigned. In that case the CatMunicipio and Dictamen setters change
 * them instead, keeping both ends of the link in step. Initialize builds the child collections
 * with attach/detach callbacks, and runs both from the constructor and before deserialization. A
 * serializing flag keeps unloaded child collections out of the serialized output.
 */
namespace Torrazo.LinqDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Only members marked DataMember are serialized, so the CatMunicipio and Dictamen parent
	/// properties are left out of the serialized form while the three child collections are
	/// included.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CIEstablecimientos")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class CIEstablecimientos : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance serves every PropertyChanging raise; its empty name tells listeners
		/// that something is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _cieID;
		
		private string _dRFC;
		
		private int _dEjercicioFiscal;
		
		private string _cieCalle;
		
		private string _cieNumeroExt;
		
		private string _cieNumeroInt;
		
		private string _cmCve;
		
		private string _cieColonia;
		
		private string _cieCP;
		
		private string _cieEntreCalle1;
		
		private string _cieEntreCalle2;
		
		private string _cieRegistroEstatal;
		
		/// <summary>
		/// The child collections are created in Initialize with this entity's attach/detach
		/// callbacks, so they are not null once construction or deserialization has begun.
		/// </summary>
		private EntitySet<CIPersonasPorEstablecimientos> _CIPersonasPorEstablecimientos;
		
		private EntitySet<ICAnexo1> _ICAnexo1s;
		
		private EntitySet<ICAnexo2> _ICAnexo2s;

		/// <summary>
		/// A default EntityRef holds nothing loaded or assigned, so HasLoadedOrAssignedValue stays
		/// false until the parent is read from the database or set through the property.
		/// </summary>
		private EntityRef<CatMunicipio> _CatMunicipio;

		private EntityRef<Dictamen> _Dictamen;
    
        public CIEstablecimientos()
        {
            // Initialize has to run before any association property is read or set, because those
            // properties call members of these fields.
            this.Initialize();
        }

        #region Base Properties
		
		/// <summary>
		/// The database generates this identity value, and AutoSync.OnInsert writes it back into
		/// _cieID after the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cieID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public int cieID
		{
			get
			{
				return this._cieID;
			}
			set
			{
				// Assigning the value already held raises no events, so the row is not reported as
				// changed.
				if ((this._cieID != value))
				{
					this.SendPropertyChanging();
					this._cieID = value;
					this.SendPropertyChanged("cieID");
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
					// Once the Dictamen reference is loaded or assigned, changing either part of
					// its key here throws. The Dictamen setter writes _dRFC and _dEjercicioFiscal
					// directly and so does not pass through this check.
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
					// This check pairs with the one in dRFC because the two columns together form
					// the Dictamen key.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cieCalle", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public string cieCalle
		{
			get
			{
				return this._cieCalle;
			}
			set
			{
				if ((this._cieCalle != value))
				{
					this.SendPropertyChanging();
					this._cieCalle = value;
					this.SendPropertyChanged("cieCalle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cieNumeroExt", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public string cieNumeroExt
		{
			get
			{
				return this._cieNumeroExt;
			}
			set
			{
				if ((this._cieNumeroExt != value))
				{
					this.SendPropertyChanging();
					this._cieNumeroExt = value;
					this.SendPropertyChanged("cieNumeroExt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cieNumeroInt", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public string cieNumeroInt
		{
			get
			{
				return this._cieNumeroInt;
			}
			set
			{
				if ((this._cieNumeroInt != value))
				{
					this.SendPropertyChanging();
					this._cieNumeroInt = value;
					this.SendPropertyChanged("cieNumeroInt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmCve", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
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
					// The CatMunicipio reference locks this key the same way; the CatMunicipio
					// setter updates _cmCve directly.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cieColonia", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public string cieColonia
		{
			get
			{
				return this._cieColonia;
			}
			set
			{
				if ((this._cieColonia != value))
				{
					this.SendPropertyChanging();
					this._cieColonia = value;
					this.SendPropertyChanged("cieColonia");
				}
			}
		}
		
		/// <summary>
		/// The five-character limit exists only in the mapping; the setter accepts a string of any
		/// length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cieCP", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public string cieCP
		{
			get
			{
				return this._cieCP;
			}
			set
			{
				if ((this._cieCP != value))
				{
					this.SendPropertyChanging();
					this._cieCP = value;
					this.SendPropertyChanged("cieCP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cieEntreCalle1", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		public string cieEntreCalle1
		{
			get
			{
				return this._cieEntreCalle1;
			}
			set
			{
				if ((this._cieEntreCalle1 != value))
				{
					this.SendPropertyChanging();
					this._cieEntreCalle1 = value;
					this.SendPropertyChanged("cieEntreCalle1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cieEntreCalle2", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		public string cieEntreCalle2
		{
			get
			{
				return this._cieEntreCalle2;
			}
			set
			{
				if ((this._cieEntreCalle2 != value))
				{
					this.SendPropertyChanging();
					this._cieEntreCalle2 = value;
					this.SendPropertyChanged("cieEntreCalle2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cieRegistroEstatal", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		public string cieRegistroEstatal
		{
			get
			{
				return this._cieRegistroEstatal;
			}
			set
			{
				if ((this._cieRegistroEstatal != value))
				{
					this.SendPropertyChanging();
					this._cieRegistroEstatal = value;
					this.SendPropertyChanged("cieRegistroEstatal");
				}
			}
		}
		#endregion

        #region Children Properties

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CIEstablecimiento_CIPersonasPorEstablecimiento", Storage="_CIPersonasPorEstablecimientos", OtherKey="cieID")]
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13, EmitDefaultValue=false)]
		public EntitySet<CIPersonasPorEstablecimientos> CIPersonasPorEstablecimientos
		{
			get
			{
                // While serializing, an unloaded set returns null so that EmitDefaultValue=false
                // drops it, instead of being enumerated, which could load it from the database.
                if ((serializing
                            && (this._CIPersonasPorEstablecimientos.HasLoadedOrAssignedValues == false)))
                {
                    return null;
                }
				return this._CIPersonasPorEstablecimientos;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself, so
				// the attach/detach callbacks stay wired to this entity.
				this._CIPersonasPorEstablecimientos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CIEstablecimiento_ICAnexo1", Storage="_ICAnexo1s", OtherKey="cieID")]
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14, EmitDefaultValue=false)]
		public EntitySet<ICAnexo1> ICAnexo1s
		{
			get
			{
                if ((serializing
                            && (this._ICAnexo1s.HasLoadedOrAssignedValues == false)))
                {
                    return null;
                }
				return this._ICAnexo1s;
			}
			set
			{
				this._ICAnexo1s.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CIEstablecimiento_ICAnexo2", Storage="_ICAnexo2s", OtherKey="cieID")]
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=15, EmitDefaultValue=false)]
		public EntitySet<ICAnexo2> ICAnexo2s
		{
			get
			{
                if ((serializing
                            && (this._ICAnexo2s.HasLoadedOrAssignedValues == false)))
                {
                    return null;
                }
				return this._ICAnexo2s;
			}
			set
			{
				this._ICAnexo2s.Assign(value);
			}
		}
		#endregion

        #region Parent Properties

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatMunicipio_CIEstablecimiento", Storage="_CatMunicipio", ThisKey="cmCve", IsForeignKey=true)]
        
		public CatMunicipio CatMunicipio
		{
			get
			{
				return this._CatMunicipio.Entity;
			}
			set
			{
				CatMunicipio previousValue = this._CatMunicipio.Entity;
				// The second test lets a first assignment run even when the value matches. For
				// example, setting CatMunicipio = null on a new entity has previousValue null and
				// value null, but the reference is not yet assigned, so the body runs and clears
				// _cmCve.
				if (((previousValue != value) 
							|| (this._CatMunicipio.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before Remove. If removing from the parent's
						// collection leads back into this setter with null, it then finds null
						// stored and the reference marked assigned, and does nothing more.
						this._CatMunicipio.Entity = null;
						previousValue.CIEstablecimientos.Remove(this);
					}
					this._CatMunicipio.Entity = value;
					if ((value != null))
					{
						value.CIEstablecimientos.Add(this);
						// The key is copied straight into the field; going through cmCve would
						// throw, because the reference now counts as assigned.
						this._cmCve = value.cmCve;
					}
					else
					{
						// The key is cleared together with the reference, so _cmCve never names a
						// parent that is no longer linked.
						this._cmCve = default(string);
					}
					this.SendPropertyChanged("CatMunicipio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dictamen_CIEstablecimiento", Storage="_Dictamen", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
        
		public Dictamen Dictamen
		{
			get
			{
				return this._Dictamen.Entity;
			}
			set
			{
				Dictamen previousValue = this._Dictamen.Entity;
				// This follows the same sequence as CatMunicipio, but the foreign key has two
				// columns.
				if (((previousValue != value) 
							|| (this._Dictamen.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Dictamen.Entity = null;
						previousValue.CIEstablecimientos.Remove(this);
					}
					this._Dictamen.Entity = value;
					if ((value != null))
					{
						value.CIEstablecimientos.Add(this);
						// Both parts of the key are copied together so they always name the same
						// parent. Setting null resets them to null and 0.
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
		#endregion

        #region Notify Property Changed/Changing
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before each field write so LINQ to SQL change tracking can record the entity as
        /// modified while the old values are still in place.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing event, each call allocates new args carrying the property's name, so
        /// bindings can refresh just that property.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

		/// <summary>
		/// The child set calls this when an entity is added. Setting the child's back reference
		/// lets the child side update its own key from this entity.
		/// </summary>
		private void attach_CIPersonasPorEstablecimientos(CIPersonasPorEstablecimientos entity)
		{
			this.SendPropertyChanging();
			entity.CIEstablecimientos = this;
		}

		/// <summary>
		/// The child set calls this when an entity is removed; it clears the child's back reference
		/// to this entity.
		/// </summary>
		private void detach_CIPersonasPorEstablecimientos(CIPersonasPorEstablecimientos entity)
		{
			this.SendPropertyChanging();
			entity.CIEstablecimientos = null;
		}

		/// <summary>
		/// This is the same attach step for the ICAnexo1 collection.
		/// </summary>
		private void attach_ICAnexo1s(ICAnexo1 entity)
		{
			this.SendPropertyChanging();
			entity.CIEstablecimientos = this;
		}

		private void detach_ICAnexo1s(ICAnexo1 entity)
		{
			this.SendPropertyChanging();
			entity.CIEstablecimientos = null;
		}

		/// <summary>
		/// This is the same attach step for the ICAnexo2 collection.
		/// </summary>
		private void attach_ICAnexo2s(ICAnexo2 entity)
		{
			this.SendPropertyChanging();
			entity.CIEstablecimientos = this;
		}

		private void detach_ICAnexo2s(ICAnexo2 entity)
		{
			this.SendPropertyChanging();
			entity.CIEstablecimientos = null;
		}

		/// <summary>
		/// Every call replaces all five association fields, so any loaded children or parents held
		/// before are discarded.
		/// </summary>
		private void Initialize()
		{
			this._CIPersonasPorEstablecimientos = new EntitySet<CIPersonasPorEstablecimientos>(new Action<CIPersonasPorEstablecimientos>(this.attach_CIPersonasPorEstablecimientos), new Action<CIPersonasPorEstablecimientos>(this.detach_CIPersonasPorEstablecimientos));
			this._ICAnexo1s = new EntitySet<ICAnexo1>(new Action<ICAnexo1>(this.attach_ICAnexo1s), new Action<ICAnexo1>(this.detach_ICAnexo1s));
			this._ICAnexo2s = new EntitySet<ICAnexo2>(new Action<ICAnexo2>(this.attach_ICAnexo2s), new Action<ICAnexo2>(this.detach_ICAnexo2s));
			// Resetting the references to default marks them as neither loaded nor assigned, which
			// re-enables direct edits of the key columns.
			this._CatMunicipio = default(EntityRef<CatMunicipio>);
			this._Dictamen = default(EntityRef<Dictamen>);
		}

        #region Serialization Hooks
        /// <summary>
        /// The flag is true only between OnSerializing and OnSerialized; the child getters read it
        /// to decide whether to hide unloaded sets.
        /// </summary>
        private bool serializing = false;

        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            // DataContractSerializer does not run constructors, so without this call the EntitySet
            // and EntityRef fields would be unset during deserialization.
            this.Initialize();
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnSerializingAttribute()]
        public void OnSerializing(System.Runtime.Serialization.StreamingContext context)
        {
            // This is set before any member is read, so the child getters already see it when the
            // serializer fetches them.
            this.serializing = true;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnSerializedAttribute()]
        public void OnSerialized(System.Runtime.Serialization.StreamingContext context)
        {
            this.serializing = false;
        }
        #endregion
	}
}
#pragma warning restore 1591
