// Stand-in for the CAD host SDK's Rhino.Commands.Command: a named command of a plug-in that the host runs.
using System;

namespace Rhino.Commands
{
    public abstract class Command
    {
        static int s_running;

        protected Command()
        {
            PlugIn = Rhino.PlugIns.PlugIn.ForAssembly(GetType().Assembly);
        }

        public abstract string EnglishName { get; }

        public virtual string LocalName
        {
            get { return EnglishName; }
        }

        /// <summary>The command's Guid attribute (the host identifies commands by it).</summary>
        public virtual Guid Id
        {
            get { return GetType().GUID; }
        }

        public Rhino.PlugIns.PlugIn PlugIn { get; internal set; }

        public static event EventHandler<CommandEventArgs> BeginCommand;
        public static event EventHandler<CommandEventArgs> EndCommand;
        public static event EventHandler<UndoRedoEventArgs> UndoRedo;

        public static Result LastCommandResult { get; private set; }

        /// <summary>The names of the loaded plug-ins' commands (English or local names).</summary>
        public static string[] GetCommandNames(bool english, bool loaded)
        {
            var names = new System.Collections.Generic.List<string>();
            foreach (var plugIn in Rhino.PlugIns.PlugIn.Loaded)
                foreach (var command in plugIn.GetCommands())
                    names.Add(english ? command.EnglishName : command.LocalName);
            return names.ToArray();
        }

        public static bool InCommand()
        {
            return s_running > 0;
        }

        protected abstract Result RunCommand(RhinoDoc doc, RunMode mode);

        protected virtual void OnHelp()
        {
        }

        /// <summary>Runs the command as the host does: BeginCommand, RunCommand, EndCommand with the result.</summary>
        internal Result Execute(RhinoDoc doc, RunMode mode)
        {
            BeginCommand?.Invoke(this, new CommandEventArgs(this, doc, Result.Nothing));
            Result result;
            s_running++;
            try
            {
                result = RunCommand(doc, mode);
            }
            catch (Exception ex)
            {
                RhinoApp.WriteLine("Command " + EnglishName + " failed: " + ex);
                result = Result.Failure;
            }
            finally
            {
                s_running--;
            }
            LastCommandResult = result;
            EndCommand?.Invoke(this, new CommandEventArgs(this, doc, result));
            return result;
        }
    }
}
