/*
 * Test helpers: Add puts each component on a fresh GameObject, and Log returns whatever an action
 * writes to standard output.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The stand-ins keep static state, as Unity does.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Host
{
	public static T Add<T>() where T : Component
	{
		return new GameObject().AddComponent<T>();
	}

	public static string Log(Action action)
	{
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		action();
		Console.SetOut(console);
		return log.ToString();
	}
}
