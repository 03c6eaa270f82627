// Stand-in for the Plugin.InAppBilling package (Google Play billing), written for this project.
// The app only names the product type (LogbookProApplication.GooglePlayCatalog); nothing here fills it, buys or
// answers paid.
namespace Plugin.InAppBilling
{
    public class InAppBillingProduct { }
}
