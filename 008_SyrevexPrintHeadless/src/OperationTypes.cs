/*
 * Names five operations, SET through XOR, numbered 0 to 4.
 */
namespace Syrevex.Print.Headless {
public enum OperationTypes {
  SET,
  OR,
  AND,
  SUB,
  XOR
}

}
