namespace Syrevex.Print.V2 {
using Syrevex.Api.V2; //using autogen from Syrevex API base assembly

/// <summary>
/// Carries no members; the using directive above makes the base API types visible here.
/// </summary>
public class csharpprintv2 {
}
}
