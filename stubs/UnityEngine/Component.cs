// Stand-in for Unity's UnityEngine.Component: messages are found by name, the component's own class first.
using System;
using System.Reflection;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject;

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		public void SendMessage(string methodName, object value = null)
		{
			gameObject.SendMessage(methodName, value);
		}

		/// <summary>
		/// Returns silently when no method matches; Unity's default SendMessage logs an error
		/// instead.
		/// </summary>
		internal void RunMessage(string methodName, object value)
		{
			for (Type type = GetType(); type != null; type = type.BaseType)
			{
				MethodInfo method = type.GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (method != null)
				{
					method.Invoke(this, method.GetParameters().Length == 0 ? null : new object[] { value });
					return;
				}
			}
		}
	}
}
