using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace GoDartingService
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PlayerDetailsModel", Name="PlayerDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PlayerDetail : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PlayerDetail object.
        /// </summary>
        /// <param name="playerUserName">Initial value of the PlayerUserName property.</param>
        public static PlayerDetail CreatePlayerDetail(global::System.String playerUserName)
        {
            PlayerDetail playerDetail = new PlayerDetail();
            playerDetail.PlayerUserName = playerUserName;
            return playerDetail;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PlayerUserName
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
                    _PlayerUserName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PlayerUserName");
                }
            }
        }
        private global::System.String _PlayerUserName;
        #endregion
    
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PlayerFirstName
        {
            get
            {
                return _PlayerFirstName;
            }
            set
            {
                ReportPropertyChanging("PlayerFirstName");
                _PlayerFirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PlayerFirstName");
            }
        }
        private global::System.String _PlayerFirstName;
        #endregion
    
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EmailId
        {
            get
            {
                return _EmailId;
            }
            set
            {
                ReportPropertyChanging("EmailId");
                _EmailId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EmailId");
            }
        }
        private global::System.String _EmailId;
        #endregion
    
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> HighestScore
        {
            get
            {
                return _HighestScore;
            }
            set
            {
                ReportPropertyChanging("HighestScore");
                _HighestScore = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HighestScore");
            }
        }
        private Nullable<global::System.Int32> _HighestScore;
        #endregion
    
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                ReportPropertyChanging("Password");
                _Password = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Password");
            }
        }
        private global::System.String _Password;
        #endregion
    

    }
    
    #endregion
    
}
