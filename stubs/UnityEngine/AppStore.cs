// Stand-in for the app store's billing service that IAPServiceRequest asks for coin packs. There
// is no store here: every purchase answers unpaid. Only a test's own call can make it pay.
namespace UnityEngine
{
	public static class AppStore
	{
		internal static bool pays;

		/// <summary>Asks the store to sell the product; true only when it was paid for.</summary>
		public static bool Purchase(string product) { return pays; }
	}
}
