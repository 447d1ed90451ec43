/*
 * Declares no members, so only its default value, zero, exists.
 */
using UnityEngine;

public enum ItemStoreKeys
{
}
