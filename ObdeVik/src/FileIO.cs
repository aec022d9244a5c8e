using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace ObdeVik
{
    /// <summary>
    /// Files of the program: its store folder under the user's application data, the default
    /// files that ship inside the program, and the file dialogs.
    /// </summary>
    public static class FileIO
    {
        public static readonly string APP_ATTRIBUTE_TITLE = Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyTitleAttribute>().Title;
        public static readonly string APP_ATTRIBUTE_VERSION = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        public static readonly string APP_NAME_AND_VERISON = APP_ATTRIBUTE_TITLE + " " + APP_ATTRIBUTE_VERSION;

        public static string PATH_STORE { get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), APP_ATTRIBUTE_TITLE) + Path.DirectorySeparatorChar; } }
        public static string FILEPATH_DEFAULT_STORECERT { get { return PATH_STORE + "client_cert.pem"; } }
        public static string FILEPATH_DEFAULT_STOREKEY { get { return PATH_STORE + "client_key.pem"; } }
        public static string FILEPATH_DEFAULT_STOREOBIS { get { return PATH_STORE + "obis.xml"; } }
        /// <summary>
        /// The file that SaveFile wrote last.
        /// </summary>
        public static string FILEPATH_LASTFILE = "";

        public static void CheckOrCreateDir(string path)
        {
            if (!Directory.Exists(path)) Directory.CreateDirectory(path);
        }

        /// <summary>
        /// Writes each default file that ships inside the program and has one of the given
        /// extensions into PATH_STORE, unless it is there already.
        /// </summary>
        public static void CheckOrCreateApplicationFiles(List<string> extensions)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            foreach (string name in assembly.GetManifestResourceNames())
            {
                string path = PATH_STORE + name;
                if (!extensions.Contains(Path.GetExtension(name).TrimStart('.')) || Exists(path)) continue;
                using (Stream source = assembly.GetManifestResourceStream(name))
                using (FileStream target = File.Create(path))
                    source.CopyTo(target);
            }
        }

        public static bool SaveFile(byte[] content, string extension, string title)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = title;
                dialog.Filter = GetFilter(extension);
                if (dialog.ShowDialog() != DialogResult.OK) return false;
                File.WriteAllBytes(dialog.FileName, content);
                FILEPATH_LASTFILE = dialog.FileName;
                return true;
            }
        }

        public static void OpenFile(string path)
        {
            try { Process.Start(path); }
            catch (Exception e) { MessageBox.Show(e.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        /// <summary>
        /// Lets the user pick a file; its path becomes the control's text. Extensions are given
        /// like "csv|db|*.*".
        /// </summary>
        public static bool ChooseFile(Control control, string extensions, string title)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = title;
                dialog.Filter = GetFilter(extensions);
                if (dialog.ShowDialog() != DialogResult.OK) return false;
                control.Text = dialog.FileName;
                return true;
            }
        }

        private static string GetFilter(string extensions)
        {
            List<string> filter = new List<string>();
            foreach (string ext in extensions.Split('|'))
            {
                string pattern = ext.StartsWith("*") ? ext : "*." + ext;
                filter.Add(pattern + "|" + pattern);
            }
            return string.Join("|", filter);
        }

        public static bool Exists(string path)
        {
            return File.Exists(path);
        }

        public static void DeleteFile(string path)
        {
            if (Exists(path)) File.Delete(path);
        }

        /// <summary>
        /// The file name of a path, also of a request content "FILE:path".
        /// </summary>
        public static string ExtractFileName(string path)
        {
            if (path.StartsWith("FILE:")) path = path.Substring("FILE:".Length);
            return Path.GetFileName(path.Replace('\\', Path.DirectorySeparatorChar));
        }

        public static List<string> GetDirFileList(string dir, string pattern, bool withPath)
        {
            List<string> result = new List<string>();
            foreach (string file in Directory.GetFiles(dir, pattern))
                result.Add(withPath ? file : Path.GetFileName(file));
            return result;
        }

        public static List<string> ReadLines(string path)
        {
            return new List<string>(File.ReadAllLines(path, System.Text.Encoding.GetEncoding(1252)));
        }

        // Files written by WriteTemp and not yet deleted by DeleteTemp.
        private static readonly List<string> tempFiles = new List<string>();

        /// <summary>
        /// Writes the text into a new temporary file with the given extension and returns its
        /// path. The file stays until DeleteTemp.
        /// </summary>
        public static string WriteTemp(string content, string extension)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + extension);
            File.WriteAllText(path, content);
            tempFiles.Add(path);
            return path;
        }

        /// <summary>Deletes every file that WriteTemp wrote.</summary>
        public static void DeleteTemp()
        {
            foreach (string path in tempFiles) File.Delete(path);
            tempFiles.Clear();
        }
    }
}
