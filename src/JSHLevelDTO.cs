/*
 * An empty serializable class; its instances are compared by reference as level configs.
 */
using UnityEngine;

[System.Serializable]
public class JSHLevelDTO
{
}
