// Stand-in for Unity's UnityEngine.RequireComponent.
using System;

namespace UnityEngine
{
	public class RequireComponent : Attribute
	{
		public RequireComponent(Type requiredComponent)
		{
		}
	}
}
