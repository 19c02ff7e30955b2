// Stand-in for the MoPub ads SDK: a request loads a video, showing it rewards.
using System;

public class MoPubManager {
    public static event Action OnRewardedVideoLoadedEvent;
    public static event Action OnRewardedVideoReceivedRewardEvent;

    public static void RequestRewardedVideo() {
        OnRewardedVideoLoadedEvent?.Invoke();
    }

    public static void ShowRewardedVideo() {
        OnRewardedVideoReceivedRewardEvent?.Invoke();
    }
}
