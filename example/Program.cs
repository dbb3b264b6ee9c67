using System;
using System.Reflection;

LDB.items.dataArray = [new ItemProto { ID = 1001 }, new ItemProto { ID = 1000, IsFluid = true }];
StorageComponent.itemStackCount[1001] = 100;
StorageComponent.itemStackCount[1000] = 20;
MaxItemStack.MaxItemStack plugin = new MaxItemStack.MaxItemStack();
plugin.GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(plugin, null);
new Mecha().Import(null);
foreach (ItemProto item in LDB.items.dataArray)
{
    Console.WriteLine(item.ID + ": " + StorageComponent.itemStackCount[item.ID]);
}
