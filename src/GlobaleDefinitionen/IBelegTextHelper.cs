/*
 * Document-text helper for a mapped class type that adds a settable post-office box text to the
 * base helper.
 */
namespace GlobaleDefinitionen {
  public interface IBelegTextHelper<T1> : IBelegTextHelperBasis<T1> where T1 : class, IAbbildung {

    string Postfach { get; set; }

  }

}
