using UnityEngine;

/// <summary>
/// Buys coins from the app store. The shop's piggy bank raises buyCoins; the next Update asks the
/// store for the coin pack and clears the flag. A paid pack is added to the saved money and the
/// shop is loaded again, so it shows the new total.
/// </summary>
public class IAPServiceRequest : MonoBehaviour
{
	public bool buyCoins = false;
	public string coinPack = "coins";
	public int coinPackValue = 1000;

	public void Update ()
	{
		if (buyCoins) {
			buyCoins = false;
			if (AppStore.Purchase(coinPack)) {
				PlayerPrefs.SetInt("MONEY", PlayerPrefs.GetInt("MONEY") + coinPackValue);
				Application.LoadLevel(Application.loadedLevel);
			}
		}
	}
}
