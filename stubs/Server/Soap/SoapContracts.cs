// Replacement server, SOAP part: stands in for the app.svc, schedule.svc and logbookpro.svc services that
// the proxies in 001 (GaldaBex.Services) call. Only the operations the app calls; contract names, namespaces
// and parameter names are the proxies' own, and the data contracts are the proxies' classes.
using System.ServiceModel;
using AppServices.DataContracts;
using GaldaBex.Schemas;

namespace LogbookPro.ReplacementServer.Soap
{
    [ServiceContract(Namespace = "http://webservices.example/apps/2013/01/")]
    public interface IAppService
    {
        [OperationContract] AirportDTO[] GetUpdatedAirports(int currentVersion);
        [OperationContract] byte[] GetNearestAirport(double lat, double lon);
        [OperationContract] byte[] GetWeather(string[] destinations);
        [OperationContract] UpdateDTO CheckForUpdate(int appId, string currentVersion);
        [OperationContract] Subscription[] GetSubscriptions(int accountId, string accountUsername, string id, bool includeJALTANIA, int appId, int appVersion, string other);
        [OperationContract] byte[] GetSiteMap(int appId);
    }

    [ServiceContract(Namespace = SoapServices.AppsNamespace)]
    public interface IScheduleService
    {
        [OperationContract] TripDTO[] GetAllTripsDTO(int userId);
    }

    [ServiceContract(Namespace = SoapServices.AppsNamespace)]
    public interface ILogbookProService
    {
        // log is the proxy's byte[] (base64 text on the wire), taken as the string it is: SoapCore rejects a nil
        // byte[] parameter, which the proxy sends when there are no changes.
        [OperationContract] byte[] SynchronizeExEx(int accountId, string accountUsername, string log, string lastSyncDate, int appId, int appVersion, string deviceName, string other, string deviceToken, string deviceId);
    }
}
