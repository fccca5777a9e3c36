/*
 * Implements the player service over the Entity Framework player set, opening a new context on
 * each call. Passwords are stored as salted PBKDF2 strings. Registration hashes with a fresh salt,
 * and authentication re-hashes the given password with the salt read from each stored value for
 * that user name. Rank and top-20 both sort every player by highest score in memory.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Security.Cryptography;


namespace GoDartingService
{
    public class PlayerDetailService : IPlayerDetailService
    {
        //used to check wether the specified player details are existing in The Database
        public PlayerDetail AuthenticatePlayer(string userName, string password)
        {
            var context = new PlayerDatabaseContext();
            
            // The user name filter runs in the database, and AsEnumerable moves the password check
            // into memory because HashPassword cannot be translated to SQL; null is returned when
            // no entry matches.
            return context.PlayerDetails.Where(ply => ply.PlayerUserName == userName).AsEnumerable().Where(ply => ply.Password == HashPassword(password, ply.Password)).FirstOrDefault();
        }

        //registers a new player in the database
        public void RegisterNewPlayer(PlayerDetail pDetail)
        {
            var context = new PlayerDatabaseContext();            
            // A null stored hash makes HashPassword draw a random salt, so equal passwords get
            // different stored strings.
            pDetail.Password = HashPassword(pDetail.Password, null);
            context.PlayerDetails.AddObject(pDetail);
            context.SaveChanges();
        }

        //get a particular players rank
        public int GetRank(PlayerDetail pDetail)
        {
            int Rank = 0;
            var context = new PlayerDatabaseContext();

            List<PlayerDetail> pPlayers = context.PlayerDetails.OrderByDescending(ply => ply.HighestScore).ToList();

            // Rank is the one-based position in the descending list; an unknown user name leaves
            // 0, and with duplicate names the last match wins.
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

           // With 7 players, all 7 are returned.
           int Count = (pPlayers.Count > 20) ? 20 : pPlayers.Count;

            for (int i = 0; i < Count; i++)
            {
                pPlayers[i].Password = string.Empty;
                top20.Add(pPlayers[i]);
            }

            return top20;
        }

        //PBKDF2 hash of a password as "salt:hash" in base64, with the salt of a stored hash or else a new one
        static string HashPassword(string password, string storedHash)
        {
            // A player registered with a null password is stored as null, and only a null password
            // then matches at login.
            if (password == null)
                return null;
            // Stored format is base64 salt, colon, base64 hash; base64 never contains ':', so the
            // split isolates the salt.
            byte[] salt = new byte[16];
            if (storedHash == null)
                using (var random = RandomNumberGenerator.Create())
                    random.GetBytes(salt);
            else
                salt = Convert.FromBase64String(storedHash.Split(':')[0]);
            // A 16-byte salt and 32-byte key encode to 24 and 44 base64 characters.
            using (var pbkdf2 = new Rfc2898DeriveBytes(password, salt, 100000, HashAlgorithmName.SHA256))
                return Convert.ToBase64String(salt) + ":" + Convert.ToBase64String(pbkdf2.GetBytes(32));
        }

       
      }
}
