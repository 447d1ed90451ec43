/*
 * Serializable pairing of a GameObject with a weight that the Inspector slider limits to 0–1.
 */
using System;
using UnityEngine;

[Serializable]
public class ProbabilityObject 
{
	public GameObject WeightedObject;
	
	[Range(0,1)]
	public float Weight;
	
	public ProbabilityObject(GameObject go , float w)
	{
		WeightedObject = go;
		Weight = w;
	}
}
