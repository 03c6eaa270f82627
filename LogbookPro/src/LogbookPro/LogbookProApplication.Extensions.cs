/*
 * Keeps the subscription expirations cached in Settings current. Both ExtractSubscriptions
 * overloads first reset both dates to DateTime.MinValue, so any plan missing from the input reads
 * as expired. One overload reads the dates from a service DataSet and the other from a
 * Subscription array. CheckSubscriptions asks the app service at most once every 24 hours, and
 * only while logged in and online. The IsSubscribed…Cached properties compare the stored dates
 * with the current UTC time.
 */
using Android.App;
using Android.Content;

using AppServices.DataContracts;

using GaldaBex;
using GaldaBex.Logging.Lite;
using GaldaBex.Extensions;
using static GaldaBex.Services.AppService;
using GaldaBex.Utilities;

using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace LogbookPro;
public partial class LogbookProApplication : Application
{
    #region | Properties (Public) |
    public bool IsSubscribedCloudSyncCached => Settings.CloudSyncExpiration > DateTime.UtcNow;
    public bool IsSubscribedScheduleImporterCached => Settings.ScheduleImporterExpiration > DateTime.UtcNow;
    public bool IsConnected => Xamarin.Essentials.Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.Internet;
    #endregion

    #region | Properties (Private) |
    /// <summary>
    /// The check date is only written after a non-empty result, so a failed or empty fetch leaves
    /// the check due on the next call.
    /// </summary>
    private bool IsSubscriptionCheckDue => (DateTime.UtcNow - Settings.LastSubscriptionCheckDateUtc).TotalHours > 24;
    #endregion

    #region | Methods (Private) |
    /// <summary>
    /// DateTime.MinValue is earlier than any UtcNow, so both cached subscription flags become
    /// false.
    /// </summary>
    private void ResetSubscriptions()
    {
        Settings.CloudSyncExpiration = DateTime.MinValue;
        Settings.ScheduleImporterExpiration = DateTime.MinValue;
    }
    #endregion

    #region | Methods (Public) |
    public void ExtractSubscriptions(DataSet? ds)
    {
        try
        {
            //Reset First
            ResetSubscriptions();

            // Get Table
            if ((ds != null) && ds.Tables.Contains("ActiveSubscriptions"))
            {
                DataTable? dt = ds.Tables["ActiveSubscriptions"];
                if ((dt != null) && (dt.Rows.Count > 0))
                {
                    DataRow? row;

                    // 1) Cloud Sync
                    row = dt.Select($"PlanType={(int)SubscriptionPlan.CloudSync}").FirstOrDefault();
                    if (row != null)
                    {
                        // ParseExact demands two-digit month and day with a four-digit year. Any
                        // other text throws, the catch below logs it, and a plan not yet read
                        // stays at DateTime.MinValue.
                        Settings.CloudSyncExpiration = row["ExpirationUtc"].ToString()!.ToDateFromMMddyyyy();
                        row = null;
                    }

                    // 2) Schedule Importer
                    row = dt.Select($"PlanType={(int)SubscriptionPlan.ScheduleImporter}").FirstOrDefault();
                    if (row != null)
                    {
                        Settings.ScheduleImporterExpiration = row["ExpirationUtc"].ToString()!.ToDateFromMMddyyyy();
                        row = null;
                    }
                }

                dt = null;
            }
        }
        catch (Exception ex)
        {
            Logger.LogException(ex.Message, ex, "ExtractSubscriptions");
        }
    }
    public void ExtractSubscriptions(Subscription[]? subscriptions)
    {
        // The reset sits before the try, so a null or empty array still clears both expirations.
        ResetSubscriptions();

        try
        {
            // Bail If No Subscriptions
            if ((subscriptions == null) || (subscriptions.Length <= 0))
            {
                return;
            }

            // When no subscription has the plan, FirstOrDefault yields the default value of
            // ExpirationUtc, which is then stored as that plan's expiration.
            var isExpiration = subscriptions.Where(s => s.Plan == SubscriptionPlan.ScheduleImporter).Select(s => s.ExpirationUtc).FirstOrDefault();
            var osExpiration = subscriptions.Where(s => s.Plan == SubscriptionPlan.CloudSync).Select(s => s.ExpirationUtc).FirstOrDefault();

            Settings.ScheduleImporterExpiration = isExpiration;
            Settings.CloudSyncExpiration = osExpiration;
        }
        catch (Exception ex)
        {
            Logger.LogException(ex.Message, ex, "ExtractSubscriptions");
        }
    }
    public Task<bool> CheckSubscriptions()
    {
        // Runs on the thread pool. It returns true when no check is needed (logged out, checked
        // within 24 hours, or offline) and true after a successful refresh. It returns false when
        // the service returns nothing or throws.
        return Task.Run(async () =>
        {
            try
            {
                if (IsLoggedIn && IsSubscriptionCheckDue && IsConnected)
                {
                    if (IsConnected)
                    {
                        AppServiceClient svc = WCFServices.GetAppService(60);
                        Subscription[]? subscriptions = await svc.GetSubscriptionsAsyncT(Settings.AccountID, Settings.AccountUsername, DeviceID, false, 601, AppVersionCode, null);
                        svc.CloseAsync();

                        if ((subscriptions != null) && (subscriptions.Length > 0))
                        {
                            ExtractSubscriptions(subscriptions);
                            // The timestamp is written only here, after the new dates are stored.
                            Settings.LastSubscriptionCheckDateUtc = DateTime.UtcNow;
                            return true;
                        }
                    }
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex, "CheckSubscriptions");
            }

            return false;
        });
    }
    #endregion
}
