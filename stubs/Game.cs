// Stand-in for Unity and the game's item database.
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public void SendMessage(string method) =>
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    }

    public class GameObject
    {
        public List<MonoBehaviour> components = new();

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }
}

public class ObjectDB : MonoBehaviour
{
    public List<GameObject> m_items = new();

    private void Awake() { }
}

public class ItemDrop : MonoBehaviour
{
    public ItemData m_itemData = new();

    public class ItemData
    {
        public SharedData m_shared = new();
    }

    public class SharedData
    {
        public int m_maxStackSize;
    }
}
