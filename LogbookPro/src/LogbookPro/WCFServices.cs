using GaldaBex.Models;
using GaldaBex.Services;
using static GaldaBex.Services.AppService;
using static GaldaBex.Services.ScheduleService;

namespace LogbookPro
{
    /// <summary>
    /// The service clients the screens use, built by GaldaBex.Services.WCFService for the service mode set here.
    /// Mode is the setting that picks the hosts: Local (this machine, stubs/Server) unless the environment
    /// variable LOGBOOKPRO_SERVICE_MODE names another mode.
    /// </summary>
    public static class WCFServices
    {
        public static ServiceMode Mode { get; set; } =
            System.Enum.TryParse(System.Environment.GetEnvironmentVariable("LOGBOOKPRO_SERVICE_MODE"), out ServiceMode mode) ? mode : ServiceMode.Local;

        static WCFService Service => new WCFService(Mode);

        public static AppServiceClient GetAppService(int timeOutSeconds = 60)
        {
            return Service.GetAppService(timeOutSeconds);
        }

        public static ScheduleServiceClient GetScheduleService(int timeOutSeconds = 600)
        {
            return Service.GetScheduleService(timeOutSeconds);
        }

        public static LogbookProService.LogbookProServiceClient GetLogbookProService(int timeOutSeconds = 60)
        {
            return Service.GetLogbookProService(timeOutSeconds);
        }
    }
}
