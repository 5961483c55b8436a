/*
 * Loads a comma-separated watch list of callsigns and descriptions into a shared static list and
 * answers lookups against it. OpenWatchListFile has to run first to fill
 * WatchListRecords.WatchlistRecords. SearchWatchList and SearchWatchListBool then look in that
 * list for the first record whose Call matches the given callsign. The LoTW check returns false
 * for every call.
 */
using CefSharp;
using CefSharp.WinForms;
using NAudio.CoreAudioApi;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        public static bool CheckIfInList(string call)
        {
            return false;
        }

    }

    public static class WatchList
    {
        public static void OpenWatchListFile()
        {

            string filepath = MainWorker.userPathSettings;
            // The folder is found by text replacement on the settings path, so any occurrence of
            // NE-QSO-Party becomes ACLog. If that folder is missing, the method returns and the
            // existing records stay as they were.
            filepath = filepath.Replace("NE-QSO-Party", "ACLog");
            if (!ApplicationPath.DirectoryExists(filepath))
                return;
            filepath = filepath + "\\WatchList.txt";
            try
            {
                // The list is cleared before reading, so a reload replaces the records rather than
                // appending. If reading fails partway, only the records added before the failure
                // remain.
                WatchListRecords.WatchlistRecords.Clear();
                if (ApplicationPath.FileExists(filepath))
                {
                    foreach (string strLine in FileFunctions.ReadAsciiFile(filepath, true))
                    {
                        VariablesWatchListRecords oWatchListRecord = new VariablesWatchListRecords();
                        List<string> oLine = StringFunctions.ParseCommaDelimitedData(strLine);
                        // Field one is the callsign and field two the description. A line with
                        // fewer than two fields throws, which lands in the catch below.
                        oWatchListRecord.Call = oLine[0];
                        oWatchListRecord.Description = oLine[1];
                        WatchListRecords.WatchlistRecords.Add(oWatchListRecord);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

        }

        public static string SearchWatchList(string Callsign)
        {
            VariablesWatchListRecords result = WatchListRecords.WatchlistRecords.Find(

                delegate (VariablesWatchListRecords record)
                {
                    // The match is exact and case-sensitive. Find returns the first such record,
                    // or null if there is none.
                    return record.Call == Callsign;
                }
            );
            if (result != null)
                return result.Description;
            else
                return "";
        }

        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords result = WatchListRecords.WatchlistRecords.Find(

                    delegate (VariablesWatchListRecords record)
                    {
                        return record.Call == Callsign;
                    }
                );
                if (result != null)
                    return true;
                else
                    return false;
            }
            catch
            {
                // Any exception during the lookup is reported as not found.
                return false;
            }
        }

    }

    public class WatchListRecords
    {
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }
    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }

    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
}
