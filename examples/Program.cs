using System;
using ZalleDor;

public static class Program
{
    // Arguments: the settings folder, then the calls to look up.
    public static void Main(string[] args)
    {
        MainWorker.userPathSettings = args[0];
        WatchList.OpenWatchListFile();
        for (int i = 1; i < args.Length; i++)
        {
            Console.WriteLine(args[i] + " " + WatchList.SearchWatchListBool(args[i]) + " " + WatchList.SearchWatchList(args[i]));
        }
    }
}
