/*
 * Carries one agreement message through data-contract serialization.
 */
using System.Runtime.Serialization;

namespace IxsaRex
{
  [DataContract]
  public class CheckBelronixAgreement
  {
    /// <summary>
    /// Serialized under the name "agreement", not the field's name.
    /// </summary>
    [DataMember(Name = "agreement")]
    public string AgreementMessage;
  }
}
