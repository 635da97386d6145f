namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core {
  using CommonLogic = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;

  public static partial class Utils {
    /// <summary>
    /// A number that stands for a key not yet given (see CommonLogic.Utils).
    /// </summary>
    public static string GenerateTemporaryNumber() {
      return CommonLogic.Utils.GenerateTemporaryNumber();
    }

    /// <summary>
    /// Parses a name or number of the enumeration; false for empty or unknown text.
    /// </summary>
    public static bool TryParseEnum<T>(string value, out T result) where T : struct {
      return CommonLogic.Utils.TryParseEnum(value, out result);
    }
  }
}
