/*
 * Builds WCF client proxies for several remote services, all pointed at one base address chosen by
 * the service mode given at construction. Each Get method first stores its timeout, then reads the
 * Binding or BinaryBinding property. That property builds a fresh BasicHttpBinding from the stored
 * timeout and the mode's security setting. The binding is paired with an endpoint made of the base
 * address plus a service file name. Because the timeout is instance state written just before it
 * is read, the write must stay ahead of the binding construction in each Get method.
 */
using System;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using GaldaBex.Models;
using static GaldaBex.Services.ScheduleService;

namespace GaldaBex.Services {
    public class WCFService {
        /// <summary>
        /// Fixed after construction; it picks both the base address in ServiceUrl and whether
        /// SecurityMode uses transport security.
        /// </summary>
        private readonly ServiceMode _serviceMode;
        /// <summary>
        /// A starting value only: each Get method except the binary one overwrites it before
        /// reading Binding.
        /// </summary>
        private TimeSpan _timeout = TimeSpan.FromMinutes(10);
        private TimeSpan _binaryTimeout = TimeSpan.FromMinutes(15);

        public WCFService(ServiceMode serviceMode) {
            _serviceMode = serviceMode;
        }

        private WCFService() { }

        public static WCFService LiveInstance() {
            return new WCFService(ServiceMode.Live);
        }

        public static WCFService DebugInstance() {
            return new WCFService(ServiceMode.Debug);
        }

        /// <summary>
        /// While UseSecondaryService is false, the host part gets no "2" suffix. Support and
        /// YogaDebug share one path, and Live plus any mode without its own case fall through to
        /// the default path.
        /// </summary>
        private string ServiceUrl {
            get {
                switch(_serviceMode) {
                    case ServiceMode.Debug:
                        return $"https://webservices{(UseSecondaryService ? "2" : "")}.nc-software.com/apps-debug/";
                    case ServiceMode.Local:
                        // This machine: the replacement server (stubs/Server) on plain http.
                        return "http://localhost:9000/";
                    case ServiceMode.Support:
                    case ServiceMode.YogaDebug:
                        return $"https://webservices{(UseSecondaryService ? "2" : "")}.nc-software.com/apps-support/";
                    default:
                        return $"https://webservices{(UseSecondaryService ? "2" : "")}.nc-software.com/apps/";
                }
            }
        }

        private bool UseSecondaryService => false;

        // https addresses need Transport security; the local http address needs none.
        private BasicHttpSecurityMode SecurityMode => _serviceMode == ServiceMode.Local ? BasicHttpSecurityMode.None : BasicHttpSecurityMode.Transport;

        private TimeSpan Timeout {
            get { return _timeout; }
            set { _timeout = value; }
        }

        private TimeSpan BinaryTimeout {
            get { return _binaryTimeout; }
            set { _binaryTimeout = value; }
        }

        /// <summary>
        /// Returns a new binding on every read. Message size and every reader quota are set to
        /// int.MaxValue so large responses are not rejected by size limits, and all four timeouts
        /// come from Timeout.
        /// </summary>
        private BasicHttpBinding Binding {
            get {
                var binding = new BasicHttpBinding {
                    Name = "basicHttpBinding",
                    MaxBufferSize = int.MaxValue,
                    MaxReceivedMessageSize = int.MaxValue,
                    ReaderQuotas = {
                        MaxDepth = int.MaxValue,
                        MaxStringContentLength = int.MaxValue,
                        MaxArrayLength = int.MaxValue,
                        MaxBytesPerRead = int.MaxValue,
                        MaxNameTableCharCount = int.MaxValue
                    },
                    Security = {
                        Mode = SecurityMode,
                        Transport = { ClientCredentialType = HttpClientCredentialType.None }
                    },
                    SendTimeout = Timeout,
                    ReceiveTimeout = Timeout,
                    OpenTimeout = Timeout,
                    CloseTimeout = Timeout
                };

                // Adds a handler that accepts a server certificate only when the TLS check
                // reported no policy errors.
                ServicePointManager.ServerCertificateValidationCallback += (se, cert, chain, sslerror) => {
                    return sslerror == SslPolicyErrors.None;
                };

                return binding;
            }
        }

