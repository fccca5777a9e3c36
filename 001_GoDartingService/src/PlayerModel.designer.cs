#pragma warning disable 1591

namespace GoDartingService
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    public class db3be77145ddab4fc6b01aa0ed010212e6Entities : ObjectContext
    {
        public db3be77145ddab4fc6b01aa0ed010212e6Entities()
            : base("name=db3be77145ddab4fc6b01aa0ed010212e6Entities", "db3be77145ddab4fc6b01aa0ed010212e6Entities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public db3be77145ddab4fc6b01aa0ed010212e6Entities(string connectionString)
            : base(connectionString, "db3be77145ddab4fc6b01aa0ed010212e6Entities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public db3be77145ddab4fc6b01aa0ed010212e6Entities(EntityConnection connection)
            : base(connection, "db3be77145ddab4fc6b01aa0ed010212e6Entities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public ObjectSet<PlayerDetail> PlayerDetails
        {
            get
            {
                if ((_PlayerDetails == null))
                {
                    _PlayerDetails = CreateObjectSet<PlayerDetail>("PlayerDetails");
                }
                return _PlayerDetails;
            }
        }
        private ObjectSet<PlayerDetail> _PlayerDetails;

        public void AddToPlayerDetails(PlayerDetail playerDetail)
        {
            base.AddObject("PlayerDetails", playerDetail);
        }
    }

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PlayerDetailsModel", Name="PlayerDetail")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class PlayerDetail : global::System.Data.Objects.DataClasses.EntityObject
    {
       
        public static PlayerDetail CreatePlayerDetail(string playerUserName)
        {
            PlayerDetail playerDetail = new PlayerDetail();
            playerDetail.PlayerUserName = playerUserName;
            return playerDetail;
        }

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PlayerUserName
        {
            get
            {
                return _PlayerUserName;
            }
            set
            {
                if (_PlayerUserName != value)
                {
                    ReportPropertyChanging("PlayerUserName");
                    _PlayerUserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PlayerUserName");
                }
            }
        }
        private string _PlayerUserName;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PlayerFirstName
        {
            get
            {
                return _PlayerFirstName;
            }
            set
            {
                ReportPropertyChanging("PlayerFirstName");
                _PlayerFirstName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PlayerFirstName");
            }
        }
        private string _PlayerFirstName;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailId
        {
            get
            {
                return _EmailId;
            }
            set
            {
                ReportPropertyChanging("EmailId");
                _EmailId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EmailId");
            }
        }
        private string _EmailId;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> HighestScore
        {
            get
            {
                return _HighestScore;
            }
            set
            {
                ReportPropertyChanging("HighestScore");
                _HighestScore = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HighestScore");
            }
        }
        private global::System.Nullable<int> _HighestScore;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                ReportPropertyChanging("Password");
                _Password = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Password");
            }
        }
        private string _Password;
    }
}

#pragma warning restore 1591
