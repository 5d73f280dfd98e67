/*
 * Declares callback signatures for four ad kinds: ad view, interstitial, native and rewarded
 * video. Each kind has internal variants that take an integer id and public variants that do not,
 * and each error variant adds a string message.
 */
using System;

namespace AudienceNetwork
{
    /// <summary>
    /// The internal callback carries the integer id, while the matching public callback below takes
    /// no arguments.
    /// </summary>
    internal delegate void FBAdViewBridgeExternalCallback(int uniqueId);

    internal delegate void FBAdViewBridgeErrorExternalCallback(int uniqueId, String error);

    public delegate void FBAdViewBridgeCallback();

    public delegate void FBAdViewBridgeErrorCallback(String error);

    internal delegate void FBInterstitialAdBridgeExternalCallback(int uniqueId);

    internal delegate void FBInterstitialAdBridgeErrorExternalCallback(int uniqueId, String error);

    public delegate void FBInterstitialAdBridgeCallback();

    public delegate void FBInterstitialAdBridgeErrorCallback(String error);

    internal delegate void FBNativeAdBridgeExternalCallback(int uniqueId);

    internal delegate void FBNativeAdBridgeErrorExternalCallback(int uniqueId, String error);

    public delegate void FBNativeAdBridgeCallback();

    public delegate void FBNativeAdBridgeErrorCallback(String error);
    
    /// <summary>
    /// Only native ads have a validation callback, which reports a single success flag.
    /// </summary>
    public delegate void FBNativeAdHandlerValidationCallback(bool success);

    internal delegate void FBRewardedVideoAdBridgeExternalCallback(int uniqueId);

    internal delegate void FBRewardedVideoAdBridgeErrorExternalCallback(int uniqueId, String error);

    public delegate void FBRewardedVideoAdBridgeCallback();

    public delegate void FBRewardedVideoAdBridgeErrorCallback(String error);
}
