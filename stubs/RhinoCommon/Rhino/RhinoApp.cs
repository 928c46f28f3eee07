// Stand-in for the CAD host SDK's Rhino.RhinoApp: the host application's command line, events and main window.
// The command line is the host's standard input/output (set by stubs/RhinoHost through Rhino.Runtime.HostUtils).
using System;
using System.IO;
using System.Windows.Forms;
using Rhino.PlugIns;

namespace Rhino
{
    public static class RhinoApp
    {
        internal static TextReader CommandLineIn = Console.In;
        internal static TextWriter CommandLineOut = Console.Out;

        public static event EventHandler Initialized;
        public static event EventHandler Idle;
        public static event EventHandler Closing;

        /// <summary>The host version this stand-in plays (6).</summary>
        public static Version Version
        {
            get { return new Version(6, 0); }
        }

        public static int ExeVersion
        {
            get { return Version.Major; }
        }

        /// <summary>The host has no window of its own: null, so forms shown over it have no owner.</summary>
        public static IWin32Window MainApplicationWindow
        {
            get { return null; }
        }

        /// <summary>No window: a zero handle.</summary>
        public static IntPtr MainWindowHandle()
        {
            return IntPtr.Zero;
        }

        /// <summary>The text the command line shows as its prompt.</summary>
        public static string CommandPrompt { get; set; } = string.Empty;

        public static void Write(string message)
        {
            CommandLineOut.Write(message);
        }

        public static void Write(string format, object arg0)
        {
            Write(string.Format(format, arg0));
        }

        public static void Write(string format, object arg0, object arg1, object arg2)
        {
            CommandLineOut.Write(format, arg0, arg1, arg2);
        }

        public static void WriteLine()
        {
            CommandLineOut.WriteLine();
        }

        public static void WriteLine(string message)
        {
            CommandLineOut.WriteLine(message);
        }

        public static void WriteLine(string format, object arg0)
        {
            WriteLine(string.Format(format, arg0));
        }

        public static void WriteLine(string format, object arg0, object arg1)
        {
            WriteLine(string.Format(format, arg0, arg1));
        }

        public static void WriteLine(string format, object arg0, object arg1, object arg2)
        {
            WriteLine(string.Format(format, arg0, arg1, arg2));
        }

        public static bool RunScript(string script, string mruDisplayString, bool echo) => RunScript(script, echo);

        /// <summary>The words of the running script not read yet: they answer the prompts before the command line's input.</summary>
        internal static readonly System.Collections.Generic.Queue<string> s_scriptWords = new System.Collections.Generic.Queue<string>();

        /// <summary>Runs the script's words (a quoted text is one word) as the host does: a word naming a command a loaded
        /// plug-in registered (leading _ - ! ' stripped) runs it, the words after it answering its prompts. Of the host's
        /// own commands only -Open is in the stand-in (see Open): from a word naming none, the script is written to the
        /// command line as not run.</summary>
        public static bool RunScript(string script, bool echo)
        {
            foreach (System.Text.RegularExpressions.Match word in System.Text.RegularExpressions.Regex.Matches(script, "\"[^\"]*\"|\\S+"))
                s_scriptWords.Enqueue(word.Value);
            while (s_scriptWords.Count > 0)
            {
                var name = s_scriptWords.Peek().TrimStart('_', '-', '!', '\'');
                if (string.Equals(name, "Open", StringComparison.OrdinalIgnoreCase) && s_scriptWords.Peek().Substring(0, s_scriptWords.Peek().Length - 4).Contains("-"))
                {
                    s_scriptWords.Dequeue();
                    if (!Open())
                        return false;
                    continue;
                }
                var command = Rhino.Runtime.HostUtils.FindCommand(name);
                if (command == null)
                {
                    WriteLine("Script not run: " + string.Join(" ", s_scriptWords));
                    s_scriptWords.Clear();
                    return false;
                }
                s_scriptWords.Dequeue();
                Rhino.Runtime.HostUtils.RunCommand(command, RhinoDoc.ActiveDoc);
            }
            return true;
        }

