/*
 * Serializable pair of a string key and an integer quantity.
 */
using UnityEngine;

[System.Serializable]
public class Item
{
	public string Key;
	public int Quantity;
	
}
