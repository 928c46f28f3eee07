/*
 * Names two algorithm choices, Dense and Sparse, numbered 0 and 1.
 */
namespace Syrevex.Print.Headless {
public enum AlgorithmTypes {
  Dense,
  Sparse
}

}