        /// <summary>The host's -Open: the file its answer names (quotes stripped; an Enter after it ends the command) becomes
        /// the document, its objects back as the kinds they were saved as (see RhinoDoc.ReadFile). A file that can't be read
        /// ends the script.</summary>
        static bool Open()
        {
            var file = (Rhino.Input.Custom.GetBaseClass.ReadAnswer("Name of the file to open") ?? string.Empty).Trim().Trim('"');
            if (s_scriptWords.Count > 0 && string.Equals(s_scriptWords.Peek().TrimStart('_'), "Enter", StringComparison.OrdinalIgnoreCase))
                s_scriptWords.Dequeue();
            if (RhinoDoc.ReadFile(file, null))
                return true;
            WriteLine("File not opened: " + file);
            s_scriptWords.Clear();
            return false;
        }

        /// <summary>Lets pending window messages run.</summary>
        public static void Wait()
        {
            Application.DoEvents();
        }

        /// <summary>There is no main window to hold the mouse, so nothing is released.</summary>
        public static bool ReleaseMouseCapture()
        {
            return false;
        }

        internal static readonly System.Collections.Generic.Queue<string> s_keystrokes = new System.Collections.Generic.Queue<string>();

        /// <summary>Types the characters on the command line; with appendReturn they make a whole answer line.</summary>
        public static void SendKeystrokes(string characters, bool appendReturn)
        {
            var text = (characters ?? string.Empty).TrimEnd('\r', '\n');
            if (appendReturn)
                s_keystrokes.Enqueue(text);
        }

        public static IWin32Window MainWindow()
        {
            return MainApplicationWindow;
        }

        public static void SetFocusToMainWindow()
        {
        }

        public static object GetPlugInObject(Guid pluginId)
        {
            var plugIn = PlugIn.Find(pluginId);
            return plugIn != null ? plugIn.GetPlugInObject() : null;
        }

        public static object GetPlugInObject(string plugin)
        {
            var plugIn = PlugIn.Find(plugin);
            return plugIn != null ? plugIn.GetPlugInObject() : null;
        }

        /// <summary>Runs the method on the host's thread (the stand-in's commands and events all run on it, so it runs
        /// at once).</summary>
        /// <summary>Runs the action on the main thread and returns when it is done (the stand-in host runs it in place).</summary>
        public static void InvokeAndWait(Action action)
        {
            action?.Invoke();
        }

        public static void InvokeOnUiThread(Delegate method, params object[] args)
        {
            method.DynamicInvoke(args);
        }

        /// <summary>Each handler runs in turn, once per start of the host; one that throws is reported and the others still run, as the host does.</summary>
        internal static void RaiseInitialized()
        {
            var handlers = Initialized;
            Initialized = null;
            if (handlers == null)
                return;
            foreach (EventHandler handler in handlers.GetInvocationList())
            {
                try { handler(null, EventArgs.Empty); }
                catch (Exception ex) { WriteLine("Initialized handler " + handler.Method.DeclaringType + "." + handler.Method.Name + " failed: " + ex.GetType().Name + ": " + ex.Message); }
            }
        }

        internal static void RaiseIdle()
        {
            Idle?.Invoke(null, EventArgs.Empty);
        }

        internal static void RaiseClosing()
        {
            Closing?.Invoke(null, EventArgs.Empty);
        }
    
        public delegate void KeyboardHookEvent(int key);

        /// <summary>Raised for each key the user presses in the host.</summary>
        public static event KeyboardHookEvent KeyboardEvent;

        internal static void OnKeyboardEvent(int key) => KeyboardEvent?.Invoke(key);

        /// <summary>The toolbar (.rui) files the host has open.</summary>
        public static Rhino.UI.ToolbarFileCollection ToolbarFiles { get; } = new Rhino.UI.ToolbarFileCollection();
}
}
