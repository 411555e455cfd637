/*
 * Plays Unity Ads full-screen or rewarded videos. Both show methods share the IsShowing flag,
 * which turns true once an ad is seen playing or is started. A finished rewarded video adds stars,
 * saves them and refreshes the menu.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class AdsManager : MonoBehaviour
{
    /// <summary>
    /// Shared by both show methods. Once true, neither method starts another ad from this
    /// component, and nothing here sets it back to false.
    /// </summary>
    private bool IsShowing;

    public static bool setPause;

    // Show full screen ad
    public void ShowAds()
    {
        // Catches an ad already playing from elsewhere, so this call doesn't start a second one.
        if (Advertisement.isShowing)
        {
            IsShowing = true;
        }

        if (!IsShowing)
        {
            // Set only when an ad was shown, so a call with no ad ready leaves later calls free.
            if (Advertisement.IsReady())
            {
                Advertisement.Show();
                IsShowing = true;
            }
        }
    }

    // Show rewarded ad
    public void ShowRewardedAd()
    {

        if (Advertisement.isShowing)
        {
            IsShowing = true;
        }

        if (!IsShowing && Advertisement.IsReady("rewardedVideoZone"))
        {
            ShowOptions options = new ShowOptions();
            // Only the rewarded path registers a result callback; results from ShowAds are never
            // handled.
            options.resultCallback = HandleShowResult;

            Advertisement.Show("rewardedVideoZone", options);
            IsShowing = true;
        }
    }

    // Rewarded ad conditions
    void HandleShowResult(ShowResult result)
    {
        // Only a Finished result pays out; Skipped and Failed just log.
        if (result == ShowResult.Finished)
        {
            References.starScript.starCount += PointsHolder.ads_Point;
            // Saves the new total at once. For example, a starCount of 10 with ads_Point of 5
            // stores 15.
            PlayerPrefs.SetInt("StarsAchived", References.starScript.starCount);
            References.menuScript.PointGifting();
            References.menuScript.StarAcheived();
            // Hides the ad button after the reward is given.
            References.menuScript.showAds.gameObject.SetActive(false);
        }

        if (result == ShowResult.Skipped)
        {
            Debug.Log("The ad was skipped before reaching the end.");
        }

        if (result == ShowResult.Failed)
        {
            Debug.LogError("The ad failed to be shown.");
        }
    }

}
