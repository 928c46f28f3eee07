/*
 * Names three noise-reduction kinds, numbered 0 to 2 in listed order.
 */
namespace Syrevex.Print.Headless {
public enum ReduceNoiseTypes {
  Linear,
  Quadratic,
  Quadric
}

}
