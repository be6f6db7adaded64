/*
 * Shared settings: statics hold the pending video reward, ad flags and the current page label,
 * while the shared instance mee holds reward amounts and product ids.
 */
using UnityEngine;

public class GirlGameConfigs
{
    public static GirlGameConfigs mee = new();
    public static GTARewardType currentRewardDetrails;
    public const string NoAdsDone = "NoAdsDone";
    public static bool no4Popups;
    public static string discountID = "discount";
    public static string currentPageType = "menu";

    public int videoRewardCoinsToAdd = 50;
    public string[] skus = { "removeads", "themechange", "unlockallcars", "product4" };

    public static void jarToast(string message)
    {
        Debug.Log(message);
    }
}
