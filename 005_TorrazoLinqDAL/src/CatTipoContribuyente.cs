/*
 * Maps dbo.CatTipoContribuyente rows, keyed by a short string code, to a LINQ to SQL entity that
 * can also be serialized with DataContractSerializer. Setters raise PropertyChanging and
 * PropertyChanged only on real changes. The EntitySet of CIAutoevaluacion children keeps each
 * child's CatTipoContribuyente reference in step through its attach and detach callbacks. The
 * serializing flag, set and cleared by the serialization callbacks, lets the children getter
 * report an unloaded set as null.
 */
namespace Torrazo.LinqDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatTipoContribuyente")]
	[DataContractAttribute]
	public class CatTipoContribuyente : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ctcCve;
		
		private string _ctcDescripcion;
		
		private EntitySet<CIAutoevaluacion> _CIAutoevaluacions;

		private bool serializing;

        public CatTipoContribuyente()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// The key is not database-generated, so the caller sets this code, up to 10 characters,
		/// before an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctcCve", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[DataMemberAttribute(Order=1)]
		public string ctcCve
		{
			get
			{
				return this._ctcCve;
			}
			set
			{
				// String != compares by value, so assigning an equal string raises no events.
				if ((this._ctcCve != value))
				{
					this.SendPropertyChanging();
					this._ctcCve = value;
					this.SendPropertyChanged("ctcCve");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctcDescripcion", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[DataMemberAttribute(Order=2)]
		public string ctcDescripcion
		{
			get
			{
				return this._ctcDescripcion;
			}
			set
			{
				if ((this._ctcDescripcion != value))
				{
					this.SendPropertyChanging();
					this._ctcDescripcion = value;
					this.SendPropertyChanged("ctcDescripcion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatTipoContribuyente_CIAutoevaluacion", Storage="_CIAutoevaluacions", OtherKey="ctcCve")]
		[DataMemberAttribute(Order=3, EmitDefaultValue=false)]
		public EntitySet<CIAutoevaluacion> CIAutoevaluacions
		{
			get
			{
				// Returning null while an unloaded set is being serialized lets
				// EmitDefaultValue=false omit the member rather than enumerate and load it.
				if (this.serializing && !this._CIAutoevaluacions.HasLoadedOrAssignedValues)
				    return null;
				return this._CIAutoevaluacions;
			}
			set
			{
				this._CIAutoevaluacions.Assign(value);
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
		
		private void attach_CIAutoevaluacions(CIAutoevaluacion entity)
		{
			this.SendPropertyChanging();
			entity.CatTipoContribuyente = this;
		}
		
		/// <summary>
		/// Runs when a child leaves the set: it marks this parent as changing, then clears the
		/// child's reference to it.
		/// </summary>
		private void detach_CIAutoevaluacions(CIAutoevaluacion entity)
		{
			this.SendPropertyChanging();
			entity.CatTipoContribuyente = null;
		}

		private void Initialize()
		{
			this._CIAutoevaluacions = new EntitySet<CIAutoevaluacion>(new Action<CIAutoevaluacion>(this.attach_CIAutoevaluacions), new Action<CIAutoevaluacion>(this.detach_CIAutoevaluacions));
		}

        [global::System.Runtime.Serialization.OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            // The deserializer skips the constructor, so the EntitySet and its callbacks are
            // rebuilt here before the members are filled in.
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
