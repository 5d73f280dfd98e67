// Stand-in for the engine's ad service: nothing is fetched; an ad is "ready" once the service is
// initialised, and showing one prints that it played.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        static bool initialized;

        public static void Initialize(string gameId, bool testMode) => initialized = true;

        public static bool IsReady() => initialized;

        public static void Show() => Console.WriteLine("ad: an ad played");
    }
}
