/*
 * Each test makes a fresh temp folder and points the shared settings path at its NE-QSO-Party
 * subfolder. It writes a watch list into the sibling ACLog folder, then loads it through WatchList
 * and checks the record count and lookups.
 */
using System.IO;
using Xunit;
using ZalleDor;

public class WatchListTests
{
    // Sets the settings path to a new NE-QSO-Party folder; writes the text, if any, to
    // WatchList.txt in the ACLog folder beside it, made when makeFolder is true.
    static void Settings(string text, bool makeFolder = true)
    {
        string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(Path.Combine(root, "NE-QSO-Party"));
        if (makeFolder)
            Directory.CreateDirectory(Path.Combine(root, "ACLog"));
        if (text != null)
            File.WriteAllText(Path.Combine(root, "ACLog", "WatchList.txt"), text);
        MainWorker.userPathSettings = Path.Combine(root, "NE-QSO-Party");
    }

    [Fact]
    public void LoadsEveryRecordAndGivesItsNote()
    {
        // The blank middle line is not counted, and the quoted note keeps its comma, so two
        // records load.
        Settings("W1AW,Club station\n\nW2XYZ,\"Net control, Tuesdays\"\n");
        WatchList.OpenWatchListFile();
        Assert.Equal(2, WatchListRecords.WatchlistRecords.Count);
        Assert.Equal("Club station", WatchList.SearchWatchList("W1AW"));
        Assert.Equal("Net control, Tuesdays", WatchList.SearchWatchList("W2XYZ"));
        Assert.Equal("", WatchList.SearchWatchList("N0CALL"));
    }

    [Fact]
    public void SaysWhetherACallIsListed()
    {
        Settings("K3ABC,\n");
        WatchList.OpenWatchListFile();
        Assert.True(WatchList.SearchWatchListBool("K3ABC"));
        Assert.False(WatchList.SearchWatchListBool("N0CALL"));
        // Lookup is case-sensitive, so lowercase k3abc is expected not to match K3ABC.
        Assert.False(WatchList.SearchWatchListBool("k3abc"));
    }

    [Fact]
    public void MissingFolderKeepsListAndMissingFileEmptiesIt()
    {
        Settings("W1AW,Club station\n");
        WatchList.OpenWatchListFile();
        // With no ACLog folder, the list loaded just before is expected to stay; with the folder
        // but no file, it is expected to empty.
        Settings(null, false);
        WatchList.OpenWatchListFile();
        Assert.True(WatchList.SearchWatchListBool("W1AW"));
        Settings(null);
        WatchList.OpenWatchListFile();
        Assert.Empty(WatchListRecords.WatchlistRecords);
    }
}
