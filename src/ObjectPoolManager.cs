using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Reuses spawned copies of prefabs. CreatePooled takes a free copy of the prefab when there is
/// one, moves, turns and activates it and runs its scripts' Start again (the scripts reset their
/// state there), else it instantiates a new copy. DestroyPooled deactivates a copy and frees it
/// for its prefab. Copies destroyed with their scene are dropped.
/// </summary>
public static class ObjectPoolManager
{
	private static Dictionary<GameObject, List<GameObject>> freeCopies = new Dictionary<GameObject, List<GameObject>>();
	private static Dictionary<GameObject, GameObject> prefabOf = new Dictionary<GameObject, GameObject>();

	public static GameObject CreatePooled (GameObject prefab, Vector3 position, Quaternion rotation)
	{
		List<GameObject> free;
		if (freeCopies.TryGetValue(prefab, out free)) {
			while (free.Count > 0) {
				GameObject copy = free[free.Count - 1];
				free.RemoveAt(free.Count - 1);
				if (!copy) {
					prefabOf.Remove(copy);
					continue;
				}
				copy.transform.position = position;
				copy.transform.rotation = rotation;
				copy.SetActive(true);
				copy.SendMessage("Start", SendMessageOptions.DontRequireReceiver);
				return copy;
			}
		}
		GameObject created = Object.Instantiate(prefab, position, rotation) as GameObject;
		prefabOf[created] = prefab;
		return created;
	}

	public static void DestroyPooled (GameObject obj)
	{
		GameObject prefab;
		// A copy already freed is not freed twice; an object that no prefab made is only deactivated.
		if (!obj.activeSelf)
			return;
		obj.SetActive(false);
		if (!prefabOf.TryGetValue(obj, out prefab))
			return;
		if (!freeCopies.ContainsKey(prefab))
			freeCopies[prefab] = new List<GameObject>();
		freeCopies[prefab].Add(obj);
	}
}
