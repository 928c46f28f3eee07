using System;

namespace EvroTra.Artistic.Texture3D
{
    /// <summary>Progress of a texture build: percentage done and the step being worked on.</summary>
    public class EventArgsProgress : EventArgs
    {
        public EventArgsProgress(int percentage, string texte)
        {
            Percentage = percentage;
            Texte = texte;
        }

        public int Percentage { get; }
        public string Texte { get; }
    }
}
