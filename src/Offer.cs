using UnityEngine;

[System.Serializable]
public class Offer
{
	//esta clase es para poner las ofertas en un array y facil acceso a sus atributos
	public string Name;
	public string Description;
	public ItemStoreKeys StoreId;
	public ItemConstants ItemId;
	public int Amount;
	public Value[] Costs;

	/// <summary>
	/// Matches by the currency name; returns 0 when no cost matches, so free and missing look the
	/// same.
	/// </summary>
	public float GetCost(string currency)
	{
		foreach(Value val in Costs)
		{
			if(val.Currency.ToString() == currency)
			{
				return val.Cost;
			}
		}
		return 0;
	}


}
