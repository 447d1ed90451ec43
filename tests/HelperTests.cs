/*
 * Checks the helper types: the value, rethrown error and cancellation of a coroutine started
 * through StartCoroutine<T>, Offer's cost lookup by currency name, the Vector Replace helpers,
 * DebugHelper's checks and logging, and the singleton's Instance.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;
using Xunit;

public class HelperTests
{
	/// <summary>
	/// The 1 s WaitForSeconds means "done", the last yield, can only arrive after the clock moves;
	/// the test expects it as Value.
	/// </summary>
	static IEnumerator Finish()
	{
		yield return new WaitForSeconds(1);
		yield return "done";
	}

	/// <summary>
	/// The throw comes on the second step, after a frame. The test expects it to surface when Value
	/// is read, not during Advance.
	/// </summary>
	static IEnumerator Fail()
	{
		yield return null;
		throw new InvalidOperationException();
	}

	[Fact]
	public void CoroutineGivesWhatItYieldsRethrowsAndCancels()
	{
		MonoBehaviour host = Host.Add<MonoBehaviour>();
		Coroutine<string> finished = host.StartCoroutine<string>(Finish());
		Coroutine<string> failed = host.StartCoroutine<string>(Fail());
		Coroutine<string> cancelled = host.StartCoroutine<string>(Finish());
		// The coroutine is cancelled before any time passes. Value is expected to be null until
		// then and to throw CoroutineCancelledException after.
		cancelled.Cancel();
		Assert.Null(finished.Value);
		Assert.Null(cancelled.Value);
		// The clock moves in 1/32 s frames to exactly 1 s later, and the wait scheduled at start +
		// 1 s falls due in the last frame.
		Time.Advance(1);
		Assert.Equal("done", finished.Value);
		Assert.Throws<InvalidOperationException>(() => failed.Value);
		Assert.Throws<CoroutineCancelledException>(() => cancelled.Value);
	}

	[Fact]
	public void OfferCostIsThatOfTheNamedCurrency()
	{
		Offer offer = new Offer { Costs = new[] { new Value { Currency = CurrencyKeys.Coins, Cost = 5 } } };
		Assert.Equal(5, offer.GetCost("Coins"));
		// Gems has no entry in Costs, so a missing currency is expected to cost 0.
		Assert.Equal(0, offer.GetCost("Gems"));
	}

	[Fact]
	public void VectorReplacesOnlyOneComponent()
	{
		Vector3 point = new Vector3 { x = 1, y = 2, z = 3 };
		// Each later assert still starts from (1, 2, 3), so a Replace must return a copy and leave
		// point unchanged. Struct Equals compares field by field.
		Assert.Equal(new Vector3 { x = 9, y = 2, z = 3 }, point.ReplaceX(9));
		Assert.Equal(new Vector3 { x = 1, y = 9, z = 3 }, point.ReplaceY(9));
		Assert.Equal(new Vector3 { x = 1, y = 2, z = 9 }, point.ReplaceZ(9));
		Vector2 flat = new Vector2 { x = 1, y = 2 };
		Assert.Equal(new Vector2 { x = 9, y = 2 }, flat.ReplaceX(9));
		Assert.Equal(new Vector2 { x = 1, y = 9 }, flat.ReplaceY(9));
	}

	[Fact]
	public void DebugHelperChecksNullAndLogs()
	{
		Assert.True(DebugHelper.IsNull(null));
		Assert.True(DebugHelper.IsNotNull(new GameObject()));
		Assert.Contains("hello", Host.Log(() => DebugHelper.Log("hello")));
		// Host.Log captures only standard output, and the stub's LogError writes to standard
		// error, so this test swaps Console.Error itself.
		TextWriter console = Console.Error;
		StringWriter errors = new StringWriter();
		Console.SetError(errors);
		DebugHelper.LogError("oops");
		Console.SetError(console);
		Assert.Contains("oops", errors.ToString());
	}

	[Fact]
	public void SingletonIsCreatedOnDemandAndTheNewestWins()
	{
		// The first read is expected to create an instance together with its own GameObject.
		LocalStoreInfo created = LocalStoreInfo.Instance;
		Assert.NotNull(created.gameObject);
		Assert.Same(created, LocalStoreInfo.Instance);
		// Add runs Awake inside AddComponent, and the newer component is expected to take over
		// Instance there.
		LocalStoreInfo newer = Host.Add<LocalStoreInfo>();
		Assert.Same(newer, LocalStoreInfo.Instance);
	}
}
