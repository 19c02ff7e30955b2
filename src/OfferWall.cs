/*
 * Shows a rewarded-video button and adds 5 to a shared total for each ad reward. While the button
 * is hidden, a coroutine requests an ad every two seconds. The loaded event reveals the button,
 * which ends that polling, and each reward hides it and starts polling again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class OfferWall : MonoBehaviour {
    [Header("Offer Wall Settings")]
    [Space]
    public bool EnabeOfferWall;

    /// <summary>
    /// Static, so every OfferWall shares one total and it lasts across scene loads.
    /// </summary>
    private static int counter = 0;

    [Header("UI Panels")]
    public GameObject offerWallButton;
    public Text totalText;

    void Awake() {
        Mediation.Instance.RequestRewarded();
    }

    void OnEnable() {
        // Subscribe to MoPub ad events.
        MoPubManager.OnRewardedVideoLoadedEvent += OnRewardedVideoLoaded;
        MoPubManager.OnRewardedVideoReceivedRewardEvent += RewardedVideoCompleted;
    }

    void OnDisable() {
        // Remove MoPub Event Listeners
        MoPubManager.OnRewardedVideoLoadedEvent -= OnRewardedVideoLoaded;
        MoPubManager.OnRewardedVideoReceivedRewardEvent -= RewardedVideoCompleted;
    }

    void Start() {
        // The button starts hidden either way and only appears once an ad loads.
        if (EnabeOfferWall) {
            offerWallButton.SetActive(false);
            StartCoroutine(CheckRewardedVideo());
        } else {
            offerWallButton.SetActive(false);
        }
        
    }

    // Update is called once per frame
    void Update() {
        totalText.text = counter.ToString();
    }

    //Show rewarded video ad
    public void ShowRewardedVideo() {
        Mediation.Instance.ShowRewarded();
    }

    private void RewardedVideoCompleted() {
        // For example, two rewards make the total 10.
        counter += 5;
        totalText.text = counter.ToString();
        offerWallButton.SetActive(false);
        StartCoroutine(CheckRewardedVideo());
    }

    private void OnRewardedVideoLoaded() {
        offerWallButton.SetActive(EnabeOfferWall);
    }


    IEnumerator CheckRewardedVideo() {
        // The loop checks before each wait, and stops once OnRewardedVideoLoaded activates the
        // button.
        while (!offerWallButton.activeSelf) {
            yield return new WaitForSeconds(2F);
            Mediation.Instance.RequestRewarded();
        }
    }

}
