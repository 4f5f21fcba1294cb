using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Runtime.Serialization;

namespace Torrazo.LinqDAL
{

[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ICAnexo1")]
[global::System.Runtime.Serialization.DataContractAttribute()]
public partial class ICAnexo1 : INotifyPropertyChanging, INotifyPropertyChanged
{
    private int _cieID;
    
    private string _ica1ConceptoCve;
    
    private string _ica1ConceptoDescripcion;
    
    private string _ica1GridCve;
    
    private string _ica1GridValor;
    
    private int _ica1Orden;

    private EntityRef<CIEstablecimientos> _CIEstablecimiento;

    #region Métodos de extensibilidad
    partial void OnCreated();
    partial void OncieIDChanging(int value);
    partial void OncieIDChanged();
    partial void Onica1ConceptoCveChanging(string value);
    partial void Onica1ConceptoCveChanged();
    partial void Onica1ConceptoDescripcionChanging(string value);
    partial void Onica1ConceptoDescripcionChanged();
    partial void Onica1GridCveChanging(string value);
    partial void Onica1GridCveChanged();
    partial void Onica1GridValorChanging(string value);
    partial void Onica1GridValorChanged();
    partial void Onica1OrdenChanging(int value);
    partial void Onica1OrdenChanged();
    #endregion

    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
    
    public ICAnexo1()
    {
        this.Initialize();
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cieID", DbType="Int NOT NULL", IsPrimaryKey=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
    public int cieID
    {
        get
        {
            return this._cieID;
        }
        set
        {
            if ((this._cieID != value))
            {
				if (this._CIEstablecimiento.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
                this.OncieIDChanging(value);
                this.SendPropertyChanging();
                this._cieID = value;
                this.SendPropertyChanged("cieID");
                this.OncieIDChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica1ConceptoCve", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
    public string ica1ConceptoCve
    {
        get
        {
            return this._ica1ConceptoCve;
        }
        set
        {
            if ((this._ica1ConceptoCve != value))
            {
                this.Onica1ConceptoCveChanging(value);
                this.SendPropertyChanging();
                this._ica1ConceptoCve = value;
                this.SendPropertyChanged("ica1ConceptoCve");
                this.Onica1ConceptoCveChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica1ConceptoDescripcion", DbType="VarChar(300) NOT NULL", CanBeNull=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
    public string ica1ConceptoDescripcion
    {
        get
        {
            return this._ica1ConceptoDescripcion;
        }
        set
        {
            if ((this._ica1ConceptoDescripcion != value))
            {
                this.Onica1ConceptoDescripcionChanging(value);
                this.SendPropertyChanging();
                this._ica1ConceptoDescripcion = value;
                this.SendPropertyChanged("ica1ConceptoDescripcion");
                this.Onica1ConceptoDescripcionChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica1GridCve", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
    public string ica1GridCve
    {
        get
        {
            return this._ica1GridCve;
        }
        set
        {
            if ((this._ica1GridCve != value))
            {
                this.Onica1GridCveChanging(value);
                this.SendPropertyChanging();
                this._ica1GridCve = value;
                this.SendPropertyChanged("ica1GridCve");
                this.Onica1GridCveChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica1GridValor", DbType="VarChar(12) NOT NULL", CanBeNull=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
    public string ica1GridValor
    {
        get
        {
            return this._ica1GridValor;
        }
        set
        {
            if ((this._ica1GridValor != value))
            {
                this.Onica1GridValorChanging(value);
                this.SendPropertyChanging();
                this._ica1GridValor = value;
                this.SendPropertyChanged("ica1GridValor");
                this.Onica1GridValorChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica1Orden", DbType="Int NOT NULL")]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
    public int ica1Orden
    {
        get
        {
            return this._ica1Orden;
        }
        set
        {
            if ((this._ica1Orden != value))
            {
                this.Onica1OrdenChanging(value);
                this.SendPropertyChanging();
                this._ica1Orden = value;
                this.SendPropertyChanged("ica1Orden");
                this.Onica1OrdenChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="CIEstablecimiento_ICAnexo1", Storage="_CIEstablecimiento", ThisKey="cieID", IsForeignKey=true)]
    public CIEstablecimientos CIEstablecimientos
    {
        get
        {
            return this._CIEstablecimiento.Entity;
        }
        set
        {
            CIEstablecimientos previousValue = this._CIEstablecimiento.Entity;
			if (((previousValue != value) 
						|| (this._CIEstablecimiento.HasLoadedOrAssignedValue == false)))
			{
                this.SendPropertyChanging();
                if ((previousValue != null))
                {
                    this._CIEstablecimiento.Entity = null;
                    previousValue.ICAnexo1s.Remove(this);
                }
                this._CIEstablecimiento.Entity = value;
                if ((value != null))
                {
                    value.ICAnexo1s.Add(this);
                    this._cieID = value.cieID;
                }
                else
                {
                    this._cieID = default(int);
                }
                this.SendPropertyChanged("CIEstablecimientos");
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
		this._CIEstablecimiento = default(EntityRef<CIEstablecimientos>);
        OnCreated();
    }

	[global::System.Runtime.Serialization.OnDeserializing()]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	public void OnDeserializing(StreamingContext context)
	{
		Initialize();
	}

}

[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ICAnexo1Retenedor")]
[global::System.Runtime.Serialization.DataContractAttribute()]
public partial class ICAnexo1Retenedor : INotifyPropertyChanging, INotifyPropertyChanged
{
    private int _cipID;
    
    private string _ica1rConceptoCve;
    
    private string _ica1rConceptoDescripcion;
    
    private string _ica1rGridCve;
    
    private string _ica1rGridValor;
    
    private int _ica1rOrden;

    private EntityRef<CIPersona> _CIPersona;

    #region Métodos de extensibilidad
    partial void OnCreated();
    partial void OncipIDChanging(int value);
    partial void OncipIDChanged();
    partial void Onica1rConceptoCveChanging(string value);
    partial void Onica1rConceptoCveChanged();
    partial void Onica1rConceptoDescripcionChanging(string value);
    partial void Onica1rConceptoDescripcionChanged();
    partial void Onica1rGridCveChanging(string value);
    partial void Onica1rGridCveChanged();
    partial void Onica1rGridValorChanging(string value);
    partial void Onica1rGridValorChanged();
    partial void Onica1rOrdenChanging(int value);
    partial void Onica1rOrdenChanged();
    #endregion

    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
    
    public ICAnexo1Retenedor()
    {
        this.Initialize();
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cipID", DbType="Int NOT NULL", IsPrimaryKey=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
    public int cipID
    {
        get
        {
            return this._cipID;
        }
        set
        {
            if ((this._cipID != value))
            {
				if (this._CIPersona.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
                this.OncipIDChanging(value);
                this.SendPropertyChanging();
                this._cipID = value;
                this.SendPropertyChanged("cipID");
                this.OncipIDChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica1rConceptoCve", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
    public string ica1rConceptoCve
    {
        get
        {
            return this._ica1rConceptoCve;
        }
        set
        {
            if ((this._ica1rConceptoCve != value))
            {
                this.Onica1rConceptoCveChanging(value);
                this.SendPropertyChanging();
                this._ica1rConceptoCve = value;
                this.SendPropertyChanged("ica1rConceptoCve");
                this.Onica1rConceptoCveChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica1rConceptoDescripcion", DbType="VarChar(300) NOT NULL", CanBeNull=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
    public string ica1rConceptoDescripcion
    {
        get
        {
            return this._ica1rConceptoDescripcion;
        }
        set
        {
            if ((this._ica1rConceptoDescripcion != value))
            {
                this.Onica1rConceptoDescripcionChanging(value);
                this.SendPropertyChanging();
                this._ica1rConceptoDescripcion = value;
                this.SendPropertyChanged("ica1rConceptoDescripcion");
                this.Onica1rConceptoDescripcionChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica1rGridCve", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
    public string ica1rGridCve
    {
        get
        {
            return this._ica1rGridCve;
        }
        set
        {
            if ((this._ica1rGridCve != value))
            {
                this.Onica1rGridCveChanging(value);
                this.SendPropertyChanging();
                this._ica1rGridCve = value;
                this.SendPropertyChanged("ica1rGridCve");
                this.Onica1rGridCveChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica1rGridValor", DbType="VarChar(12) NOT NULL", CanBeNull=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
    public string ica1rGridValor
    {
        get
        {
            return this._ica1rGridValor;
        }
        set
        {
            if ((this._ica1rGridValor != value))
            {
                this.Onica1rGridValorChanging(value);
                this.SendPropertyChanging();
                this._ica1rGridValor = value;
                this.SendPropertyChanged("ica1rGridValor");
                this.Onica1rGridValorChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica1rOrden", DbType="Int NOT NULL")]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
    public int ica1rOrden
    {
        get
        {
            return this._ica1rOrden;
        }
        set
        {
            if ((this._ica1rOrden != value))
            {
                this.Onica1rOrdenChanging(value);
                this.SendPropertyChanging();
                this._ica1rOrden = value;
                this.SendPropertyChanged("ica1rOrden");
                this.Onica1rOrdenChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="CIPersona_ICAnexo1Retenedor", Storage="_CIPersona", ThisKey="cipID", IsForeignKey=true)]
    public CIPersona CIPersona
    {
        get
        {
            return this._CIPersona.Entity;
        }
        set
        {
            CIPersona previousValue = this._CIPersona.Entity;
			if (((previousValue != value) 
						|| (this._CIPersona.HasLoadedOrAssignedValue == false)))
			{
                this.SendPropertyChanging();
                if ((previousValue != null))
                {
                    this._CIPersona.Entity = null;
                    previousValue.ICAnexo1Retenedors.Remove(this);
                }
                this._CIPersona.Entity = value;
                if ((value != null))
                {
                    value.ICAnexo1Retenedors.Add(this);
                    this._cipID = value.cipID;
                }
                else
                {
                    this._cipID = default(int);
                }
                this.SendPropertyChanged("CIPersona");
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
		this._CIPersona = default(EntityRef<CIPersona>);
        OnCreated();
    }

	[global::System.Runtime.Serialization.OnDeserializing()]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	public void OnDeserializing(StreamingContext context)
	{
		Initialize();
	}

}

[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ICAnexo2")]
[global::System.Runtime.Serialization.DataContractAttribute()]
public partial class ICAnexo2 : INotifyPropertyChanging, INotifyPropertyChanged
{
    private int _cieID;
    
    private int _ica2MesNumero;
    
    private string _ica2TasaImpuesto;
    
    private string _ica2Impuesto;
    
    private string _ica2Compensacion;
    
    private string _ica2EstimulosFiscales;
    
    private string _ica2ImpuestoDeterminado;
    
    private string _ica2ImpuestoPagado;
    
    private string _ica2DiferenciasDeterminadas;
    
    private string _ica2FolioOperacionPago;

    private EntityRef<CIEstablecimientos> _CIEstablecimiento;

    #region Métodos de extensibilidad
    partial void OnCreated();
    partial void OncieIDChanging(int value);
    partial void OncieIDChanged();
    partial void Onica2MesNumeroChanging(int value);
    partial void Onica2MesNumeroChanged();
    partial void Onica2TasaImpuestoChanging(string value);
    partial void Onica2TasaImpuestoChanged();
    partial void Onica2ImpuestoChanging(string value);
    partial void Onica2ImpuestoChanged();
    partial void Onica2CompensacionChanging(string value);
    partial void Onica2CompensacionChanged();
    partial void Onica2EstimulosFiscalesChanging(string value);
    partial void Onica2EstimulosFiscalesChanged();
    partial void Onica2ImpuestoDeterminadoChanging(string value);
    partial void Onica2ImpuestoDeterminadoChanged();
    partial void Onica2ImpuestoPagadoChanging(string value);
    partial void Onica2ImpuestoPagadoChanged();
    partial void Onica2DiferenciasDeterminadasChanging(string value);
    partial void Onica2DiferenciasDeterminadasChanged();
    partial void Onica2FolioOperacionPagoChanging(string value);
    partial void Onica2FolioOperacionPagoChanged();
    #endregion

    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
    
    public ICAnexo2()
    {
        this.Initialize();
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cieID", DbType="Int NOT NULL", IsPrimaryKey=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
    public int cieID
    {
        get
        {
            return this._cieID;
        }
        set
        {
            if ((this._cieID != value))
            {
				if (this._CIEstablecimiento.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
                this.OncieIDChanging(value);
                this.SendPropertyChanging();
                this._cieID = value;
                this.SendPropertyChanged("cieID");
                this.OncieIDChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica2MesNumero", DbType="Int NOT NULL", IsPrimaryKey=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
    public int ica2MesNumero
    {
        get
        {
            return this._ica2MesNumero;
        }
        set
        {
            if ((this._ica2MesNumero != value))
            {
                this.Onica2MesNumeroChanging(value);
                this.SendPropertyChanging();
                this._ica2MesNumero = value;
                this.SendPropertyChanged("ica2MesNumero");
                this.Onica2MesNumeroChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica2TasaImpuesto", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
    public string ica2TasaImpuesto
    {
        get
        {
            return this._ica2TasaImpuesto;
        }
        set
        {
            if ((this._ica2TasaImpuesto != value))
            {
                this.Onica2TasaImpuestoChanging(value);
                this.SendPropertyChanging();
                this._ica2TasaImpuesto = value;
                this.SendPropertyChanged("ica2TasaImpuesto");
                this.Onica2TasaImpuestoChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica2Impuesto", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
    public string ica2Impuesto
    {
        get
        {
            return this._ica2Impuesto;
        }
        set
        {
            if ((this._ica2Impuesto != value))
            {
                this.Onica2ImpuestoChanging(value);
                this.SendPropertyChanging();
                this._ica2Impuesto = value;
                this.SendPropertyChanged("ica2Impuesto");
                this.Onica2ImpuestoChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica2Compensacion", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
    public string ica2Compensacion
    {
        get
        {
            return this._ica2Compensacion;
        }
        set
        {
            if ((this._ica2Compensacion != value))
            {
                this.Onica2CompensacionChanging(value);
                this.SendPropertyChanging();
                this._ica2Compensacion = value;
                this.SendPropertyChanged("ica2Compensacion");
                this.Onica2CompensacionChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica2EstimulosFiscales", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
    public string ica2EstimulosFiscales
    {
        get
        {
            return this._ica2EstimulosFiscales;
        }
        set
        {
            if ((this._ica2EstimulosFiscales != value))
            {
                this.Onica2EstimulosFiscalesChanging(value);
                this.SendPropertyChanging();
                this._ica2EstimulosFiscales = value;
                this.SendPropertyChanged("ica2EstimulosFiscales");
                this.Onica2EstimulosFiscalesChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica2ImpuestoDeterminado", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
    public string ica2ImpuestoDeterminado
    {
        get
        {
            return this._ica2ImpuestoDeterminado;
        }
        set
        {
            if ((this._ica2ImpuestoDeterminado != value))
            {
                this.Onica2ImpuestoDeterminadoChanging(value);
                this.SendPropertyChanging();
                this._ica2ImpuestoDeterminado = value;
                this.SendPropertyChanged("ica2ImpuestoDeterminado");
                this.Onica2ImpuestoDeterminadoChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica2ImpuestoPagado", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
    public string ica2ImpuestoPagado
    {
        get
        {
            return this._ica2ImpuestoPagado;
        }
        set
        {
            if ((this._ica2ImpuestoPagado != value))
            {
                this.Onica2ImpuestoPagadoChanging(value);
                this.SendPropertyChanging();
                this._ica2ImpuestoPagado = value;
                this.SendPropertyChanged("ica2ImpuestoPagado");
                this.Onica2ImpuestoPagadoChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica2DiferenciasDeterminadas", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
    public string ica2DiferenciasDeterminadas
    {
        get
        {
            return this._ica2DiferenciasDeterminadas;
        }
        set
        {
            if ((this._ica2DiferenciasDeterminadas != value))
            {
                this.Onica2DiferenciasDeterminadasChanging(value);
                this.SendPropertyChanging();
                this._ica2DiferenciasDeterminadas = value;
                this.SendPropertyChanged("ica2DiferenciasDeterminadas");
                this.Onica2DiferenciasDeterminadasChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica2FolioOperacionPago", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
    public string ica2FolioOperacionPago
    {
        get
        {
            return this._ica2FolioOperacionPago;
        }
        set
        {
            if ((this._ica2FolioOperacionPago != value))
            {
                this.Onica2FolioOperacionPagoChanging(value);
                this.SendPropertyChanging();
                this._ica2FolioOperacionPago = value;
                this.SendPropertyChanged("ica2FolioOperacionPago");
                this.Onica2FolioOperacionPagoChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="CIEstablecimiento_ICAnexo2", Storage="_CIEstablecimiento", ThisKey="cieID", IsForeignKey=true)]
    public CIEstablecimientos CIEstablecimientos
    {
        get
        {
            return this._CIEstablecimiento.Entity;
        }
        set
        {
            CIEstablecimientos previousValue = this._CIEstablecimiento.Entity;
			if (((previousValue != value) 
						|| (this._CIEstablecimiento.HasLoadedOrAssignedValue == false)))
			{
                this.SendPropertyChanging();
                if ((previousValue != null))
                {
                    this._CIEstablecimiento.Entity = null;
                    previousValue.ICAnexo2s.Remove(this);
                }
                this._CIEstablecimiento.Entity = value;
                if ((value != null))
                {
                    value.ICAnexo2s.Add(this);
                    this._cieID = value.cieID;
                }
                else
                {
                    this._cieID = default(int);
                }
                this.SendPropertyChanged("CIEstablecimientos");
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
		this._CIEstablecimiento = default(EntityRef<CIEstablecimientos>);
        OnCreated();
    }

	[global::System.Runtime.Serialization.OnDeserializing()]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	public void OnDeserializing(StreamingContext context)
	{
		Initialize();
	}

}

[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ICAnexo2Retenedor")]
[global::System.Runtime.Serialization.DataContractAttribute()]
public partial class ICAnexo2Retenedor : INotifyPropertyChanging, INotifyPropertyChanged
{
    private int _cipID;
    
    private int _ica2rMesNumero;
    
    private string _ica2rTasaImpuesto;
    
    private string _ica2rImpuesto;
    
    private string _ica2rCompensacion;
    
    private string _ica2rEstimulosFiscales;
    
    private string _ica2rImpuestoDeterminado;
    
    private string _ica2rImpuestoPagado;
    
    private string _ica2rDiferenciasDeterminadas;
    
    private string _ica2rFolioOperacionPago;

    private EntityRef<CIPersona> _CIPersona;

    #region Métodos de extensibilidad
    partial void OnCreated();
    partial void OncipIDChanging(int value);
    partial void OncipIDChanged();
    partial void Onica2rMesNumeroChanging(int value);
    partial void Onica2rMesNumeroChanged();
    partial void Onica2rTasaImpuestoChanging(string value);
    partial void Onica2rTasaImpuestoChanged();
    partial void Onica2rImpuestoChanging(string value);
    partial void Onica2rImpuestoChanged();
    partial void Onica2rCompensacionChanging(string value);
    partial void Onica2rCompensacionChanged();
    partial void Onica2rEstimulosFiscalesChanging(string value);
    partial void Onica2rEstimulosFiscalesChanged();
    partial void Onica2rImpuestoDeterminadoChanging(string value);
    partial void Onica2rImpuestoDeterminadoChanged();
    partial void Onica2rImpuestoPagadoChanging(string value);
    partial void Onica2rImpuestoPagadoChanged();
    partial void Onica2rDiferenciasDeterminadasChanging(string value);
    partial void Onica2rDiferenciasDeterminadasChanged();
    partial void Onica2rFolioOperacionPagoChanging(string value);
    partial void Onica2rFolioOperacionPagoChanged();
    #endregion

    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
    
    public ICAnexo2Retenedor()
    {
        this.Initialize();
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cipID", DbType="Int NOT NULL", IsPrimaryKey=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
    public int cipID
    {
        get
        {
            return this._cipID;
        }
        set
        {
            if ((this._cipID != value))
            {
				if (this._CIPersona.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
                this.OncipIDChanging(value);
                this.SendPropertyChanging();
                this._cipID = value;
                this.SendPropertyChanged("cipID");
                this.OncipIDChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica2rMesNumero", DbType="Int NOT NULL", IsPrimaryKey=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
    public int ica2rMesNumero
    {
        get
        {
            return this._ica2rMesNumero;
        }
        set
        {
            if ((this._ica2rMesNumero != value))
            {
                this.Onica2rMesNumeroChanging(value);
                this.SendPropertyChanging();
                this._ica2rMesNumero = value;
                this.SendPropertyChanged("ica2rMesNumero");
                this.Onica2rMesNumeroChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica2rTasaImpuesto", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
    public string ica2rTasaImpuesto
    {
        get
        {
            return this._ica2rTasaImpuesto;
        }
        set
        {
            if ((this._ica2rTasaImpuesto != value))
            {
                this.Onica2rTasaImpuestoChanging(value);
                this.SendPropertyChanging();
                this._ica2rTasaImpuesto = value;
                this.SendPropertyChanged("ica2rTasaImpuesto");
                this.Onica2rTasaImpuestoChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica2rImpuesto", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
    public string ica2rImpuesto
    {
        get
        {
            return this._ica2rImpuesto;
        }
        set
        {
            if ((this._ica2rImpuesto != value))
            {
                this.Onica2rImpuestoChanging(value);
                this.SendPropertyChanging();
                this._ica2rImpuesto = value;
                this.SendPropertyChanged("ica2rImpuesto");
                this.Onica2rImpuestoChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica2rCompensacion", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
    public string ica2rCompensacion
    {
        get
        {
            return this._ica2rCompensacion;
        }
        set
        {
            if ((this._ica2rCompensacion != value))
            {
                this.Onica2rCompensacionChanging(value);
                this.SendPropertyChanging();
                this._ica2rCompensacion = value;
                this.SendPropertyChanged("ica2rCompensacion");
                this.Onica2rCompensacionChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica2rEstimulosFiscales", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
    public string ica2rEstimulosFiscales
    {
        get
        {
            return this._ica2rEstimulosFiscales;
        }
        set
        {
            if ((this._ica2rEstimulosFiscales != value))
            {
                this.Onica2rEstimulosFiscalesChanging(value);
                this.SendPropertyChanging();
                this._ica2rEstimulosFiscales = value;
                this.SendPropertyChanged("ica2rEstimulosFiscales");
                this.Onica2rEstimulosFiscalesChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica2rImpuestoDeterminado", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
    public string ica2rImpuestoDeterminado
    {
        get
        {
            return this._ica2rImpuestoDeterminado;
        }
        set
        {
            if ((this._ica2rImpuestoDeterminado != value))
            {
                this.Onica2rImpuestoDeterminadoChanging(value);
                this.SendPropertyChanging();
                this._ica2rImpuestoDeterminado = value;
                this.SendPropertyChanged("ica2rImpuestoDeterminado");
                this.Onica2rImpuestoDeterminadoChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica2rImpuestoPagado", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
    public string ica2rImpuestoPagado
    {
        get
        {
            return this._ica2rImpuestoPagado;
        }
        set
        {
            if ((this._ica2rImpuestoPagado != value))
            {
                this.Onica2rImpuestoPagadoChanging(value);
                this.SendPropertyChanging();
                this._ica2rImpuestoPagado = value;
                this.SendPropertyChanged("ica2rImpuestoPagado");
                this.Onica2rImpuestoPagadoChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica2rDiferenciasDeterminadas", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
    public string ica2rDiferenciasDeterminadas
    {
        get
        {
            return this._ica2rDiferenciasDeterminadas;
        }
        set
        {
            if ((this._ica2rDiferenciasDeterminadas != value))
            {
                this.Onica2rDiferenciasDeterminadasChanging(value);
                this.SendPropertyChanging();
                this._ica2rDiferenciasDeterminadas = value;
                this.SendPropertyChanged("ica2rDiferenciasDeterminadas");
                this.Onica2rDiferenciasDeterminadasChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ica2rFolioOperacionPago", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
    public string ica2rFolioOperacionPago
    {
        get
        {
            return this._ica2rFolioOperacionPago;
        }
        set
        {
            if ((this._ica2rFolioOperacionPago != value))
            {
                this.Onica2rFolioOperacionPagoChanging(value);
                this.SendPropertyChanging();
                this._ica2rFolioOperacionPago = value;
                this.SendPropertyChanged("ica2rFolioOperacionPago");
                this.Onica2rFolioOperacionPagoChanged();
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="CIPersona_ICAnexo2Retenedor", Storage="_CIPersona", ThisKey="cipID", IsForeignKey=true)]
    public CIPersona CIPersona
    {
        get
        {
            return this._CIPersona.Entity;
        }
        set
        {
            CIPersona previousValue = this._CIPersona.Entity;
			if (((previousValue != value) 
						|| (this._CIPersona.HasLoadedOrAssignedValue == false)))
			{
                this.SendPropertyChanging();
                if ((previousValue != null))
                {
                    this._CIPersona.Entity = null;
                    previousValue.ICAnexo2Retenedors.Remove(this);
                }
                this._CIPersona.Entity = value;
                if ((value != null))
                {
                    value.ICAnexo2Retenedors.Add(this);
                    this._cipID = value.cipID;
                }
                else
                {
                    this._cipID = default(int);
                }
                this.SendPropertyChanged("CIPersona");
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
		this._CIPersona = default(EntityRef<CIPersona>);
        OnCreated();
    }

	[global::System.Runtime.Serialization.OnDeserializing()]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	public void OnDeserializing(StreamingContext context)
	{
		Initialize();
	}

}

}
