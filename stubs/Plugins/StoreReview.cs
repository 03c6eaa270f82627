// Stand-in for the Plugin.StoreReview package (Xamarin in-app review and store pages), written for this project.
// There is no store on this machine: each call is recorded (CrossStoreReview.Calls) and nothing opens.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Plugin.StoreReview
{
    public interface IStoreReview
    {
        /// <summary>Asks for the in-app review; answers true when the request was made.</summary>
        Task<bool> RequestReview(bool testMode);
        void OpenStoreListing(string appId);
        void OpenStoreReviewPage(string appId);
    }

    public static class CrossStoreReview
    {
        static readonly List<string> calls = new List<string>();

        public static IStoreReview Current { get; } = new StoreReviewImplementation();

        /// <summary>The calls made, oldest first, e.g. "RequestReview(testMode: False)", "OpenStoreListing(com.example)".</summary>
        public static IReadOnlyList<string> Calls { get { lock (calls) return calls.ToArray(); } }

        public static void ClearCalls() { lock (calls) calls.Clear(); }

        static void Record(string call) { lock (calls) calls.Add(call); }

        sealed class StoreReviewImplementation : IStoreReview
        {
            public Task<bool> RequestReview(bool testMode)
            {
                Record($"RequestReview(testMode: {testMode})");
                return Task.FromResult(true);
            }

            public void OpenStoreListing(string appId) => Record($"OpenStoreListing({appId})");
            public void OpenStoreReviewPage(string appId) => Record($"OpenStoreReviewPage({appId})");
        }
    }
}
