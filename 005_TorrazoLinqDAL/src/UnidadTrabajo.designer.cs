#pragma warning disable 1591

namespace Torrazo.LinqDAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InformeFiscal")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class InformeFiscal : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _dRFC;
		
		private int _dEjercicioFiscal;
		
		private string _ifContribuyente;
		
		private string _ifCPAutorizado;
		
		private string _ifInforme;
		
		private EntityRef<Dictamen> _Dictamen;

		public InformeFiscal()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMember(Order=1)]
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
		[global::System.Runtime.Serialization.DataMember(Order=2)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ifContribuyente", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMember(Order=3)]
		public string ifContribuyente
		{
			get
			{
				return this._ifContribuyente;
			}
			set
			{
				if ((this._ifContribuyente != value))
				{
					this.SendPropertyChanging();
					this._ifContribuyente = value;
					this.SendPropertyChanged("ifContribuyente");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ifCPAutorizado", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMember(Order=4)]
		public string ifCPAutorizado
		{
			get
			{
				return this._ifCPAutorizado;
			}
			set
			{
				if ((this._ifCPAutorizado != value))
				{
					this.SendPropertyChanging();
					this._ifCPAutorizado = value;
					this.SendPropertyChanged("ifCPAutorizado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ifInforme", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=5)]
		public string ifInforme
		{
			get
			{
				return this._ifInforme;
			}
			set
			{
				if ((this._ifInforme != value))
				{
					this.SendPropertyChanging();
					this._ifInforme = value;
					this.SendPropertyChanged("ifInforme");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dictamen_InformeFiscal", Storage="_Dictamen", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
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
						previousValue.InformeFiscal = null;
					}
					this._Dictamen.Entity = value;
					if ((value != null))
					{
						value.InformeFiscal = this;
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
		
		private void Initialize()
		{
			this._Dictamen = default(EntityRef<Dictamen>);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.NotaAclaratoria")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class NotaAclaratoria : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _dRFC;
		
		private int _dEjercicioFiscal;
		
		private string _naContribuyente;
		
		private string _naCPAutorizado;
		
		private string _naNotaAclaratoria;
		
		private EntityRef<Dictamen> _Dictamen;

		public NotaAclaratoria()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMember(Order=1)]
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
		[global::System.Runtime.Serialization.DataMember(Order=2)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_naContribuyente", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMember(Order=3)]
		public string naContribuyente
		{
			get
			{
				return this._naContribuyente;
			}
			set
			{
				if ((this._naContribuyente != value))
				{
					this.SendPropertyChanging();
					this._naContribuyente = value;
					this.SendPropertyChanged("naContribuyente");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_naCPAutorizado", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMember(Order=4)]
		public string naCPAutorizado
		{
			get
			{
				return this._naCPAutorizado;
			}
			set
			{
				if ((this._naCPAutorizado != value))
				{
					this.SendPropertyChanging();
					this._naCPAutorizado = value;
					this.SendPropertyChanged("naCPAutorizado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_naNotaAclaratoria", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=5)]
		public string naNotaAclaratoria
		{
			get
			{
				return this._naNotaAclaratoria;
			}
			set
			{
				if ((this._naNotaAclaratoria != value))
				{
					this.SendPropertyChanging();
					this._naNotaAclaratoria = value;
					this.SendPropertyChanged("naNotaAclaratoria");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dictamen_NotaAclaratoria", Storage="_Dictamen", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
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
						previousValue.NotaAclaratoria = null;
					}
					this._Dictamen.Entity = value;
					if ((value != null))
					{
						value.NotaAclaratoria = this;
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
		
		private void Initialize()
		{
			this._Dictamen = default(EntityRef<Dictamen>);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OpinionProfesional")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class OpinionProfesional : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _dRFC;
		
		private int _dEjercicioFiscal;
		
		private string _opContribuyente;
		
		private string _opCPAutorizado;
		
		private string _opOpinionProfesional;
		
		private EntityRef<Dictamen> _Dictamen;

		public OpinionProfesional()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dRFC", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMember(Order=1)]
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
		[global::System.Runtime.Serialization.DataMember(Order=2)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_opContribuyente", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMember(Order=3)]
		public string opContribuyente
		{
			get
			{
				return this._opContribuyente;
			}
			set
			{
				if ((this._opContribuyente != value))
				{
					this.SendPropertyChanging();
					this._opContribuyente = value;
					this.SendPropertyChanged("opContribuyente");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_opCPAutorizado", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMember(Order=4)]
		public string opCPAutorizado
		{
			get
			{
				return this._opCPAutorizado;
			}
			set
			{
				if ((this._opCPAutorizado != value))
				{
					this.SendPropertyChanging();
					this._opCPAutorizado = value;
					this.SendPropertyChanged("opCPAutorizado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_opOpinionProfesional", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=5)]
		public string opOpinionProfesional
		{
			get
			{
				return this._opOpinionProfesional;
			}
			set
			{
				if ((this._opOpinionProfesional != value))
				{
					this.SendPropertyChanging();
					this._opOpinionProfesional = value;
					this.SendPropertyChanged("opOpinionProfesional");
				}
			}
		}
				
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dictamen_OpinionProfesional", Storage="_Dictamen", ThisKey="dRFC,dEjercicioFiscal", IsForeignKey=true)]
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
						previousValue.OpinionProfesional = null;
					}
					this._Dictamen.Entity = value;
					if ((value != null))
					{
						value.OpinionProfesional = this;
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
		
		private void Initialize()
		{
			this._Dictamen = default(EntityRef<Dictamen>);
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
}
#pragma warning restore 1591
