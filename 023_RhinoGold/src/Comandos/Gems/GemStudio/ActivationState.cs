using System;
using Rhino;

namespace RhinoGold.Comandos.Gems.GemStudio
{
    /// <summary>
    /// Whether the gem studio still waits for the click that begins editing (Active), and a request to end
    /// editing (HandleEndEditRequest) raised when another command starts or the document closes.
    /// </summary>
    public class ActivationState
    {
        public ActivationState()
        {
            Active = true;
            Rhino.Commands.Command.BeginCommand += (s, e) => RequestEndEdit();
            RhinoDoc.CloseDocument += (s, e) => RequestEndEdit();
        }

        public bool Active { get; set; }

        public event EventHandler HandleEndEditRequest;

        void RequestEndEdit()
        {
            HandleEndEditRequest?.Invoke(this, EventArgs.Empty);
        }
    }
}
