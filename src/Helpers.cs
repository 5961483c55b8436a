/*
 * Keeps the settings folder the caller sets, wraps the System.IO existence checks, reads an ASCII
 * text file into a list of lines, and splits one line into comma-separated fields.
 */
using Microsoft.VisualBasic.FileIO;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
    public static class MainWorker
    {
        // The user's settings folder; the caller sets it.
        public static string userPathSettings;
    }

    public static class ApplicationPath
    {
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static bool FileExists(string path)
        {
            return File.Exists(path);
        }
    }

    public static class FileFunctions
    {
        public static List<string> ReadAsciiFile(string path, bool skipBlankLines)
        {
            List<string> lines = new List<string>();
            foreach (string line in File.ReadAllLines(path, Encoding.ASCII))
            {
                // A line made only of whitespace is dropped when skipBlankLines is true; with it
                // false, every line is kept.
                if (!skipBlankLines || line.Trim().Length > 0)
                    lines.Add(line);
            }
            return lines;
        }
    }

    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(string line)
        {
            using (TextFieldParser parser = new TextFieldParser(new StringReader(line)))
            {
                parser.SetDelimiters(",");
                // Quoted fields keep their commas, so W2XYZ,"Net control, Tuesdays" yields W2XYZ
                // and Net control, Tuesdays.
                parser.HasFieldsEnclosedInQuotes = true;
                return new List<string>(parser.ReadFields());
            }
        }
    }
}
