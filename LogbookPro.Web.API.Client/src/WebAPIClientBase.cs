/*
 * Holds the state and HttpClient instances shared by every API client class. All of it is static,
 * so each constructor overwrites the shared TokenSource, and some also the service mode, timeout
 * or ForceLocal flag, for every instance at once. Four HttpClient properties are built lazily on
 * first access, using a base address from WebAPIHelper for their API, the current mode and
 * ForceLocal. Each stays cached until ResetClients disposes it, and changing the mode or the
 * anonymous flag triggers that reset.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using GaldaBex.Core;
using GaldaBex.Models;

public abstract class WebAPIClientBase
{
    private static ServiceMode _apiServiceMode;

    protected static ServiceMode APIServiceMode
    {
        get => _apiServiceMode;
        // Assigns before resetting, so clients rebuilt afterwards read the new mode; the reset
        // also sets the anonymous flag back to false.
        set
        {
            _apiServiceMode = value;
            ResetClients();
        }
    }

    private static bool _allowAnonymous;

    protected static bool AllowAnonymous
    {
        get => _allowAnonymous;
        // Resets first because ResetClients clears _allowAnonymous; assigning afterwards keeps the
        // new value. For example, setting true makes the next client built leave out the
        // Authorization header.
        set
        {
            ResetClients();
            _allowAnonymous = value;
        }
    }

    protected static CancellationTokenSource TokenSource { get; set; }

    /// <summary>
    /// Read only when a client is built. Changing it does not dispose cached clients, so it reaches
    /// only clients built after the next reset.
    /// </summary>
    protected static bool ForceLocal { get; set; }

    private static HttpClient _galdabexWebAPIClient;

    /// <summary>
    /// In seconds when passed to ConfigureClient(client, timeout); each cached client below receives
    /// it when built.
    /// </summary>
    protected static int Timeout { get; set; } = 100;

    protected WebAPIClientBase()
    {
        TokenSource = new CancellationTokenSource();
    }

    protected WebAPIClientBase(CancellationTokenSource tokenSource)
    {
        TokenSource = tokenSource;
    }

    protected WebAPIClientBase(CancellationTokenSource tokenSource, int timeout)
    {
        TokenSource = tokenSource;
        Timeout = timeout;
    }

    protected WebAPIClientBase(CancellationTokenSource tokenSource, bool forceLocal)
    {
        TokenSource = tokenSource;
        ForceLocal = forceLocal;
    }

    protected WebAPIClientBase(
        CancellationTokenSource tokenSource,
        ServiceMode serviceMode)
    {
        APIServiceMode = serviceMode;
        TokenSource = tokenSource;
    }

    /// <summary>
    /// The mode is assigned first, which disposes the cached clients, so the timeout set next is
    /// applied when they are rebuilt.
    /// </summary>
    protected WebAPIClientBase(
        CancellationTokenSource tokenSource,
        ServiceMode serviceMode,
        int timeout)
    {
        APIServiceMode = serviceMode;
        TokenSource = tokenSource;
        Timeout = timeout;
    }

    protected static void ConfigureClient(HttpClient client)
    {
        if (!AllowAnonymous)
        {
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(
                "Basic",
                "BASIC_AUTH_CREDENTIALS_PLACEHOLDER");
        }

        // Accept is cleared before JSON is added, so it holds a single entry even if a client is
        // configured twice.
        client.DefaultRequestHeaders.Accept.Clear();
        client.DefaultRequestHeaders.Accept.Add(
            new MediaTypeWithQualityHeaderValue("application/json"));
    }

    protected static void ConfigureClient(HttpClient client, int timeout)
    {
        ConfigureClient(client);
        // Converts whole seconds to a TimeSpan, e.g. the default 100 becomes a 100-second limit on
        // each request.
        client.Timeout = System.TimeSpan.FromSeconds(timeout);
    }

    /// <summary>
    /// Returns the cached client if one exists; otherwise builds one from the current mode and
    /// ForceLocal and keeps it until the next ResetClients.
    /// </summary>
    protected static HttpClient GaldaBexWebAPIClient
    {
        get
        {
            if (_galdabexWebAPIClient != null)
                return _galdabexWebAPIClient;

            _galdabexWebAPIClient = new HttpClient()
            {
                BaseAddress = new System.Uri(
                    WebAPIHelper.GetWebAPIBaseAddress(
                        WebAPIs.GaldaBexAPI,
                        APIServiceMode,
                        ForceLocal))
            };

            ConfigureClient(_galdabexWebAPIClient, Timeout);

            return _galdabexWebAPIClient;
        }
    }

    /// <summary>
    /// Same lazy pattern for WebAPIs.LogbookProAPI; TestClient, CloudBackupClient and
    /// EndorsementsClient send their requests through it.
    /// </summary>
    protected static HttpClient LogbookProWebAPIClient
    {
        get
        {
            if (_logbookproWebAPIClient != null)
                return _logbookproWebAPIClient;

            _logbookproWebAPIClient = new HttpClient()
            {
                BaseAddress = new System.Uri(
                    WebAPIHelper.GetWebAPIBaseAddress(
                        WebAPIs.LogbookProAPI,
                        APIServiceMode,
                        ForceLocal))
            };

            ConfigureClient(_logbookproWebAPIClient, Timeout);

            return _logbookproWebAPIClient;
        }
    }
    private static HttpClient _logbookproWebAPIClient;

    /// <summary>
    /// Same lazy pattern, built from WebAPIs.APDLAPI.
    /// </summary>
    protected static HttpClient JALTANIAWebAPIClient
    {
        get
        {
            if (_jaltaniaWebAPIClient != null)
                return _jaltaniaWebAPIClient;

            _jaltaniaWebAPIClient = new HttpClient()
            {
                BaseAddress = new System.Uri(
                    WebAPIHelper.GetWebAPIBaseAddress(
                        WebAPIs.APDLAPI,
                        APIServiceMode,
                        ForceLocal))
            };

            ConfigureClient(_jaltaniaWebAPIClient, Timeout);

            return _jaltaniaWebAPIClient;
        }
    }
    private static HttpClient _jaltaniaWebAPIClient;

    protected static HttpClient JALTANIAReportsAPIClient
    {
        get
        {
            if (_jaltaniaReportsAPIClient != null)
                return _jaltaniaReportsAPIClient;

            _jaltaniaReportsAPIClient = new HttpClient()
            {
                BaseAddress = new System.Uri(
                    WebAPIHelper.GetWebAPIBaseAddress(
                        WebAPIs.JALTANIAReportsAPI,
                        APIServiceMode,
                        ForceLocal))
            };

            ConfigureClient(_jaltaniaReportsAPIClient, Timeout);

            return _jaltaniaReportsAPIClient;
        }
    }
    private static HttpClient _jaltaniaReportsAPIClient;

    /// <summary>
    /// Disposes and clears each cached client, so the next property access rebuilds it with the
    /// current settings; it also forces the anonymous flag back to false.
    /// </summary>
    protected static void ResetClients()
    {
        _allowAnonymous = false;

        if (_galdabexWebAPIClient != null)
        {
            _galdabexWebAPIClient.Dispose();
            _galdabexWebAPIClient = null;
        }

        if (_logbookproWebAPIClient != null)
        {
            _logbookproWebAPIClient.Dispose();
            _logbookproWebAPIClient = null;
        }

        if (_jaltaniaWebAPIClient != null)
        {
            _jaltaniaWebAPIClient.Dispose();
            _jaltaniaWebAPIClient = null;
        }

        if (_jaltaniaReportsAPIClient != null)
        {
            _jaltaniaReportsAPIClient.Dispose();
            _jaltaniaReportsAPIClient = null;
        }
    }
}
