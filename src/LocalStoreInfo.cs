/*
 * Singleton holding a currency amount; Start and Init do nothing.
 */
using UnityEngine;

public class LocalStoreInfo
	: Midelio.Singleton<LocalStoreInfo>
{
	public int AmountCurrency = 0;

	void Start()
	{
	}

	public void Init()
	{

	}
}
