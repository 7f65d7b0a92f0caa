/*
 * Tests the stack plugin through the stubs: the static constructor captures console output and
 * wakes the plugin once, so all tests share its menu lines and settings, and Wake returns the
 * limit after waking a fresh one-item database.
 */
using LanraLio;
using UnityEngine;
using Xunit;

public class StackPlusPluginTests
{
    static readonly StringWriter output = new();

    static StackPlusPluginTests()
    {
        Console.SetOut(output);
        new StackPlusPlugin().SendMessage("Awake");
    }

    static int Wake(int limit, int wakes = 1)
    {
        var item = new ItemDrop();
        item.m_itemData.m_shared.m_maxStackSize = limit;
        var db = new ObjectDB();
        db.m_items.Add(new GameObject { components = { item } });
        for (; wakes > 0; wakes--) db.SendMessage("Awake");
        return item.m_itemData.m_shared.m_maxStackSize;
    }

    [Fact]
    public void StartHandsBothSettingsToTheMenu() =>
        Assert.Equal("Stack Limiti / Mod Aktif: True\nStack Limiti / Stack Carpani (x): 5 (1-10)\n", output.ToString());

    [Fact]
    public void DatabaseWakeMultipliesStackableItems()
    {
        // With the default multiplier 5, two wakes must still give 50 × 5 = 250, not 1250.
        Assert.Equal(250, Wake(50, 2));
        Assert.Equal(1, Wake(1));
        new ObjectDB { m_items = null }.SendMessage("Awake");
        StackPlusPlugin.StackCarpani.Value = 3;
        Assert.Equal(150, Wake(50));
        StackPlusPlugin.ModAktif.Value = false;
        Assert.Equal(50, Wake(50));
    }
}
