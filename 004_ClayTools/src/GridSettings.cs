/*
 * Holds grid layout values on a construction plane: cell size, spacing, and row and column counts,
 * all plain get/set properties with no range checks. Unlike the other settings types here, its
 * defaults do not read the active document, so it can be built when no view is open.
 */
namespace ClayTools
{
    using Rhino.Geometry;

    public class GridSettings
    {
        private Plane constructionPlane;
        private double cellSize;
        private double gridSpacing;
        private int rows;
        private int columns;

        /// <summary>
        /// The defaults give a 4 by 4 grid on the world XY plane, with cell size and spacing both
        /// 16.
        /// </summary>
        public GridSettings()
        {
            this.constructionPlane = Plane.WorldXY;
            this.cellSize = 16.0;
            this.gridSpacing = 16.0;
            this.rows = 4;
            this.columns = 4;
        }

        public double CellSize
        {
            get
            {
                return this.cellSize;
            }
            set
            {
                this.cellSize = value;
            }
        }

        public double GridSpacing
        {
            get
            {
                return this.gridSpacing;
            }
            set
            {
                this.gridSpacing = value;
            }
        }

        public int Rows
        {
            get
            {
                return this.rows;
            }
            set
            {
                this.rows = value;
            }
        }

        public int Columns
        {
            get
            {
                return this.columns;
            }
            set
            {
                this.columns = value;
            }
        }

        /// <summary>
        /// Plane is a struct, so getting and setting this property copy the value.
        /// </summary>
        public Plane ConstructionPlane
        {
            get
            {
                return this.constructionPlane;
            }
            set
            {
                this.constructionPlane = value;
            }
        }
    }
}
