/*
 * An empty enum: it declares no named values.
 */
using UnityEngine;

public enum ItemConstants
{
}
