/*
 * Shared plumbing for the UI-collection tests. Reset clears the test registry tree, a fixed set of
 * environment variables, the started log, the working directory and any open forms, so each test
 * constructor can call it. NewFolder and NewProject create uniquely named folders under the temp
 * path and never delete them. Pump and Until run the message loop on the test thread, which both
 * the forms and the MessageBoxes timer need to make progress; Get, Set and Call reach private
 * members by reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace InfiPoints4VR.Tests
{
    /// <summary>
    /// Helpers shared by the tests: a fresh registry, project folders, reflection on the forms'
    /// private members, and answering the message boxes the programs show.
    /// </summary>
    static class Support
    {
        /// <summary>
        /// The tests keep the launcher's project history and video adapter values under the
        /// launcher key and the viewer settings under the app key.
        /// </summary>
        public const string RegKeyLauncher = @"HKEY_CURRENT_USER\Software\ExampleVendor\InfiPoints4Oculus\Launcher";
        public const string RegKeyApp = @"HKEY_CURRENT_USER\Software\ExampleVendor\InfiPoints4Oculus\App";

        /// <summary>The build's output folder, where the programs and stand-ins are.</summary>
        public static readonly string BinDir = Path.GetDirectoryName(typeof(HomeForm).Assembly.Location);

        /// <summary>
        /// WaitForStartedLog reads this file and treats a trailing newline as the sign that the
        /// write is complete.
        /// </summary>
        public static readonly string StartedLog = Path.Combine(BinDir, "started.log");

        /// <summary>Empties the registry values and the settings the stand-ins read.</summary>
        public static void Reset()
        {
            // Passing false means no exception is thrown when the tree is absent, as it is on the
            // first run.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\ExampleVendor", false);
            foreach (string name in new[] { "INFIPOINTS4VR_DIALOG_PROJECT", "INFIPOINTS4VR_DIALOG_REVISION", "INFIPOINTS4VR_VIDEO_ADAPTERS", "INFIPOINTS4VR_EPC_PORT" })
            {
                Environment.SetEnvironmentVariable(name, null);
            }
            File.Delete(StartedLog);
            // Some tests change the working directory (the video memory test does), so it is set
            // back to the build folder here.
            Directory.SetCurrentDirectory(BinDir);
            // The list is copied first because disposing a form removes it from OpenForms during
            // the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }

        public static string NewFolder()
        {
            // The "N" format gives 32 hex digits with no dashes, so each call yields a new folder
            // name.
            string dir = Path.Combine(Path.GetTempPath(), "ip4vr-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public const string ValidProject =
            "<infipoints_project><env><project_revision>3</project_revision><pt_version>4001000</pt_version></env>" +
            "<pocfiles><pocfile visible='yes'><filename>a.poc</filename><shader_rendering_info>exists</shader_rendering_info></pocfile></pocfiles></infipoints_project>";

        /// <summary>
        /// A project folder: Top.ifprojx naming revision 3, that revision's Top.xml, and a point
        /// cloud file of the given size (sparse, so large sizes cost nothing).
        /// </summary>
        public static string NewProject(long pointCloudBytes = 0)
        {
            string dir = NewFolder();
            File.WriteAllText(Path.Combine(dir, "Top.ifprojx"), ValidProject);
            // The folder name "3" matches the project_revision in ValidProject.
            string revision = Path.Combine(dir, "Revision", "project", "3");
            Directory.CreateDirectory(revision);
            File.WriteAllText(Path.Combine(revision, "Top.xml"), ValidProject);
            Directory.CreateDirectory(Path.Combine(dir, "PointCloud"));
            using (var stream = File.Create(Path.Combine(dir, "PointCloud", "a.poc")))
            {
                // The file is only lengthened to the given size; no bytes are written into it.
                stream.SetLength(pointCloudBytes);
            }
            return dir;
        }

        /// <summary>Opens the launcher with the given project as the last one used.</summary>
        public static HomeForm OpenHome(params string[] history)
        {
            // With no arguments the registry keeps whatever history it has, which after Reset is
            // none; the history is stored as a string array.
            if (history.Length > 0)
            {
                Registry.SetValue(RegKeyLauncher, "Ifprojx", history);
            }
            var form = new HomeForm();
            form.Show();
            Pump(300);
            return form;
        }

        public static void Pump(int milliseconds)
        {
            // The condition is never true, so this simply runs the message loop for the full time.
            Until(() => false, milliseconds);
        }

        public static bool Until(Func<bool> condition, int timeoutMilliseconds = 20000)
        {
            // Messages are pumped before each check so handlers can run; one last check after the
            // deadline catches a condition met on the final pass.
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMilliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (condition()) return true;
                Thread.Sleep(20);
            }
            return condition();
        }

        public static string WaitForStartedLog()
        {
            // Waiting for the trailing newline avoids reading a half-written log; null means the
            // log never appeared within 30 seconds.
            Until(() => File.Exists(StartedLog) && File.ReadAllText(StartedLog).EndsWith("\n"), 30000);
            return File.Exists(StartedLog) ? File.ReadAllText(StartedLog).Trim() : null;
        }

        public static T Get<T>(object target, string name)
        {
            Type type = target.GetType();
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            PropertyInfo property = type.GetProperty(name, flags);
            // A property wins over a field of the same name; if neither exists the field lookup
            // returns null and the call throws.
            if (property != null) return (T)property.GetValue(target);
            return (T)type.GetField(name, flags).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            // Only properties are looked up here, never fields.
            target.GetType().GetProperty(name, flags).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            // The lookup is by name alone, so an overloaded name would throw
            // AmbiguousMatchException instead of choosing an overload.
            MethodInfo method = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // The inner exception is rethrown so the test sees the form's own exception rather
                // than the reflection wrapper.
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Answers every message box shown while it is alive, and keeps their texts.
        /// </summary>
        public sealed class MessageBoxes : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, including inside the modal loop a
            /// message box runs, so it can answer the box from there.
            /// </summary>
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            public readonly List<string> Texts = new List<string>();

            public MessageBoxes(DialogResult answer)
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Boxes are recognised by the Mono type name MessageBoxForm; when its
                        // private msgbox_text field is missing, the window title is recorded
                        // instead.
                        if (form.GetType().Name != "MessageBoxForm") continue;
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        Texts.Add(text != null ? (string)text.GetValue(form) : form.Text);
                        // Setting DialogResult closes the modal box with that answer.
                        form.DialogResult = answer;
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                // Disposing stops the timer, so any box shown after that is left open.
                timer.Dispose();
            }
        }
    }
}
