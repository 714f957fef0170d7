using System.Collections.Generic;

/// <summary>
/// A dictionary whose Keys and Values come in insertion order, also after a removal. TowerAreaData
/// relies on that order.
/// </summary>
public class XMap<TKey, TValue> : OrderedDictionary<TKey, TValue>
{
}
