/*
 * Names the two currencies; Offer.GetCost in HelperTests takes them by name.
 */
using UnityEngine;

public enum CurrencyKeys
{
	Coins,
	Gems
}
