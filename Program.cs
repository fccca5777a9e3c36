using System;
using System.ServiceModel;


namespace GoDartingService
{
    // Console host: does the part of the web server that hosted the service, and no more.
    public static class Program
    {
        public static void Main()
        {
            using (var host = new ServiceHost(typeof(PlayerDetailService)))
            {
                host.Open();
                Console.WriteLine("PlayerDetailService listening at {0}", host.Description.Endpoints[0].Address);
                Console.WriteLine("Press Enter to stop.");
                Console.ReadLine();
            }
        }
    }
}
