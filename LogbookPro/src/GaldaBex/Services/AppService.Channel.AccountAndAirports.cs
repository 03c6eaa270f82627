/*
 * Turns remote account, subscription, purchase, link, weather, airline and airport operations into
 * asynchronous calls. AppServiceClient offers Task-returning wrappers that hand a Begin/End pair
 * from its Channel to Task.Factory.FromAsync, so a caller can await one result instead of managing
 * callbacks. The nested AppServiceClientChannel implements each operation as two methods. The
 * Begin method packs its inputs into an object array in contract order and passes the operation
 * name to ChannelBase.BeginInvoke. The End method passes that same name and the IAsyncResult to
 * EndInvoke and casts the returned object to the reply type. Each End call needs the IAsyncResult
 * from the Begin call of the same operation.
 */
namespace GaldaBex.Services
{
    using System;
    using GaldaBex.Utilities;
    using GaldaBex.Schemas;
    using System.Threading.Tasks;
    using System.Xml.Serialization;

    public partial class AppService
    {
        
        public partial class AppServiceClient : System.ServiceModel.ClientBase<IAppService>, IAppService
        {
    
            /// <summary>
            /// Wraps the four-input SendEULA pair in a lambda because the FromAsync overloads that
            /// forward arguments take at most three. The lambda captures accountId,
            /// accountUsername, appId and appVersion and forwards them with the callback and state
            /// that FromAsync supplies. The result is a plain Task because EndSendEULA returns
            /// nothing. An exception thrown by EndSendEULA faults the returned task rather than
            /// escaping from this method.
            /// </summary>
            public System.Threading.Tasks.Task SendEULAAsyncT(int accountId, string accountUsername, int appId, int appVersion) 
            {
                // FromAsync calls this begin function at once, inside this call. The lambda
                // therefore reads Channel right away and passes the four captured values in the
                // same order as the BeginSendEULA parameters.
                return System.Threading.Tasks.Task.Factory.FromAsync(new Func<AsyncCallback, object, IAsyncResult>((asyncCallback, asyncState) => 
                {
                    return Channel.BeginSendEULA(accountId, accountUsername, appId, appVersion, asyncCallback, asyncState);
                }), new Action<IAsyncResult>(Channel.EndSendEULA), null);
            }
    
            /// <summary>
            /// Uses the one-argument FromAsync overload. FromAsync passes iata as the first
            /// parameter of the begin method and adds its own callback and the trailing null state.
            /// The task then completes with the string that EndGetOlsonTimezoneByIATA returns. Both
            /// method groups bind to the Channel instance that exists when this wrapper runs.
            /// </summary>
            public System.Threading.Tasks.Task<string> GetOlsonTimezoneByIATAAsyncT(string iata) 
            {
                return System.Threading.Tasks.Task<string>.Factory.FromAsync<string>(Channel.BeginGetOlsonTimezoneByIATA, Channel.EndGetOlsonTimezoneByIATA, iata, null);
            }
            
            /// <summary>
            /// Same shape as the IATA lookup but keyed by an ICAO code. The icao string is not
            /// checked, trimmed or case-folded before it is sent.
            /// </summary>
            public System.Threading.Tasks.Task<string> GetOlsonTimezoneByICAOAsyncT(string icao) 
            {
                return System.Threading.Tasks.Task<string>.Factory.FromAsync<string>(Channel.BeginGetOlsonTimezoneByICAO, Channel.EndGetOlsonTimezoneByICAO, icao, null);
            }
            
            /// <summary>
            /// FAA-code variant. A null or empty faa is forwarded unchanged, and the service's
            /// answer reaches the caller as the task's result or its fault.
            /// </summary>
            public System.Threading.Tasks.Task<string> GetOlsonTimezoneByFAAAsyncT(string faa) 
            {
                return System.Threading.Tasks.Task<string>.Factory.FromAsync<string>(Channel.BeginGetOlsonTimezoneByFAA, Channel.EndGetOlsonTimezoneByFAA, faa, null);
            }
            
            /// <summary>
            /// The two-argument overload FromAsync&lt;double, double&gt; keeps lat before lon,
            /// matching the order of the BeginGetOlsonTimezoneByCoord parameters. Swapping the two
            /// would still compile, since both are double. For example, lat 47.5 and lon -122.3
            /// reach the channel as those two values in that order.
            /// </summary>
            public System.Threading.Tasks.Task<string> GetOlsonTimezoneByCoordAsyncT(double lat, double lon) 
            {
                return System.Threading.Tasks.Task<string>.Factory.FromAsync<double, double>(Channel.BeginGetOlsonTimezoneByCoord, Channel.EndGetOlsonTimezoneByCoord, lat, lon, null);
            }
            
            /// <summary>
            /// Completes with the raw byte array from EndGetPageSource. No text decoding happens
            /// here, so the caller chooses how to read the bytes.
            /// </summary>
            public System.Threading.Tasks.Task<byte[]> GetPageSourceAsyncT(string url) 
            {
                return System.Threading.Tasks.Task<byte[]>.Factory.FromAsync<string>(Channel.BeginGetPageSource, Channel.EndGetPageSource, url, null);
            }

