// Stand-in for RhinoNestKernel.Nesting.RhinoNestNesting: places the remaining copies of the parts on one sheet, row by
// row from the sheet's corner, each by its bounding rectangle with the gaps of the parameters.
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;
using RhinoNestKernel.Kernel.Sheet;

namespace RhinoNestKernel.Nesting
{
    public class RhinoNestNesting
    {
        readonly ObjectManager _objects;
        readonly RhinoNestSheet _sheet;
        readonly RhinoNestNestingParameters _parameters;

        public RhinoNestNesting(ObjectManager objects, RhinoNestSheet sheet, RhinoNestNestingParameters parameters)
        {
            _objects = objects;
            _sheet = sheet;
            _parameters = parameters;
        }

        public NestingSheetResult NestingSheetResult { get; private set; }

        /// <summary>Fills one sheet; false when there is nothing to place. progress is not used.</summary>
        public bool DoNest(out ResultKernel[] results, object progress)
        {
            var sheetResult = new NestingSheetResult();
            double gap = _parameters.DistanceItemToItem, border = _parameters.DistanceItemToSheet;
            double x = border, y = border, rowHeight = 0;
            foreach (var part in _objects.Objects.Values.OrderByDescending(p => p.BoundingBox.Diagonal.Y))
            {
                var box = part.BoundingBox;
                if (!box.IsValid)
                    continue;
                double w = box.Max.X - box.Min.X, h = box.Max.Y - box.Min.Y;
                while (part.RemainingCopies > 0)
                {
                    if (x + w > _sheet.SizeX - border)
                    {
                        x = border;
                        y += rowHeight + gap;
                        rowHeight = 0;
                    }
                    if (x + w > _sheet.SizeX - border || y + h > _sheet.SizeY - border)
                        break;
                    sheetResult.Placements.Add(new ResultKernel(part.Id, Transform.Translation(x - box.Min.X, y - box.Min.Y, 0)));
                    part.RemainingCopies--;
                    x += w + gap;
                    rowHeight = Math.Max(rowHeight, h);
                }
            }
            Kernel.Nesting.ValuesRhinoNest.SheetsUsed++;
            NestingSheetResult = sheetResult;
            results = sheetResult.Placements.ToArray();
            return _objects.Objects.Count > 0;
        }
    }
}
