/*
 * Maps keys to values without holding the keys strongly. Each key is wrapped in a
 * HashableWeakReference whose hash is taken once from its target and whose equality compares the
 * live targets. Every lookup builds a fresh wrapper for the key and relies on that hash-and-equals
 * pair to find the stored wrapper.
 */
using System;
using System.Collections.Generic;

public class HashableWeakReference
{
	readonly WeakReference<object> _reference;
	readonly int _hashCode;

	public HashableWeakReference(WeakReference<object> reference)
	{
		_reference = reference;
		object target;
		// A null or already collected target gives hash 0.
		_hashCode = reference.TryGetTarget(out target) ? target.GetHashCode() : 0;
	}

	public bool TryGetTarget(out object obj)
	{
		return _reference.TryGetTarget(out obj);
	}

	/// <summary>
	/// The target's hash from when the wrapper was made, so a stored key keeps its hash after its
	/// target is collected and can still be found by hashing.
	/// </summary>
	public override int GetHashCode()
	{
		return _hashCode;
	}

	public override bool Equals(object that)
	{
		// The reference check comes first, so a stored wrapper still equals itself after its
		// target is gone. Remove with a key taken from AsEnumerable relies on this.
		if (object.ReferenceEquals(this, that))
			return true;
		object target = null;
		object otherTarget = null;
		if (!_reference.TryGetTarget(out target))
			return false;
		var other = that as HashableWeakReference;
		if (other == null || !other._reference.TryGetTarget(out otherTarget))
			return false;
		// Uses the target's own Equals, so two distinct objects that compare equal share one
		// entry.
		return target.Equals(otherTarget);
	}
}

public class WeakDictionary<TKey, TValue>
{
	readonly Dictionary<HashableWeakReference, TValue> _dictionary = new Dictionary<HashableWeakReference, TValue>();

	public WeakDictionary()
	{
	}

	public TValue this[TKey key]
	{
		get { return _dictionary[GetKey(key)]; }
		set { _dictionary[GetKey(key)] = value; }
	}

	public IEnumerable<KeyValuePair<HashableWeakReference, TValue>> AsEnumerable()
	{
		return _dictionary;
	}

	public void Clear()
	{
		_dictionary.Clear();
	}

	public bool TryGetValue(TKey key, out TValue value)
	{
		return _dictionary.TryGetValue(GetKey(key), out value);
	}

	public bool Remove(HashableWeakReference key)
	{
		return _dictionary.Remove(key);
	}

	static HashableWeakReference GetKey(TKey obj)
	{
		return new HashableWeakReference(new WeakReference<object>(obj));
	}
}