            private partial class AppServiceClientChannel : System.ServiceModel.ClientBase<IAppService>.ChannelBase<IAppService>, IAppService
            {
                
                /// <summary>
                /// Passes the owning client to ChannelBase, which ties every BeginInvoke and
                /// EndInvoke below to that client's endpoint and communication state. The
                /// constructor keeps no fields of its own.
                /// </summary>
                public AppServiceClientChannel(System.ServiceModel.ClientBase<IAppService> client) : 
                        base(client)
                {
                }
                
                public System.IAsyncResult BeginPing(System.AsyncCallback callback, object asyncState)
                {
                    // An operation with no inputs still gets an empty array, not null. The string
                    // "Ping" must match an operation name on the IAsyncResult-based contract. A
                    // typo compiles but fails when invoked.
                    object[] _args = new object[0];
                    // The callback and asyncState go through to ChannelBase untouched. The
                    // caller's callback later receives them back on the IAsyncResult.
                    System.IAsyncResult _result = base.BeginInvoke("Ping", _args, callback, asyncState);
                    return _result;
                }
                
                public int EndPing(System.IAsyncResult result)
                {
                    // The empty array is where EndInvoke would write back out or ref values; Ping
                    // has none.
                    object[] _args = new object[0];
                    // EndInvoke returns object, so this cast unboxes it and needs a boxed int. The
                    // result argument must be the IAsyncResult that BeginPing returned.
                    int _result = ((int)(base.EndInvoke("Ping", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginPingB(System.AsyncCallback callback, object asyncState)
                {
                    // Same empty input list as Ping, but under its own operation name. Only the
                    // reply type differs: bool instead of int.
                    object[] _args = new object[0];
                    System.IAsyncResult _result = base.BeginInvoke("PingB", _args, callback, asyncState);
                    return _result;
                }
                
                public bool EndPingB(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    // Unboxing to bool: the reply object has to be a boxed bool for this to return
                    // a value.
                    bool _result = ((bool)(base.EndInvoke("PingB", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginIsAlive(System.AsyncCallback callback, object asyncState)
                {
                    // Another zero-input operation with the same call shape as Ping and PingB.
                    object[] _args = new object[0];
                    System.IAsyncResult _result = base.BeginInvoke("IsAlive", _args, callback, asyncState);
                    return _result;
                }
                
                public bool EndIsAlive(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    bool _result = ((bool)(base.EndInvoke("IsAlive", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginIsSubscribed(int accountId, string accountUsername, GaldaBex.Utilities.SubscriptionPlan plan, System.AsyncCallback callback, object asyncState)
                {
                    // The array length equals the operation's input count, three here. ChannelBase
                    // maps slots to contract parameters by position, so index 0 must stay
                    // accountId, 1 accountUsername and 2 plan.
                    object[] _args = new object[3];
                    _args[0] = accountId;
                    _args[1] = accountUsername;
                    // plan goes into its object slot as given; nothing here checks it against a
                    // set of allowed values.
                    _args[2] = plan;
                    System.IAsyncResult _result = base.BeginInvoke("IsSubscribed", _args, callback, asyncState);
                    return _result;
                }
                
                public bool EndIsSubscribed(System.IAsyncResult result)
                {
                    // The End side needs no inputs. The reply alone carries the answer, cast below
                    // to bool.
                    object[] _args = new object[0];
                    bool _result = ((bool)(base.EndInvoke("IsSubscribed", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginGetExpiration(int accountId, string accountUsername, GaldaBex.Utilities.SubscriptionPlan plan, System.AsyncCallback callback, object asyncState)
                {
                    // Takes exactly the same three inputs as IsSubscribed. Only the operation-name
                    // string and the reply cast differ, so the two pairs are easy to mix up when
                    // editing.
                    object[] _args = new object[3];
                    _args[0] = accountId;
                    _args[1] = accountUsername;
                    _args[2] = plan;
                    System.IAsyncResult _result = base.BeginInvoke("GetExpiration", _args, callback, asyncState);
                    return _result;
                }
                
                public System.DateTime EndGetExpiration(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    // Unboxes the reply to DateTime. The value comes back exactly as deserialized,
                    // with no time-zone or Kind conversion here.
                    System.DateTime _result = ((System.DateTime)(base.EndInvoke("GetExpiration", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginIsValid(int accountId, string accountUsername, System.AsyncCallback callback, object asyncState)
                {
                    // Two slots: account id at 0, then username at 1.
                    object[] _args = new object[2];
                    _args[0] = accountId;
                    _args[1] = accountUsername;
                    System.IAsyncResult _result = base.BeginInvoke("IsValid", _args, callback, asyncState);
                    return _result;
                }
                
                public bool EndIsValid(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    bool _result = ((bool)(base.EndInvoke("IsValid", _args, result)));
                    return _result;
                }

                public System.IAsyncResult BeginGetSubscriptionCredentials(string username, string password, System.AsyncCallback callback, object asyncState)
                {
                    // username and password go into the array as given. No trimming, encoding or
                    // hashing happens in this method.
                    object[] _args = new object[2];
                    _args[0] = username;
                    _args[1] = password;
                    System.IAsyncResult _result = base.BeginInvoke("GetSubscriptionCredentials", _args, callback, asyncState);
                    return _result;
                }
                
                public SubscriptionCredentials EndGetSubscriptionCredentials(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    // The reply object is cast to SubscriptionCredentials. A reply of any other
                    // type makes the cast throw an InvalidCastException on the caller of this End
                    // method.
                    SubscriptionCredentials _result = ((SubscriptionCredentials)(base.EndInvoke("GetSubscriptionCredentials", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginUsernameExists(string username, System.AsyncCallback callback, object asyncState)
                {
                    // One slot holding the username to test.
                    object[] _args = new object[1];
                    _args[0] = username;
                    System.IAsyncResult _result = base.BeginInvoke("UsernameExists", _args, callback, asyncState);
                    return _result;
                }
                
                public bool EndUsernameExists(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    bool _result = ((bool)(base.EndInvoke("UsernameExists", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginCreateUser(string username, string password, System.AsyncCallback callback, object asyncState)
                {
                    // Sends the same two string inputs as GetSubscriptionCredentials, but under
                    // CreateUser. Both End methods cast their reply to SubscriptionCredentials.
                    object[] _args = new object[2];
                    _args[0] = username;
                    _args[1] = password;
                    System.IAsyncResult _result = base.BeginInvoke("CreateUser", _args, callback, asyncState);
                    return _result;
                }
                
                public SubscriptionCredentials EndCreateUser(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    SubscriptionCredentials _result = ((SubscriptionCredentials)(base.EndInvoke("CreateUser", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginResetPasswordForUsername(string username, System.AsyncCallback callback, object asyncState)
                {
                    // One of three password-reset operations. This one is keyed by username
                    // string; the others take an email string or an int account id.
                    object[] _args = new object[1];
                    _args[0] = username;
                    System.IAsyncResult _result = base.BeginInvoke("ResetPasswordForUsername", _args, callback, asyncState);
                    return _result;
                }
                
                public bool EndResetPasswordForUsername(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    bool _result = ((bool)(base.EndInvoke("ResetPasswordForUsername", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginResetPasswordForEmail(string email, System.AsyncCallback callback, object asyncState)
                {
                    // Email-keyed reset. The single string slot holds the address exactly as
                    // supplied.
                    object[] _args = new object[1];
                    _args[0] = email;
                    System.IAsyncResult _result = base.BeginInvoke("ResetPasswordForEmail", _args, callback, asyncState);
                    return _result;
                }
                
                public bool EndResetPasswordForEmail(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    bool _result = ((bool)(base.EndInvoke("ResetPasswordForEmail", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginResetPasswordForUserId(int accountId, System.AsyncCallback callback, object asyncState)
                {
                    // Id-keyed reset. The int accountId is boxed into the only slot.
                    object[] _args = new object[1];
                    _args[0] = accountId;
                    System.IAsyncResult _result = base.BeginInvoke("ResetPasswordForUserId", _args, callback, asyncState);
                    return _result;
                }
                
                public bool EndResetPasswordForUserId(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    bool _result = ((bool)(base.EndInvoke("ResetPasswordForUserId", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginLogin(string username, string password, System.AsyncCallback callback, object asyncState)
                {
                    // Two slots, username then password, in the same order as the other credential
                    // operations here.
                    object[] _args = new object[2];
                    _args[0] = username;
                    _args[1] = password;
                    System.IAsyncResult _result = base.BeginInvoke("Login", _args, callback, asyncState);
                    return _result;
                }
                
                public AppServices.DataContracts.LoginResponse EndLogin(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    // Casts the reply to LoginResponse from the AppServices.DataContracts
                    // namespace, the same type that EndLoginEx returns.
                    AppServices.DataContracts.LoginResponse _result = ((AppServices.DataContracts.LoginResponse)(base.EndInvoke("Login", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginLoginEx(string username, string password, int appId, string uid, string hwId, string token, string m1, string m2, System.AsyncCallback callback, object asyncState)
                {
                    // Eight slots: 0 username, 1 password, 2 appId, 3 uid, 4 hwId, 5 token, 6 m1,
                    // 7 m2. Seven of them are strings, so swapping two string arguments at a call
                    // site still compiles and sends the values to the wrong contract parameters.
                    object[] _args = new object[8];
                    _args[0] = username;
                    _args[1] = password;
                    _args[2] = appId;
                    _args[3] = uid;
                    _args[4] = hwId;
                    _args[5] = token;
                    _args[6] = m1;
                    _args[7] = m2;
                    System.IAsyncResult _result = base.BeginInvoke("LoginEx", _args, callback, asyncState);
                    return _result;
                }

                public AppServices.DataContracts.LoginResponse EndLoginEx(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    // Returns the same LoginResponse type as EndLogin. The two pairs differ only
                    // in how many inputs Begin sends.
                    AppServices.DataContracts.LoginResponse _result = ((AppServices.DataContracts.LoginResponse)(base.EndInvoke("LoginEx", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginHasData(int accountId, int dataType, System.AsyncCallback callback, object asyncState)
                {
                    // dataType is a bare int and is sent with no range check, after accountId at
                    // slot 0.
                    object[] _args = new object[2];
                    _args[0] = accountId;
                    _args[1] = dataType;
                    System.IAsyncResult _result = base.BeginInvoke("HasData", _args, callback, asyncState);
                    return _result;
                }
                
                public bool EndHasData(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    bool _result = ((bool)(base.EndInvoke("HasData", _args, result)));
                    return _result;
                }

                public System.IAsyncResult BeginGetSiteMap(int appId, System.AsyncCallback callback, object asyncState)
                {
                    // One int slot. The site-map reply comes back below as raw bytes.
                    object[] _args = new object[1];
                    _args[0] = appId;
                    System.IAsyncResult _result = base.BeginInvoke("GetSiteMap", _args, callback, asyncState);
                    return _result;
                }
                
                public byte[] EndGetSiteMap(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    // No decoding of the bytes happens here.
                    byte[] _result = ((byte[])(base.EndInvoke("GetSiteMap", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginGetReviewLink(int appId, System.AsyncCallback callback, object asyncState)
                {
                    // Keyed only by appId. The ForOS variant below adds an OS major version as a
                    // second input.
                    object[] _args = new object[1];
                    _args[0] = appId;
                    System.IAsyncResult _result = base.BeginInvoke("GetReviewLink", _args, callback, asyncState);
                    return _result;
                }
                
                public string EndGetReviewLink(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    string _result = ((string)(base.EndInvoke("GetReviewLink", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginGetReviewLinkForOS(int appId, int majorOSVersion, System.AsyncCallback callback, object asyncState)
                {
                    // appId at 0 and majorOSVersion at 1. Both are int, so swapping them compiles
                    // silently.
                    object[] _args = new object[2];
                    _args[0] = appId;
                    _args[1] = majorOSVersion;
                    System.IAsyncResult _result = base.BeginInvoke("GetReviewLinkForOS", _args, callback, asyncState);
                    return _result;
                }
                
                public string EndGetReviewLinkForOS(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    string _result = ((string)(base.EndInvoke("GetReviewLinkForOS", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginGetUpdateLink(int appId, System.AsyncCallback callback, object asyncState)
                {
                    // Same single appId input as GetReviewLink, under a different operation name.
                    object[] _args = new object[1];
                    _args[0] = appId;
                    System.IAsyncResult _result = base.BeginInvoke("GetUpdateLink", _args, callback, asyncState);
                    return _result;
                }
                
                public string EndGetUpdateLink(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    // The link comes back as a string and is returned without parsing or
                    // validation.
                    string _result = ((string)(base.EndInvoke("GetUpdateLink", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginGetShortUrl(string longUrl, System.AsyncCallback callback, object asyncState)
                {
                    // Sends only the long URL. GetShortLink below also sends an expiration and a
                    // provider.
                    object[] _args = new object[1];
                    _args[0] = longUrl;
                    System.IAsyncResult _result = base.BeginInvoke("GetShortUrl", _args, callback, asyncState);
                    return _result;
                }
                
                public string EndGetShortUrl(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    string _result = ((string)(base.EndInvoke("GetShortUrl", _args, result)));
                    return _result;
                }

                public System.IAsyncResult BeginGetShortLink(string longUrl, System.DateTime linkExpiration, ShortLinkProvider provider, System.AsyncCallback callback, object asyncState)
                {
                    // Three slots: longUrl at 0, the expiration DateTime at 1 and provider at 2.
                    // The expiration is sent as given, whatever its Kind.
                    object[] _args = new object[3];
                    _args[0] = longUrl;
                    _args[1] = linkExpiration;
                    _args[2] = provider;
                    System.IAsyncResult _result = base.BeginInvoke("GetShortLink", _args, callback, asyncState);
                    return _result;
                }

                public string EndGetShortLink(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    string _result = ((string)(base.EndInvoke("GetShortLink", _args, result)));
                    return _result;
                }

                public System.IAsyncResult BeginSubscribeNewsletter(string email, System.AsyncCallback callback, object asyncState)
                {
                    // Single email slot for a newsletter subscription.
                    object[] _args = new object[1];
                    _args[0] = email;
                    System.IAsyncResult _result = base.BeginInvoke("SubscribeNewsletter", _args, callback, asyncState);
                    return _result;
                }
                
                public void EndSubscribeNewsletter(System.IAsyncResult result)
                {
                    // A void operation still has to call EndInvoke to finish the exchange and
                    // surface any fault. The object EndInvoke returns is discarded.
                    object[] _args = new object[0];
                    base.EndInvoke("SubscribeNewsletter", _args, result);
                }
                
                public System.IAsyncResult BeginGetWeather(string[] destinations, System.AsyncCallback callback, object asyncState)
                {
                    // The destinations array fills a single slot rather than being spread across
                    // slots, so the operation receives it as one array parameter. A null array is
                    // sent as null.
                    object[] _args = new object[1];
                    _args[0] = destinations;
                    System.IAsyncResult _result = base.BeginInvoke("GetWeather", _args, callback, asyncState);
                    return _result;
                }
                
                public byte[] EndGetWeather(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("GetWeather", _args, result)));
                    return _result;
                }

                public System.IAsyncResult BeginGetWeatherForecast(WeatherForecastRequestDTO[] requests, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[1];
                    // The whole request array is one input.
                    _args[0] = requests;
                    System.IAsyncResult _result = base.BeginInvoke("GetWeatherForecast", _args, callback, asyncState);
                    return _result;
                }
                
                public WeatherForecastDTO[] EndGetWeatherForecast(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    // Cast to WeatherForecastDTO[]; any other reply type throws on the caller.
                    WeatherForecastDTO[] _result = ((WeatherForecastDTO[])(base.EndInvoke("GetWeatherForecast", _args, result)));
                    return _result;
                }

                public System.IAsyncResult BeginGetMETARDecoded(string[] icaos, System.AsyncCallback callback, object asyncState)
                {
                    // The icaos array is one slot, passed as is.
                    object[] _args = new object[1];
                    _args[0] = icaos;
                    System.IAsyncResult _result = base.BeginInvoke("GetMETARDecoded", _args, callback, asyncState);
                    return _result;
                }
                
                public METAR[] EndGetMETARDecoded(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    METAR[] _result = ((METAR[])(base.EndInvoke("GetMETARDecoded", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginGetTAFDecoded(string[] icaos, System.AsyncCallback callback, object asyncState)
                {
                    // Same icaos input as GetMETARDecoded, but the reply is cast to TAF[] instead
                    // of METAR[].
                    object[] _args = new object[1];
                    _args[0] = icaos;
                    System.IAsyncResult _result = base.BeginInvoke("GetTAFDecoded", _args, callback, asyncState);
                    return _result;
                }
                
                public TAF[] EndGetTAFDecoded(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    TAF[] _result = ((TAF[])(base.EndInvoke("GetTAFDecoded", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginGetMETARandTAFDecoded(string[] icaos, System.AsyncCallback callback, object asyncState)
                {
                    // Same input again. Here the service returns one combined DecodedMETARandTAFs
                    // object instead of two separate arrays.
                    object[] _args = new object[1];
                    _args[0] = icaos;
                    System.IAsyncResult _result = base.BeginInvoke("GetMETARandTAFDecoded", _args, callback, asyncState);
                    return _result;
                }

                public DecodedMETARandTAFs EndGetMETARandTAFDecoded(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    DecodedMETARandTAFs _result = ((DecodedMETARandTAFs)(base.EndInvoke("GetMETARandTAFDecoded", _args, result)));
                    return _result;
                }

                public System.IAsyncResult BeginGetAirlinesWithICAO(System.AsyncCallback callback, object asyncState)
                {
                    // Takes no inputs. The full airline set comes back as raw bytes.
                    object[] _args = new object[0];
                    System.IAsyncResult _result = base.BeginInvoke("GetAirlinesWithICAO", _args, callback, asyncState);
                    return _result;
                }
                
                public byte[] EndGetAirlinesWithICAO(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("GetAirlinesWithICAO", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginGetUpdatedAirlines(int currentVersion, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[1];
                    // currentVersion is the only input. The reply below is typed as an AirlineDTO
                    // array, unlike the byte reply of GetAirlinesWithICAO.
                    _args[0] = currentVersion;
                    System.IAsyncResult _result = base.BeginInvoke("GetUpdatedAirlines", _args, callback, asyncState);
                    return _result;
                }
                
                public AirlineDTO[] EndGetUpdatedAirlines(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    AirlineDTO[] _result = ((AirlineDTO[])(base.EndInvoke("GetUpdatedAirlines", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginGetAirlineByICAO(string icao, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[1];
                    // Looks up one airline by an ICAO code string.
                    _args[0] = icao;
                    System.IAsyncResult _result = base.BeginInvoke("GetAirlineByICAO", _args, callback, asyncState);
                    return _result;
                }
                
                public AirlineDTO EndGetAirlineByICAO(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    AirlineDTO _result = ((AirlineDTO)(base.EndInvoke("GetAirlineByICAO", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginGetAirlineById(string airlineId, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[1];
                    // airlineId is a string here, although account ids in this class are int.
                    _args[0] = airlineId;
                    System.IAsyncResult _result = base.BeginInvoke("GetAirlineById", _args, callback, asyncState);
                    return _result;
                }
                
                public AirlineDTO EndGetAirlineById(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    AirlineDTO _result = ((AirlineDTO)(base.EndInvoke("GetAirlineById", _args, result)));
                    return _result;
                }
                
                /// <summary>
                /// includeJALTANIA is sent as given. Its meaning is decided by the service.
                /// </summary>
                public System.IAsyncResult BeginGetActiveSubscriptions(int accountId, string accountUsername, bool includeJALTANIA, System.AsyncCallback callback, object asyncState)
                {
                    // Three slots in order: accountId, accountUsername, includeJALTANIA.
                    object[] _args = new object[3];
                    _args[0] = accountId;
                    _args[1] = accountUsername;
                    _args[2] = includeJALTANIA;
                    System.IAsyncResult _result = base.BeginInvoke("GetActiveSubscriptions", _args, callback, asyncState);
                    return _result;
                }
                
                public AppServices.DataContracts.Subscription[] EndGetActiveSubscriptions(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    // Casts the reply to the Subscription array type in AppServices.DataContracts,
                    // the same type that the Ex and GetSubscriptions variants return.
                    AppServices.DataContracts.Subscription[] _result = ((AppServices.DataContracts.Subscription[])(base.EndInvoke("GetActiveSubscriptions", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginGetActiveSubscriptionsEx(int accountId, string accountUsername, bool includeJALTANIA, int appId, int appVersion, System.AsyncCallback callback, object asyncState)
                {
                    // Ex keeps the first three positions of GetActiveSubscriptions and appends
                    // appId at 3 and appVersion at 4.
                    object[] _args = new object[5];
                    _args[0] = accountId;
                    _args[1] = accountUsername;
                    _args[2] = includeJALTANIA;
                    _args[3] = appId;
                    _args[4] = appVersion;
                    System.IAsyncResult _result = base.BeginInvoke("GetActiveSubscriptionsEx", _args, callback, asyncState);
                    return _result;
                }
                
                public AppServices.DataContracts.Subscription[] EndGetActiveSubscriptionsEx(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    AppServices.DataContracts.Subscription[] _result = ((AppServices.DataContracts.Subscription[])(base.EndInvoke("GetActiveSubscriptionsEx", _args, result)));
                    return _result;
                }

                /// <summary>
                /// Seven parameters in order: accountId, accountUsername, id, includeJALTANIA, appId,
                /// appVersion, other. The strings at 1, 2 and 6 can be swapped without a compile
                /// error.
                /// </summary>
                public System.IAsyncResult BeginGetSubscriptions(int accountId, string accountUsername, string id, bool includeJALTANIA, int appId, int appVersion, string other, System.AsyncCallback callback, object asyncState)
                {
                    // The seven-slot array mirrors the parameter list one to one. Adding a
                    // contract input means growing this length and assigning the new index, or the
                    // contract and the array disagree on position.
                    object[] _args = new object[7];
                    _args[0] = accountId;
                    _args[1] = accountUsername;
                    _args[2] = id;
                    _args[3] = includeJALTANIA;
                    _args[4] = appId;
                    _args[5] = appVersion;
                    _args[6] = other;
                    System.IAsyncResult _result = base.BeginInvoke("GetSubscriptions", _args, callback, asyncState);
                    return _result;
                }
                
                public AppServices.DataContracts.Subscription[] EndGetSubscriptions(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    AppServices.DataContracts.Subscription[] _result = ((AppServices.DataContracts.Subscription[])(base.EndInvoke("GetSubscriptions", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginRecordPurchase(int accountId, string accountUsername, string productId, string transactionId, System.DateTime transactionDate, string receipt, string vendor, byte[] receiptBytes, int appId, int appVersion, string misc, System.AsyncCallback callback, object asyncState)
                {
                    // Eleven slots: transactionDate at 4 is the only DateTime and receiptBytes at
                    // 7 the only byte array. For example, appId 3 and appVersion 120 land at
                    // indices 8 and 9, ahead of misc at 10.
                    object[] _args = new object[11];
                    _args[0] = accountId;
                    _args[1] = accountUsername;
                    _args[2] = productId;
                    _args[3] = transactionId;
                    _args[4] = transactionDate;
                    _args[5] = receipt;
                    _args[6] = vendor;
                    _args[7] = receiptBytes;
                    _args[8] = appId;
                    _args[9] = appVersion;
                    _args[10] = misc;
                    System.IAsyncResult _result = base.BeginInvoke("RecordPurchase", _args, callback, asyncState);
                    return _result;
                }
                
                public bool EndRecordPurchase(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    // The bool reply is unboxed directly, so the reply must be a boxed bool.
                    bool _result = ((bool)(base.EndInvoke("RecordPurchase", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginRecordPurchaseEx(int accountId, string accountUsername, string productId, string transactionId, System.DateTime transactionDate, string receipt, string receipt2, string vendor, byte[] receiptBytes, byte[] receiptBytes2, int appId, int appVersion, string misc, bool isSB, System.AsyncCallback callback, object asyncState)
                {
                    // Ex inserts receipt2 at 6 and receiptBytes2 at 9. This moves vendor from 6 to
                    // 7, receiptBytes from 7 to 8, appId from 8 to 10, appVersion from 9 to 11 and
                    // misc from 10 to 12, then appends isSB at 13. Code moved between the two
                    // pairs must follow these shifted positions.
                    object[] _args = new object[14];
                    _args[0] = accountId;
                    _args[1] = accountUsername;
                    _args[2] = productId;
                    _args[3] = transactionId;
                    _args[4] = transactionDate;
                    _args[5] = receipt;
                    _args[6] = receipt2;
                    _args[7] = vendor;
                    _args[8] = receiptBytes;
                    _args[9] = receiptBytes2;
                    _args[10] = appId;
                    _args[11] = appVersion;
                    _args[12] = misc;
                    _args[13] = isSB;
                    System.IAsyncResult _result = base.BeginInvoke("RecordPurchaseEx", _args, callback, asyncState);
                    return _result;
                }
                
                public bool EndRecordPurchaseEx(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    bool _result = ((bool)(base.EndInvoke("RecordPurchaseEx", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginGetCatalog(int accountId, string accountUsername, int appId, System.AsyncCallback callback, object asyncState)
                {
                    // Same three inputs as GetItemCatalog. This pair returns raw bytes, while
                    // GetItemCatalog returns typed PurchaseItem objects.
                    object[] _args = new object[3];
                    _args[0] = accountId;
                    _args[1] = accountUsername;
                    _args[2] = appId;
                    System.IAsyncResult _result = base.BeginInvoke("GetCatalog", _args, callback, asyncState);
                    return _result;
                }
                
                public byte[] EndGetCatalog(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("GetCatalog", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginGetItemCatalog(int accountId, string accountUsername, int appId, System.AsyncCallback callback, object asyncState)
                {
                    // Same accountId, accountUsername and appId slots as GetCatalog, under its own
                    // operation name.
                    object[] _args = new object[3];
                    _args[0] = accountId;
                    _args[1] = accountUsername;
                    _args[2] = appId;
                    System.IAsyncResult _result = base.BeginInvoke("GetItemCatalog", _args, callback, asyncState);
                    return _result;
                }
                
                public AppServices.DataContracts.PurchaseItem[] EndGetItemCatalog(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    // Casts the reply to the PurchaseItem array type from
                    // AppServices.DataContracts.
                    AppServices.DataContracts.PurchaseItem[] _result = ((AppServices.DataContracts.PurchaseItem[])(base.EndInvoke("GetItemCatalog", _args, result)));
                    return _result;
                }

                public System.IAsyncResult BeginAirportLookup(string[] airportCodes, System.AsyncCallback callback, object asyncState)
                {
                    // One of three lookups that each send a string array of codes as one slot and
                    // get raw bytes back. Only the operation name separates AirportLookup,
                    // AirNavLookup and WorldAeroLookup.
                    object[] _args = new object[1];
                    _args[0] = airportCodes;
                    System.IAsyncResult _result = base.BeginInvoke("AirportLookup", _args, callback, asyncState);
                    return _result;
                }

                public byte[] EndAirportLookup(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("AirportLookup", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginAirNavLookup(string[] airportCodes, System.AsyncCallback callback, object asyncState)
                {
                    // Same airportCodes input and byte reply as AirportLookup.
                    object[] _args = new object[1];
                    _args[0] = airportCodes;
                    System.IAsyncResult _result = base.BeginInvoke("AirNavLookup", _args, callback, asyncState);
                    return _result;
                }
                
                public byte[] EndAirNavLookup(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("AirNavLookup", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginWorldAeroLookup(string[] airportCodes, System.AsyncCallback callback, object asyncState)
                {
                    // Third variant with the same input and reply shape.
                    object[] _args = new object[1];
                    _args[0] = airportCodes;
                    System.IAsyncResult _result = base.BeginInvoke("WorldAeroLookup", _args, callback, asyncState);
                    return _result;
                }

                public byte[] EndWorldAeroLookup(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("WorldAeroLookup", _args, result)));
                    return _result;
                }

                public System.IAsyncResult BeginQueryAirports(byte[] query, System.AsyncCallback callback, object asyncState)
                {
                    // The query is already a byte array and is sent untouched as the only slot.
                    object[] _args = new object[1];
                    _args[0] = query;
                    System.IAsyncResult _result = base.BeginInvoke("QueryAirports", _args, callback, asyncState);
                    return _result;
                }
                
                public byte[] EndQueryAirports(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("QueryAirports", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginGetUpdatedAirports(int currentVersion, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[1];
                    // Version-based update request for airports, mirroring GetUpdatedAirlines. The
                    // reply is cast to an AirportDTO array.
                    _args[0] = currentVersion;
                    System.IAsyncResult _result = base.BeginInvoke("GetUpdatedAirports", _args, callback, asyncState);
                    return _result;
                }
                
                public AirportDTO[] EndGetUpdatedAirports(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    AirportDTO[] _result = ((AirportDTO[])(base.EndInvoke("GetUpdatedAirports", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginGetAirportById(string airportId, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[1];
                    // Fetches a single airport by a string id.
                    _args[0] = airportId;
                    System.IAsyncResult _result = base.BeginInvoke("GetAirportById", _args, callback, asyncState);
                    return _result;
                }
                
                public AirportDTO EndGetAirportById(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    AirportDTO _result = ((AirportDTO)(base.EndInvoke("GetAirportById", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginAirportLookupByCodes(string searchTerm, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[1];
                    // Takes a free-form search term matched by code. The facility variant below
                    // sends the same kind of string under another name.
                    _args[0] = searchTerm;
                    System.IAsyncResult _result = base.BeginInvoke("AirportLookupByCodes", _args, callback, asyncState);
                    return _result;
                }
                
                public byte[] EndAirportLookupByCodes(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("AirportLookupByCodes", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginAirportLookupByFacility(string searchTerm, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[1];
                    // Same single string input as AirportLookupByCodes.
                    _args[0] = searchTerm;
                    System.IAsyncResult _result = base.BeginInvoke("AirportLookupByFacility", _args, callback, asyncState);
                    return _result;
                }
                
                public byte[] EndAirportLookupByFacility(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("AirportLookupByFacility", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginAirportTimeZoneLookupByIATA(string airportCode, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[1];
                    // Time-zone lookups keyed by airport code all reply with raw bytes, unlike the
                    // GetOlsonTimezone wrappers above, which complete with a string.
                    _args[0] = airportCode;
                    System.IAsyncResult _result = base.BeginInvoke("AirportTimeZoneLookupByIATA", _args, callback, asyncState);
                    return _result;
                }
                
                public byte[] EndAirportTimeZoneLookupByIATA(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("AirportTimeZoneLookupByIATA", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginAirportTimeZoneLookupBySecondary(string airportCode, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[1];
                    // Same one-code input under the Secondary operation name.
                    _args[0] = airportCode;
                    System.IAsyncResult _result = base.BeginInvoke("AirportTimeZoneLookupBySecondary", _args, callback, asyncState);
                    return _result;
                }
                
                public byte[] EndAirportTimeZoneLookupBySecondary(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("AirportTimeZoneLookupBySecondary", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginAirportTimeZoneLookupByICAO(string airportCode, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[1];
                    // ICAO-keyed time-zone lookup; the code is sent as given.
                    _args[0] = airportCode;
                    System.IAsyncResult _result = base.BeginInvoke("AirportTimeZoneLookupByICAO", _args, callback, asyncState);
                    return _result;
                }
                
                public byte[] EndAirportTimeZoneLookupByICAO(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("AirportTimeZoneLookupByICAO", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginAirportTimeZoneLookupByFAA(string airportCode, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[1];
                    // FAA-keyed time-zone lookup with the same single string slot.
                    _args[0] = airportCode;
                    System.IAsyncResult _result = base.BeginInvoke("AirportTimeZoneLookupByFAA", _args, callback, asyncState);
                    return _result;
                }
                
                public byte[] EndAirportTimeZoneLookupByFAA(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("AirportTimeZoneLookupByFAA", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginGetNearbyAirports(double lat, double lon, int searchRadius, bool includeHeliports, bool includePrivate, System.AsyncCallback callback, object asyncState)
                {
                    // Five slots: lat at 0, lon at 1, searchRadius at 2 as an int with no unit
                    // conversion here, then the heliport and private flags at 3 and 4. The two
                    // bools can be swapped at a call site without a compile error.
                    object[] _args = new object[5];
                    _args[0] = lat;
                    _args[1] = lon;
                    _args[2] = searchRadius;
                    _args[3] = includeHeliports;
                    _args[4] = includePrivate;
                    System.IAsyncResult _result = base.BeginInvoke("GetNearbyAirports", _args, callback, asyncState);
                    return _result;
                }
                
                public byte[] EndGetNearbyAirports(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("GetNearbyAirports", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginGetNearestAirport(double lat, double lon, System.AsyncCallback callback, object asyncState)
                {
                    // Only the coordinate pair, lat before lon. No radius or filter flags are
                    // sent.
                    object[] _args = new object[2];
                    _args[0] = lat;
                    _args[1] = lon;
                    System.IAsyncResult _result = base.BeginInvoke("GetNearestAirport", _args, callback, asyncState);
                    return _result;
                }
                
                public byte[] EndGetNearestAirport(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("GetNearestAirport", _args, result)));
                    return _result;
                }

                public System.IAsyncResult BeginGetAirportDiagram(string airportCode, System.AsyncCallback callback, object asyncState)
                {
                    // One airport code in. The diagram comes back as raw bytes that are returned
                    // undecoded.
                    object[] _args = new object[1];
                    _args[0] = airportCode;
                    System.IAsyncResult _result = base.BeginInvoke("GetAirportDiagram", _args, callback, asyncState);
                    return _result;
                }
                
                public byte[] EndGetAirportDiagram(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("GetAirportDiagram", _args, result)));
                    return _result;
                }
            }
        }
    }
}
