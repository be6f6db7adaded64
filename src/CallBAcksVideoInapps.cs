/*
 * Handles the results of rewarded videos, in-app purchases and promo codes by branching on shared
 * static state in GirlGameConfigs. A fully watched video grants the reward named by
 * currentRewardDetrails: coins announced in a toast, or a call into the bowAndArrow singleton. A
 * purchase is matched by product id against the configured sku list. Ad removal and promo codes
 * are stored in PlayerPrefs, so they last across sessions.
 */
using Prime31;
using System.Text;
using UnityEngine;

public class CallBAcksVideoInapps : MonoBehaviour
{
    public void VideoWatchedCallBacks(bool watchedFully = true)
    {
        Debug.LogError("VideoWatchedCallBacks=" + watchedFully);

        // A partly watched video grants nothing, so every reward below needs watchedFully to be
        // true.
        if (!watchedFully)
            return;
        if (GirlGameConfigs.currentRewardDetrails == GTARewardType.videoRewardCoins)
        {
            AddCoinsCallBack(GirlGameConfigs.mee.videoRewardCoinsToAdd);
        }
        else if (GirlGameConfigs.currentRewardDetrails == GTARewardType.videoRewardCoinsDouble)
        {
            // Double reward: with videoRewardCoinsToAdd of 50, the toast reports 100 coins.
            AddCoinsCallBack(GirlGameConfigs.mee.videoRewardCoinsToAdd * 2);
        }
        else if (GirlGameConfigs.currentRewardDetrails == GTARewardType.unlockWeapon)
        {
            
        }
        else if (GirlGameConfigs.currentRewardDetrails == GTARewardType.unlockmissions)
        {
           
        }
        else if (GirlGameConfigs.currentRewardDetrails == GTARewardType.fullhealthresume)
        {
            bowAndArrow.instance.WatchedVideoCompleted();
        }
        else if (GirlGameConfigs.currentRewardDetrails == GTARewardType.doublescore)
        {
            bowAndArrow.instance.AddtheDoubleScor();
        }
        

    }
    public void InappSuccessCallBacks(GooglePurchase purchase)
    {
        Debug.LogError("InappSuccessCallBacks");

        // Product ids are checked against skus indexes 0 to 3 and then the discount id, and the
        // first match wins; an unmatched id does nothing.
        if (purchase.productId == GirlGameConfigs.mee.skus[0])
        {
            Debug.Log("Removed Ads.done.");
            // The stored flag keeps ad removal for later sessions, while no4Popups applies it to
            // the current run.
            PlayerPrefs.SetString(GirlGameConfigs.NoAdsDone, "true");
            GirlGameConfigs.no4Popups = true;
        }
        else if (purchase.productId == GirlGameConfigs.mee.skus[1])
        {
            Debug.Log("Unlock your product here");
            PlayerPrefs.SetInt("themechange", 1);
        }
        else if (purchase.productId == GirlGameConfigs.mee.skus[2])
        {
            Debug.Log("Unlock your product here");
            Debug.Log("unlock all cars");

        }
        else if (purchase.productId == GirlGameConfigs.mee.skus[3])
        {
            Debug.Log("Unlock your product here");
        }
        else if (purchase.productId == GirlGameConfigs.discountID)
        {
            Debug.Log("Unlock Pro.done............Discount Rewards hear");
        }
    }
    public static bool isPlayer_In_Ingame()
    {
        Debug.LogError("isPlayer_In_Ingame Working?");

        // The check compares scene names, so renaming the gameplay scene makes this return false.
        if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "bowandarrow")
        {
            return true;
        }

        return false;
    }


    public void showRotationAds_Start()
    {
        Debug.Log("showRotationAds_Start=" + GirlGameConfigs.currentPageType);

        
    }
    public void showRotationAds_End()
    {
        Debug.Log("showRotationAds_End = " + GirlGameConfigs.currentPageType);

    }

    public void AddCoinsCallBack(int addedcoins)
    {

        // This only shows a toast with the amount; no stored balance is changed here.
        GirlGameConfigs.jarToast("Coins added... " + addedcoins);

    }

    public void onPromoCodeCallBack(string dataa)
    {
        if (dataa == "yes")
        {
            // An empty stored value means the promo has not been redeemed, and storing "Used"
            // makes redemption one-time while that entry exists.
            if (string.IsNullOrEmpty(PlayerPrefs.GetString("IsPromocodeUsed", string.Empty)))
            {
                PlayerPrefs.SetString("IsPromocodeUsed", "Used");
                GirlGameConfigs.jarToast("Successfully Promo Code activated..!");
                AddCoinsCallBack(GirlGameConfigs.mee.videoRewardCoinsToAdd);
            }
            else
            {
                GirlGameConfigs.jarToast("Promo Code already used..!");
            }
        
        }
        else if (dataa != "bribevia393")
        {
            GirlGameConfigs.jarToast("Promo Code Invalid..!");
        }

        if (dataa == "bribevia393")
        {
            // The unlock code overwrites UnlockedL with 550 rather than adding to it.
            PlayerPrefs.SetInt("UnlockedL", 550);
            GirlGameConfigs.jarToast("All Level Unlocked...Go to menu and come back..");
        }
    }
}
