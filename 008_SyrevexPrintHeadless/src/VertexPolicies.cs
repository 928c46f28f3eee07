/*
 * Names three vertex policies, numbered 0 to 2 in listed order.
 */
namespace Syrevex.Print.Headless {
public enum VertexPolicies {
  InteriorPoints,
  VerticesOnly,
  InteriorPointsAndVertices
}

}
