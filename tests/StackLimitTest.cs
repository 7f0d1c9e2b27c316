/*
 * Runs the plugin's Start inside a fresh temporary folder holding a config file, then checks that
 * each registered item's limit becomes the configured value.
 */
#:package xunit.v3@3.2.2
#:project ../src/BetterStackLimits.csproj
using Xunit;

public class MainTests
{
    // Main's statics load once, so one test holds both jobs.
    [Fact]
    public void StartSetsItemsToTheConfiguredLimit()
    {
        Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
        Directory.CreateDirectory("BepInEx");
        File.WriteAllText(@"BepInEx/config\YaBoiAlex.BetterStackLimits.cfg", "[Config]\nStack Limit = 250");
        List<InventoryItem> items = ItemManager.Instance.allScriptableItems;
        // The limits 1 and 999 both must end at 250, so the limit is raised and lowered.
        items.AddRange([new() { max = 1 }, new() { max = 999 }]);
        new BetterStackLimits.Main().Start();
        Assert.All(items, item => Assert.Equal(250, item.max));
    }
}
