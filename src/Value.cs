/*
 * Serializable price entry: a currency key paired with a float cost.
 */
using UnityEngine;

[System.Serializable]
public class Value
{
	public CurrencyKeys Currency;
	public float Cost;
}
