using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CarTracker.Data
{
    public class CarTrackerDBEntities : ObjectContext
    {
        private ObjectQuery<aspnet_Users> _aspnet_Users;
        private ObjectQuery<Car> _Car;
        private ObjectQuery<Refuelling> _Refuelling;

        public CarTrackerDBEntities()
            : base("name=CarTrackerDBEntities", "CarTrackerDBEntities")
        {
        }
        public CarTrackerDBEntities(string connectionString)
            : base(connectionString, "CarTrackerDBEntities")
        {
        }
        public CarTrackerDBEntities(EntityConnection connection)
            : base(connection, "CarTrackerDBEntities")
        {
        }

        public ObjectQuery<aspnet_Users> aspnet_Users
        {
            get
            {
                if ((this._aspnet_Users == null))
                {
                    this._aspnet_Users = base.CreateQuery<aspnet_Users>("[aspnet_Users]", new ObjectParameter[0]);
                }
                return this._aspnet_Users;
            }
        }
        public ObjectQuery<Car> Car
        {
            get
            {
                if ((this._Car == null))
                {
                    this._Car = base.CreateQuery<Car>("[Car]", new ObjectParameter[0]);
                }
                return this._Car;
            }
        }
        public ObjectQuery<Refuelling> Refuelling
        {
            get
            {
                if ((this._Refuelling == null))
                {
                    this._Refuelling = base.CreateQuery<Refuelling>("[Refuelling]", new ObjectParameter[0]);
                }
                return this._Refuelling;
            }
        }

        public void AddToaspnet_Users(aspnet_Users aspnet_Users)
        {
            base.AddObject("aspnet_Users", aspnet_Users);
        }
        public void AddToCar(Car car)
        {
            base.AddObject("Car", car);
        }
        public void AddToRefuelling(Refuelling refuelling)
        {
            base.AddObject("Refuelling", refuelling);
        }
    }

    [Serializable]
    [EdmEntityType(NamespaceName = "CarTracker.Data", Name = "aspnet_Users")]
    [DataContract(IsReference = true)]
    public class aspnet_Users : EntityObject
    {
        private System.Guid _ApplicationId;
        private System.Guid _UserId;
        private string _UserName;
        private string _LoweredUserName;
        private string _MobileAlias;
        private bool _IsAnonymous;
        private System.DateTime _LastActivityDate;

        public static aspnet_Users Createaspnet_Users(System.Guid applicationId, System.Guid userId, string userName, string loweredUserName, bool isAnonymous, System.DateTime lastActivityDate)
        {
            aspnet_Users aspnet_Users = new aspnet_Users();
            aspnet_Users.ApplicationId = applicationId;
            aspnet_Users.UserId = userId;
            aspnet_Users.UserName = userName;
            aspnet_Users.LoweredUserName = loweredUserName;
            aspnet_Users.IsAnonymous = isAnonymous;
            aspnet_Users.LastActivityDate = lastActivityDate;
            return aspnet_Users;
        }
        [DataMember()]
        [EdmScalarProperty(IsNullable = false)]
        public System.Guid ApplicationId
        {
            get
            {
                return this._ApplicationId;
            }
            set
            {
                this.ReportPropertyChanging("ApplicationId");
                this._ApplicationId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ApplicationId");
            }
        }
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public System.Guid UserId
        {
            get
            {
                return this._UserId;
            }
            set
            {
                this.ReportPropertyChanging("UserId");
                this._UserId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UserId");
            }
        }
        [EdmScalarProperty(IsNullable = false)]
        [DataMember()]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                this.ReportPropertyChanging("UserName");
                this._UserName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UserName");
            }
        }
        [EdmScalarProperty(IsNullable = false)]
        [DataMember()]
        public string LoweredUserName
        {
            get
            {
                return this._LoweredUserName;
            }
            set
            {
                this.ReportPropertyChanging("LoweredUserName");
                this._LoweredUserName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LoweredUserName");
            }
        }
        [EdmScalarProperty()]
        [DataMember()]
        public string MobileAlias
        {
            get
            {
                return this._MobileAlias;
            }
            set
            {
                this.ReportPropertyChanging("MobileAlias");
                this._MobileAlias = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MobileAlias");
            }
        }
        [EdmScalarProperty(IsNullable = false)]
        [DataMember()]
        public bool IsAnonymous
        {
            get
            {
                return this._IsAnonymous;
            }
            set
            {
                this.ReportPropertyChanging("IsAnonymous");
                this._IsAnonymous = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsAnonymous");
            }
        }
        [EdmScalarProperty(IsNullable = false)]
        [DataMember()]
        public System.DateTime LastActivityDate
        {
            get
            {
                return this._LastActivityDate;
            }
            set
            {
                this.ReportPropertyChanging("LastActivityDate");
                this._LastActivityDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastActivityDate");
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("CarTracker.Data", "FK_Car_aspnet_Users", "Car")]
        public EntityCollection<Car> Car
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Car>("CarTracker.Data.FK_Car_aspnet_Users", "Car");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Car>("CarTracker.Data.FK_Car_aspnet_Users", "Car", value);
                }
            }
        }
    }

    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "CarTracker.Data", Name = "Car")]
    public class Car : EntityObject
    {
        private System.Guid _Id;
        private string _Make;
        private string _Model;
        private decimal _PurchasePrice;
        private string _LicensePlate;
        private string _FuelType;
        private string _Description;

        public static Car CreateCar(System.Guid id, string make, decimal purchasePrice, string licensePlate)
        {
            Car car = new Car();
            car.Id = id;
            car.Make = make;
            car.PurchasePrice = purchasePrice;
            car.LicensePlate = licensePlate;
            return car;
        }
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public System.Guid Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this.ReportPropertyChanging("Id");
                this._Id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id");
            }
        }
        [EdmScalarProperty(IsNullable = false)]
        [DataMember()]
        public string Make
        {
            get
            {
                return this._Make;
            }
            set
            {
                this.ReportPropertyChanging("Make");
                this._Make = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Make");
            }
        }
        [EdmScalarProperty()]
        [DataMember()]
        public string Model
        {
            get
            {
                return this._Model;
            }
            set
            {
                this.ReportPropertyChanging("Model");
                this._Model = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Model");
            }
        }
        [EdmScalarProperty(IsNullable = false)]
        [DataMember()]
        public decimal PurchasePrice
        {
            get
            {
                return this._PurchasePrice;
            }
            set
            {
                this.ReportPropertyChanging("PurchasePrice");
                this._PurchasePrice = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PurchasePrice");
            }
        }
        [EdmScalarProperty(IsNullable = false)]
        [DataMember()]
        public string LicensePlate
        {
            get
            {
                return this._LicensePlate;
            }
            set
            {
                this.ReportPropertyChanging("LicensePlate");
                this._LicensePlate = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LicensePlate");
            }
        }
        [EdmScalarProperty()]
        [DataMember()]
        public string FuelType
        {
            get
            {
                return this._FuelType;
            }
            set
            {
                this.ReportPropertyChanging("FuelType");
                this._FuelType = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FuelType");
            }
        }
        [EdmScalarProperty()]
        [DataMember()]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                this._Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("CarTracker.Data", "FK_Car_aspnet_Users", "aspnet_Users")]
        public aspnet_Users aspnet_Users
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<aspnet_Users>("CarTracker.Data.FK_Car_aspnet_Users", "aspnet_Users").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<aspnet_Users>("CarTracker.Data.FK_Car_aspnet_Users", "aspnet_Users").Value = value;
            }
        }
        [DataMember()]
        [Browsable(false)]
        public EntityReference<aspnet_Users> aspnet_UsersReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<aspnet_Users>("CarTracker.Data.FK_Car_aspnet_Users", "aspnet_Users");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<aspnet_Users>("CarTracker.Data.FK_Car_aspnet_Users", "aspnet_Users", value);
                }
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("CarTracker.Data", "FK_Refuelling_Car", "Refuelling")]
        public EntityCollection<Refuelling> Refuelling
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Refuelling>("CarTracker.Data.FK_Refuelling_Car", "Refuelling");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Refuelling>("CarTracker.Data.FK_Refuelling_Car", "Refuelling", value);
                }
            }
        }
    }

    [Serializable]
    [EdmEntityType(NamespaceName = "CarTracker.Data", Name = "Refuelling")]
    [DataContract(IsReference = true)]
    public class Refuelling : EntityObject
    {
        private System.Guid _Id;
        private System.DateTime _Date;
        private string _ServiceStation;
        private decimal _Kilometers;
        private decimal _Liters;
        private decimal _PricePerLiter;
        private decimal _Total;
        private decimal _Usage;

        public static Refuelling CreateRefuelling(System.Guid id, System.DateTime date, string serviceStation, decimal kilometers, decimal liters, decimal pricePerLiter, decimal total, decimal usage)
        {
            Refuelling refuelling = new Refuelling();
            refuelling.Id = id;
            refuelling.Date = date;
            refuelling.ServiceStation = serviceStation;
            refuelling.Kilometers = kilometers;
            refuelling.Liters = liters;
            refuelling.PricePerLiter = pricePerLiter;
            refuelling.Total = total;
            refuelling.Usage = usage;
            return refuelling;
        }
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public System.Guid Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this.ReportPropertyChanging("Id");
                this._Id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Id");
            }
        }
        [EdmScalarProperty(IsNullable = false)]
        [DataMember()]
        public System.DateTime Date
        {
            get
            {
                return this._Date;
            }
            set
            {
                this.ReportPropertyChanging("Date");
                this._Date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Date");
            }
        }
        [EdmScalarProperty(IsNullable = false)]
        [DataMember()]
        public string ServiceStation
        {
            get
            {
                return this._ServiceStation;
            }
            set
            {
                this.ReportPropertyChanging("ServiceStation");
                this._ServiceStation = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ServiceStation");
            }
        }
        [EdmScalarProperty(IsNullable = false)]
        [DataMember()]
        public decimal Kilometers
        {
            get
            {
                return this._Kilometers;
            }
            set
            {
                this.ReportPropertyChanging("Kilometers");
                this._Kilometers = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Kilometers");
            }
        }
        [EdmScalarProperty(IsNullable = false)]
        [DataMember()]
        public decimal Liters
        {
            get
            {
                return this._Liters;
            }
            set
            {
                this.ReportPropertyChanging("Liters");
                this._Liters = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Liters");
            }
        }
        [EdmScalarProperty(IsNullable = false)]
        [DataMember()]
        public decimal PricePerLiter
        {
            get
            {
                return this._PricePerLiter;
            }
            set
            {
                this.ReportPropertyChanging("PricePerLiter");
                this._PricePerLiter = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PricePerLiter");
            }
        }
        [EdmScalarProperty(IsNullable = false)]
        [DataMember()]
        public decimal Total
        {
            get
            {
                return this._Total;
            }
            set
            {
                this.ReportPropertyChanging("Total");
                this._Total = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Total");
            }
        }
        [EdmScalarProperty(IsNullable = false)]
        [DataMember()]
        public decimal Usage
        {
            get
            {
                return this._Usage;
            }
            set
            {
                this.ReportPropertyChanging("Usage");
                this._Usage = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Usage");
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("CarTracker.Data", "FK_Refuelling_Car", "Car")]
        public Car Car
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Car>("CarTracker.Data.FK_Refuelling_Car", "Car").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Car>("CarTracker.Data.FK_Refuelling_Car", "Car").Value = value;
            }
        }
        [DataMember()]
        [Browsable(false)]
        public EntityReference<Car> CarReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Car>("CarTracker.Data.FK_Refuelling_Car", "Car");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Car>("CarTracker.Data.FK_Refuelling_Car", "Car", value);
                }
            }
        }
    }
}
