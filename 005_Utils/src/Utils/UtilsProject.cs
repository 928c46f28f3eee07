using Rhino;
using Rhino.Geometry;

namespace Utils {
}
