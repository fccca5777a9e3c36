/*
 * Declares the WCF service contract whose operations cover player authentication, registration,
 * rank lookup, total player count and a top-20 player list.
 */
using System.ServiceModel;
using System.Collections.Generic;


namespace GoDartingService
{
    [ServiceContract]
    public interface IPlayerDetailService
    {

        [OperationContract]
        PlayerDetail AuthenticatePlayer(string userName, string password);

        [OperationContract]
        void RegisterNewPlayer(PlayerDetail pDetail);

        [OperationContract]
        int GetRank(PlayerDetail pDetail);

        [OperationContract]
        int GetTotalPlayers();

        [OperationContract]
        List<PlayerDetail> GetTop20Players();
    }
}
