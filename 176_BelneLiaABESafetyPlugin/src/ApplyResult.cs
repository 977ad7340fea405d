/*
 * Immutable result value holding a validity flag, whether credentials are required, a returned URL
 * and a message, all set once by the constructor.
 */
namespace BelneLia.ABE.SafetyPlugin
{
  public partial struct ApplyResult
  {
    public readonly bool isValid;
    public readonly bool requiresCredentials;
    public readonly string returnedUrl;
    public readonly string message;

    public ApplyResult(bool isValid, bool requiresCredentials, string returnedUrl, string message)
    {
      this.isValid = isValid;
      this.requiresCredentials = requiresCredentials;
      this.returnedUrl = returnedUrl;
      this.message = message;
    }
  }
}
