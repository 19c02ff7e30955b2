// The ad layer: one shared instance, handing each call to MoPub.
public class Mediation {
    public static readonly Mediation Instance = new();

    public void RequestRewarded() {
        MoPubManager.RequestRewardedVideo();
    }

    public void ShowRewarded() {
        MoPubManager.ShowRewardedVideo();
    }
}
