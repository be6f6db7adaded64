/*
 * Tests drive CallBAcksVideoInapps through the stub engine and check both its effects and its log
 * lines, which the stub Debug.Log writes to the console. Static settings, the active scene and
 * PlayerPrefs persist between tests, so each test sets what it relies on.
 */
using System;
using System.IO;
using Prime31;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class CallBacksTests
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so each test gets its own component.
    /// </summary>
    CallBAcksVideoInapps callbacks = new GameObject().AddComponent<CallBAcksVideoInapps>();

    static string Run(Action action)
    {
        var output = new StringWriter();
        // Redirects all console output, including the stub log, into the returned string.
        Console.SetOut(output);
        action();
        return output.ToString();
    }

    [Fact]
    public void KeepsItsObjectAcrossScenesAndKnowsTheGameScene()
    {
        SceneManager.LoadScene("bowandarrow");
        var keeper = new GameObject().AddComponent<DontDestroyOnLoad>();
        // The DontDestroyOnLoad component moves its own object into the scene of that name on
        // Awake.
        Assert.Equal("DontDestroyOnLoad", keeper.gameObject.scene.name);
        Assert.True(CallBAcksVideoInapps.isPlayer_In_Ingame());
        SceneManager.LoadScene("menu");
        Assert.False(CallBAcksVideoInapps.isPlayer_In_Ingame());
    }

    [Fact]
    public void VideoGivesTheChosenRewardOnlyWhenWatchedFully()
    {
        var game = new GameObject().AddComponent<bowAndArrow>();
        game.score = 7;
        game.health = 1;
        GirlGameConfigs.currentRewardDetrails = GTARewardType.doublescore;
        // Not watched fully, so the score stays 7; the default argument below then doubles 7 to
        // 14.
        callbacks.VideoWatchedCallBacks(false);
        Assert.Equal(7, game.score);
        callbacks.VideoWatchedCallBacks();
        Assert.Equal(14, game.score);
        GirlGameConfigs.currentRewardDetrails = GTARewardType.fullhealthresume;
        callbacks.VideoWatchedCallBacks();
        Assert.Equal(game.maxHealth, game.health);
        GirlGameConfigs.currentRewardDetrails = GTARewardType.videoRewardCoinsDouble;
        // With 50 coins per video, this expects the text Coins added... 100.
        Assert.Contains("Coins added... " + GirlGameConfigs.mee.videoRewardCoinsToAdd * 2, Run(() => callbacks.VideoWatchedCallBacks()));
    }

    [Fact]
    public void RemoveAdsPurchaseStopsThePopups()
    {
        callbacks.InappSuccessCallBacks(new GooglePurchase { productId = GirlGameConfigs.mee.skus[0] });
        Assert.Equal("true", PlayerPrefs.GetString(GirlGameConfigs.NoAdsDone, ""));
        Assert.True(GirlGameConfigs.no4Popups);
    }

    [Fact]
    public void PromoCodeActivatesOnlyOnce()
    {
        // A code of yes works once and adds 50 coins; no is rejected, while other codes are not
        // reported as invalid.
        Assert.Contains("Successfully Promo Code activated..!\nCoins added... 50", Run(() => callbacks.onPromoCodeCallBack("yes")));
        Assert.Contains("already used", Run(() => callbacks.onPromoCodeCallBack("yes")));
        Assert.Contains("Invalid", Run(() => callbacks.onPromoCodeCallBack("no")));
        Assert.DoesNotContain("Invalid", Run(() => callbacks.onPromoCodeCallBack("bribevia393")));
    }

    [Fact]
    public void RotationAdsLogTheCurrentPage()
    {
        GirlGameConfigs.currentPageType = "shop";
        Assert.Contains("showRotationAds_End = shop", Run(callbacks.showRotationAds_End));
    }
}
