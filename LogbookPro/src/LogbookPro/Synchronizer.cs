using System.Data;
using System.IO;
using System.ServiceModel;
using System.Threading.Tasks;
using GaldaBex.Logging.Lite;

namespace LogbookPro
{
    /// <summary>
    /// The two calls of a sync: the logbook exchange on logbookpro.svc (SynchronizeExEx) and the site-map
    /// download on app.svc (GetSiteMap).
    /// </summary>
    public class Synchronizer
    {
        const int LogbookProAndroid = 601;

        /// <summary>
        /// Sends the changes (DataSet XML with schema, or null when there are none) and returns the account's
        /// PC data, or null when the service sends none. Service errors (e.g. EndpointNotFoundException) are
        /// left to the caller.
        /// </summary>
        public async Task<DataSet> Sync(int accountId, string username, byte[] changes, string lastSyncDate,
            int appVersionCode, string deviceModel, int appId, string deviceId)
        {
            var svc = WCFServices.GetLogbookProService(300);
            try
            {
                byte[] reply = await svc.SynchronizeExExAsyncT(accountId, username, changes, lastSyncDate, appId,
                    appVersionCode, deviceModel, null, null, deviceId);
                return reply == null || reply.Length == 0 ? null : reply.FromByteArray();
            }
            finally
            {
                Close(svc);
            }
        }

        /// <summary>Downloads the site map to Utils.SiteMapFilename; true only when one was written.</summary>
        public async Task<bool> GetSitemap()
        {
            var svc = WCFServices.GetAppService(120);
            try
            {
                byte[] map = await svc.GetSiteMapAsyncT(LogbookProAndroid);
                if (map == null || map.Length == 0)
                    return false;
                File.WriteAllBytes(Utils.SiteMapFilename, map);
                return true;
            }
            catch (System.Exception ex)
            {
                Logger.LogException(ex.Message, ex, "GetSitemap");
                return false;
            }
            finally
            {
                Close(svc);
            }
        }

        static void Close(ICommunicationObject client)
        {
            try { client.Close(); }
            catch { client.Abort(); }
        }
    }
}
