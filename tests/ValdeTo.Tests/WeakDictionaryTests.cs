/*
 * Checks that WeakDictionary matches keys by the object they refer to, and keeps an entry whose
 * key object was collected until it is removed through its wrapper.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Xunit;

public class WeakDictionaryTests
{
	[Fact]
	public void AKeyIsFoundAgainThroughANewWrapperOfTheSameObject()
	{
		var dictionary = new WeakDictionary<object, string>();
		var key = new object();
		dictionary[key] = "first";
		dictionary[key] = "second";

		string value;
		Assert.True(dictionary.TryGetValue(key, out value));
		Assert.Equal("second", value);
		Assert.Single(dictionary.AsEnumerable());
		Assert.False(dictionary.TryGetValue(new object(), out value));
	}

	[Fact]
	public void AnEntryWhoseKeyWasCollectedIsRemovedThroughItsWrapper()
	{
		var dictionary = new WeakDictionary<object, string>();
		AddEntryWithCollectableKey(dictionary);
		GC.Collect();
		GC.WaitForPendingFinalizers();
		GC.Collect();

		var wrapper = dictionary.AsEnumerable().Single().Key;
		object target;
		Assert.False(wrapper.TryGetTarget(out target));
		Assert.True(dictionary.Remove(wrapper));
		Assert.Empty(dictionary.AsEnumerable());
	}

	/// <summary>
	/// Not inlined, so the only strong reference to the new key ends with this frame and the
	/// collections that follow can reclaim it.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	static void AddEntryWithCollectableKey(WeakDictionary<object, string> dictionary)
	{
		dictionary[new object()] = "value";
	}
}
