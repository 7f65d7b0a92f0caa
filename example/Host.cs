// Does the game's part: wakes the plugin, then an item database with one item per stack limit given.
using LanraLio;
using UnityEngine;

new StackPlusPlugin().SendMessage("Awake");
var db = new ObjectDB();
foreach (var limit in args)
{
    var item = new ItemDrop();
    item.m_itemData.m_shared.m_maxStackSize = int.Parse(limit);
    db.m_items.Add(new GameObject { components = { item } });
}
db.SendMessage("Awake");
foreach (var prefab in db.m_items)
    Console.WriteLine(prefab.GetComponent<ItemDrop>().m_itemData.m_shared.m_maxStackSize);
