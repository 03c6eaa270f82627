using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Threading;
using GaldaBex.Core;
using GaldaBex.Models;

/// <summary>
/// Base class to handle configuration of WebAPI clients.
/// </summary>
public abstract class WebAPIClientBase
{
    /// <summary>
    /// Address of API used by application (local/test/production)
    /// </summary>  
    static ServiceMode _apiServiceMode = ServiceMode.Local;

    /// <summary>
    /// True if anonymous (no auth header) request allowed
    /// </summary>  
    static bool _allowAnonymous;

    /// <summary>
    /// Timeout in seconds
    /// </summary>  
    protected static int Timeout { get; set; } = 100;

    #region internal HttpClients

    /// <summary>
    /// Only allow subclasses to use this
    /// </summary>        
    protected WebAPIClientBase()
    {
        // TokenSource is static, so this fresh source replaces the one every other client instance
        // uses for its later requests.
        TokenSource = new CancellationTokenSource();
    }

    /// <summary>
    /// Only allow subclasses to use this constructor to be sure all required parameters are provided
    /// </summary>
    protected WebAPIClientBase(CancellationTokenSource tokenSource)
    {
        // The token source is shared by all client instances; cancelling it cancels every request
        // made with its token, whichever instance issued it.
        TokenSource = tokenSource;
    }

    /// <summary>
    /// Only allow subclasses to use this constructor to be sure all required parameters are provided
    /// </summary>
    protected WebAPIClientBase(CancellationTokenSource tokenSource, int timeout)
    {
        TokenSource = tokenSource;
        // Timeout is static, so this value is seen by all instances, not just this one.
        Timeout = timeout;
    }

    /// <summary>
    /// Only allow subclasses to use this constructor to be sure all required parameters are provided
    /// </summary>
    protected WebAPIClientBase(CancellationTokenSource tokenSource, bool forceLocal)
    {
        TokenSource = tokenSource;
        // ForceLocal is read only when a client is created in NewClient, so clients built before
        // this change keep their old base address.
        ForceLocal = forceLocal;
    }

    /// <summary>
    /// Only allow subclasses to use this constructor to be sure all required parameters are provided
    /// </summary>
    protected WebAPIClientBase(CancellationTokenSource tokenSource, ServiceMode serviceMode)
    {
        // Setting the mode disposes all cached clients, so the next request from any instance
        // builds a client for the new mode.
        APIServiceMode = serviceMode;
        TokenSource = tokenSource;
    }

    /// <summary>
    /// Only allow subclasses to use this constructor to be sure all required parameters are provided
    /// </summary>
    protected WebAPIClientBase(CancellationTokenSource tokenSource, ServiceMode serviceMode, int timeout)
    {
        APIServiceMode = serviceMode;
        TokenSource = tokenSource;
        Timeout = timeout;
    }

    /// <summary>
    /// Static, so one service mode applies process-wide. Every set resets the clients even when the
    /// value is unchanged.
    /// </summary>
    protected static ServiceMode APIServiceMode
    {
        get => _apiServiceMode;
        set
        {
            _apiServiceMode = value;
            // Clients cache their BaseAddress, so they must be rebuilt for a new mode to take
            // effect.
            ResetClients();
        }
    }

    /// <summary>
    /// Only set to allow an unathenticated request
    /// </summary>
    protected static bool AllowAnonymous
    {
        get => _allowAnonymous;
        set
        {
            // ResetClients clears _allowAnonymous, so it has to run before the assignment; the
            // other order would always leave the flag false.
            ResetClients();
            _allowAnonymous = value;
        }
    }

    /// <summary>
    /// Cancellation token to allow cancelling a request (e.g. because it's taking too long)
    /// </summary>  
    protected static CancellationTokenSource TokenSource { get; set; }

    /// <summary>
    /// The constructors set this without resetting the clients, so it only affects clients not yet
    /// created.
    /// </summary>
    protected static bool ForceLocal { get; set; }

    /// <summary>
    /// Configure client to accept JSON and include authentication header
    /// </summary>        
    protected static void ConfigureClient(HttpClient client)
    {
        // The flag is read when a client is built. Changing it affects only clients created
        // afterwards, which is why the setter resets them.
        if (!AllowAnonymous)
        {
            client.DefaultRequestHeaders.Authorization =
                new AuthenticationHeaderValue("Basic", "<base64-credentials>");
        }
        // Clearing first keeps a reconfigured client from collecting duplicate Accept entries.
        client.DefaultRequestHeaders.Accept.Clear();
        client.DefaultRequestHeaders.Accept.Add(
            new MediaTypeWithQualityHeaderValue("application/json"));
    }

    /// <summary>
    /// The timeout is in seconds; for example 30 becomes a 30-second HttpClient.Timeout.
    /// </summary>
    protected static void ConfigureClient(HttpClient client, int timeout)
    {
        ConfigureClient(client);
        // HttpClient allows Timeout to be set only before its first request is sent.
        client.Timeout = TimeSpan.FromSeconds(timeout);
    }

    /// <summary>
    /// Created on first use and cached until ResetClients. The null check is not locked, so
    /// concurrent first calls can each build a client.
    /// </summary>
    protected static HttpClient GaldaBexWebAPIClient
        => _galdabexWebAPIClient ?? (_galdabexWebAPIClient = NewClient(WebAPIs.GaldaBex));

    protected static HttpClient LogbookProWebAPIClient
        => _logbookproWebAPIClient ?? (_logbookproWebAPIClient = NewClient(WebAPIs.LogbookPro));

    protected static HttpClient JALTANIAWebAPIClient
        => _jaltaniaWebAPIClient ?? (_jaltaniaWebAPIClient = NewClient(WebAPIs.JALTANIA));

    protected static HttpClient JALTANIAReportsAPIClient
        => _jaltaniaReportsAPIClient ?? (_jaltaniaReportsAPIClient = NewClient(WebAPIs.JALTANIAReports));

    private static HttpClient _galdabexWebAPIClient;
    private static HttpClient _logbookproWebAPIClient;
    private static HttpClient _jaltaniaWebAPIClient;
    private static HttpClient _jaltaniaReportsAPIClient;

    /// <summary>
    /// Create a client for the base address of <paramref name="api"/> in the current service mode
    /// </summary>
    private static HttpClient NewClient(WebAPIs api)
    {
        // The base address is fixed here from the mode and ForceLocal in effect at creation time.
        var client = new HttpClient
        {
            BaseAddress = new Uri(WebAPIHelper.GetWebAPIBaseAddress(api, APIServiceMode, ForceLocal))
        };
        ConfigureClient(client, Timeout);
        return client;
    }

    /// <summary>
    /// Disposes and drops every cached client so the next access rebuilds it from the current
    /// settings. This also turns AllowAnonymous off.
    /// </summary>
    protected static void ResetClients()
    {
        // Every reset restores authenticated requests; a caller wanting anonymous access must set
        // AllowAnonymous again afterwards.
        _allowAnonymous = false;

        // A null check is needed because clients exist only after first use.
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
    #endregion
}
