using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using IxveTro.UserCtl;

namespace IxveTro
{
    /// <summary>
    /// Program-wide helpers: the processing window (ProcessingWndEx, on its own thread) and its
    /// cancel request, the value checks the editors run before saving, and the folder copy of
    /// Save As.
    /// </summary>
    public static class Global
    {
        public delegate void CancelProcessingEventHandler();

        /// <summary>
        /// Raised on the processing window's thread when its Cancel button is clicked.
        /// </summary>
        public static event CancelProcessingEventHandler OnCancelProcessing;

        public static void DoCancelProcessing()
        {
            CancelProcessingEventHandler handler = OnCancelProcessing;
            if (handler != null)
                handler();
        }

        public static void ShowProcessingEx(string title, ProcessingWndEx.eProcessWeight weight, bool cancelEnabled)
        {
            ProcessingWndEx.ShowProcessingWindow(title, weight, cancelEnabled);
        }

        public static void SetProcessing(int percentage, string text)
        {
            ProcessingWndEx.SetState(percentage, text);
        }

        public static void EndProcessingEx(Form ownerForm)
        {
            ProcessingWndEx.CloseForm(ownerForm);
        }

        public static void ShowProcessing(string title)
        {
            ShowProcessingEx(title, ProcessingWndEx.eProcessWeight.Light, false);
        }

        /// <summary>
        /// Leaves the window up for delay milliseconds more, then closes it.
        /// </summary>
        public static void EndProcessing(Form ownerForm, int delay)
        {
            Thread.Sleep(delay);
            EndProcessingEx(ownerForm);
        }

        /// <summary>
        /// True when the text holds a double quote, which ends the double-quoted string literals
        /// the project's SQL writes text into.
        /// </summary>
        public static bool FindProhibitedString4DB(string text)
        {
            return text != null && text.IndexOf('"') >= 0;
        }

        /// <summary>
        /// True when a limit value is not a value of the given type. An empty value is an open
        /// limit and passes; a bool limit may also be written 0 or 1.
        /// </summary>
        public static bool CheckErrorValue(string value, Type type)
        {
            if (string.IsNullOrEmpty(value) || (type == typeof(bool) && (value == "0" || value == "1")))
                return false;
            try
            {
                Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                return false;
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// Copies the source folder, with its subfolders, into the destination folder, creating it
        /// and overwriting files of the same name.
        /// </summary>
        public static void DirectoryCopy(string destDirName, string sourceDirName)
        {
            Directory.CreateDirectory(destDirName);
            foreach (string file in Directory.GetFiles(sourceDirName))
                File.Copy(file, Path.Combine(destDirName, Path.GetFileName(file)), true);
            foreach (string dir in Directory.GetDirectories(sourceDirName))
                DirectoryCopy(Path.Combine(destDirName, Path.GetFileName(dir)), dir);
        }
    }
}
