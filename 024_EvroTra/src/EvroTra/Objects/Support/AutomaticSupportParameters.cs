namespace EvroTra.Objects.Support
{
    /// <summary>The settings of an automatic support placement.</summary>
    public class AutomaticSupportParameters
    {
        public float BottomRadius { get; set; }
        public float TopRadius { get; set; }

        /// <summary>The spacing of the grid the supports are placed on.</summary>
        public float DistanceBetweenSupports { get; set; }

        /// <summary>How far a support's top reaches into the model.</summary>
        public float InsideMeshDistance { get; set; }
    }
}
