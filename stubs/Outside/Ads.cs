// Stand-in of the Unity Ads service (UnityEngine.Monetization): a placement is ready once the
// service is initialized; showing an ad counts it and prints it. No ad is fetched or paid.
using System.Collections.Generic;

namespace UnityEngine.Monetization
{
    public class PlacementContent
    {
        internal PlacementContent(string placementId) { this.placementId = placementId; }
        public string placementId { get; }
    }

    public class ShowAdPlacementContent : PlacementContent
    {
        internal ShowAdPlacementContent(string placementId) : base(placementId) { }

        public void Show()
        {
            Monetization.shown.Add(placementId);
            UnityStub.Host.Print("Ad shown: " + placementId);
        }
    }

    public static class Monetization
    {
        static bool s_Initialized;

        /// <summary>The placements shown, in order.</summary>
        public static readonly List<string> shown = new List<string>();

        public static void Initialize(string gameId, bool testMode) { s_Initialized = true; }
        public static bool IsReady(string placementId) { return s_Initialized; }

        public static PlacementContent GetPlacementContent(string placementId)
        {
            return s_Initialized ? new ShowAdPlacementContent(placementId) : null;
        }

        internal static void Reset() { s_Initialized = false; shown.Clear(); }
    }
}

namespace UnityEngine.Advertisements
{
    /// <summary>The older ads namespace: the scripts import it, and use none of it.</summary>
    internal static class Advertisement { }
}
