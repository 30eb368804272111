namespace BriraFen.Wohnbau.Core.Bll {
  // Attributes
  [System.AttributeUsage(System.AttributeTargets.Property)]
  public class CloneableAttribute : System.Attribute {
    // Methods
    public CloneableAttribute() {
    }
  }
}
