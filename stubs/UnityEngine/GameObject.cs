// Stand-in for Unity's UnityEngine.GameObject.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		private bool active = true;
		private List<Component> components = new List<Component>();

		public bool activeSelf
		{
			get { return active; }
		}

		/// <summary>
		/// Only sets the flag; Unity's SetActive also calls OnEnable or OnDisable on the object's
		/// scripts.
		/// </summary>
		public void SetActive(bool value)
		{
			active = value;
		}

		public T AddComponent<T>() where T : Component
		{
			T component = Activator.CreateInstance<T>();
			component.gameObject = this;
			components.Add(component);
			component.RunMessage("Awake", null);
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in components.ToArray())
			{
				component.RunMessage(methodName, value);
			}
		}
	}
}
