/// <summary>
/// Lists five rewarded-ad kinds; implicit values run 0 to 4 in declaration order.
/// </summary>
public enum RewardedAdsType
{
	GetLifes,
	GetGems,
	GetGoOn,
	GetGemsFromFB,
	GetLifesFromFB
}
