/// <summary>
/// Reward a fully watched video grants, chosen through GirlGameConfigs.currentRewardDetrails before
/// the callback.
/// </summary>
public enum GTARewardType
{
    videoRewardCoins,
    videoRewardCoinsDouble,
    unlockWeapon,
    unlockmissions,
    fullhealthresume,
    doublescore
}
