/*
 * Carries the object being validated to OnValidate handlers; DomainObject.Validate passes itself
 * as the provider.
 */
namespace BriraFen.Wohnbau.Core.Bll {
  public class ValidationEventArgs : System.EventArgs {
    // Fields
    private BriraFen.Wohnbau.Core.Bll.IValidationProvider provider;

    // Methods
    public ValidationEventArgs(BriraFen.Wohnbau.Core.Bll.IValidationProvider provider) {
      this.provider = provider;
    }

    public ValidationEventArgs() {
    }

    // Properties
    public BriraFen.Wohnbau.Core.Bll.IValidationProvider Provider {
      get {
        return provider;
      }
      set {
        provider = value;
      }
    }
  }
}
