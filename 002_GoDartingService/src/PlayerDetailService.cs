using System;
using System.Linq;
using System.Collections.Generic;


namespace GoDartingService
{
    public class PlayerDetailService : IPlayerDetailService
    {
        //used to check wether the specified player details are existing in The Database
        public PlayerDetail AuthenticatePlayer(string userName, string password)
        {
            var context = new PlayerDatabaseContext();
            
            return context.PlayerDetails.Where(ply => ply.PlayerUserName == userName && ply.Password == password).FirstOrDefault();
        }

        //registers a new player in the database
        public void RegisterNewPlayer(PlayerDetail pDetail)
        {
            var context = new PlayerDatabaseContext();            
            context.PlayerDetails.AddObject(pDetail);
            context.SaveChanges();
        }

        //get a particular players rank
        public int GetRank(PlayerDetail pDetail)
        {
            int Rank = 0;
            var context = new PlayerDatabaseContext();

            List<PlayerDetail> pPlayers = context.PlayerDetails.OrderByDescending(ply => ply.HighestScore).ToList();

            foreach (PlayerDetail ply in pPlayers)
            {
                if (ply.PlayerUserName == pDetail.PlayerUserName)
                    Rank = pPlayers.IndexOf(ply) + 1; 
            }

            return Rank;
        }

        //get Total no. of players
        public int GetTotalPlayers()
        {
            var context = new PlayerDatabaseContext();
            return context.PlayerDetails.Select(ply => ply).Count();
        }

        public List<PlayerDetail> GetTop20Players()
        {
            List<PlayerDetail> top20 = new List<PlayerDetail>();
            var context = new PlayerDatabaseContext();

            List<PlayerDetail> pPlayers = context.PlayerDetails.OrderByDescending(ply => ply.HighestScore).ToList();

           int Count = (pPlayers.Count > 20) ? 20 : pPlayers.Count;

            for (int i = 0; i < Count; i++)
            {
                pPlayers[i].Password = string.Empty;
                top20.Add(pPlayers[i]);
            }

            return top20;
        }

       
      }
}
