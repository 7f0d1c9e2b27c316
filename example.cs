#:project src/BetterStackLimits.csproj
// The start, playing the host: the game gives one item per argument, BepInEx creates Main,
// Unity calls Start.
var items = ItemManager.Instance.allScriptableItems;
foreach (string arg in args)
{
    items.Add(new() { max = int.Parse(arg) });
}
new BetterStackLimits.Main().Start();
for (int i = 0; i < args.Length; i++)
{
    Console.WriteLine($"{args[i]} -> {items[i].max}");
}