        /// <summary>
        /// Used only by GetBinaryTransferService. Streamed transfer mode lets message bodies flow
        /// without buffering the whole message, and the timeouts come from BinaryTimeout rather
        /// than Timeout.
        /// </summary>
        private BasicHttpBinding BinaryBinding {
            get {
                var binding = new BasicHttpBinding {
                    Name = "basicHttpBinding",
                    MaxReceivedMessageSize = int.MaxValue,
                    TransferMode = TransferMode.Streamed,
                    Security = { Mode = SecurityMode, Transport = { ClientCredentialType = HttpClientCredentialType.None } },
                    SendTimeout = BinaryTimeout,
                    ReceiveTimeout = BinaryTimeout,
                    OpenTimeout = BinaryTimeout,
                    CloseTimeout = BinaryTimeout,
                    MaxBufferSize = int.MaxValue,
                    ReaderQuotas = {
                        MaxDepth = int.MaxValue,
                        MaxStringContentLength = int.MaxValue,
                        MaxArrayLength = int.MaxValue,
                        MaxBytesPerRead = int.MaxValue,
                        MaxNameTableCharCount = int.MaxValue
                    }
                };

                ServicePointManager.ServerCertificateValidationCallback += delegate (object se, X509Certificate cert, X509Chain chain, SslPolicyErrors sslerror) {
                    return sslerror == SslPolicyErrors.None;
                };

                return binding;
            }
        }

        /// <summary>
        /// For example, in Debug mode "app.svc" is appended to the apps-debug https base; with
        /// useSecure false the scheme becomes http. In Local mode the base is already http, so the
        /// replace changes nothing.
        /// </summary>
        private EndpointAddress GetEndpointAddress(string service, bool useSecure = true) {
            var url = ServiceUrl + service;

            if(!useSecure) {
                url = url.Replace("https://", "http://");
            }

            return new EndpointAddress(url);
        }

        public LogbookProService.LogbookProServiceClient GetLogbookProService(int timeOutSeconds = 60, bool useSecondaryOverride = false, bool usePrimaryOverride = false) {
            // This must run before Binding is read on the next line; the default of 60 gives send,
            // receive, open and close timeouts of one minute each.
            Timeout = TimeSpan.FromSeconds(timeOutSeconds);
            return new LogbookProService.LogbookProServiceClient(Binding, GetEndpointAddress("logbookpro.svc"));
        }

        public AppService.AppServiceClient GetAppService(int timeOutSeconds = 60, bool useSecondaryOverride = false, bool usePrimaryOverride = false) {
            Timeout = TimeSpan.FromSeconds(timeOutSeconds);
            return new AppService.AppServiceClient(Binding, GetEndpointAddress("app.svc"));
        }

        public JALTANIAServices.JALTANIAServiceClient GetJALTANIAService(int timeOutSeconds = 90, bool useSecondaryOverride = false, bool usePrimaryOverride = false) {
            Timeout = TimeSpan.FromSeconds(timeOutSeconds);
            return new JALTANIAServices.JALTANIAServiceClient(Binding, GetEndpointAddress("jaltania.svc"));
        }

        /// <summary>
        /// The default of 600 seconds equals the field's 10-minute starting value.
        /// </summary>
        public ScheduleServiceClient GetScheduleService(int timeOutSeconds = 600, bool useSecondaryOverride = false, bool usePrimaryOverride = false) {
            Timeout = TimeSpan.FromSeconds(timeOutSeconds);
            return new ScheduleServiceClient(Binding, GetEndpointAddress("schedule.svc"));
        }

        /// <summary>
        /// This is the only method that sets BinaryTimeout; its default of 900 seconds matches the
        /// 15-minute starting value.
        /// </summary>
        public BinaryTransferService.BinaryTransferServiceClient GetBinaryTransferService(int timeOutSeconds = 900, bool useSecondaryOverride = false, bool usePrimaryOverride = false) {
            BinaryTimeout = TimeSpan.FromSeconds(timeOutSeconds);
            return new BinaryTransferService.BinaryTransferServiceClient(BinaryBinding, GetEndpointAddress("binarytransfer.svc"));
        }
    }
}
