/*
 * Scene component holding an item id, its Item data and a label.
 */
using UnityEngine;

public class UnityItem : MonoBehaviour {
	
	public ItemConstants ItemId;
	public Item item;
	public TextMesh ItemLabel;
}
