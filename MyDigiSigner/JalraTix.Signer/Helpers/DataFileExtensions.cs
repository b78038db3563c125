using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace JalraTix.Signer.Helpers
{
    /// <summary>
    /// Description : Reads and saves the document profiles and the signed log as JSON files
    /// in the Data folder beside the program.
    /// </summary>
    public static class DataFileExtensions
    {
        /// <summary>
        /// Gets the Data folder beside the program.
        /// </summary>
        public static string DataFolder
        {
            // Beside the executable, whatever the working directory.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data"); }
        }

        private static string SignSettingsFile
        {
            get { return Path.Combine(DataFolder, "SignSettings.json"); }
        }

        /// <summary>
        /// One file per day, named by the date string.
        /// </summary>
        private static string SignedLogFile(string date)
        {
            return Path.Combine(DataFolder, "SignedLogs", date + ".json");
        }

        /// <summary>
        /// Reads the document profiles.
        /// </summary>
        public static List<SignSettings> Read(this List<SignSettings> signSettings)
        {
            return ReadFile<SignSettings>(SignSettingsFile);
        }

        /// <summary>
        /// Saves the document profiles.
        /// </summary>
        public static void Save(this List<SignSettings> signSettings)
        {
            WriteFile(SignSettingsFile, signSettings);
        }

        /// <summary>
        /// Reads the signed log of a day.
        /// </summary>
        /// <param name="date">The day, yyyy-MM-dd.</param>
        public static List<SignedLog> Read(this List<SignedLog> signedLogs, string date)
        {
            return ReadFile<SignedLog>(SignedLogFile(date));
        }

        /// <summary>
        /// Saves the signed log, each entry to the day of its SignedDate.
        /// </summary>
        public static void Save(this List<SignedLog> signedLogs)
        {
            // The first ten characters of SignedDate pick the day file, and a null or shorter
            // SignedDate throws. Each day file is replaced rather than appended to, so the list
            // must hold that day's whole log.
            foreach (var day in signedLogs.GroupBy(r => r.SignedDate.Substring(0, 10)))
            {
                WriteFile(SignedLogFile(day.Key), day.ToList());
            }
        }

        private static List<T> ReadFile<T>(string path)
        {
            if (!File.Exists(path))
            {
                return new List<T>();
            }
            // A missing file, or one holding JSON null, reads as an empty list. Malformed JSON
            // throws.
            return JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path)) ?? new List<T>();
        }

        private static void WriteFile<T>(string path, List<T> list)
        {
            // Creates Data or SignedLogs on the first save. Does nothing when they already exist.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, JsonConvert.SerializeObject(list, Formatting.Indented));
        }
    } //End DataFileExtensions
} //End JalraTix.Signer.Helpers
