// Stand-in for Unity's UnityEngine.RangeAttribute.
using System;

namespace UnityEngine
{
	public class RangeAttribute : Attribute
	{
		public RangeAttribute(float min, float max)
		{
		}
	}
}
