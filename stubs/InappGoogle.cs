using UnityEngine;

/// <summary>
/// Stand-in for the store's billing plug-in (Google Play in-app purchase), called by InAppLink.
/// No store is reachable here, so every purchase stays unpaid: the request is logged and
/// listener.finish is never called. Tests that need a paid result call InAppLink.finish themselves.
/// </summary>
public class InappGoogle
{
	public static void callActivity (InAppStatus listener, string productId)
	{
		Debug.Log ("InappGoogle.callActivity " + productId + ": no store here, the purchase stays unpaid");
	}
}
