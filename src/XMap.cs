using System.Collections.Generic;

/// <summary>
/// A dictionary whose Values come in insertion order, as long as nothing is removed. TowerAreaData
/// relies on that order.
/// </summary>
public class XMap<TKey, TValue> : Dictionary<TKey, TValue>
{
}
