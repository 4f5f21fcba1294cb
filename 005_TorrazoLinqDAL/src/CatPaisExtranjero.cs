/*
 * Maps rows of the dbo.CatPaisExtranjero table to objects for LINQ to SQL and for DataContract
 * serialization. Each setter raises PropertyChanging before storing a changed value and
 * PropertyChanged after it. The CIPersonas set is built in Initialize, which both the constructor
 * and the deserializing hook call, and its attach and detach callbacks keep each CIPersona's back
 * reference pointing at this row. The serializing flag, raised between OnSerializing and
 * OnSerialized, makes an unloaded CIPersonas read as null.
 */
namespace Torrazo.LinqDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatPaisExtranjero")]
	[DataContractAttribute]
	public class CatPaisExtranjero : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging raise,
		/// so a change allocates nothing here.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _cpCve;
		
		private string _cpDescripcion;
		
		private EntitySet<CIPersona> _CIPersonas;
		

		private bool serializing;

		public CatPaisExtranjero()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpCve", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[DataMemberAttribute(Order=1)]
		public string cpCve
		{
			get
			{
				return this._cpCve;
			}
			set
			{
				// Assigning an equal value raises no events.
				if ((this._cpCve != value))
				{
					this.SendPropertyChanging();
					this._cpCve = value;
					this.SendPropertyChanged("cpCve");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpDescripcion", DbType="VarChar(250) NOT NULL", CanBeNull=false)]
		[DataMemberAttribute(Order=2)]
		public string cpDescripcion
		{
			get
			{
				return this._cpDescripcion;
			}
			set
			{
				if ((this._cpDescripcion != value))
				{
					this.SendPropertyChanging();
					this._cpDescripcion = value;
					this.SendPropertyChanged("cpDescripcion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatPaisExtranjero_CIPersona", Storage="_CIPersonas", OtherKey="cpCve")]
		[DataMemberAttribute(Order=3, EmitDefaultValue=false)]
		public EntitySet<CIPersona> CIPersonas
		{
			get
			{
				// While serializing, an unloaded set returns null instead of being enumerated, so
				// serialization triggers no deferred load, and EmitDefaultValue=false leaves it
				// out of the output.
				if (this.serializing && !this._CIPersonas.HasLoadedOrAssignedValues)
				    return null;
				return this._CIPersonas;
			}
			set
			{
				// Assign replaces the set's contents, not the set object, so the callbacks wired
				// in Initialize stay in place.
				this._CIPersonas.Assign(value);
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
		
		private void attach_CIPersonas(CIPersona entity)
		{
			this.SendPropertyChanging();
			// Setting the back reference from the set side keeps both ends of the association
			// consistent.
			entity.CatPaisExtranjero = this;
		}
		
		private void detach_CIPersonas(CIPersona entity)
		{
			this.SendPropertyChanging();
			entity.CatPaisExtranjero = null;
		}

		private void Initialize()
		{
			this._CIPersonas = new EntitySet<CIPersona>(new Action<CIPersona>(this.attach_CIPersonas), new Action<CIPersona>(this.detach_CIPersonas));
		}

		[global::System.Runtime.Serialization.OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			// DataContract deserialization skips the constructor, so the set and its callbacks
			// must be created here or CIPersonas would be null.
			this.Initialize();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			this.serializing = true;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerialized]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}
	}
}
