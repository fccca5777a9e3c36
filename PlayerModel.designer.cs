#pragma warning disable 1591

namespace GoDartingService
{
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.EntityClient;
    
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
}

#pragma warning restore 1591
