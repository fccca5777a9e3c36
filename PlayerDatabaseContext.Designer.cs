using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Xml.Serialization;


namespace GoDartingService
{
    public class PlayerDatabaseContext : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new PlayerDatabaseContext object using the connection string found in the application configuration file.
        /// </summary>
        public PlayerDatabaseContext()
            : base("name=db3be77145ddab4fc6b01aa0ed010212e6Entities", "db3be77145ddab4fc6b01aa0ed010212e6Entities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new PlayerDatabaseContext object.
        /// </summary>
        public PlayerDatabaseContext(string connectionString)
            : base(connectionString, "db3be77145ddab4fc6b01aa0ed010212e6Entities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new PlayerDatabaseContext object.
        /// </summary>
        public PlayerDatabaseContext(EntityConnection connection)
            : base(connection, "db3be77145ddab4fc6b01aa0ed010212e6Entities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        #region Entity sets

        public ObjectSet<PlayerDetail> PlayerDetails
        {
            get
            {
                if ((_PlayerDetails == null))
                {
                    _PlayerDetails = base.CreateObjectSet<PlayerDetail>("PlayerDetails");
                }
                return _PlayerDetails;
            }
        }
        private ObjectSet<PlayerDetail> _PlayerDetails;

        #endregion

        #region AddTo Methods

        /// <summary>
        /// Deprecated Method for adding a new object to the PlayerDetails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPlayerDetails(PlayerDetail playerDetail)
        {
            base.AddObject("PlayerDetails", playerDetail);
        }

        #endregion

    }
}
